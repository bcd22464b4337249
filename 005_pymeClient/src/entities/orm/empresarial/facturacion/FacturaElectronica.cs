using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using entities.orm.essentials;

namespace entities.orm.empresarial.facturacion
{
    /// <summary>
    /// Describe un objeto de factura electrónica
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class FacturaElectronica : Comprobante
    {
        /// <summary>
        /// Backing fields; lazy-loading proxies override the virtual properties below.
        /// </summary>
        private Cliente cliente;
        private Folio folio;
        private decimal subtotal;
        private decimal descuento;
        private string selloDigital;
        private string cadenaOriginal;
        private decimal iva;
        private Stream xml;
        private Boolean isEliminada;
        private Boolean isCancelada;
        private DateTime fechaCancelacion;
        private decimal impuestoHospedaje;
        private Boolean esExenta;
        private int tipo;
        private string leyendasDonativos;
        private string noOficioAutorizacionDonativo;
        private DateTime fechaOficioAutorizacionDonativo;
        private Stream cedulaRFC;
        private String regimenComposite;
        private string ackCancelacion;

        public FacturaElectronica()
        {
            // The item set starts empty so CalcularTotales can loop without a null check.
            ProductosVendidos = new HashSet<ProductoVendido>();
            // XML always starts with an empty Stream instance so it is never null on a new
            // invoice.
            XML = new Stream();
        }

        /// <summary>
        /// Obtiene o establece el cliente que pertenece a la factura
        /// </summary>
        public virtual Cliente Cliente
        {
            get { return cliente; }
            set { cliente = value; }
        }

        /// <summary>
        /// Obtiene o establece el número de folio asignado a la factura
        /// </summary>
        public virtual Folio Folio
        {
            get { return folio; }
            set { folio = value; }
        }

        /// <summary>
        /// Obtiene o establece el número del subtotal de la factura
        /// </summary>
        public virtual decimal Subtotal
        {
            get { return subtotal; }
            set { subtotal = value; }
        }

        /// <summary>
        /// Obtiene o establece el descuento aplicado a los productos de la factura
        /// </summary>
        public virtual decimal Descuento
        {
            get { return descuento; }
            set { descuento = value; }
        }

        /// <summary>
        /// Obtiene o establece el sello digital asignado a la factura
        /// </summary>
        public virtual string SelloDigital
        {
            get { return selloDigital; }
            set { selloDigital = value; }
        }

        /// <summary>
        /// Obtiene o establece la cadena utilizada a originar el sello digital
        /// </summary>
        public virtual string CadenaOriginal
        {
            get { return cadenaOriginal; }
            set { cadenaOriginal = value; }
        }

        /// <summary>
        /// Obtiene o establece el impuesto al valor agregado (IVA) de la factura
        /// </summary>
        public virtual decimal IVA
        {
            get { return iva; }
            set { iva = value; }
        }

        /// <summary>
        /// Obtiene o establece el XML que genera la factura electrónica
        /// </summary>
        public virtual Stream XML
        {
            get { return xml; }
            set { xml = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que indica si la factura está eliminada
        /// </summary>
        public virtual Boolean IsEliminada
        {
            get { return isEliminada; }
            set { isEliminada = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que indica si la factura está cancelada
        /// </summary>
        public virtual Boolean IsCancelada
        {
            get { return isCancelada; }
            set { isCancelada = value; }
        }

        /// <summary>
        /// Obtiene o establece la fecha y hora de la cancelación
        /// </summary>
        public virtual DateTime FechaCancelacion
        {
            get { return fechaCancelacion; }
            set { fechaCancelacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el impuesto por hospedaje en hoteles
        /// </summary>
        public virtual decimal ImpuestoHospedaje
        {
            get { return impuestoHospedaje; }
            set { impuestoHospedaje = value; }
        }

        /// <summary>
        /// Obtiene o establece si la factura es exenta o no del pago de impuestos
        /// </summary>
        public virtual Boolean EsExenta
        {
            get { return esExenta; }
            set { esExenta = value; }
        }

        /// <summary>
        /// Obtiene o establece el numero tipo de Factura
        /// </summary>
        public virtual int Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        /// <summary>
        /// Obtiene o establece las leyendas para donaciones
        /// </summary>
        public virtual string LeyendasDonativos
        {
            get { return leyendasDonativos; }
            set { leyendasDonativos = value; }
        }
        /// <summary>
        /// Obtiene o establece el número de oficio de autorización del donatario
        /// </summary>
        public virtual string NoOficioAutorizacionDonativo
        {
            get { return noOficioAutorizacionDonativo; }
            set { noOficioAutorizacionDonativo = value; }
        }
        /// <summary>
        /// Obtiene o establece la fecha de autorización para recibir donativos de acuerdo con la LISR
        /// </summary>
        public virtual DateTime FechaOficioAutorizacionDonativo
        {
            get { return fechaOficioAutorizacionDonativo; }
            set { fechaOficioAutorizacionDonativo = value; }
        }
        /// <summary>
        /// Obtiene o establece la cédula de identificación fiscal del cliente
        /// </summary>
        public virtual Stream CedulaRFC
        {
            get { return cedulaRFC; }
            set { cedulaRFC = value; }
        }
        
        /// <summary>
        ///Obtiene o establece el regimen de complemento de la factura
        /// </summary>
        public virtual String RegimenComposite
        {
            get { return this.regimenComposite; }
            set { this.regimenComposite = value; }
        }


        /// <summary>
        /// Obtiene o establece el Acuse de recibo de la canncelación de la factura
        /// </summary>
        public virtual string AckCancelacion
        {
            get { return ackCancelacion; }
            set { ackCancelacion = value; }
        }

        /// <summary>
        /// Calcula los totales de la factura
        /// </summary>
        public void CalcularTotales(Boolean aplicarRetencionIvaIsr = false, Boolean aplicarRetencionIva = false, decimal tasaRetencionIva = 0, Boolean aplicarRetencionIsr = false, decimal tasaRetencionIsr = 0, Boolean aplicarDescuentoGeneral = false, Boolean aplicarDescuentoEspecifico = false, decimal tasaDescuentoGeneral = 0, decimal totalRetencionCincoMillar = 0, decimal totalRetencionDosMillar = 0)
        {
            // The first item with a nonzero VAT rate supplies the invoice rate; with mixed rates
            // the others are ignored, and with no taxed items the rate is 0.
            decimal tasaIva = this.DetectaTasaIva();
            decimal dosMillar = totalRetencionDosMillar;
            decimal cincoMillar = totalRetencionCincoMillar;
            decimal retIsr = 0;
            decimal totalGravadoPercepciones = 0;
            decimal totalExentoPercepciones = 0;
            decimal importe = 0;
            decimal decimalDescuentoTotal = 0;
            decimal decimalDescuentoEspecifico = 0;
            decimal decimalIeps = 0;
            decimal retIva = 0;
            decimal ish = 0;
            iva = 0;

            //si se trata de una factura de percepciones nomina
            if (this.ReciboNomina != null)
            {
                decimal decimalRetIsr = this.ReciboNomina.Isr;

                // Only a positive payroll ISR is kept; zero or negative leaves retIsr at 0, though
                // a withholding flag below can still overwrite it.
                if (decimalRetIsr > 0)
                    retIsr = decimalRetIsr;

                totalGravadoPercepciones = this.ReciboNomina.ImporteGravadoPercepcionesIsr;
                totalExentoPercepciones = this.ReciboNomina.ImporteExentoPercepcionesIsr;
                this.ProductosVendidos.ToList().ForEach(e => e.TotalProductos = 1);
                this.ProductosVendidos.ToList().ForEach(e => e.PrecioUnitario = totalGravadoPercepciones + totalExentoPercepciones);
                // The payroll discount seeds the general discount total, so a general discount
                // rate adds to it rather than replacing it.
                decimalDescuentoTotal = this.ReciboNomina.ImporteDescuento;
            }

            foreach (ProductoVendido item in this.ProductosVendidos)
            {
                decimal decimalDescuentoEspecifico_local = 0;
                decimal decimalDescuento_local = 0;
                decimal importeTotalProducto = item.ImporteTotal;

                if (aplicarDescuentoEspecifico)
                {
                    // Item rates are percentages; a 10 rate on an item total of 200 gives a
                    // specific discount of 20.
                    decimalDescuentoEspecifico_local = importeTotalProducto * (item.TasaDescuento / 100);
                    decimalDescuentoEspecifico += decimalDescuentoEspecifico_local;
                }
                if (aplicarDescuentoGeneral)
                {
                    // The general discount applies to what remains after the specific one: 200
                    // less 20 at a 5 rate gives 9.
                    decimalDescuentoTotal += (importeTotalProducto - decimalDescuentoEspecifico_local) * (tasaDescuentoGeneral / 100);
                    decimalDescuento_local += (importeTotalProducto - decimalDescuentoEspecifico_local) * (tasaDescuentoGeneral / 100);
                }

                decimalDescuento_local += decimalDescuentoEspecifico_local;
                importe += importeTotalProducto;
                // The iva field is reset before the loop, so each call computes VAT afresh. Taxes
                // are charged on the discounted amount: 200 less 29 at 16 gives 27.36.
                iva += ((importeTotalProducto - decimalDescuento_local) * (item.TasaIVA / 100));
                ish += ((importeTotalProducto - decimalDescuento_local) * (item.TasaISH / 100));
                // Each item's IEPS is overwritten here, so earlier values on the item do not add
                // up.
                item.IEPS = ((importeTotalProducto - decimalDescuento_local) * (item.TasaIEPS / 100));
                decimalIeps += item.IEPS;
            }
            // subtotal is computed afresh from the items on each call.
            subtotal = importe - (decimalDescuentoTotal + decimalDescuentoEspecifico);

            // The three withholding flags are checked in turn and the later ones overwrite earlier
            // results; with no rate given, ISR withholding is 0 and VAT withholding is two thirds
            // of the VAT, e.g. 27.36 gives 18.24.
            if (aplicarRetencionIvaIsr)
            {
                if (tasaRetencionIsr > 0)
                    retIsr = subtotal * (tasaRetencionIsr / 100);
                else
                    retIsr = subtotal * 0;

                if (tasaRetencionIva > 0)
                    retIva = subtotal * (tasaRetencionIva / 100);
                else
                    retIva = ((iva) / 3) * 2;
            }

            if (aplicarRetencionIva)
            {
                if (tasaRetencionIva > 0)
                    retIva = subtotal * (tasaRetencionIva / 100);
                else
                    retIva = ((iva) / 3) * 2;
            }

            if (aplicarRetencionIsr)
            {
                if (tasaRetencionIsr > 0)
                    retIsr = subtotal * (tasaRetencionIsr / 100);
                else
                    retIsr = subtotal * 0;
            }

            this.TasaIVA = tasaIva;
            this.ISH = ish;

            this.Importe = importe;
            this.Subtotal = subtotal;
            this.Descuento = decimalDescuentoEspecifico + decimalDescuentoTotal;
            this.CincoMillar = cincoMillar;
            this.DosMillar = dosMillar;
            this.IEPS = decimalIeps;
            this.RetIVA = retIva;
            this.RetISR = retIsr;
            // The lodging tax and ISH take the same value, so both reflect only this method's last
            // run.
            this.ImpuestoHospedaje = ish;
            // The per-mille withholdings come in as amounts from the caller and are only
            // subtracted here, never computed.
            this.Total = subtotal + iva + this.ImpuestoHospedaje + decimalIeps - (retIva + retIsr + dosMillar + cincoMillar);

        }

        /// <summary>
        /// Metodo privado que obtiene la tasa de impuestos de los productos dentro de un comprobante
        /// </summary>
        /// <returns></returns>
        private Decimal DetectaTasaIva()
        {
            // Items are taken in set order, which for a HashSet is not guaranteed to be insertion
            // order.
            return this.ProductosVendidos.Where(item => item.TasaIVA > 0).Select(item => item.TasaIVA).FirstOrDefault();
        }
    }
}
