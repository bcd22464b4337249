/*
 * Describes one menu entry: a name, a description, a target url and form, active and deleted
 * flags, an integer position and window options. Through the SuperMenu link to a parent entry, a
 * set of entries can form a tree that Perfil groups by profile.
 */
using System;
using System.Reflection;
using pymeClient.BussinessObjects;

namespace entities.orm.essentials
{
    [Obfuscation(Exclude = true)]
    [Serializable()]
    public class Menus
    {
        private long idMenu;
        private string nombre;
        private string descripcion;
        private string url;
        private string forma;
        private bool activo;
        private bool isEliminado;
        /// <summary>
        /// Holds the parent entry. The class accepts any Menus here, including itself, so code that
        /// walks up the chain depends on the stored data ending in null.
        /// </summary>
        private Menus superMenu; 

        public Menus()
        {

        }

        public virtual long IdMenu
        {
            get { return idMenu; }
            set { idMenu = value; }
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

        public virtual string Url
        {
            get { return url; }
            set { url = value; }
        }
        
        /// <summary>
        /// Unlike most properties here, Posicion and Especiales are auto-properties and are not
        /// virtual.
        /// </summary>
        public int Posicion { get; set; }

        public virtual string Forma
        {
            get { return forma; }
            set { forma = value; }
        }

        public virtual bool Activo
        {
            get { return activo; }
            set { activo = value; }
        }

        public virtual bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public virtual Menus SuperMenu
        {
            get { return superMenu; }
            set { superMenu = value; }
        }

        public OpcionesVentana Especiales { get; set; }
    }
}
