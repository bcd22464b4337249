/*
 * Holds one sale voucher's header data as a plain entity: branch, user, terminal and external-sale
 * identifiers, the sold products, money amounts and tax rates, payment and delivery state, printed
 * texts, and an optional payroll receipt with its employee. It has no behavior beyond its
 * constructor; callers fill and read the properties. Every member is virtual, so a runtime
 * subclass can override any of them.
 */
using System;
using System.Collections.Generic;

namespace entities.orm.empresarial.facturacion
{
    /// <summary>
    /// Base de los comprobantes de venta (factura electrónica, factura impresa, remisión): datos comunes
    /// de la tabla comprobante, sus productos vendidos, impuestos y retenciones, forma y método de pago.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Comprobante
    {
        public Comprobante()
        {
            // Starts as an empty set so products can be added at once without a null check;
            // because it is a HashSet, adding an item equal to one already present is ignored.
            ProductosVendidos = new HashSet<ProductoVendido>();
        }

        public virtual long IdComprobante { get; set; }
        public virtual DateTime FechaExpedicion { get; set; }
        public virtual Sucursal Sucursal { get; set; }
        public virtual string Login { get; set; }
        public virtual long IdUsuarioVendio { get; set; }
        public virtual long IdTerminal { get; set; }
        public virtual int IdSistemaExterno { get; set; }
        public virtual string IdVentaExterna { get; set; }
        public virtual long IdClienteGral { get; set; }
        /// <summary>
        /// The setter accepts any ICollection, including null, so the non-null start holds only
        /// until a caller assigns it.
        /// </summary>
        public virtual ICollection<ProductoVendido> ProductosVendidos { get; set; }

        #region Importes
        /// <summary>
        /// Amounts and rates are decimal, so currency sums keep exact base-ten values without
        /// binary rounding.
        /// </summary>
        public virtual decimal Importe { get; set; }
        public virtual decimal Total { get; set; }
        public virtual decimal DescGral { get; set; }
        public virtual string MotivoDescuento { get; set; }
        public virtual decimal TasaIVA { get; set; }
        public virtual decimal IEPS { get; set; }
        public virtual decimal ISH { get; set; }
        public virtual decimal RetIVA { get; set; }
        public virtual decimal RetISR { get; set; }
        public virtual decimal DosMillar { get; set; }
        public virtual decimal CincoMillar { get; set; }
        public virtual decimal PorcentajeAmortizacion { get; set; }
        public virtual decimal CantidadAmortizacion { get; set; }
        public virtual decimal Anticipo { get; set; }
        /// <summary>
        /// The exchange rate and currency are stored as text, so any arithmetic with TipoDeCambio
        /// must parse it first.
        /// </summary>
        public virtual string TipoDeCambio { get; set; }
        public virtual string Moneda { get; set; }
        #endregion

        #region Pago y entrega
        public virtual bool IsPagado { get; set; }
        public virtual long IdTipoPago { get; set; }
        /// <summary>
        /// These dates are non-nullable and hold DateTime.MinValue when never set, so whether the
        /// voucher is paid or delivered must be read from IsPagado and IsEntregado, not from the
        /// dates.
        /// </summary>
        public virtual DateTime FechaVencimiento { get; set; }
        public virtual long IdUsuarioCompletoPago { get; set; }
        public virtual DateTime FechaCompletoPago { get; set; }
        public virtual string FormadePago { get; set; }
        public virtual string MetodoDePago { get; set; }
        public virtual long IdMetodoDePago { get; set; }
        public virtual string NumeroDeCuenta { get; set; }
        public virtual string ObservacionesMetodoDePago { get; set; }
        public virtual string Banco { get; set; }
        public virtual string CondicionesDePago { get; set; }
        public virtual bool IsEntregado { get; set; }
        public virtual DateTime FechaEntrega { get; set; }
        #endregion

        #region Textos
        public virtual string LugarDeExpedicion { get; set; }
        public virtual string NotaGral { get; set; }
        public virtual string LeyendaFactura { get; set; }
        public virtual string PersonalizacionHeader { get; set; }
        public virtual string PersonalizacionFooter { get; set; }
        public virtual string NaturalezaComprobante { get; set; }
        #endregion

        #region Nomina
        /// <summary>
        /// Recibo de nómina cuando el comprobante es una factura de percepciones.
        /// </summary>
        public virtual ReciboNomina ReciboNomina { get; set; }
        /// <summary>
        /// Empleado (cliente) al que se le paga el recibo de nómina.
        /// </summary>
        public virtual Cliente Empleado { get; set; }
        #endregion
    }
}
