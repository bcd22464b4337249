/*
 * Stores one printed-invoice row in the facturaimpresa table, adding amounts, tax amounts, payment
 * data, legend and donation text, an image, and references to an approved folio and a barcode
 * stream to what ComprobanteXpo already persists. Every setter goes through XPO's
 * SetPropertyValue, which stores the value and reports the change to the owning UnitOfWork so the
 * next commit writes it. Nothing here computes or validates amounts, so callers must fill in
 * totals, taxes and change themselves. The object lives in the session given to its constructor,
 * and any FolioCbbXpo or StreamXpo assigned to it must come from that same session.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Factura impresa con código de barras bidimensional (CBB): importes e impuestos y su folio aprobado.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("facturaimpresa")]
    public class FacturaimpresaXpo : ComprobanteXpo
    {
        /// <summary>
        /// The backing fields hold the persisted values. Decimals start at zero and strings at null
        /// until they are set or loaded, so a new unsaved invoice reads as all-zero totals with
        /// null text.
        /// </summary>
        private decimal _subtotal;
        private decimal _descuento;
        private decimal _descGral;
        private decimal _iVA;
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
        /// Starts at zero like the other decimals, because nothing here defaults the exchange rate
        /// to one.
        /// </summary>
        private decimal _tipoCambio;
        /// <summary>
        /// These are plain integer codes with no enum or range check, so any int is stored exactly
        /// as given.
        /// </summary>
        private int _tipoImp;
        private int _tipo;
        private int _fPago;
        private string _descPago;
        private string _metodoDePago;
        private string _formadePago;
        private string _leyendaFactura;
        /// <summary>
        /// XPO persists this reference as a foreign-key column and returns the related FolioCbbXpo
        /// object when the property is read.
        /// </summary>
        private FolioCbbXpo _folio;
        /// <summary>
        /// The barcode is stored as a reference to a separate StreamXpo row, while _imagenCedula
        /// keeps its bytes inside this row.
        /// </summary>
        private StreamXpo _codigoDeBarras;
        /// <summary>
        /// This field holds DateTime.MinValue until it is set. Code that checks whether an
        /// authorization was recorded must compare against that value, because a DateTime cannot be
        /// null.
        /// </summary>
        private DateTime _fechaAutorizacion;
        private string _noAutorizacion;
        private string _leyendaDonativo;
        private string _versionDonativo;
        private byte[] _imagenCedula;

        /// <summary>
        /// SetPropertyValue assigns the field only when the new value differs, and only then raises
        /// the change that marks the object dirty. For example, setting Subtotal to 100 twice in a
        /// row records a single change. The string argument must match the property name, or change
        /// notification and bindings will use the wrong member.
        /// </summary>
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

        /// <summary>
        /// Descuento and DescGral are two independent discount amounts, and neither one is
        /// subtracted from Subtotal here.
        /// </summary>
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

        /// <summary>
        /// The tax amount is stored separately from TasaIva. Changing the rate leaves IVA at its
        /// old value until a caller recalculates and sets it.
        /// </summary>
        public decimal IVA
        {
            get
            {
                return _iVA;
            }
            set
            {
                SetPropertyValue("IVA", ref _iVA, value);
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

        /// <summary>
        /// The retention and local-tax amounts from here through ImpuestoHospedaje have no matching
        /// rate columns on this class, so only the final amounts are kept.
        /// </summary>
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

        /// <summary>
        /// Pago and Cambio are stored as given. Nothing checks that Cambio equals Pago minus the
        /// invoice total.
        /// </summary>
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

        /// <summary>
        /// TipoImp, Tipo and FPago are raw codes, and their meaning is decided by the code that
        /// reads them.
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

        /// <summary>
        /// These strings have no Size attribute, so XPO creates their columns with its default
        /// string length of 100 characters.
        /// </summary>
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
        /// Size(1000) creates the column with room for up to 1000 characters instead of the default
        /// length.
        /// </summary>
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

        /// <summary>
        /// The property has no Association attribute, so the folio has no back-collection of
        /// invoices. Reassigning it only rewrites this row's foreign key.
        /// </summary>
        public FolioCbbXpo Folio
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

        /// <summary>
        /// Reading this property returns the referenced StreamXpo object, not the bytes themselves.
        /// </summary>
        public StreamXpo CodigoDeBarras
        {
            get
            {
                return _codigoDeBarras;
            }
            set
            {
                SetPropertyValue("CodigoDeBarras", ref _codigoDeBarras, value);
            }
        }

        /// <summary>
        /// Holds DateTime.MinValue until it is set.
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
        /// 2147483647 is int.MaxValue, which XPO treats as unlimited size, so the image is mapped
        /// to a large binary column rather than a fixed-length one.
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

        /// <summary>
        /// XPO needs a constructor that takes a session, both to create new objects and to load
        /// saved ones. The base class registers the object with the UnitOfWork, and nothing is
        /// written to the database until that unit commits.
        /// </summary>
        public FacturaimpresaXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
