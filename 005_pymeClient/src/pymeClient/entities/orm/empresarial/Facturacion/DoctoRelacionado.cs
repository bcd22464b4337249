using pymeClient.entities.orm.empresarial.facturacion;

namespace pymeClient.entities.orm.empresarial.Facturacion
{
    /// <summary>
    /// Fecha: 21-ene-2016
    /// Descripción: Contiene datos de CFD_pagos:CHEQUES
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public class DoctoRelacionado
    {
        public long IdDoctoRelacionado { get; set; }

        /// <summary>
        /// Id de documento que se aplica en el pago. Utilizado para CFD de Pagos.
        /// </summary>
        public string IdDocumento { get; set; }
        /// <summary>
        /// Serie par
        /// </summary>
        public string Serie { get; set; }
        /// <summary>
        /// Folio Par
        /// </summary>
        public string Folio { get; set; }

        /// <summary>
        /// Identificación de la moneda aplicable en el documento relacionado en los pagos.
        /// </summary>
        public string MonedaDR { get; set; }
        /// <summary>
        /// Tipo de cambio de la moneda aplicable en el documento relacionado en los pagos.
        /// </summary>
        public decimal? TipoCambioDR { get; set; }
        /// <summary>
        /// Clave de la forma de pago de los comprobantes validos expedidos por contribuyentes permitidos.
        /// </summary>
        public string MetodoDePagoDR { get; set; }
        /// <summary>
        /// Numero de parcialidad del pago.
        /// </summary>
        public int? NumeroParcialidad { get; set; }
        /// <summary>
        /// Importe de saldo anterior.
        /// </summary>
        public decimal? ImporteSaldoAnterior { get; set; }
        /// <summary>
        /// Saldo que se paga.
        /// </summary>
        public decimal? ImportePagado { get; set; }
        /// <summary>
        /// Saldo insoluto.
        /// </summary>
        public decimal? ImporteSaldoInsoluto { get; set; }
        /// <summary>
        /// CFD de pagos.
        /// </summary>
        public virtual CFD Cfdi { get; set; }

        /// <summary>
        /// Relación con CFD
        /// </summary>
        public virtual long? CfdiRefId { get; set; }

        public virtual PagoFiscal PagoFiscal { get; set; }
        public long? PagoFiscalRefId { get; set; }

        /// <summary>
        /// Two records are equal when IdDocumento is equal, so a HashSet keeps only one related
        /// document per IdDocumento. A null IdDocumento on this instance throws.
        /// </summary>
        public override bool Equals(object obj)
        {
            DoctoRelacionado d2 = obj as DoctoRelacionado;

            if (d2 == null)
                return false;
            else
                return this.IdDocumento.Equals(d2.IdDocumento);
        }

        public override int GetHashCode()
        {
            // The hash uses the same key as Equals, so it throws on a null IdDocumento. Changing
            // IdDocumento after the object is added to a set means the set can no longer find it.
            return IdDocumento.GetHashCode();    
        }
    }
}
