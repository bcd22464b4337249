#region Directivas

using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

using pymeClientPerformance.utilsStandalone;
#endregion

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Almacena las opciones que no se ubican en el objeto Opcion
    /// </summary>
    public class OpcionesVentana
    {

        #region Atributos

        /// <summary>
        /// The list is null until assigned or filled by deserialization. The public setter lets
        /// XmlSerializer populate it.
        /// </summary>
        List<Opcion> opcionesEspeciales;
        /// <summary>
        /// Obtiene o establece la lista de las opciones especiales.
        /// </summary>
        public List<Opcion> OpcionesEspeciales
        {
            get { return opcionesEspeciales; }
            set { opcionesEspeciales = value; }
        }
        #endregion Atributos

        #region Métodos

        /// <summary>
        /// Constrye una opción con los datos de una cadena
        /// </summary>
        /// <param name="cadena">Opción serializada</param>
        /// <returns>La opción de la cadena serializada</returns>
        public static OpcionesVentana ObtenerXML(string cadena)
        {
            // If deserialization throws, this fresh empty instance is what gets returned, as long
            // as the handler returns normally.
            OpcionesVentana opcion = new OpcionesVentana();

            try
            {

                // A null or empty string yields null, not an empty instance, so callers must check
                // for null.
                if (!String.IsNullOrEmpty(cadena))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(OpcionesVentana));
                    // The cast is needed because Deserialize returns object. The "as" form gives
                    // null instead of throwing if the result is another type.
                    opcion = serializer.Deserialize(new StringReader(cadena)) as OpcionesVentana;
                }
                else
                {
                    opcion = null;
                }
            }
            catch (Exception e)
            {

                // Any exception is passed to the handler instead of propagating, and the instance
                // created above is returned.
                ExceptionUtilKernel.HandleKernelException( e, true, true,false);
            }
           
           
            return opcion;
        }

       
        #endregion
    }
}
