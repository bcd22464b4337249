using System.Reflection;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Links a function to a work centre, with the function's key and name copied in for display.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class FuncionesCentrosTrabajos
    {
        /// <summary>
        /// Id de la tabla de 'Funciones Centros Trabajo'
        /// </summary>
        public long IdFuncionCentrosTrabajos { get; set; }

        /// <summary>
        /// Ref Id de la tabla de 'Centros Trabajos'
        /// </summary>
        public long IdCentrosTrabajos { get; set; }

        /// <summary>
        /// Ref Id de la tabla de 'Funciones'
        /// </summary>
        public long IdFuncion { get; set; }

        /// <summary>
        /// Clave de la función
        /// </summary>
        public string ClaveFuncion { get; set; }

        /// <summary>
        /// Nombre de la función
        /// </summary>
        public string NombreFuncion { get; set; }
    }
}
