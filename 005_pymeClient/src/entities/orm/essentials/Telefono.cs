/*
 * Represents one phone number with a TipoTelefono kind and a deleted flag. Persona keeps these in
 * its Telefonos set, which compares them by reference because this class does not override Equals.
 */
using System;
using System.Reflection;

namespace entities.orm.essentials
{
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class Telefono
    {
        private long idTelefono;
        private string numero;
        private TipoTelefono tipo;
        private bool isEliminado;

        public virtual long IdTelefono
        {
            get { return idTelefono; }
            set { idTelefono = value; }
        }

        public virtual string Numero
        {
            get { return numero; }
            set { numero = value; }
        }

        public virtual TipoTelefono Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public virtual bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }
    }
}
