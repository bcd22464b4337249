using System;
using System.Collections.Generic;
using pymeClient.entities.orm.empresarial.facturacion;

namespace pymeClient.entities.orm.empresarial.Facturacion
{
    /// <summary>
    /// Fecha: 21-ene-2016
    /// Descripción: Contiene datos de CFD_pagos
    /// </summary>
    public class PagoFiscal
    {
        public long IdPagoFiscal { get; set; }

        /// <summary>
        /// The set relies on DoctoRelacionado equality, so adding a second document with the same
        /// IdDocumento is ignored.
        /// </summary>
        public PagoFiscal()
        {
            this.DoctoRelacionado = new HashSet<DoctoRelacionado>();
        }

        /// <summary>
        /// Fecha del pago.
        /// </summary>
        public DateTime FechaPagoFiscal { get; set; }

        /// <summary>
        /// Versión del complemento para pagos, a la fecha sólo 1.0.
        /// </summary>
        public string VersionComplemento { get; set; }

        /// <summary>
        /// Identificación de la forma en que se realiza el pago.
        /// </summary>
        public string FormaPagoP { get; set; }
        /// <summary>
        /// Identificación de la moneda aplicable en el pago.
        /// </summary>
        public string MonedaP { get; set; }

        /// <summary>
        /// Tipo de cambio de la moneda aplicable en el pago.
        /// </summary>
        public decimal? TipoCambioP { get; set; }

        /// <summary>
        /// Importe del pago.
        /// </summary>
        public decimal Monto { get; set; }

        /// <summary>
        /// Número de operación de cheque, inicia espacio+folio.
        /// </summary>
        public string NumeroOperacion { get; set; }

        /// <summary>
        /// Identificación del emisor de la cuenta ordenante.
        /// </summary>
        public string RfcEmisorCtaOrd { get; set; }

        /// <summary>
        /// Banco emisor del cheque.
        /// </summary>
        public string NomBancoOrdExt { get; set; }           
        /// <summary>
        /// These account and payment-chain fields are optional in the complement and stay null when
        /// they are not used.
        /// </summary>
        public string CtaOrdenante { get; set; }
        public string RfcEmisorCtaBen { get; set; }
        public string CtaBeneficiario { get; set; }
        public string TipoCadPago { get; set; }
        public string CertPago { get; set; }
        public string CadPago { get; set; }
        public string SelloPago { get; set; }
        /// <summary>
        /// Relación de Documentos de Cuentas por cobrar a los que se toma parte del pago.
        /// </summary>
        public virtual ICollection<DoctoRelacionado> DoctoRelacionado { get; set; }

        /// <summary>
        /// Relacion con Cfd factura origen
        /// </summary>
        public virtual CFD Cfdi { get; set; }

        /// <summary>
        /// FK de relacion con TABLA CFDPagoFiscal
        /// </summary>
        public virtual long CfdiRefId { get; set; }
    }
}
