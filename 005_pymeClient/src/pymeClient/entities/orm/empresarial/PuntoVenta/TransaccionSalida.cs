/*
 * Models one outgoing transaction: client, document type, consecutive, serie and folio, date,
 * payment method, amounts, currency, tax totals, concept lines, payment forms, an optional CFDI
 * link and the Entorno where it was made. Cambio is the only derived value; all the other members
 * are stored.
 */
using pymeClient.entities.orm.Interceptores;
using System;
using System.Collections.Generic;

namespace pymeClient.entities.orm.empresarial.PuntoVenta
{
    public class TransaccionSalida : IInterceptores
    {
        /// <summary>
        /// The Entorno ids are read from EmpresaSingleton when the object is built, each through
        /// ?., so a missing terminal, active branch or logged-in user leaves that id null. Build
        /// the transaction after those are set, because later changes are not picked up.
        /// UsuarioRefId takes the user's IdPersona.
        /// </summary>
        public TransaccionSalida()
        {
            // ItemTransaccionSalida and FormaPagoTransaccion do not override Equals, so these
            // HashSets keep lines with identical values as separate entries.
            Conceptos = new HashSet<ItemTransaccionSalida>();
            FormasPago = new HashSet<FormaPagoTransaccion>();
            //Esta relacion no es obligatoria, ojalá y se pueda agregar la foránea para ahorrar estos datos.
            Entorno = new EntornoTransaccion()
            {
                EquipoRefId = global::entities.orm.empresarial.EmpresaSingleton.Terminal?.IdTerminal,
                SucursalRefId = global::entities.orm.empresarial.EmpresaSingleton.SucursalActiva?.IdSucursal,
                UsuarioRefId = global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado?.IdPersona,
            };
        }
        #region Propiedades

        public long IdTransaccionSalida { get; set; }
        public long ClienteRefId { get; set; }
        public global::entities.orm.empresarial.Cliente Cliente { get; set; }
        public DocumentoType Documento { get; set; }
        public long Consecutivo { get; set; }
        public string Serie { get; set; }
        public string Folio { get; set; }
        public DateTime Fecha { get; set; }
        public long MetodoPagoRefId { get; set; }

        public ef.Cfd33.MetodoPagoTransaccion MetodoPago { get; set; }
        public decimal? Descuento { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Total { get; set; }
        public decimal Pago { get; set; }
        /// <summary>
        /// Cambio is Pago - Total, so an overpayment gives the change owed back, e.g. 150 - 100 = 50.
        /// A negative Pago gives 0.
        /// </summary>
        public decimal Cambio => (Pago >= 0) ? (Pago - Total) : 0;
        public long EntornoRefId { get; set; }
        public EntornoTransaccion Entorno { get; set; }
        public long? CfdiRefId { get; set; }
        public entities.orm.empresarial.facturacion.CFD Cfdi { get; set; }
        public long? ImporteImpuestosRefId { get; set; }
        public ImpuestoTransaccion ImporteImpuestos { get; set; }
        public ICollection<ItemTransaccionSalida> Conceptos { get; set; }
        public ICollection<FormaPagoTransaccion> FormasPago { get; set; }
        public string IsoMoneda { get; set; }
        public decimal? TipoCambio { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

        #endregion

        public LandaNia.Cfdi.v33.Comprobante CfdiXml { get; set; }
    }
}
