/*
 * Maps the cot_cotizacion table to a supplier quote. It holds the date, the supplier, the users
 * who recorded and authorised it, status flags and an optional parent quote of the same type.
 * Three collections hang off it through named associations: Productos of ProductoCotizado, and
 * Archivos and Facturas, both of ArchivosXpo, told apart only by which reference on the file is
 * set. Inside this namespace, CotizacionXpo means this class, even though the using directive
 * brings in the root-namespace class of the same name.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.entities.XpoDB.Cotizaciones
{
    /// <summary>
    /// Cotización pedida a un proveedor: los productos cotizados, los archivos y facturas que la acompañan y su autorización.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("cot_cotizacion")]
    public class CotizacionXpo : XPBaseObject
    {
        private long _idCotizacion;
        private DateTime _fecha;
        private ProveedorXpo _proveedor;
        private CotizacionXpo _cotizacionPadre;
        private UsuarioXpo _usuarioRegistro;
        private UsuarioXpo _usuarioAutorizo;
        private bool _isAutorizada;
        private bool _isEntregada;
        private bool _isPagada;
        private bool _isEliminado;

        [Key(true)]
        public long IdCotizacion
        {
            get
            {
                return _idCotizacion;
            }
            set
            {
                SetPropertyValue("IdCotizacion", ref _idCotizacion, value);
            }
        }

        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                SetPropertyValue("Fecha", ref _fecha, value);
            }
        }

        public ProveedorXpo Proveedor
        {
            get
            {
                return _proveedor;
            }
            set
            {
                SetPropertyValue("Proveedor", ref _proveedor, value);
            }
        }

        /// <summary>
        /// CotizacionPadre points to another quote of this same class and has no association
        /// attribute, so no collection of child quotes exists on this side.
        /// </summary>
        public CotizacionXpo CotizacionPadre
        {
            get
            {
                return _cotizacionPadre;
            }
            set
            {
                SetPropertyValue("CotizacionPadre", ref _cotizacionPadre, value);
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

        public UsuarioXpo UsuarioAutorizo
        {
            get
            {
                return _usuarioAutorizo;
            }
            set
            {
                SetPropertyValue("UsuarioAutorizo", ref _usuarioAutorizo, value);
            }
        }

        /// <summary>
        /// IsAutorizada and UsuarioAutorizo are set independently; this class does not tie one to
        /// the other.
        /// </summary>
        public bool IsAutorizada
        {
            get
            {
                return _isAutorizada;
            }
            set
            {
                SetPropertyValue("IsAutorizada", ref _isAutorizada, value);
            }
        }

        public bool IsEntregada
        {
            get
            {
                return _isEntregada;
            }
            set
            {
                SetPropertyValue("IsEntregada", ref _isEntregada, value);
            }
        }

        public bool IsPagada
        {
            get
            {
                return _isPagada;
            }
            set
            {
                SetPropertyValue("IsPagada", ref _isPagada, value);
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

        /// <summary>
        /// The ProductoCotizado reference back to this quote must carry the same association name.
        /// Adding an item here sets that reference, and XPO loads the collection from the session
        /// on first access.
        /// </summary>
        [Association("CotizacionProductos")]
        public XPCollection<ProductoCotizado> Productos
        {
            get
            {
                return GetCollection<ProductoCotizado>("Productos");
            }
        }

        [Association("CotizacionArchivos")]
        public XPCollection<ArchivosXpo> Archivos
        {
            get
            {
                return GetCollection<ArchivosXpo>("Archivos");
            }
        }

        /// <summary>
        /// Facturas and Archivos share the type ArchivosXpo but use different association names,
        /// each paired with its own reference on ArchivosXpo, so moving a file between them means
        /// changing which reference is set.
        /// </summary>
        [Association("CotizacionFacturas")]
        public XPCollection<ArchivosXpo> Facturas
        {
            get
            {
                return GetCollection<ArchivosXpo>("Facturas");
            }
        }

        /// <summary>
        /// Requires a UnitOfWork; the object is inserted when that unit commits.
        /// </summary>
        public CotizacionXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
