/*
 * Records the link between an accounting entry movement and a CFDI document identified by
 * UiddCfdi. It also holds the amount, currency, exchange rate, issuer identifiers, series and
 * folio. Asiento and Movimiento hold numeric ids rather than object references, so resolving them
 * is left to the caller. Some members wrap explicit fields while others are auto-properties; both
 * behave alike.
 */
using System;


using entities.orm.empresarial.contabilidad;
using pymeClient.entities.orm.Interceptores;

namespace pymeClient.entities.orm.empresarial.contabilidad
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class MovimientoComprobante
    {
        Int64 idMovimientoComprobante;
        Int64 asiento;
        Int64 movimiento;
        String uiddCFDI;
        bool isImportada;
        bool isEliminada;
        decimal monto;

        /// <summary>
        /// IsComplete is not derived from the other fields; it stays false until someone sets it.
        /// </summary>
        public bool IsComplete { set; get; }

        public Int64 IdMovimientoComprobante
        {
            get { return idMovimientoComprobante; }
            set { idMovimientoComprobante = value; }
        }

        public Int64 Asiento
        {
            get { return asiento; }
            set { asiento = value; }
        }

        public Int64 Movimiento
        {
            get { return movimiento; }
            set { movimiento = value; }
        }

        /// <summary>
        /// The UiddCfdi property wraps the field uiddCFDI; the two spellings differ only in case.
        /// </summary>
        public String UiddCfdi
        {
            get { return uiddCFDI; }
            set { uiddCFDI = value; }
        }

        public bool IsImportada
        {
            get { return isImportada; }
            set { isImportada = value; }
        }


        public bool IsEliminada
        {
            get { return isEliminada; }
            set { isEliminada = value; }
        }


        public decimal Monto
        {
            get { return monto; }
            set { monto = value; }
        }

        public string Rfc { get; set; }

        public string MonedaSat { get; set; }

        /// <summary>
        /// TipoCambio defaults to 0 when unset, so Monto 500 multiplied by an unset rate gives 0.
        /// </summary>
        public decimal TipoCambio { get; set; }

        public string NumFactExt { get; set; }

        public string TaxId { get; set; }

        public string CfdCbbSerie { get; set; }

        public int CfdCbbFolio { get; set; }
    }
}
