/*
 * Represents a phone-type catalog entry referenced by Telefono, with an id, a name and a deleted
 * flag. ToString returns the raw name field, so an entry without a name returns null.
 */
using System;
using System.Reflection;

namespace entities.orm.essentials
{
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class TipoTelefono
    {
        private long idTipoTelefono;
        private string nombre;
        private bool isEliminado;

        public virtual long IdTipoTelefono
        {
            get { return idTipoTelefono; }
            set { idTipoTelefono = value; }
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
