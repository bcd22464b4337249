/*
 * Base record for documents issued offline: it holds the client reference, the branch and user
 * ids, the issue date, the total, the cancellation data and two child collections, one for sold
 * products and one for payments. FeCfdiLiteXpo derives from it, so every invoice is also a
 * comprobante with these fields and collections. Cancellation and deletion are flags plus ids and
 * a date, and nothing here requires them to be filled together.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Comprobante fuera de línea: la base de las notas de venta y facturas hechas sin conexión.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ComprobanteLiteXpo : XPBaseObject
    {
        private long _idComprobante;
        /// <summary>
        /// Reference to the client copy, stored as its IdClienteLite; it stays null when no client
        /// is assigned.
        /// </summary>
        private ClienteLiteXpo _cliente;
        private long _sucursal;
        private long _usuario;
        private DateTime _fechaExpedicion;
        /// <summary>
        /// Stored as given rather than summed from ProductosVendidos, so keeping it equal to the
        /// lines is up to the caller.
        /// </summary>
        private decimal _total;
        /// <summary>
        /// Setting IsCancelado does not fill FechaCancelacion or UsuCancelo; the caller sets all
        /// three.
        /// </summary>
        private bool _isCancelado;
        private DateTime _fechaCancelacion;
        private long _usuCancelo;
        /// <summary>
        /// A bare user id like Usuario and UsuCancelo, zero until assigned.
        /// </summary>
        private long _usuAutorizo;
        private bool _isEliminado;
        private string _sucursalDir;

        [Key(true)]
        public long IdComprobante
        {
            get
            {
                return _idComprobante;
            }
            set
            {
                SetPropertyValue("IdComprobante", ref _idComprobante, value);
            }
        }

        public ClienteLiteXpo Cliente
        {
            get
            {
                return _cliente;
            }
            set
            {
                SetPropertyValue("Cliente", ref _cliente, value);
            }
        }

        public long Sucursal
        {
            get
            {
                return _sucursal;
            }
            set
            {
                SetPropertyValue("Sucursal", ref _sucursal, value);
            }
        }

        public long Usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                SetPropertyValue("Usuario", ref _usuario, value);
            }
        }

        public DateTime FechaExpedicion
        {
            get
            {
                return _fechaExpedicion;
            }
            set
            {
                SetPropertyValue("FechaExpedicion", ref _fechaExpedicion, value);
            }
        }

        public decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                SetPropertyValue("Total", ref _total, value);
            }
        }

        public bool IsCancelado
        {
            get
            {
                return _isCancelado;
            }
            set
            {
                SetPropertyValue("IsCancelado", ref _isCancelado, value);
            }
        }

        public DateTime FechaCancelacion
        {
            get
            {
                return _fechaCancelacion;
            }
            set
            {
                SetPropertyValue("FechaCancelacion", ref _fechaCancelacion, value);
            }
        }

        public long UsuCancelo
        {
            get
            {
                return _usuCancelo;
            }
            set
            {
                SetPropertyValue("UsuCancelo", ref _usuCancelo, value);
            }
        }

        public long UsuAutorizo
        {
            get
            {
                return _usuAutorizo;
            }
            set
            {
                SetPropertyValue("UsuAutorizo", ref _usuAutorizo, value);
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
        /// XPO pairs this collection with the reference on ProductovendidoLiteXpo that carries the
        /// same association name, so the two names must match. The collection loads on first
        /// access, and adding an item to it sets that item's back reference.
        /// </summary>
        [Association("ComprobanteLiteProductosVendidos")]
        public XPCollection<ProductovendidoLiteXpo> ProductosVendidos
        {
            get
            {
                return GetCollection<ProductovendidoLiteXpo>("ProductosVendidos");
            }
        }

        /// <summary>
        /// Same pairing rule for payments, matched against PagoLiteXpo.
        /// </summary>
        [Association("ComprobanteLitePagos")]
        public XPCollection<PagoLiteXpo> Pagos
        {
            get
            {
                return GetCollection<PagoLiteXpo>("Pagos");
            }
        }

        /// <summary>
        /// Limited to 255 characters, above the default of 100.
        /// </summary>
        [Size(255)]
        public string SucursalDir
        {
            get
            {
                return _sucursalDir;
            }
            set
            {
                SetPropertyValue("SucursalDir", ref _sucursalDir, value);
            }
        }

        public ComprobanteLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
