/*
 * Stores one electronic-invoice row in the fecfdi table, adding amounts, tax amounts with their
 * rates, payment and regime text, the stamped XML stream and stamp fields, donation data, and for
 * payroll documents links to Empleado and ReciboNomina, on top of what ComprobanteXpo persists.
 * Every setter goes through SetPropertyValue, so the owning UnitOfWork records each real change
 * for the next commit. No property recalculates another, so callers must keep amounts, rates and
 * stamp fields consistent. The only logic is GetProductosVendidos, which filters the inherited
 * ProductosVendidos collection down to items that are not flagged as deleted. Referenced objects
 * must belong to the same session as this one.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using NominaKernel.entities.orm;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Factura electrónica CFDI: importes e impuestos, folio, XML timbrado y sus datos del timbre, y el recibo de nómina cuando lo es.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("fecfdi")]
    public class FeCfdiXpo : ComprobanteXpo
    {
        /// <summary>
        /// Decimals start at zero, strings at null, bools at false and DateTimes at
        /// DateTime.MinValue until they are set or loaded.
        /// </summary>
        private decimal _subTotal;
        private decimal _descuento;
        private decimal _descGral;
        private decimal _iva;
        private decimal _tasaIva;
        private decimal _ieps;
        private decimal _isr;
        private decimal _retIva;
        private decimal _cincoMillar;
        /// <summary>
        /// Each rate is kept in its own column next to its amount, and neither value is derived
        /// from the other here.
        /// </summary>
        private decimal _tasaCincoMillar;
        private decimal _dosMillar;
        private decimal _tasaDosMillar;
        private decimal _impuestoHospedaje;
        private decimal _tasaImpuestoHospedaje;
        private decimal _amortizacion;
        private decimal _estimacion;
        private decimal _pago;
        private decimal _cambio;
        private decimal _tipoCambio;
        private int _tipoImp;
        private int _tipo;
        private int _fPago;
        private string _descPago;
        private string _metodoDePago;
        private string _formadePago;
        private string _regimenFiscal;
        private string _leyendaFactura;
        /// <summary>
        /// Defaults to false. Setting it does not clear or recalculate Iva or Ieps.
        /// </summary>
        private bool _esExenta;
        /// <summary>
        /// This reference is persisted as a foreign key to the folio row.
        /// </summary>
        private FolioCfdiXpo _folioCfdi;
        /// <summary>
        /// The stamped XML is stored as a reference to a separate StreamXpo row, not inline in this
        /// table.
        /// </summary>
        private StreamXpo _xml;
        /// <summary>
        /// Stays null until a caller assigns it, so code that treats a non-null UUID as "stamped"
        /// depends on callers setting it only after stamping.
        /// </summary>
        private string _uUID;
        private string _uuidCancelado;
        private string _noCer;
        private string _noCertificadoSAT;
        /// <summary>
        /// Holds DateTime.MinValue until a stamp date is assigned.
        /// </summary>
        private DateTime _fechaTimbrado;
        private string _selloCFD;
        private string _selloSat;
        private string _selloDigital;
        private string _cadeOriginalTimbrado;
        private string _qrCadena;
        private string _acuseBase64;
        private DateTime _fechaAutorizacion;
        private string _noAutorizacion;
        /// <summary>
        /// This flag is independent of LeyendaDonativo and VersionDonativo, so setting either text
        /// does not turn it on.
        /// </summary>
        private bool _isDonativo;
        private string _leyendaDonativo;
        private string _versionDonativo;
        private byte[] _imagenCedula;
        /// <summary>
        /// The Empleado and ReciboNomina types come from NominaKernel.entities.orm. They are stored
        /// as foreign keys like the other references and stay null unless they are assigned.
        /// </summary>
        private Empleado _empleado;
        private ReciboNomina _reciboNomina;

        public decimal SubTotal
        {
            get
            {
                return _subTotal;
            }
            set
            {
                // Setting the same value again is skipped, so the object is not marked modified.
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

        /// <summary>
        /// Updating the rate leaves Iva untouched. For example, changing TasaIva keeps the
        /// previously stored Iva amount until the caller sets Iva again.
        /// </summary>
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

        /// <summary>
        /// This is a tax amount only, with no rate column of its own.
        /// </summary>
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

        public decimal Isr
        {
            get
            {
                return _isr;
            }
            set
            {
                SetPropertyValue("Isr", ref _isr, value);
            }
        }

        public decimal RetIva
        {
            get
            {
                return _retIva;
            }
            set
            {
                SetPropertyValue("RetIva", ref _retIva, value);
            }
        }

        public decimal CincoMillar
        {
            get
            {
                return _cincoMillar;
            }
            set
            {
                SetPropertyValue("CincoMillar", ref _cincoMillar, value);
            }
        }

        /// <summary>
        /// Stored beside CincoMillar. Changing the rate does not recompute the amount.
        /// </summary>
        public decimal TasaCincoMillar
        {
            get
            {
                return _tasaCincoMillar;
            }
            set
            {
                SetPropertyValue("TasaCincoMillar", ref _tasaCincoMillar, value);
            }
        }

        public decimal DosMillar
        {
            get
            {
                return _dosMillar;
            }
            set
            {
                SetPropertyValue("DosMillar", ref _dosMillar, value);
            }
        }

        /// <summary>
        /// Stored beside DosMillar, with the same rule: the amount is not recomputed.
        /// </summary>
        public decimal TasaDosMillar
        {
            get
            {
                return _tasaDosMillar;
            }
            set
            {
                SetPropertyValue("TasaDosMillar", ref _tasaDosMillar, value);
            }
        }

        public decimal ImpuestoHospedaje
        {
            get
            {
                return _impuestoHospedaje;
            }
            set
            {
                SetPropertyValue("ImpuestoHospedaje", ref _impuestoHospedaje, value);
            }
        }

        /// <summary>
        /// Stored beside ImpuestoHospedaje. The amount must be set separately.
        /// </summary>
        public decimal TasaImpuestoHospedaje
        {
            get
            {
                return _tasaImpuestoHospedaje;
            }
            set
            {
                SetPropertyValue("TasaImpuestoHospedaje", ref _tasaImpuestoHospedaje, value);
            }
        }

        public decimal Amortizacion
        {
            get
            {
                return _amortizacion;
            }
            set
            {
                SetPropertyValue("Amortizacion", ref _amortizacion, value);
            }
        }

        public decimal Estimacion
        {
            get
            {
                return _estimacion;
            }
            set
            {
                SetPropertyValue("Estimacion", ref _estimacion, value);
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

        /// <summary>
        /// No check ties Cambio to Pago or to any total.
        /// </summary>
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

        /// <summary>
        /// TipoImp, Tipo and FPago are raw integer codes with no range check.
        /// </summary>
        public int TipoImp
        {
            get
            {
                return _tipoImp;
            }
            set
            {
                SetPropertyValue("TipoImp", ref _tipoImp, value);
            }
        }

        public int Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                SetPropertyValue("Tipo", ref _tipo, value);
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

        public string FormadePago
        {
            get
            {
                return _formadePago;
            }
            set
            {
                SetPropertyValue("FormadePago", ref _formadePago, value);
            }
        }

        /// <summary>
        /// This string has no Size attribute, so it gets XPO's default string column length of 100
        /// characters.
        /// </summary>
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
        public string LeyendaFactura
        {
            get
            {
                return _leyendaFactura;
            }
            set
            {
                SetPropertyValue("LeyendaFactura", ref _leyendaFactura, value);
            }
        }

        public bool EsExenta
        {
            get
            {
                return _esExenta;
            }
            set
            {
                SetPropertyValue("EsExenta", ref _esExenta, value);
            }
        }

        /// <summary>
        /// The property has no Association attribute, so the folio holds no collection of these
        /// invoices. Reassigning it only changes this row's foreign key.
        /// </summary>
        public FolioCfdiXpo FolioCfdi
        {
            get
            {
                return _folioCfdi;
            }
            set
            {
                SetPropertyValue("FolioCfdi", ref _folioCfdi, value);
            }
        }

        /// <summary>
        /// Reading this property returns the StreamXpo object, not the XML text itself.
        /// </summary>
        public StreamXpo Xml
        {
            get
            {
                return _xml;
            }
            set
            {
                SetPropertyValue("Xml", ref _xml, value);
            }
        }

        /// <summary>
        /// The property carries no Indexed or unique attribute, so the mapping does not reject two
        /// invoices with the same UUID.
        /// </summary>
        public string UUID
        {
            get
            {
                return _uUID;
            }
            set
            {
                SetPropertyValue("UUID", ref _uUID, value);
            }
        }

        /// <summary>
        /// Kept apart from UUID, so recording a cancelled UUID does not change or clear the current
        /// one.
        /// </summary>
        public string UuidCancelado
        {
            get
            {
                return _uuidCancelado;
            }
            set
            {
                SetPropertyValue("UuidCancelado", ref _uuidCancelado, value);
            }
        }

        public string NoCer
        {
            get
            {
                return _noCer;
            }
            set
            {
                SetPropertyValue("NoCer", ref _noCer, value);
            }
        }

        public string NoCertificadoSAT
        {
            get
            {
                return _noCertificadoSAT;
            }
            set
            {
                SetPropertyValue("NoCertificadoSAT", ref _noCertificadoSAT, value);
            }
        }

        public DateTime FechaTimbrado
        {
            get
            {
                return _fechaTimbrado;
            }
            set
            {
                SetPropertyValue("FechaTimbrado", ref _fechaTimbrado, value);
            }
        }

        /// <summary>
        /// The three seal strings are each sized for up to 1000 characters.
        /// </summary>
        [Size(1000)]
        public string SelloCFD
        {
            get
            {
                return _selloCFD;
            }
            set
            {
                SetPropertyValue("SelloCFD", ref _selloCFD, value);
            }
        }

        [Size(1000)]
        public string SelloSat
        {
            get
            {
                return _selloSat;
            }
            set
            {
                SetPropertyValue("SelloSat", ref _selloSat, value);
            }
        }

        [Size(1000)]
        public string SelloDigital
        {
            get
            {
                return _selloDigital;
            }
            set
            {
                SetPropertyValue("SelloDigital", ref _selloDigital, value);
            }
        }

        /// <summary>
        /// Size(4000) gives the original-string column room for up to 4000 characters, four times
        /// the width of the seal columns.
        /// </summary>
        [Size(4000)]
        public string CadeOriginalTimbrado
        {
            get
            {
                return _cadeOriginalTimbrado;
            }
            set
            {
                SetPropertyValue("CadeOriginalTimbrado", ref _cadeOriginalTimbrado, value);
            }
        }

        [Size(1000)]
        public string QrCadena
        {
            get
            {
                return _qrCadena;
            }
            set
            {
                SetPropertyValue("QrCadena", ref _qrCadena, value);
            }
        }

        /// <summary>
        /// int.MaxValue means unlimited size in XPO, so the whole Base64 text is kept in one large
        /// text column. Decoding it is left to the caller.
        /// </summary>
        [Size(2147483647)]
        public string AcuseBase64
        {
            get
            {
                return _acuseBase64;
            }
            set
            {
                SetPropertyValue("AcuseBase64", ref _acuseBase64, value);
            }
        }

        public DateTime FechaAutorizacion
        {
            get
            {
                return _fechaAutorizacion;
            }
            set
            {
                SetPropertyValue("FechaAutorizacion", ref _fechaAutorizacion, value);
            }
        }

        public string NoAutorizacion
        {
            get
            {
                return _noAutorizacion;
            }
            set
            {
                SetPropertyValue("NoAutorizacion", ref _noAutorizacion, value);
            }
        }

        public bool IsDonativo
        {
            get
            {
                return _isDonativo;
            }
            set
            {
                SetPropertyValue("IsDonativo", ref _isDonativo, value);
            }
        }

        [Size(1000)]
        public string LeyendaDonativo
        {
            get
            {
                return _leyendaDonativo;
            }
            set
            {
                SetPropertyValue("LeyendaDonativo", ref _leyendaDonativo, value);
            }
        }

        public string VersionDonativo
        {
            get
            {
                return _versionDonativo;
            }
            set
            {
                SetPropertyValue("VersionDonativo", ref _versionDonativo, value);
            }
        }

        /// <summary>
        /// Unlimited size maps these image bytes to a large binary column in this row.
        /// </summary>
        [Size(2147483647)]
        public byte[] ImagenCedula
        {
            get
            {
                return _imagenCedula;
            }
            set
            {
                SetPropertyValue("ImagenCedula", ref _imagenCedula, value);
            }
        }

        public Empleado Empleado
        {
            get
            {
                return _empleado;
            }
            set
            {
                SetPropertyValue("Empleado", ref _empleado, value);
            }
        }

        /// <summary>
        /// Assigning a receipt does not set Empleado, so callers must set both when the document
        /// belongs to a payroll.
        /// </summary>
        public ReciboNomina ReciboNomina
        {
            get
            {
                return _reciboNomina;
            }
            set
            {
                SetPropertyValue("ReciboNomina", ref _reciboNomina, value);
            }
        }

        /// <summary>
        /// Each read walks the inherited ProductosVendidos collection and returns a new list of the
        /// items whose IsEliminado flag is false, in the collection's enumeration order. For
        /// example, with three items where only the second is flagged, the result holds the first
        /// and third. Adding to or removing from the returned list does not change the underlying
        /// collection.
        /// </summary>
        public System.Collections.Generic.List<ProductovendidoXpo> GetProductosVendidos
        {
            get
            {
                var lista = new System.Collections.Generic.List<ProductovendidoXpo>();
                // The loop skips flagged items instead of removing them, so soft-deleted products
                // stay in the persisted collection.
                foreach (ProductovendidoXpo productovendido in ProductosVendidos)
                    if (!productovendido.IsEliminado) lista.Add(productovendido);
                return lista;
            }
        }

        /// <summary>
        /// The session passed here owns the object, and the object's changes are saved only when
        /// that UnitOfWork commits.
        /// </summary>
        public FeCfdiXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
