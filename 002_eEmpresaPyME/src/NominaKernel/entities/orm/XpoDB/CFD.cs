/*
 * Defines an XPO persistent class that maps one stored comprobante to a row of the nom_cfd table,
 * with one column per property. The class holds data only: it has no methods beyond the
 * constructor and never computes or checks one value from another. Each setter goes through
 * SetPropertyValue, which assigns the field and reports the change to XPO so the owning Session
 * knows what to write on save. Callers fill the properties, then save through the session that
 * created the object.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm.XpoDB
{
    /// <summary>
    /// CFD o CFDI importado (CfdiScan) o de nómina, guardado con los datos del comprobante, de su timbre y, si lo
    /// trae, del complemento de nómina; el XML queda en stream (Xml es su id).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_cfd")]
    public class CFD : XPBaseObject
    {
        /// <summary>
        /// Key(true) makes XPO generate this value on the first save, so a new, unsaved object
        /// reads 0 here and gets its real id only after the session commits it.
        /// </summary>
        private long _idCfdi;
        [Key(true)]
        public long IdCfdi { get { return _idCfdi; } set { SetPropertyValue("IdCfdi", ref _idCfdi, value); } }
        /// <summary>
        /// The string passed to each SetPropertyValue call must match its property's name exactly,
        /// since XPO uses it to name the changed member; renaming a property without its string
        /// breaks change tracking for that column.
        /// </summary>
        private string _version;
        public string Version { get { return _version; } set { SetPropertyValue("Version", ref _version, value); } }
        /// <summary>
        /// CfdiType is a bare int with no range check here, so any integer the caller sets is
        /// stored as given.
        /// </summary>
        private int _cfdiType;
        public int CfdiType { get { return _cfdiType; } set { SetPropertyValue("CfdiType", ref _cfdiType, value); } }
        private string _tipoDeComprobante;
        public string TipoDeComprobante { get { return _tipoDeComprobante; } set { SetPropertyValue("TipoDeComprobante", ref _tipoDeComprobante, value); } }
        private string _serie;
        public string Serie { get { return _serie; } set { SetPropertyValue("Serie", ref _serie, value); } }
        private string _folio;
        public string Folio { get { return _folio; } set { SetPropertyValue("Folio", ref _folio, value); } }
        /// <summary>
        /// FolioTelvovia is a numeric column kept apart from the string Folio; nothing here ties
        /// one to the other, and an unset value reads 0.
        /// </summary>
        private long _folioTelvovia;
        public long FolioTelvovia { get { return _folioTelvovia; } set { SetPropertyValue("FolioTelvovia", ref _folioTelvovia, value); } }
        /// <summary>
        /// DateTime is a value type, so a date that was never set reads DateTime.MinValue rather
        /// than null; code that needs to tell 'absent' apart must test for that value.
        /// </summary>
        private DateTime _fechaExpedicion;
        public DateTime FechaExpedicion { get { return _fechaExpedicion; } set { SetPropertyValue("FechaExpedicion", ref _fechaExpedicion, value); } }
        private DateTime _fechaRecepcion;
        public DateTime FechaRecepcion { get { return _fechaRecepcion; } set { SetPropertyValue("FechaRecepcion", ref _fechaRecepcion, value); } }
        private DateTime _dateImport;
        public DateTime DateImport { get { return _dateImport; } set { SetPropertyValue("DateImport", ref _dateImport, value); } }
        private DateTime _fechaUltAnalisis;
        public DateTime FechaUltAnalisis { get { return _fechaUltAnalisis; } set { SetPropertyValue("FechaUltAnalisis", ref _fechaUltAnalisis, value); } }
        private string _lugarExpedicion;
        /// <summary>
        /// Size(SizeAttribute.Unlimited) maps the column to an unbounded text type; string
        /// properties without a Size attribute get XPO's default string column length, so long
        /// values belong only in properties marked like this one.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string LugarExpedicion { get { return _lugarExpedicion; } set { SetPropertyValue("LugarExpedicion", ref _lugarExpedicion, value); } }
        private string _moneda;
        public string Moneda { get { return _moneda; } set { SetPropertyValue("Moneda", ref _moneda, value); } }
        private string _metodoDePago;
        public string MetodoDePago { get { return _metodoDePago; } set { SetPropertyValue("MetodoDePago", ref _metodoDePago, value); } }
        private string _formaDePago;
        public string FormaDePago { get { return _formaDePago; } set { SetPropertyValue("FormaDePago", ref _formaDePago, value); } }
        private string _numCtaPago;
        public string NumCtaPago { get { return _numCtaPago; } set { SetPropertyValue("NumCtaPago", ref _numCtaPago, value); } }
        private string _motivoDescuento;
        public string MotivoDescuento { get { return _motivoDescuento; } set { SetPropertyValue("MotivoDescuento", ref _motivoDescuento, value); } }
        /// <summary>
        /// The amounts are stored independently: for example, with Subtotal 100, Descuento 10 and
        /// TotalImpuestosTrasladados 14.40, Total still holds whatever the caller assigned, because
        /// no code here recomputes or checks it.
        /// </summary>
        private decimal _subtotal;
        public decimal Subtotal { get { return _subtotal; } set { SetPropertyValue("Subtotal", ref _subtotal, value); } }
        private decimal _descuento;
        public decimal Descuento { get { return _descuento; } set { SetPropertyValue("Descuento", ref _descuento, value); } }
        private decimal _totalImpuestosTrasladados;
        public decimal TotalImpuestosTrasladados { get { return _totalImpuestosTrasladados; } set { SetPropertyValue("TotalImpuestosTrasladados", ref _totalImpuestosTrasladados, value); } }
        private decimal _totalImpuestosRetenidos;
        public decimal TotalImpuestosRetenidos { get { return _totalImpuestosRetenidos; } set { SetPropertyValue("TotalImpuestosRetenidos", ref _totalImpuestosRetenidos, value); } }
        /// <summary>
        /// The local tax totals are separate columns from the federal ones above, and neither pair
        /// is summed into the other.
        /// </summary>
        private decimal _totalImpuestosTrasladadosLocales;
        public decimal TotalImpuestosTrasladadosLocales { get { return _totalImpuestosTrasladadosLocales; } set { SetPropertyValue("TotalImpuestosTrasladadosLocales", ref _totalImpuestosTrasladadosLocales, value); } }
        private decimal _totalImpuestosRetenidosLocales;
        public decimal TotalImpuestosRetenidosLocales { get { return _totalImpuestosRetenidosLocales; } set { SetPropertyValue("TotalImpuestosRetenidosLocales", ref _totalImpuestosRetenidosLocales, value); } }
        private decimal _total;
        public decimal Total { get { return _total; } set { SetPropertyValue("Total", ref _total, value); } }
        /// <summary>
        /// RFC and name columns for emisor and receptor use the default string length, while the
        /// address columns carry Unlimited, so only the addresses take arbitrarily long text.
        /// </summary>
        private string _emisorRFC;
        public string EmisorRFC { get { return _emisorRFC; } set { SetPropertyValue("EmisorRFC", ref _emisorRFC, value); } }
        private string _emisorRazonSocial;
        public string EmisorRazonSocial { get { return _emisorRazonSocial; } set { SetPropertyValue("EmisorRazonSocial", ref _emisorRazonSocial, value); } }
        private string _emisorDireccion;
        [Size(SizeAttribute.Unlimited)]
        public string EmisorDireccion { get { return _emisorDireccion; } set { SetPropertyValue("EmisorDireccion", ref _emisorDireccion, value); } }
        private string _receptorRFC;
        public string ReceptorRFC { get { return _receptorRFC; } set { SetPropertyValue("ReceptorRFC", ref _receptorRFC, value); } }
        private string _receptorRazonSocial;
        public string ReceptorRazonSocial { get { return _receptorRazonSocial; } set { SetPropertyValue("ReceptorRazonSocial", ref _receptorRazonSocial, value); } }
        private string _receptorDireccion;
        [Size(SizeAttribute.Unlimited)]
        public string ReceptorDireccion { get { return _receptorDireccion; } set { SetPropertyValue("ReceptorDireccion", ref _receptorDireccion, value); } }
        private string _receptorCorreoElectronico;
        /// <summary>
        /// Size(1000) bounds this column at 1000 characters, which is larger than the default
        /// length but still finite, unlike the Unlimited columns.
        /// </summary>
        [Size(1000)]
        public string ReceptorCorreoElectronico { get { return _receptorCorreoElectronico; } set { SetPropertyValue("ReceptorCorreoElectronico", ref _receptorCorreoElectronico, value); } }
        private string _leyendaCfd;
        [Size(SizeAttribute.Unlimited)]
        public string LeyendaCfd { get { return _leyendaCfd; } set { SetPropertyValue("LeyendaCfd", ref _leyendaCfd, value); } }
        /// <summary>
        /// CadenaOriginal and SelloDigital are stored as unbounded text and are never rebuilt or
        /// verified by this class.
        /// </summary>
        private string _cadenaOriginal;
        [Size(SizeAttribute.Unlimited)]
        public string CadenaOriginal { get { return _cadenaOriginal; } set { SetPropertyValue("CadenaOriginal", ref _cadenaOriginal, value); } }
        private string _selloDigital;
        [Size(SizeAttribute.Unlimited)]
        public string SelloDigital { get { return _selloDigital; } set { SetPropertyValue("SelloDigital", ref _selloDigital, value); } }
        /// <summary>
        /// Uuid has no Size attribute, so it uses the default string length, and no uniqueness
        /// constraint is declared on it here.
        /// </summary>
        private string _uuid;
        public string Uuid { get { return _uuid; } set { SetPropertyValue("Uuid", ref _uuid, value); } }
        private DateTime _fechaTimbrado;
        public DateTime FechaTimbrado { get { return _fechaTimbrado; } set { SetPropertyValue("FechaTimbrado", ref _fechaTimbrado, value); } }
        private string _selloSat;
        [Size(SizeAttribute.Unlimited)]
        public string SelloSat { get { return _selloSat; } set { SetPropertyValue("SelloSat", ref _selloSat, value); } }
        private string _noCertificadoSat;
        public string NoCertificadoSat { get { return _noCertificadoSat; } set { SetPropertyValue("NoCertificadoSat", ref _noCertificadoSat, value); } }
        /// <summary>
        /// Estado, IsCancelada, UuidCancelado and FechaCancelacion are independent columns; nothing
        /// here keeps them consistent, so code that cancels a record must set each one it relies
        /// on.
        /// </summary>
        private string _estado;
        public string Estado { get { return _estado; } set { SetPropertyValue("Estado", ref _estado, value); } }
        private string _ackCancelacion;
        [Size(SizeAttribute.Unlimited)]
        public string AckCancelacion { get { return _ackCancelacion; } set { SetPropertyValue("AckCancelacion", ref _ackCancelacion, value); } }
        private bool _isPagado;
        public bool IsPagado { get { return _isPagado; } set { SetPropertyValue("IsPagado", ref _isPagado, value); } }
        private bool _isCancelada;
        public bool IsCancelada { get { return _isCancelada; } set { SetPropertyValue("IsCancelada", ref _isCancelada, value); } }
        private bool _uuidCancelado;
        public bool UuidCancelado { get { return _uuidCancelado; } set { SetPropertyValue("UuidCancelado", ref _uuidCancelado, value); } }
        private DateTime _fechaCancelacion;
        public DateTime FechaCancelacion { get { return _fechaCancelacion; } set { SetPropertyValue("FechaCancelacion", ref _fechaCancelacion, value); } }
        /// <summary>
        /// IsEliminada is only a flag column; setting it does not delete the row through XPO.
        /// </summary>
        private bool _isEliminada;
        public bool IsEliminada { get { return _isEliminada; } set { SetPropertyValue("IsEliminada", ref _isEliminada, value); } }
        private bool _isImport;
        public bool IsImport { get { return _isImport; } set { SetPropertyValue("IsImport", ref _isImport, value); } }
        /// <summary>
        /// Xml is a plain long column, not an XPO reference, so XPO neither loads the stream with
        /// this object nor checks that the id exists.
        /// </summary>
        private long _xml;
        public long Xml { get { return _xml; } set { SetPropertyValue("Xml", ref _xml, value); } }
        /// <summary>
        /// Sucursal, IdUsuario and IdTerminal are also plain long ids with no association declared,
        /// and an unset value reads 0.
        /// </summary>
        private long _sucursal;
        public long Sucursal { get { return _sucursal; } set { SetPropertyValue("Sucursal", ref _sucursal, value); } }
        private long _idUsuario;
        public long IdUsuario { get { return _idUsuario; } set { SetPropertyValue("IdUsuario", ref _idUsuario, value); } }
        private string _login;
        public string Login { get { return _login; } set { SetPropertyValue("Login", ref _login, value); } }
        private long _idTerminal;
        public long IdTerminal { get { return _idTerminal; } set { SetPropertyValue("IdTerminal", ref _idTerminal, value); } }
        /// <summary>
        /// HaveNominaComplement is not derived from the nómina columns below; those columns keep
        /// whatever was assigned even when this flag is false.
        /// </summary>
        private bool _haveNominaComplement;
        public bool HaveNominaComplement { get { return _haveNominaComplement; } set { SetPropertyValue("HaveNominaComplement", ref _haveNominaComplement, value); } }
        private string _codigoEmpleado;
        public string CodigoEmpleado { get { return _codigoEmpleado; } set { SetPropertyValue("CodigoEmpleado", ref _codigoEmpleado, value); } }
        private string _departamento;
        public string Departamento { get { return _departamento; } set { SetPropertyValue("Departamento", ref _departamento, value); } }
        private string _curp;
        public string Curp { get { return _curp; } set { SetPropertyValue("Curp", ref _curp, value); } }
        private string _nss;
        public string Nss { get { return _nss; } set { SetPropertyValue("Nss", ref _nss, value); } }
        private string _puesto;
        public string Puesto { get { return _puesto; } set { SetPropertyValue("Puesto", ref _puesto, value); } }
        private DateTime _fechaInicialPago;
        public DateTime FechaInicialPago { get { return _fechaInicialPago; } set { SetPropertyValue("FechaInicialPago", ref _fechaInicialPago, value); } }
        /// <summary>
        /// FechaFinialPago pairs with FechaInicialPago as the start and end of the paid period; no
        /// check here keeps the start on or before the end.
        /// </summary>
        private DateTime _fechaFinialPago;
        public DateTime FechaFinialPago { get { return _fechaFinialPago; } set { SetPropertyValue("FechaFinialPago", ref _fechaFinialPago, value); } }
        private DateTime _fechaPago;
        public DateTime FechaPago { get { return _fechaPago; } set { SetPropertyValue("FechaPago", ref _fechaPago, value); } }

        /// <summary>
        /// Saldo por pagar del CFDI recibido de un proveedor, la compra (adm_compra) que lo registró y si esa
        /// compra ya sumó sus partidas al almacén.
        /// </summary>
        private decimal _saldo;
        /// <summary>
        /// Saldo is its own column and is not derived from Total or updated by this class, so
        /// payments must adjust it explicitly.
        /// </summary>
        public decimal Saldo { get { return _saldo; } set { SetPropertyValue("Saldo", ref _saldo, value); } }
        private long _idCompra;
        /// <summary>
        /// IdCompra is a plain long with no declared association to the purchase table, and reads 0
        /// when no purchase is linked.
        /// </summary>
        public long IdCompra { get { return _idCompra; } set { SetPropertyValue("IdCompra", ref _idCompra, value); } }
        private bool _actualizoAlmacenes;
        /// <summary>
        /// The class never reads or changes ActualizoAlmacenes itself; the code that posts the
        /// purchase to the warehouse is the code that must check and set it.
        /// </summary>
        public bool ActualizoAlmacenes { get { return _actualizoAlmacenes; } set { SetPropertyValue("ActualizoAlmacenes", ref _actualizoAlmacenes, value); } }

        /// <summary>
        /// XPO requires this Session constructor to create and load instances; the object belongs
        /// to the given session, and saving or committing through that session is what persists its
        /// changes.
        /// </summary>
        public CFD(Session session)
            : base(session)
        {
        }
    }
}
