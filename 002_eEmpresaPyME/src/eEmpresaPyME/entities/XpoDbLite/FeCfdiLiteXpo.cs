/*
 * Extends ComprobanteLiteXpo with the data of a CFDI invoice made offline: folio and type codes,
 * tax and withholding amounts, payment method and form, client name and address copied as text,
 * and the stamped XML with its seals, certificate numbers and QR string. Because it inherits from
 * ComprobanteLiteXpo, it shares the generated IdComprobante, the client reference, the total and
 * the product and payment collections. Every amount is stored as given; nothing here derives Iva
 * from SubTotal and TasaIva or checks that the parts add up to Total.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Factura CFDI hecha fuera de línea, con las direcciones como texto.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class FeCfdiLiteXpo : ComprobanteLiteXpo
    {
        /// <summary>
        /// A folio number kept apart from the generated IdComprobante; nothing here makes it
        /// unique.
        /// </summary>
        private long _nFolio;
        /// <summary>
        /// Tipo and TipoImp are integer codes whose meanings this class does not define; it only
        /// stores them.
        /// </summary>
        private int _tipo;
        private int _tipoImp;
        /// <summary>
        /// SubTotal, Descuento, Iva and the other amounts below are independent columns, so setting
        /// SubTotal and TasaIva leaves Iva at zero until it is assigned.
        /// </summary>
        private decimal _subTotal;
        private decimal _descuento;
        private decimal _iva;
        /// <summary>
        /// A rate, unlike the amounts around it; whether it holds a fraction or a percentage is not
        /// fixed here.
        /// </summary>
        private decimal _tasaIva;
        /// <summary>
        /// Isr and RetIva are kept with whatever sign the caller gives them; the class does not
        /// change it.
        /// </summary>
        private decimal _isr;
        private decimal _retIva;
        /// <summary>
        /// CincoMillar, DosMillar, ImpuestoHospedaje, Amortizacion and Estimacion default to zero,
        /// so an invoice that never sets them stores zeros.
        /// </summary>
        private decimal _cincoMillar;
        private decimal _dosMillar;
        private decimal _impuestoHospedaje;
        private decimal _amortizacion;
        private decimal _estimacion;
        /// <summary>
        /// MetodoDePago and FormadePago have no Size attribute, so each gets the default
        /// 100-character column.
        /// </summary>
        private string _metodoDePago;
        private string _formadePago;
        /// <summary>
        /// 1000 characters, like ClienteDir, SelloCFD, SelloSat, QrCadena and LeyendaDonativo;
        /// longer text does not fit the column.
        /// </summary>
        private string _leyendaFactura;
        /// <summary>
        /// The client's name and address are copied as text, separate from the Cliente reference,
        /// so later changes to the ClienteLiteXpo copy do not alter what the invoice stored.
        /// </summary>
        private string _clienteNombre;
        private string _clienteDir;
        /// <summary>
        /// An unlimited-size binary column that holds the XML as bytes; the text encoding is
        /// whatever the writer used, so readers have to decode it the same way.
        /// </summary>
        private byte[] _xml;
        /// <summary>
        /// A plain string in a default 100-character column; nothing here checks its format or
        /// uniqueness.
        /// </summary>
        private string _uUID;
        /// <summary>
        /// NoCer and NoCertificadoSAT are separate strings, each in a default 100-character column.
        /// </summary>
        private string _noCer;
        private string _noCertificadoSAT;
        /// <summary>
        /// FechaTimbrado and FechaAutorizacion stay DateTime.MinValue until they are set.
        /// </summary>
        private DateTime _fechaTimbrado;
        /// <summary>
        /// SelloCFD and SelloSat are capped at 1000 characters; a longer seal string does not fit
        /// the column.
        /// </summary>
        private string _selloCFD;
        private string _selloSat;
        /// <summary>
        /// The widest text column in the class, at 4000 characters.
        /// </summary>
        private string _cadeOriginalTimbrado;
        private string _qrCadena;
        /// <summary>
        /// NoAutorizacion and FechaAutorizacion are separate from UsuAutorizo on the base class,
        /// which holds a user id.
        /// </summary>
        private DateTime _fechaAutorizacion;
        private string _noAutorizacion;
        /// <summary>
        /// LeyendaDonativo and VersionDonativo are plain text columns, and nothing here ties them
        /// to Tipo.
        /// </summary>
        private string _leyendaDonativo;
        private string _versionDonativo;
        /// <summary>
        /// Another unlimited-size binary column, holding image bytes.
        /// </summary>
        private byte[] _imagenCedula;

        public long NFolio
        {
            get
            {
                return _nFolio;
            }
            set
            {
                SetPropertyValue("NFolio", ref _nFolio, value);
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

        public string ClienteNombre
        {
            get
            {
                return _clienteNombre;
            }
            set
            {
                SetPropertyValue("ClienteNombre", ref _clienteNombre, value);
            }
        }

        [Size(1000)]
        public string ClienteDir
        {
            get
            {
                return _clienteDir;
            }
            set
            {
                SetPropertyValue("ClienteDir", ref _clienteDir, value);
            }
        }

        [Size(2147483647)]
        public byte[] Xml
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
        /// Passes the unit of work on to ComprobanteLiteXpo, so the invoice fields and its base
        /// fields are saved in the same commit.
        /// </summary>
        public FeCfdiLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
