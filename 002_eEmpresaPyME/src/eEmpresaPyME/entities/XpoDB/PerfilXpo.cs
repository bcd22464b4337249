/*
 * Maps a user profile onto the "perfil" table through XPO and links it to one MenusXpo record of
 * menu flags and to a collection of PermisoXpo rows. A profile created in code gets its MenusXpo
 * at once in AfterConstruction. A profile loaded from the database keeps whatever reference it was
 * stored with, so SetPermisosAdministrador first creates a menus object if none is there. It then
 * writes one boolean into every writable bool property declared on MenusXpo, found by reflection,
 * so flags added there later are covered without changing this class.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Perfil de usuario: sus menús (esquema anterior) y sus permisos.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("perfil")]
    public class PerfilXpo : XPBaseObject
    {
        private long _idPerfil;
        private string _nombre;
        private string _descripcion;
        private MenusXpo _menus;
        private bool _eliminado;

        /// <summary>
        /// Key(true) makes XPO generate the value on insert, so a new profile is saved without
        /// assigning it and reads zero until then.
        /// </summary>
        [Key(true)]
        public long IdPerfil
        {
            get
            {
                return _idPerfil;
            }
            set
            {
                // SetPropertyValue stores the value and raises XPO's change notification, which
                // marks the profile as modified for the next commit; writing the field directly
                // would skip that tracking.
                SetPropertyValue("IdPerfil", ref _idPerfil, value);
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
        /// Stored as a reference to a MenusXpo row and null when a loaded profile was saved without
        /// one.
        /// </summary>
        public MenusXpo Menus
        {
            get
            {
                return _menus;
            }
            set
            {
                SetPropertyValue("Menus", ref _menus, value);
            }
        }

        public bool Eliminado
        {
            get
            {
                return _eliminado;
            }
            set
            {
                SetPropertyValue("Eliminado", ref _eliminado, value);
            }
        }

        /// <summary>
        /// The name "PerfilPermisos" must match the association on the PermisoXpo side; XPO fills
        /// this collection from that side's reference back to the profile.
        /// </summary>
        [Association("PerfilPermisos")]
        public XPCollection<PermisoXpo> Permisos
        {
            get
            {
                return GetCollection<PermisoXpo>("Permisos");
            }
        }

        /// <summary>
        /// Un perfil nuevo nace con su registro de menús (todos cerrados), que quien lo crea va abriendo.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // XPO calls AfterConstruction only for objects created in code, not for ones loaded
            // from the database, so each new profile gets exactly one menus object here.
            Menus = new MenusXpo(Session as UnitOfWork);
        }

        /// <summary>
        /// Da al perfil todos los menús (true) o se los quita (false).
        /// </summary>
        public void SetPermisosAdministrador(bool valor)
        {
            // Needed for loaded profiles whose Menus is null; without it the SetValue calls below
            // would target a null object.
            if (Menus == null) Menus = new MenusXpo(Session as UnitOfWork);
            // Example: if MenusXpo declares writable bools A and B plus a string column,
            // SetPermisosAdministrador(true) sets A and B to true and leaves the string alone;
            // bool properties inherited from the XPO base class fail the DeclaringType check and
            // are skipped.
            foreach (var propiedad in typeof(MenusXpo).GetProperties())
                if (propiedad.PropertyType == typeof(bool) && propiedad.CanWrite && propiedad.DeclaringType == typeof(MenusXpo))
                    propiedad.SetValue(Menus, valor, null);
        }

        /// <summary>
        /// Returns Nombre, which is null for a profile whose name has not been set.
        /// </summary>
        public override string ToString()
        {
            return Nombre;
        }

        /// <summary>
        /// Requires a UnitOfWork rather than any session, so a profile always belongs to a unit of
        /// work that saves it when committed.
        /// </summary>
        public PerfilXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
