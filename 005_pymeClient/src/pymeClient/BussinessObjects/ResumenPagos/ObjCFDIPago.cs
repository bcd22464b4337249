#region Directives
using System;
#endregion

namespace pymeClient.BussinessObjects.ResumenPagos
{
    /// <summary>
    /// Clase que representa la informacion de cada uno de los CFDI que representan los pagos por derecuperacion de banco.
    /// </summary>
    public class ObjCFDIPago
    {
        /// <summary>
        /// Obtiene o establece el valor del uuid del comprobante de pago.
        /// </summary>
        public string UuidPago { get; set; }
        /// <summary>
        /// Obtiene o establece la fecha en la que se realizo el pago.
        /// </summary>
        public DateTime FechaPago { get; set; }
        /// <summary>
        /// Obtiene o establece el valor de la forma de pago.
        /// </summary>
        public string FormaPago { get; set; }
        /// <summary>
        /// Obtiene o estabelce el valor del monto pagado.
        /// </summary>
        public decimal MontoPagado { get; set; }
        /// <summary>
        /// Obtiene o establece el valor del numero de operacion.
        /// </summary>
        public string NumeroOperacion { get; set; }
        /// <summary>
        /// Obtiene o establece el valor del numero de parcialidad.
        /// </summary>
        public string NumeroParcialidad { get; set; }
        /// <summary>
        /// Obtiene o establece el valor de Uuid del CFDI de pago que sustituye al actual CFDI de pago previamente timbrado.
        /// </summary>
        public string UuidSustitucion { get; set; }
        /// <summary>
        /// Obtiene o establece el valor del uuid del compobante base del cual estan los pagos.
        /// </summary>
        public string UuidBase { get; set; }
        /// <summary>
        /// Obtiene o establece el valor del estatus del pago.
        /// </summary>
        public string Estatus { get; set; }
        /// <summary>
        /// Obtiene o establece el valor de la claveAsociacion del CFDI.
        /// </summary>
        public string ClaveAsociacion { get; set; }
    }

    /// <summary>
    /// Clase para representar la informacion del CFDI base del cual se están pagando las retenciones por derecuperacion de bancos.
    /// </summary>
    public class ObjCFDIPagoBase
    {
        /// <summary>
        /// Obtiene o establece el valor del Uuid del cfdi base.
        /// </summary>
        public string Uuid { get; set; }
        /// <summary>
        /// Obtiene o establece el valor de la fecha de expedicion del CFDI.
        /// </summary>
        public DateTime FechaExpedicion { get; set; }
        /// <summary>
        /// Obtiene o establece el valor del monto total del CFDI.
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// Obtiene o establece el valor del saldo fiscal del CFDI.
        /// </summary>
        public decimal SaldoFiscal { get; set; }
        /// <summary>
        /// Obtiene o establece el valor de las condiciones de pago.
        /// </summary>
        public string CondicionesPago { get; set; }
        /// <summary>
        /// Obtiene o establece un objeto con la lista de CFDI con toda la info de los CFDI de pago del CFDI Base.
        /// </summary>
        public System.Collections.Generic.List<ObjCFDIPago> Pagos { get; set; }
    }
}
