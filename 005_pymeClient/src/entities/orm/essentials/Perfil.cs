/*
 * Represents a user profile: a named and described group of Menus entries with a deletion flag,
 * which Usuario references through its Perfil property. ToString returns Nombre.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace entities.orm.essentials
{
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class Perfil
    {
        private long idPerfil;
        private string nombre;
        private string descripcion;
        private bool eliminado;
        /// <summary>
        /// Null until assigned, because the class has no constructor. Menus does not override
        /// Equals, so the set tells entries apart by reference and not by IdMenu.
        /// </summary>
        private HashSet<Menus> menus;

        public virtual long IdPerfil
        {
            get { return idPerfil; }
            set { idPerfil = value; }
        }

        public virtual string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public virtual string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public virtual bool Eliminado
        {
            get { return eliminado; }
            set { eliminado = value; }
        }

        public virtual HashSet<Menus> Menus
        {
            get { return menus; }
            set { menus = value; }
        }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
