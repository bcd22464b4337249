using System;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    /// <summary>
    /// Fecha: 09-jun-2016
    /// Descripción: Contiene datos de la relacion entre un pago y las partidas de la Orden de Compra
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public class PagoPartida
    {
        /// <summary>
        /// Constructor vacio
        /// </summary>
        public PagoPartida()
        {
            // New records start as vigente. Callers must set IsVigente false themselves for cases
            // such as adecuación or compromiso.
            IsVigente = true;
        }

        ///<summary>
        /// Constructor asignando propiedades requeridas
        /// </summary>
        /// <param name="codigoPresupuestal">Codigo presupuestal de la partida</param>
        /// <param name="abono">Importe del pago a la partida</param>
        public PagoPartida(string codigoPresupuestal, decimal abono) : this()
        {
            // This is for building in-memory splits. Ids and foreign keys stay at zero or null
            // until they are assigned.
            Abono = abono;
            CodigoPresupuestal = codigoPresupuestal;
        }

        /// <summary>
        /// Identificador de los datos de la partida pago
        /// </summary>
        public long IdPagoPartida { get; set; }

        /// <summary>
        /// Codigo presupuestal de la partida
        /// </summary>
        public string CodigoPresupuestal { get; set; }

        /// <summary>
        /// Referencia de la partida
        /// </summary>
        public long ComprobantePartida { get; set; }

        /// <summary>
        /// Referencia del pago
        /// </summary>
        public long? Pago  { get; set; }

        /// <summary>
        /// Cantidad abonada
        /// </summary>
        public decimal Abono { get; set; }

        /// <summary>
        /// These copies of order, payment order and comprobante data are stored alongside the keys,
        /// so they can drift from the source if the source changes.
        /// </summary>
        public long IdOrdenCompra { get; set; }

        public string Oc { get; set; }
        public long IdOrdenPago { get; set; }
        public string NumeroOrdenPago { get; set; }
        public long Comprobante { get; set; }
        public string UuidComprobante { get; set; }

        public DateTime? FechaRegistro { get; set; }
        public long IdUsuarioRegistro { get; set; }
        public long IdUsuarioActualizo { get; set; }

        public string NombreUsuarioRegistro { get; set; }
        public string NombreUsuarioActualizo { get; set; }

        /// <summary>
        /// Propiedad que especifica si el registro está eliminado o no
        /// </summary>
        public bool IsEliminado { get; set; }

        /// <summary>
        /// Determina si el registro está vigente o no
        /// (vigente = true, novigente = false)
        /// Adecuacion y Compromiso es seleccionado false
        /// </summary>
        public bool IsVigente { get; set; }

        public string RfcBeneficiario { get; set; }
        public string RazonSocialBeneficiario { get; set; }

        /// <summary>
        /// Determina si el comprobante está cancelado o no
        /// </summary>
        public bool IsCancelada { get; set; }

    }



}
