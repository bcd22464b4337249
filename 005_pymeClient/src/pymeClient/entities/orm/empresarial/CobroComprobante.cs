/*
 * Records one receipt applied to a charge, as a mutable record whose properties each wrap a
 * private field with no validation and no derived values. It is the element type of
 * CobroProgramado.Pagos. The #region wraps every member and does not change how the class behaves.
 */
using System;

namespace pymeClient.entities.orm.empresarial
{
    [global::System.Reflection.Obfuscation(Exclude = true)]
    public class CobroComprobante
    {
        #region
        private long idCobroComprobante;
        private long idCobro;
        private long idComprobante;
        /// <summary>
        /// TipoComprobante is free text, and any string, including null, is accepted.
        /// </summary>
        private string tipoComprobante;
        /// <summary>
        /// IsCancelado and IsEliminado are independent flags. Either, both or neither can be true,
        /// and no member here reacts to them.
        /// </summary>
        private bool isCancelado;
        private bool isEliminado;
        /// <summary>
        /// FechaPago, FechaRegistro, LastUpdate and FechaExpedicionComprobante are
        /// DateTime.MinValue until they are assigned, and a reader cannot tell that default apart
        /// from a real date with the same value.
        /// </summary>
        private DateTime fechaPago;
        private string folioInterno;
        private string folioFiscal;
        private long usuarioRegistro;
        private DateTime fechaRegistro;
        private long usuarioUpdate;
        private DateTime lastUpdate;
        /// <summary>
        /// TotalComprobante and ImporteUtilizado are stored apart and nothing ties them together.
        /// ImporteUtilizado may be set above, equal to or below the total, for example 80 used of a
        /// 100 total, and no remainder is kept here.
        /// </summary>
        private decimal totalComprobante;
        private DateTime fechaExpedicionComprobante;
        private decimal importeUtilizado;

        public long IdCobroComprobante
        {
            get { return idCobroComprobante; }
            set { idCobroComprobante = value; }
        }

        public long IdCobro
        {
            get { return idCobro; }
            set { idCobro = value; }
        }

        public long IdComprobante
        {
            get { return idComprobante; }
            set { idComprobante = value; }
        }

        public string TipoComprobante
        {
            get { return tipoComprobante; }
            set { tipoComprobante = value; }
        }

        public bool IsCancelado
        {
            get { return isCancelado; }
            set { isCancelado = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public DateTime FechaPago
        {
            get { return fechaPago; }
            set { fechaPago = value; }
        }

        public string FolioInterno
        {
            get { return folioInterno; }
            set { folioInterno = value; }
        }

        public string FolioFiscal
        {
            get { return folioFiscal; }
            set { folioFiscal = value; }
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

        public decimal TotalComprobante
        {
            get { return totalComprobante; }
            set { totalComprobante = value; }
        }

        public DateTime FechaExpedicionComprobante
        {
            get { return fechaExpedicionComprobante; }
            set { fechaExpedicionComprobante = value; }
        }

        public decimal ImporteUtilizado
        {
            get { return importeUtilizado; }
            set { importeUtilizado = value; }
        }
        #endregion
    }
}
