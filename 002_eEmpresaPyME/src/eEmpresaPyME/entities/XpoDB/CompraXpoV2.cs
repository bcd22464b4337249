/*
 * Holds one purchase as a row of the adm_compra table, as an XPO object bound to the UnitOfWork
 * passed to its constructor. Every stored property writes through SetPropertyValue, so the session
 * sees each change and saves it on commit. The partidas and the payments hang off the purchase
 * through two associations, which load on first read. Amounts such as Total and Saldo are stored
 * as given, and only GetSaldoActual recomputes a balance, from Total and the payments that are not
 * cancelled. CfdiProcess and SaldoTemp live only in memory while a purchase is being captured and
 * are never written to the table.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Compra a un proveedor: sus partidas, pagos, saldo, el CFDI recibido y su registro en el almacén.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("adm_compra")]
    public class CompraXpoV2 : XPBaseObject
    {
        private long _idCompra;
        private FolioCompraXpo _folio;
        private DateTime _fecha;
        private DateTime _fechaRegistro;
        private ProveedorXpo _proveedor;
        /// <summary>
        /// The TransportistaXpo reference and the free-text name and matrícula below are stored
        /// separately. Nothing here keeps them in step, so the text can be filled with no
        /// transportista set, or the other way round.
        /// </summary>
        private TransportistaXpo _transportista;
        private string _transportistaNombre;
        private string _transportistaMatricula;
        private SucursalXpo _sucursalCompra;
        private SucursalXpo _sucursalDistribucion;
        private UsuarioXpo _usuarioRegistro;
        private UsuarioXpo _usuarioAutorizo;
        private UsuarioXpo _usuarioAutorizaEdicion;
        /// <summary>
        /// The money fields are decimal, so cents add up exactly. Each one is assigned from
        /// outside, and this class never derives Subtotal, the taxes or Total from the Items
        /// collection.
        /// </summary>
        private decimal _subtotal;
        private decimal _totalDescuento;
        private decimal _totalIeps;
        private decimal _totalIva;
        private decimal _total;
        private decimal _totalPagado;
        /// <summary>
        /// This is the stored balance. GetSaldoActual computes a fresh one from PagosCompras, and
        /// the two can disagree if payments change without anyone updating this field.
        /// </summary>
        private decimal _saldo;
        private string _formaDePago;
        private string _metodoDePago;
        private string _numCtaPago;
        private string _numeroCuentaDeposito;
        private bool _isCredito;
        private bool _registroAlmacen;
        private bool _registroCompra;
        private bool _aplicoMermaInventario;
        private ConcentradoCompraXpo _concentradoCompra;
        private StreamXpo _otroComprobante;
        /// <summary>
        /// CfdRefId is nullable, so a purchase without a CFD reference stores null rather than 0.
        /// Nothing here checks that CfdUuid and FacturaCfdi agree with it.
        /// </summary>
        private long? _cfdRefId;
        private string _cfdUuid;
        private NominaKernel.entities.orm.XpoDB.CFD _facturaCfdi;
        private RetiroEfectivoXpo _retiroEfectivoCaja;
        private bool _isCancelada;
        /// <summary>
        /// This holds DateTime.MinValue until it is set, so test IsCancelada, not this date, to
        /// tell whether the purchase was cancelled.
        /// </summary>
        private DateTime _fechaCancelacion;
        private UsuarioXpo _usuarioCancelo;
        private UsuarioXpo _usuarioAutorizoCancelacion;
        /// <summary>
        /// This is only a flag. Setting it does not delete the row from adm_compra, nor its
        /// partidas or payments.
        /// </summary>
        private bool _isEliminada;

        /// <summary>
        /// Key(true) has the id generated when the row is saved, so a new purchase reads 0 here
        /// until its session commits.
        /// </summary>
        [Key(true)]
        public long IdCompra
        {
            get
            {
                return _idCompra;
            }
            set
            {
                // The name passed to SetPropertyValue must match the property's own name, because
                // XPO raises the change under that name. A typo would report the change for the
                // wrong property; the same holds for every setter below.
                SetPropertyValue("IdCompra", ref _idCompra, value);
            }
        }

        /// <summary>
        /// FolioString builds its display text from this reference and copes with it being null.
        /// </summary>
        public FolioCompraXpo Folio
        {
            get
            {
                return _folio;
            }
            set
            {
                SetPropertyValue("Folio", ref _folio, value);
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

        public TransportistaXpo Transportista
        {
            get
            {
                return _transportista;
            }
            set
            {
                SetPropertyValue("Transportista", ref _transportista, value);
            }
        }

        public string TransportistaNombre
        {
            get
            {
                return _transportistaNombre;
            }
            set
            {
                SetPropertyValue("TransportistaNombre", ref _transportistaNombre, value);
            }
        }

        public string TransportistaMatricula
        {
            get
            {
                return _transportistaMatricula;
            }
            set
            {
                SetPropertyValue("TransportistaMatricula", ref _transportistaMatricula, value);
            }
        }

        public SucursalXpo SucursalCompra
        {
            get
            {
                return _sucursalCompra;
            }
            set
            {
                SetPropertyValue("SucursalCompra", ref _sucursalCompra, value);
            }
        }

        public SucursalXpo SucursalDistribucion
        {
            get
            {
                return _sucursalDistribucion;
            }
            set
            {
                SetPropertyValue("SucursalDistribucion", ref _sucursalDistribucion, value);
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

        public UsuarioXpo UsuarioAutorizaEdicion
        {
            get
            {
                return _usuarioAutorizaEdicion;
            }
            set
            {
                SetPropertyValue("UsuarioAutorizaEdicion", ref _usuarioAutorizaEdicion, value);
            }
        }

        public decimal Subtotal
        {
            get
            {
                return _subtotal;
            }
            set
            {
                SetPropertyValue("Subtotal", ref _subtotal, value);
            }
        }

        public decimal TotalDescuento
        {
            get
            {
                return _totalDescuento;
            }
            set
            {
                SetPropertyValue("TotalDescuento", ref _totalDescuento, value);
            }
        }

        public decimal TotalIeps
        {
            get
            {
                return _totalIeps;
            }
            set
            {
                SetPropertyValue("TotalIeps", ref _totalIeps, value);
            }
        }

        public decimal TotalIva
        {
            get
            {
                return _totalIva;
            }
            set
            {
                SetPropertyValue("TotalIva", ref _totalIva, value);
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

        public decimal TotalPagado
        {
            get
            {
                return _totalPagado;
            }
            set
            {
                SetPropertyValue("TotalPagado", ref _totalPagado, value);
            }
        }

        public decimal Saldo
        {
            get
            {
                return _saldo;
            }
            set
            {
                SetPropertyValue("Saldo", ref _saldo, value);
            }
        }

        public string FormaDePago
        {
            get
            {
                return _formaDePago;
            }
            set
            {
                SetPropertyValue("FormaDePago", ref _formaDePago, value);
            }
        }

        public string MetodoDePago
        {
            get
            {
                return _metodoDePago;
            }
            set
            {
                SetPropertyValue("MetodoDePago", ref _metodoDePago, value);
            }
        }

        public string NumCtaPago
        {
            get
            {
                return _numCtaPago;
            }
            set
            {
                SetPropertyValue("NumCtaPago", ref _numCtaPago, value);
            }
        }

        public string NumeroCuentaDeposito
        {
            get
            {
                return _numeroCuentaDeposito;
            }
            set
            {
                SetPropertyValue("NumeroCuentaDeposito", ref _numeroCuentaDeposito, value);
            }
        }

        public bool IsCredito
        {
            get
            {
                return _isCredito;
            }
            set
            {
                SetPropertyValue("IsCredito", ref _isCredito, value);
            }
        }

        public bool RegistroAlmacen
        {
            get
            {
                return _registroAlmacen;
            }
            set
            {
                SetPropertyValue("RegistroAlmacen", ref _registroAlmacen, value);
            }
        }

        public bool RegistroCompra
        {
            get
            {
                return _registroCompra;
            }
            set
            {
                SetPropertyValue("RegistroCompra", ref _registroCompra, value);
            }
        }

        public bool AplicoMermaInventario
        {
            get
            {
                return _aplicoMermaInventario;
            }
            set
            {
                SetPropertyValue("AplicoMermaInventario", ref _aplicoMermaInventario, value);
            }
        }

        /// <summary>
        /// The association name must match the one on the collection side in ConcentradoCompraXpo.
        /// Through that pairing, setting this reference also places the purchase in that
        /// concentrado's collection.
        /// </summary>
        [Association("ConcentradoCompraCompras")]
        public ConcentradoCompraXpo ConcentradoCompra
        {
            get
            {
                return _concentradoCompra;
            }
            set
            {
                SetPropertyValue("ConcentradoCompra", ref _concentradoCompra, value);
            }
        }

        /// <summary>
        /// This is stored apart from FacturaCfdi, so a purchase can carry a file that is not tied
        /// to the CFD reference.
        /// </summary>
        public StreamXpo OtroComprobante
        {
            get
            {
                return _otroComprobante;
            }
            set
            {
                SetPropertyValue("OtroComprobante", ref _otroComprobante, value);
            }
        }

        public long? CfdRefId
        {
            get
            {
                return _cfdRefId;
            }
            set
            {
                SetPropertyValue("CfdRefId", ref _cfdRefId, value);
            }
        }

        public string CfdUuid
        {
            get
            {
                return _cfdUuid;
            }
            set
            {
                SetPropertyValue("CfdUuid", ref _cfdUuid, value);
            }
        }

        /// <summary>
        /// El CFDI del proveedor (cfds) con que se registró la compra.
        /// </summary>
        public NominaKernel.entities.orm.XpoDB.CFD FacturaCfdi
        {
            get
            {
                return _facturaCfdi;
            }
            set
            {
                SetPropertyValue("FacturaCfdi", ref _facturaCfdi, value);
            }
        }

        /// <summary>
        /// El CFDI leído al registrar la compra, mientras se captura.
        /// </summary>
        [NonPersistent]
        public DRATELIN.Process.CFDIProcess CfdiProcess { get; set; }

        /// <summary>
        /// Null means the purchase has no linked cash withdrawal.
        /// </summary>
        public RetiroEfectivoXpo RetiroEfectivoCaja
        {
            get
            {
                return _retiroEfectivoCaja;
            }
            set
            {
                SetPropertyValue("RetiroEfectivoCaja", ref _retiroEfectivoCaja, value);
            }
        }

        public bool IsCancelada
        {
            get
            {
                return _isCancelada;
            }
            set
            {
                SetPropertyValue("IsCancelada", ref _isCancelada, value);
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

        public UsuarioXpo UsuarioCancelo
        {
            get
            {
                return _usuarioCancelo;
            }
            set
            {
                SetPropertyValue("UsuarioCancelo", ref _usuarioCancelo, value);
            }
        }

        public UsuarioXpo UsuarioAutorizoCancelacion
        {
            get
            {
                return _usuarioAutorizoCancelacion;
            }
            set
            {
                SetPropertyValue("UsuarioAutorizoCancelacion", ref _usuarioAutorizoCancelacion, value);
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
        /// This is the many side of the CompraItems association. GetCollection loads the items on
        /// first read and returns the same collection afterwards, and adding an ItemCompraXpo here
        /// sets that item's reference back to this purchase.
        /// </summary>
        [Association("CompraItems")]
        public XPCollection<ItemCompraXpo> Items
        {
            get
            {
                return GetCollection<ItemCompraXpo>("Items");
            }
        }

        /// <summary>
        /// GetSaldoActual walks this collection, so reading the balance loads every payment of the
        /// purchase, the cancelled ones included.
        /// </summary>
        [Association("CompraPagosCompras")]
        public XPCollection<PagoCompraXpo> PagosCompras
        {
            get
            {
                return GetCollection<PagoCompraXpo>("PagosCompras");
            }
        }

        /// <summary>
        /// Saldo que se muestra mientras se captura un pago, antes de guardarlo.
        /// </summary>
        [NonPersistent]
        public decimal SaldoTemp { get; set; }

        /// <summary>
        /// With no folio this yields an empty string instead of throwing. Otherwise Serie and
        /// Numero are put side by side with no separator, and the result is rebuilt on every read.
        /// </summary>
        public string FolioString
        {
            get
            {
                return Folio != null ? Folio.Serie + Folio.Numero : string.Empty;
            }
        }

        /// <summary>
        /// El total menos los pagos no cancelados.
        /// </summary>
        public decimal GetSaldoActual
        {
            get
            {
                // The sum starts at zero, so a purchase with no payments, or with only cancelled
                // ones, returns the full Total.
                decimal pagado = 0;
                // For example, Total 1000 with payments of 300, 200 (cancelled) and 100 adds up to
                // 400 paid and returns 600.
                foreach (PagoCompraXpo pago in PagosCompras)
                    if (!pago.IsCancelado) pagado += pago.Monto;
                // There is no lower bound, so payments above Total give a negative result. The
                // stored Saldo is not updated by this read.
                return Total - pagado;
            }
        }

        /// <summary>
        /// The UnitOfWork passed here owns the object, and changes reach adm_compra only when that
        /// session commits.
        /// </summary>
        public CompraXpoV2(UnitOfWork session)
            : base(session)
        { }
    }
}
