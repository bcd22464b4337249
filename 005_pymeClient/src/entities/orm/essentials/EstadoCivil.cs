/*
 * Represents a marital status catalog entry with an id, a name and a deleted flag. Every property
 * is a plain virtual pass-through, and ToString returns the raw name field, which is null when
 * unset.
 */
using System;
using System.Reflection;

namespace entities.orm.essentials
{
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class EstadoCivil
    {
        private long idEstadoCivil;
        private string nombre;
        private bool isEliminado;

        public virtual long IdEstadoCivil
        {
            get { return idEstadoCivil; }
            set { idEstadoCivil = value; }
        }

        public virtual string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public virtual bool IsEliminado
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
