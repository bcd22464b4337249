/*
 * Maps one row of purchase-module settings to adm_configuracionmodcompra, keyed by a generated id
 * and scoped by IdSucursal and IdUsuario. It holds default values for supplier, branch and series,
 * plus two behaviour flags, all read by other code. Audit fields record who created the row and
 * who last changed it. Every setter goes through SetPropertyValue, so changes reach the database
 * only when the owning UnitOfWork commits.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB
{
    /// <summary>
    /// Ajustes del módulo de compras por sucursal y usuario: proveedor, sucursal y serie por omisión, existencias y merma.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("adm_configuracionmodcompra")]
    public class ConfiguracionModCompra : XPBaseObject
    {
        private long _idConfiguracion;
        private DateTime _fechaModificacion;
        private UsuarioXpo _usuarioModifico;
        private long _idSucursal;
        private long _idUsuario;
        private long _idProveedorDefault;
        private long _idSucursalDefault;
        private string _serieDefault;
        private bool _actualizarExistencias;
        private bool _aplicarMermaInventario;
        private DateTime _fechaRegistro;
        private UsuarioXpo _usuarioRegistro;
        private bool _isEliminado;

        [Key(true)]
        public long IdConfiguracion
        {
            get
            {
                return _idConfiguracion;
            }
            set
            {
                SetPropertyValue("IdConfiguracion", ref _idConfiguracion, value);
            }
        }

        /// <summary>
        /// FechaModificacion and UsuarioModifico are not updated by any other setter here; whoever
        /// edits the settings must fill them.
        /// </summary>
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
        /// The scope is stored as bare ids, not XPO references, so no foreign key check happens and
        /// 0 means unset; nothing in this class stops two rows sharing the same IdSucursal and
        /// IdUsuario.
        /// </summary>
        public long IdSucursal
        {
            get
            {
                return _idSucursal;
            }
            set
            {
                SetPropertyValue("IdSucursal", ref _idSucursal, value);
            }
        }

        public long IdUsuario
        {
            get
            {
                return _idUsuario;
            }
            set
            {
                SetPropertyValue("IdUsuario", ref _idUsuario, value);
            }
        }

        /// <summary>
        /// The default ids are likewise plain numbers; an unset default reads 0.
        /// </summary>
        public long IdProveedorDefault
        {
            get
            {
                return _idProveedorDefault;
            }
            set
            {
                SetPropertyValue("IdProveedorDefault", ref _idProveedorDefault, value);
            }
        }

        public long IdSucursalDefault
        {
            get
            {
                return _idSucursalDefault;
            }
            set
            {
                SetPropertyValue("IdSucursalDefault", ref _idSucursalDefault, value);
            }
        }

        /// <summary>
        /// Null until assigned; a string property without a Size attribute gets XPO's default
        /// column length of 100 characters.
        /// </summary>
        public string SerieDefault
        {
            get
            {
                return _serieDefault;
            }
            set
            {
                SetPropertyValue("SerieDefault", ref _serieDefault, value);
            }
        }

        /// <summary>
        /// Both flags default to false on a new object, so ActualizarExistencias and
        /// AplicarMermaInventario stay off until set to true.
        /// </summary>
        public bool ActualizarExistencias
        {
            get
            {
                return _actualizarExistencias;
            }
            set
            {
                SetPropertyValue("ActualizarExistencias", ref _actualizarExistencias, value);
            }
        }

        public bool AplicarMermaInventario
        {
            get
            {
                return _aplicarMermaInventario;
            }
            set
            {
                SetPropertyValue("AplicarMermaInventario", ref _aplicarMermaInventario, value);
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

        /// <summary>
        /// Deletion is only this flag; the row stays in the table, so its readers must filter it
        /// out.
        /// </summary>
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

        /// <summary>
        /// The UnitOfWork given here owns the object; users from another session cannot be assigned
        /// to UsuarioRegistro or UsuarioModifico.
        /// </summary>
        public ConfiguracionModCompra(UnitOfWork session)
            : base(session)
        { }
    }
}
