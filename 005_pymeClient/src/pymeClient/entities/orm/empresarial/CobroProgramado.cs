/*
 * Describes a charge owed by a client, together with its items and the receipts applied to it, as
 * a mutable record with no logic. Elementos holds CobroAlmacen lines and Pagos holds
 * CobroComprobante entries, while the amount fields are kept beside them. No property computes
 * another, so whatever fills the object has to keep these values consistent.
 */
using System;
using System.Collections.Generic;

namespace pymeClient.entities.orm.empresarial
{
    [global::System.Reflection.Obfuscation(Exclude = true)]
    public class CobroProgramado
    {
        private long idCobro;
        private long idCliente;
        private DateTime fechaCobro;
        /// <summary>
        /// Tolerancia and DiasRetardados are int and Periodicidad is decimal. Fields with matching
        /// names have other types in Cobro, where Periodicidad is long and the tolerance field is
        /// decimal, so copying between the two classes needs explicit conversions.
        /// </summary>
        private int tolerancia;
        private decimal periodicidad;
        /// <summary>
        /// IsPagado, IsCancelado and IsEliminado are separate flags. Nothing keeps them in step
        /// with each other or with DeudaActual.
        /// </summary>
        private bool isPagado;
        /// <summary>
        /// TipoRecargo and TipoCobro are plain ints. No values are defined or checked here, so any
        /// int is accepted.
        /// </summary>
        private int tipoRecargo;
        private decimal cantidadRecargo;
        private bool isEliminado;
        /// <summary>
        /// The class never creates either list, so on a new instance Elementos and Pagos return
        /// null until they are assigned. Iterating them without a null check throws
        /// NullReferenceException.
        /// </summary>
        private List<CobroAlmacen> elementos;
        private List<CobroComprobante> pagos;
        /// <summary>
        /// Importe, MontoRecargo, TotalCobrar, MontoAbonos and DeudaActual are independent stored
        /// numbers. For example, Importe 100 with MontoRecargo 10 does not make TotalCobrar 110
        /// unless a caller assigns 110.
        /// </summary>
        private decimal importe;
        private int diasRetardados;
        private decimal montoRecargo;
        private decimal totalCobrar;
        /// <summary>
        /// LineaCaptura is stored exactly as given and is null when it has never been set.
        /// </summary>
        private string lineaCaptura;
        private bool isCancelado;
        private int tipoCobro;
        private long usuarioRegistro;
        private DateTime fechaRegistro;
        private long usuarioUpdate;
        private DateTime lastUpdate;
        private decimal montoAbonos;
        private decimal deudaActual;
        private DateTime fechaPago;

        public long IdCobro
        {
            get { return idCobro; }
            set { idCobro = value; }
        }

        public long IdCliente
        {
            get { return idCliente; }
            set { idCliente = value; }
        }

        public DateTime FechaCobro
        {
            get { return fechaCobro; }
            set { fechaCobro = value; }
        }

        public int Tolerancia
        {
            get { return tolerancia; }
            set { tolerancia = value; }
        }

        public decimal Periodicidad
        {
            get { return periodicidad; }
            set { periodicidad = value; }
        }

        public bool IsPagado
        {
            get { return isPagado; }
            set { isPagado = value; }
        }

        public int TipoRecargo
        {
            get { return tipoRecargo; }
            set { tipoRecargo = value; }
        }

        public decimal CantidadRecargo
        {
            get { return cantidadRecargo; }
            set { cantidadRecargo = value; }
        }

        public bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        public List<CobroAlmacen> Elementos
        {
            get { return elementos; }
            set { elementos = value; }
        }

        public List<CobroComprobante> Pagos
        {
            get { return pagos; }
            set { pagos = value; }
        }

        public decimal Importe
        {
            get { return importe; }
            set { importe = value; }
        }

        public int DiasRetardados
        {
            get { return diasRetardados; }
            set { diasRetardados = value; }
        }

        public decimal MontoRecargo
        {
            get { return montoRecargo; }
            set { montoRecargo = value; }
        }

        public decimal TotalCobrar
        {
            get { return totalCobrar; }
            set { totalCobrar = value; }
        }

        public string LineaCaptura
        {
            get { return lineaCaptura; }
            set { lineaCaptura = value; }
        }

        public bool IsCancelado
        {
            get { return isCancelado; }
            set { isCancelado = value; }
        }

        public int TipoCobro
        {
            get { return tipoCobro; }
            set { tipoCobro = value; }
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

        public decimal MontoAbonos
        {
            get { return montoAbonos; }
            set { montoAbonos = value; }
        }

        public decimal DeudaActual
        {
            get { return deudaActual; }
            set { deudaActual = value; }
        }

        public DateTime FechaPago
        {
            get { return fechaPago; }
            set { fechaPago = value; }
        }
    }
}
