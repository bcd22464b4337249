using System;

namespace eEmpresaPyMEPerformance.utilsStandalone
{
    /// <summary>
    /// Interface que unifica las funcinalidad del metodo por presionar el boton de salir en la parte de StandAlone de los formularios.
    /// Este metodo de la interfaz personaliza la evento de salida de los formularios.
    /// </summary>
    public interface IStandalone
    {
        /// <summary>
        /// Limpia los campos del datacontrol y el seteador de id a -1.
        /// </summary>
        void CleanComponentsForm();

        /// <summary>
        /// Habilita los componentes del formulario de acuerdo a la tarea.
        /// </summary>
        /// <param name="isEnabled">Indica si se deshabilita o habilita.</param>
        void EnableComponents(Boolean isEnabled);

        /// <summary>
        /// Carga los valores provenientes de la informacion almacenada por el operador DataBind.
        /// </summary>
        void LoadComponents();

        /// <summary>
        /// Carga el control del IDataSource.
        /// </summary>
        void LoadGridViewDataBind();

        /// <summary>
        /// Indica se ha cargado la entidad correctamente.
        /// </summary>
        /// <returns>Booleano que indica si los campos de la entidad no son nulos.</returns>
        Boolean IsValidForStored();

        /// <summary>
        /// Procedimiento para cargar el ambiente para tabla desnormalizada.
        /// </summary>
        void LoadEnvironment();
    }
}
