/*
 * Persists a sales note in the remision table as a subclass of ComprobanteXpo, so it can also
 * stand as the Comprobante of ProductovendidoXpo lines. It stores the note's amounts, payment
 * data, credit date and SAT payment ids as given, with no calculation here. It links the note to
 * up to three invoice records, and through associations to its payments and returns.
 * TieneDevolucion is the only derived value: it walks the Devoluciones collection to tell whether
 * any return still stands.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Nota de venta (remisión): importes, forma de pago, crédito, abonos, devoluciones y la factura que la ampara.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("remision")]
    public class RemisionXpo : ComprobanteXpo
    {
        /// <summary>
        /// SubTotal, Descuento, DescGral, Iva and Ieps are stored figures. They are not summed from
        /// the product lines by this class.
        /// </summary>
        private decimal _subTotal;
        private decimal _descuento;
        private decimal _descGral;
        private decimal _iva;
        private decimal _tasaIva;
        private decimal _ieps;
        /// <summary>
        /// Pago and Cambio are stored as given. Nothing here derives the change from the payment.
        /// </summary>
        private decimal _pago;
        private decimal _cambio;
        private decimal _tipoCambio;
        private int _fPago;
        private string _descPago;
        private string _metodoDePago;
        private string _regimenFiscal;
        private string _leyendaAlPie;
        /// <summary>
        /// The forma de pago id is a plain long, so it defaults to 0. The metodo de pago id is
        /// nullable and stays null until set.
        /// </summary>
        private long _idFormaPagoSat;
        private long? _idMetodoPagoSat;
        /// <summary>
        /// Non-nullable, so a note with no credit date holds DateTime.MinValue.
        /// </summary>
        private DateTime _fechaCredito;
        private bool _isUtilizada;
        /// <summary>
        /// Three plain references with no Association attribute, so no collection points back from
        /// the invoice side. Any of them may be null.
        /// </summary>
        private FeCfdiXpo _facturaCfdi;
        private FacturaelectronicaXpo _factura;
        private FacturaimpresaXpo _facturaImp;
        private string _folioCfds;
        /// <summary>
        /// The CFDS reference id is nullable, but its issue date is not. An unlinked note has a
        /// null id and a DateTime.MinValue date.
        /// </summary>
        private long? _cfdsRefId;
        private DateTime _fechaExpedicionCfds;
        /// <summary>
        /// Holds 0 when the note is not tied to an occupied-room record.
        /// </summary>
        private long _idHistoricoHabitacionOcupada;

        public decimal SubTotal
        {
            get
            {
                return _subTotal;
            }
            set
            {
                SetPropertyValue("SubTotal", ref _subTotal, value);
            }
        }

        public decimal Descuento
        {
            get
            {
                return _descuento;
            }
            set
            {
                SetPropertyValue("Descuento", ref _descuento, value);
            }
        }

        public decimal DescGral
        {
            get
            {
                return _descGral;
            }
            set
            {
                SetPropertyValue("DescGral", ref _descGral, value);
            }
        }

        public decimal Iva
        {
            get
            {
                return _iva;
            }
            set
            {
                SetPropertyValue("Iva", ref _iva, value);
            }
        }

        public decimal TasaIva
        {
            get
            {
                return _tasaIva;
            }
            set
            {
                SetPropertyValue("TasaIva", ref _tasaIva, value);
            }
        }

        public decimal Ieps
        {
            get
            {
                return _ieps;
            }
            set
            {
                SetPropertyValue("Ieps", ref _ieps, value);
            }
        }

        public decimal Pago
        {
            get
            {
                return _pago;
            }
            set
            {
                SetPropertyValue("Pago", ref _pago, value);
            }
        }

        public decimal Cambio
        {
            get
            {
                return _cambio;
            }
            set
            {
                SetPropertyValue("Cambio", ref _cambio, value);
            }
        }

        public decimal TipoCambio
        {
            get
            {
                return _tipoCambio;
            }
            set
            {
                SetPropertyValue("TipoCambio", ref _tipoCambio, value);
            }
        }

        public int FPago
        {
            get
            {
                return _fPago;
            }
            set
            {
                SetPropertyValue("FPago", ref _fPago, value);
            }
        }

        public string DescPago
        {
            get
            {
                return _descPago;
            }
            set
            {
                SetPropertyValue("DescPago", ref _descPago, value);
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

        public string RegimenFiscal
        {
            get
            {
                return _regimenFiscal;
            }
            set
            {
                SetPropertyValue("RegimenFiscal", ref _regimenFiscal, value);
            }
        }

        [Size(1000)]
        public string LeyendaAlPie
        {
            get
            {
                return _leyendaAlPie;
            }
            set
            {
                SetPropertyValue("LeyendaAlPie", ref _leyendaAlPie, value);
            }
        }

        public long IdFormaPagoSat
        {
            get
            {
                return _idFormaPagoSat;
            }
            set
            {
                SetPropertyValue("IdFormaPagoSat", ref _idFormaPagoSat, value);
            }
        }

        public long? IdMetodoPagoSat
        {
            get
            {
                return _idMetodoPagoSat;
            }
            set
            {
                SetPropertyValue("IdMetodoPagoSat", ref _idMetodoPagoSat, value);
            }
        }

        public DateTime FechaCredito
        {
            get
            {
                return _fechaCredito;
            }
            set
            {
                SetPropertyValue("FechaCredito", ref _fechaCredito, value);
            }
        }

        public bool IsUtilizada
        {
            get
            {
                return _isUtilizada;
            }
            set
            {
                SetPropertyValue("IsUtilizada", ref _isUtilizada, value);
            }
        }

        public FeCfdiXpo FacturaCfdi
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

        public FacturaelectronicaXpo Factura
        {
            get
            {
                return _factura;
            }
            set
            {
                SetPropertyValue("Factura", ref _factura, value);
            }
        }

        public FacturaimpresaXpo FacturaImp
        {
            get
            {
                return _facturaImp;
            }
            set
            {
                SetPropertyValue("FacturaImp", ref _facturaImp, value);
            }
        }

        public string FolioCfds
        {
            get
            {
                return _folioCfds;
            }
            set
            {
                SetPropertyValue("FolioCfds", ref _folioCfds, value);
            }
        }

        public long? CfdsRefId
        {
            get
            {
                return _cfdsRefId;
            }
            set
            {
                SetPropertyValue("CfdsRefId", ref _cfdsRefId, value);
            }
        }

        public DateTime FechaExpedicionCfds
        {
            get
            {
                return _fechaExpedicionCfds;
            }
            set
            {
                SetPropertyValue("FechaExpedicionCfds", ref _fechaExpedicionCfds, value);
            }
        }

        public long IdHistoricoHabitacionOcupada
        {
            get
            {
                return _idHistoricoHabitacionOcupada;
            }
            set
            {
                SetPropertyValue("IdHistoricoHabitacionOcupada", ref _idHistoricoHabitacionOcupada, value);
            }
        }

        /// <summary>
        /// Collection end of RemisionAbonosRemisiones. It has no setter, so payments are added to
        /// the returned collection.
        /// </summary>
        [Association("RemisionAbonosRemisiones")]
        public XPCollection<AbonoRemisionXpo> AbonosRemisiones
        {
            get
            {
                return GetCollection<AbonoRemisionXpo>("AbonosRemisiones");
            }
        }

        /// <summary>
        /// Collection end of RemisionDevoluciones. TieneDevolucion reads it.
        /// </summary>
        [Association("RemisionDevoluciones")]
        public XPCollection<DevolucionXpo> Devoluciones
        {
            get
            {
                return GetCollection<DevolucionXpo>("Devoluciones");
            }
        }

        /// <summary>
        /// Si la nota tiene una devolución no cancelada.
        /// </summary>
        public bool TieneDevolucion
        {
            get
            {
                // Stops at the first return whose IsCancelada is false. With returns [cancelled,
                // active], the result is true at the second item. An empty collection, or one
                // where every return is cancelled, falls through to false.
                foreach (DevolucionXpo devolucion in Devoluciones)
                    if (!devolucion.IsCancelada) return true;
                return false;
            }
        }

        /// <summary>
        /// Runs the ComprobanteXpo constructor with the same session, so the inherited and added
        /// data belong to one UnitOfWork.
        /// </summary>
        public RemisionXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
