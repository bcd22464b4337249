/*
 * Holds one payment-detail record as plain state: the date, the MetodoDePago in Tipo with its
 * description, the amount, and origin and destination account numbers with their SAT bank codes
 * and descriptions. It also holds the accounting references Asiento, Movimiento and Comprobante,
 * cheque data, RFC, currency, exchange rate, and deleted and complete flags. Every property reads
 * and writes its own private field directly, with no validation, defaults or derived values.
 * Whatever a caller assigns is returned unchanged, and unset fields keep the language defaults.
 */
using System;
using entities.dao.empresarial.facturacion;
using System.Reflection;
using entities.dao.empresarial;

namespace pymeClient.entities.orm.empresarial
{
    [Obfuscation(Exclude = true)]
    public class MetodoPagoDetalle
    {
        /// <summary>
        /// Defaults to 0, and nothing in this class assigns identifiers, so a 0 here means the
        /// caller has not set one.
        /// </summary>
        private long idMetodoPagoDetalle;
        private DateTime fecha;
        private MetodoDePago tipo;
        private String descripcionMetodoPago;
        private decimal monto;
        /// <summary>
        /// This is only a stored flag: marking a record eliminated removes nothing, so code that
        /// lists details has to filter on IsEliminado itself.
        /// </summary>
        private bool isEliminado;
        private String observaciones;
        private String numeroCuentaOrigen;
        private String numeroCuentaDestino;
        private String bancoSatOrigen;
        private String descripcionBancoOrigen;
        private String bancoSatDestino;
        private String descripcionBancoDestino;
        /// <summary>
        /// Asiento, Movimiento and Comprobante are bare numbers that default to 0, and the class
        /// does not check that they refer to existing records.
        /// </summary>
        private long asiento;
        private long movimiento;
        private long comprobante;
        private string beneficiario;
        private string numeroCheque;
        private string rfc;
        private String monedaSAT;
        /// <summary>
        /// Starts at 0, not 1, so any calculation that multiplies Monto by TipoCambio before this
        /// is set yields 0; for example, 100 × 0 = 0.
        /// </summary>
        private decimal tipoCambio;
        private bool isComplete;

        public bool IsComplete
        {
            get { return isComplete; }
            set { isComplete = value; }
        }

        public long IdMetodoPagoDetalle
        {
            get { return idMetodoPagoDetalle; }
            set { idMetodoPagoDetalle = value; }
        }

        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        public MetodoDePago Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public String DescripcionMetodoPago
        {
            get { return descripcionMetodoPago; }
            set { descripcionMetodoPago = value; }
        }

        public decimal Monto
        {
            get { return monto; }
            set { monto = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public String Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }

        public String NumeroCuentaOrigen
        {
            get { return numeroCuentaOrigen; }
            set { numeroCuentaOrigen = value; }
        }

        public String NumeroCuentaDestino
        {
            get { return numeroCuentaDestino; }
            set { numeroCuentaDestino = value; }
        }

        public String BancoSatOrigen
        {
            get { return bancoSatOrigen; }
            set { bancoSatOrigen = value; }
        }

        public String DescripcionBancoOrigen
        {
            get { return descripcionBancoOrigen; }
            set { descripcionBancoOrigen = value; }
        }

        public String BancoSatDestino
        {
            get { return bancoSatDestino; }
            set { bancoSatDestino = value; }
        }

        public String DescripcionBancoDestino
        {
            get { return descripcionBancoDestino; }
            set { descripcionBancoDestino = value; }
        }

        public long Asiento
        {
            get { return asiento; }
            set { asiento = value; }
        }

        public long Movimiento
        {
            get { return movimiento; }
            set { movimiento = value; }
        }

        public long Comprobante
        {
            get { return comprobante; }
            set { comprobante = value; }
        }

        public String Beneficiario
        {
            get { return beneficiario; }
            set { beneficiario = value; }
        }

        public String NumeroCheque
        {
            get { return numeroCheque; }
            set { numeroCheque = value; }
        }

        public string Rfc
        {
            get { return rfc; }
            set { rfc = value; }
        }

        public decimal TipoCambio
        {
            get { return tipoCambio; }
            set { tipoCambio = value; }
        }

        /// <summary>
        /// The property is spelled MonedaSat while the field is monedaSAT, so anything that binds
        /// by property name must use MonedaSat.
        /// </summary>
        public String MonedaSat
        {
            get { return monedaSAT; }
            set { monedaSAT = value; }
        }
    }
}
