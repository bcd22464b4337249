#region Directives
using System;
#endregion

namespace pymeClient.BussinessObjects
{
    /// <summary>
    /// Clase que representa una objeto de periodicidad de pago de un CFDI de nómina.
    /// </summary>
    public class ObjPeriodicidades
    {
        private string nombre;
        /// <summary>
        /// Obtiene o establece el nombre de la periodicidad del CFDI de nómina.
        /// </summary>
        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }
        /// <summary>
        /// Cantidad is a long count with no lower bound enforced, and it is 0 when unset.
        /// </summary>
        private long cantidad;
        /// <summary>
        /// Obtiene o establece la "cantidad" de registros pertenecientes a la periodicidad de pago del CFDI de nómina.
        /// <remarks> al ser consultado contiene la cantidad de registros existentes en el sistema.</remarks>
        /// </summary>
        public long Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }
        /// <summary>
        /// Obtiene la representación de la instancia.
        /// </summary>
        /// <returns>Cadena que contiene la representación de la instancia.</returns>
        public override string ToString()
        {
            // Nombre must be set before this call, because Replace on a null name throws
            // NullReferenceException. Every underscore becomes a space, e.g. "A_B_C" shows as "A B
            // C".
            return this.nombre.Replace("_", " ");
        }
    }
}
