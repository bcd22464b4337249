/*
 * Maps a permission to base_permiso with a generated key, a textual Clave, an optional parent
 * permission and the profiles that hold it. PermisoPadre points to another row of the same table,
 * forming a tree. Perfiles is loaded lazily through the PerfilPermisos association. ToString joins
 * Clave and Nombre for display.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil
{
    /// <summary>
    /// Permiso de la matriz de permisos (clave como EMPRESA-03-03), con su permiso padre; los perfiles que lo tienen.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("base_permiso")]
    public class PermisoXpo : XPBaseObject
    {
        private long _idPermiso;
        private string _clave;
        private string _nombre;
        private string _descripcion;
        private PermisoXpo _permisoPadre;
        private bool _isActivo;
        private bool _isEliminado;
        private DateTime _fechaRegistro;

        [Key(true)]
        public long IdPermiso
        {
            get
            {
                return _idPermiso;
            }
            set
            {
                SetPropertyValue("IdPermiso", ref _idPermiso, value);
            }
        }

        public string Clave
        {
            get
            {
                return _clave;
            }
            set
            {
                SetPropertyValue("Clave", ref _clave, value);
            }
        }

        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                SetPropertyValue("Nombre", ref _nombre, value);
            }
        }

        /// <summary>
        /// Size(1000) widens the column beyond XPO's default string length of 100, so longer
        /// descriptions fit.
        /// </summary>
        [Size(1000)]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                SetPropertyValue("Descripcion", ref _descripcion, value);
            }
        }

        /// <summary>
        /// A plain reference with no Association attribute, so no children collection exists; null
        /// marks a top-level permission, and nothing here prevents a permission from being its own
        /// ancestor.
        /// </summary>
        public PermisoXpo PermisoPadre
        {
            get
            {
                return _permisoPadre;
            }
            set
            {
                SetPropertyValue("PermisoPadre", ref _permisoPadre, value);
            }
        }

        public bool IsActivo
        {
            get
            {
                return _isActivo;
            }
            set
            {
                SetPropertyValue("IsActivo", ref _isActivo, value);
            }
        }

        public bool IsEliminado
        {
            get
            {
                return _isEliminado;
            }
            set
            {
                SetPropertyValue("IsEliminado", ref _isEliminado, value);
            }
        }

        public DateTime FechaRegistro
        {
            get
            {
                return _fechaRegistro;
            }
            set
            {
                SetPropertyValue("FechaRegistro", ref _fechaRegistro, value);
            }
        }

        /// <summary>
        /// XPO pairs this collection with the PerfilXpo member that carries the same PerfilPermisos
        /// name; GetCollection loads it on first access.
        /// </summary>
        [Association("PerfilPermisos")]
        public XPCollection<PerfilXpo> Perfiles
        {
            get
            {
                return GetCollection<PerfilXpo>("Perfiles");
            }
        }

        /// <summary>
        /// With Clave "VENTAS-01" and Nombre "Consultar" this returns "VENTAS-01 - Consultar"; a
        /// null part becomes empty and leaves the separator, e.g. " - Consultar".
        /// </summary>
        public override string ToString()
        {
            return Clave + " - " + Nombre;
        }

        public PermisoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
