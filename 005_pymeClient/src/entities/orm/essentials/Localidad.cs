/*
 * Represents a locality catalog entry linked upward to its Ciudad, with a name, an id and a
 * deleted flag. ToString returns the name field directly, so it yields null when no name has been
 * set.
 */
using System;
using System.Reflection;

namespace entities.orm.essentials
{
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class Localidad
    {
        private long idLocalidad;
        private string nombre;
        private bool isEliminado;

        public virtual Ciudad Ciudad { get; set; }

        public virtual string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public virtual long IdLocalidad
        {
            get { return idLocalidad; }
            set { idLocalidad = value; }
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
