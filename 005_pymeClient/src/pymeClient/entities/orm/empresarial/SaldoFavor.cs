/*
 * Holds a balance record that links a client, a receipt and a charge through long identifiers.
 * These identifiers are 0 until set and are never checked against anything here. Each property
 * passes straight through to its field.
 */
using System;

namespace pymeClient.entities.orm.empresarial
{
    [global::System.Reflection.Obfuscation(Exclude = true)]
    public class SaldoFavor
    {
        private long idSaldoFavor;
        private long idComprobante;
        /// <summary>
        /// SaldoInicial and SaldoActual are kept apart and neither updates the other. A record that
        /// starts at 500 and then has 200 used still shows SaldoActual 500 until a caller writes
        /// 300.
        /// </summary>
        private decimal saldoInicial;
        private long idCobro;
        private bool isEliminado;
        private long idCliente;
        private bool isCancelado;
        /// <summary>
        /// IsUtilizado is its own flag and does not follow SaldoActual. A zero balance can be
        /// stored with IsUtilizado false, and a nonzero balance can be stored with it true.
        /// </summary>
        private bool isUtilizado;
        private decimal saldoActual;
        private long usuarioRegistro;
        private DateTime fechaRegistro;
        private long usuarioUpdate;
        private DateTime lastUpdate;

        public long IdSaldoFavor
        {
            get { return idSaldoFavor; }
            set { idSaldoFavor = value; }
        }

        public long IdComprobante
        {
            get { return idComprobante; }
            set { idComprobante = value; }
        }

        public decimal SaldoInicial
        {
            get { return saldoInicial; }
            set { saldoInicial = value; }
        }

        public long IdCobro
        {
            get { return idCobro; }
            set { idCobro = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public long IdCliente
        {
            get { return idCliente; }
            set { idCliente = value; }
        }

        public bool IsCancelado
        {
            get { return isCancelado; }
            set { isCancelado = value; }
        }

        public bool IsUtilizado
        {
            get { return isUtilizado; }
            set { isUtilizado = value; }
        }

        public decimal SaldoActual
        {
            get { return saldoActual; }
            set { saldoActual = value; }
        }

        public long UsuarioRegistro
        {
            get { return usuarioRegistro; }
            set { usuarioRegistro = value; }
        }

        public DateTime FechaRegistro
        {
            get { return fechaRegistro; }
            set { fechaRegistro = value; }
        }

        public long UsuarioUpdate
        {
            get { return usuarioUpdate; }
            set { usuarioUpdate = value; }
        }

        public DateTime LastUpdate
        {
            get { return lastUpdate; }
            set { lastUpdate = value; }
        }
    }
}
