using System;
using entities.orm.essentials;
using System.ComponentModel.DataAnnotations;

namespace entities.orm.empresarial.facturacion
{
    /// <summary>
    /// Describe un objeto de factura impresa
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class FacturaImpresa : Comprobante
    {
        /// <summary>
        /// This printed invoice keeps its amounts as Double, unlike the electronic invoice and the
        /// delivery note, which use decimal, so copying values between them needs a conversion.
        /// </summary>
        private Cliente cliente;
        private Folio folio;
        /// <summary>
        /// Only the barcode distinguishes this printed form; no totals are worked out in this
        /// class, so callers must set subtotal, discount and VAT themselves.
        /// </summary>
        private Stream codigoDeBarras;
        private Double subtotal;
        private Double descuento;
        private Double iva;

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
        /// Obtiene o establece el código de barras que contiene la información de la factura
        /// </summary>
        public virtual Stream CodigoDeBarras
        {
            get { return codigoDeBarras; }
            set { codigoDeBarras = value; }
        }

        /// <summary>
        /// Obtiene o establece el número del subtotal de la factura
        /// </summary>
        public virtual Double Subtotal
        {
            get { return subtotal; }
            set { subtotal = value; }
        }

        /// <summary>
        /// Obtiene o establece el descuento aplicado a los productos de la factura
        /// </summary>
        public virtual Double Descuento
        {
            get { return descuento; }
            set { descuento = value; }
        }

        
        /// <summary>
        /// Obtiene o establece el impuesto al valor agregado (IVA) de la factura
        /// </summary>
        public virtual Double IVA
        {
            get { return iva; }
            set { iva = value; }
        }
        

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public FacturaImpresa()
        {
        }
    }
}
