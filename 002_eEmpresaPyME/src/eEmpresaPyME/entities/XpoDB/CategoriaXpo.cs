/*
 * Keeps a product category in table categoria with its code, its name and an audit trail. The
 * trail holds registration and modification dates, the user who created the category, the user who
 * last modified it, and the users who authorised a modification or a deletion. Deletion is only
 * the IsEliminada flag, so the row and its audit references remain. Each setter calls
 * SetPropertyValue, letting the owning UnitOfWork track and commit the change. The audit fields
 * are never filled automatically and must be set by the code that changes the category.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Categoría (departamento) de productos.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("categoria")]
    public class CategoriaXpo : XPBaseObject
    {
        private long _idCategoria;
        private string _codigo;
        private string _nombre;
        private bool _isEliminada;
        private DateTime _fechaRegistro;
        private DateTime _fechaModificacion;
        private UsuarioXpo _usuarioRegistro;
        private UsuarioXpo _usuarioModifico;
        private UsuarioXpo _usuarioAutorizoMoficacion;
        private UsuarioXpo _usuarioAutorizaEliminar;

        [Key(true)]
        public long IdCategoria
        {
            get
            {
                return _idCategoria;
            }
            set
            {
                SetPropertyValue("IdCategoria", ref _idCategoria, value);
            }
        }

        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                SetPropertyValue("Codigo", ref _codigo, value);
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

        public bool IsEliminada
        {
            get
            {
                return _isEliminada;
            }
            set
            {
                SetPropertyValue("IsEliminada", ref _isEliminada, value);
            }
        }

        /// <summary>
        /// Until they are set, FechaRegistro and FechaModificacion hold DateTime.MinValue, and
        /// changes to other properties here do not update either of them.
        /// </summary>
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

        public DateTime FechaModificacion
        {
            get
            {
                return _fechaModificacion;
            }
            set
            {
                SetPropertyValue("FechaModificacion", ref _fechaModificacion, value);
            }
        }

        public UsuarioXpo UsuarioRegistro
        {
            get
            {
                return _usuarioRegistro;
            }
            set
            {
                SetPropertyValue("UsuarioRegistro", ref _usuarioRegistro, value);
            }
        }

        public UsuarioXpo UsuarioModifico
        {
            get
            {
                return _usuarioModifico;
            }
            set
            {
                SetPropertyValue("UsuarioModifico", ref _usuarioModifico, value);
            }
        }

        /// <summary>
        /// Each of the four user references is independent and may be null; this class does not
        /// require the authorising users before a modification or deletion is saved.
        /// </summary>
        public UsuarioXpo UsuarioAutorizoMoficacion
        {
            get
            {
                return _usuarioAutorizoMoficacion;
            }
            set
            {
                SetPropertyValue("UsuarioAutorizoMoficacion", ref _usuarioAutorizoMoficacion, value);
            }
        }

        public UsuarioXpo UsuarioAutorizaEliminar
        {
            get
            {
                return _usuarioAutorizaEliminar;
            }
            set
            {
                SetPropertyValue("UsuarioAutorizaEliminar", ref _usuarioAutorizaEliminar, value);
            }
        }

        /// <summary>
        /// Returning Nombre makes the object appear by name wherever it is turned into text, such
        /// as in a bound list; when Nombre is unset this returns null.
        /// </summary>
        public override string ToString()
        {
            return Nombre;
        }

        public CategoriaXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
