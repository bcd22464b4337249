/*
 * Stores a CFD 2.x electronic invoice in table facturaelectronica through XPO, extending
 * ComprobanteXpo with the invoice's own columns. Amounts and taxes, payment data, the approved
 * folio, the XML stream, the original string and the digital seal are all stored values that other
 * code computes and assigns; nothing here derives one from another. Integer fields hold codes read
 * by other code. Every setter goes through SetPropertyValue, so changes wait in the owning
 * UnitOfWork until it commits.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Factura electrónica CFD 2.x: importes e impuestos, folio aprobado, XML sellado.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("facturaelectronica")]
    public class FacturaelectronicaXpo : ComprobanteXpo
    {
        /// <summary>
        /// SubTotal through TipoCambio are stored figures: no getter or setter here derives Iva
        /// from TasaIva or a total from the others, so code that changes one must set the related
        /// ones too.
        /// </summary>
        private decimal _subTotal;
        private decimal _descuento;
        private decimal _descGral;
        private decimal _iva;
        private decimal _tasaIva;
        private decimal _isr;
        private decimal _retIva;
        private decimal _cincoMillar;
        private decimal _dosMillar;
        private decimal _impuestoHospedaje;
        private decimal _amortizacion;
        private decimal _estimacion;
        private decimal _pago;
        private decimal _cambio;
        /// <summary>
        /// Starts at 0 on a new invoice, as do all the decimals here.
        /// </summary>
        private decimal _tipoCambio;
        /// <summary>
        /// TipoImp, Tipo and FPago are raw ints whose meaning belongs to the code that reads them;
        /// DescPago, MetodoDePago and FormadePago carry separate text.
        /// </summary>
        private int _tipoImp;
        private int _tipo;
        private int _fPago;
        private string _descPago;
        private string _metodoDePago;
        private string _formadePago;
        private string _regimenFiscal;
        private string _leyendaFactura;
        private bool _esExenta;
        /// <summary>
        /// Reference to the approved folio without an association, so the FolioCfdXpo object keeps
        /// no list of the invoices that used it.
        /// </summary>
        private FolioCfdXpo _folioCfd;
        /// <summary>
        /// The XML is held through a StreamXpo reference rather than as text in a column of this
        /// row.
        /// </summary>
        private StreamXpo _xml;
        private string _cadenaOriginal;
        private string _selloDigital;
        private DateTime _fechaAutorizacion;
        private string _noAutorizacion;
        private string _leyendaDonativo;
        private string _versionDonativo;
        private byte[] _imagenCedula;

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

        public FolioCfdXpo FolioCfd
        {
            get
            {
                return _folioCfd;
            }
            set
            {
                SetPropertyValue("FolioCfd", ref _folioCfd, value);
            }
        }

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
        /// Column created 4000 characters wide; a longer original string needs a wider column.
        /// </summary>
        [Size(4000)]
        public string CadenaOriginal
        {
            get
            {
                return _cadenaOriginal;
            }
            set
            {
                SetPropertyValue("CadenaOriginal", ref _cadenaOriginal, value);
            }
        }

        /// <summary>
        /// Size(1000) for the seal, ten times XPO's default string width of 100.
        /// </summary>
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
        /// Not nullable: starts at DateTime.MinValue until the authorization date is assigned.
        /// </summary>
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
        /// Size set to Int32.MaxValue so the image bytes get a large binary column instead of a
        /// sized one; unlike EmpresaXpo.ImagenCedula this is a byte array on the row, not a
        /// StreamXpo reference.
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

        // Columnas que la capa de negocio lee al buscar un CFDI por su UUID (FacturaElectronicaManagement): un CFD
        // 2.x no lleva timbre, así que ninguno se encuentra así.
        private long _comprobante;
        private string _uuid;
        private bool _isEliminada;

        /// <summary>
        /// Comprobante is a bare long, not a reference, so XPO neither loads nor checks what it
        /// names.
        /// </summary>
        public long Comprobante { get { return _comprobante; } set { SetPropertyValue("Comprobante", ref _comprobante, value); } }

        /// <summary>
        /// Plain string with XPO's default size of 100, enough for a 36-character UUID.
        /// </summary>
        public string UUID { get { return _uuid; } set { SetPropertyValue("UUID", ref _uuid, value); } }

        /// <summary>
        /// Removal flag; a new invoice starts with false.
        /// </summary>
        public bool IsEliminada { get { return _isEliminada; } set { SetPropertyValue("IsEliminada", ref _isEliminada, value); } }

        /// <summary>
        /// The invoice joins the given UnitOfWork and is written only when that unit commits.
        /// </summary>
        public FacturaelectronicaXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
