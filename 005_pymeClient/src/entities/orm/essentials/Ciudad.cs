/*
 * Represents a city catalog entry linked upward to its Estado, with a name, an id and a deleted
 * flag. ToString returns the raw name field, which is null when unset.
 */
using System;
using System.Reflection;

namespace entities.orm.essentials
{
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class Ciudad
    {
        private long idCiudad;
        private string nombre;
        private bool isEliminado;

        /// <summary>
        /// No code in this class sets it, so it stays null until assigned.
        /// </summary>
        public virtual Estado Estado { get; set; }

        public virtual string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public virtual long IdCiudad
        {
            get { return idCiudad; }
            set { idCiudad = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public override string ToString()
        {
            return nombre;
        }
    }
}
