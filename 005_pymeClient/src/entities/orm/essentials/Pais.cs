/*
 * Represents a country catalog entry with a name, an id and a deleted flag. ToString returns the
 * raw name field, and Direccion.ToString relies on it when it appends the Pais object to its
 * location text.
 */
using System;
using System.Reflection;

namespace entities.orm.essentials
{
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class Pais
    {
        private long idPais;
        private string nombre;
        private bool isEliminado;

        public virtual string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public virtual long IdPais
        {
            get { return idPais; }
            set { idPais = value; }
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
