using System;
using System.Collections.Generic;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    /// <summary>
    /// Fecha: 09-jun-2016
    /// Descripción: Contiene datos de pagos hechos en compras asociadas a una orden de compra
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public class Pago
    {
        /// <summary>
        /// PartidaPagos starts empty so callers can add to it without a null check.
        /// </summary>
        public Pago()
        {
            PartidaPagos = new List<PagoPartida>();
        }
        /// <summary>
        /// Identificador de los datos
        /// </summary>
        public long IdPago { get; set; }

        /// <summary>
        /// Referencia de pago
        /// </summary>
        public string ReferenciaPago { get; set; }

        /// <summary>
        /// Clave del banco sat
        /// </summary>
        public int ClaveBancoSat { get; set; }

        /// <summary>
        /// Nombre del banco
        /// </summary>
        public string Banco { get; set; }

        /// <summary>
        /// Fecha de pago
        /// </summary>
        public DateTime? FechaPago { get; set; }

        /// <summary>
        /// Importe del pago
        /// </summary>
        public decimal Importe { get; set; }


        /// <summary>
        /// Numero de transferencia hecha por el banco
        /// </summary>
        public string NumeroTransferenciaBancaria { get; set; }

        /// <summary>
        /// Observaciones del pago
        /// </summary>
        public string Observaciones { get; set; }
        
        /// <summary>
        /// Es eliminada
        /// </summary>
        public bool IsEliminada { get; set; }

        /// <summary>
        /// Numero de la orden de compra a la que está asociada
        /// </summary>
        public string Oc { get; set; }

        /// <summary>
        /// OrdenCompra asociada a este pago
        /// </summary>
        public OrdenCompra OrdenCompra { get; set; }

        public long IdUsuarioRegistro { get; set; }
        public long IdUsuarioActualizo { get; set; }

        public string NombreUsuarioRegistro { get; set; }
        public string NombreUsuarioActualizo { get; set; }

        /// <summary>
        /// Rfc Beneficiario
        /// </summary>
        public string RfcBeneficiario { get; set; }

        /// <summary>
        /// Razon Social Beneficiario
        /// </summary>
        public string RazonSocialBeneficiario { get; set; }

        /// <summary>
        /// Importe del pago en la moneda de origen
        /// </summary>
        public decimal ImporteOrigenReferencia { get; set; }

        /// <summary>
        /// Si la referencia está repetida entre pagos
        /// </summary>
        public bool IsRepetido { get; set; }

        /// <summary>
        /// Determina si un pago es válido o no
        /// </summary>
        public bool IsValido { get; set; }

        /// <summary>
        /// Si la suma de los pagos de la partida mas el pago
        /// es mayor que la partida, el campo contendrá la suma de
        /// los pagos de la partida
        /// </summary>
        public decimal ImporteSolicitado { get; set; }

        /// <summary>
        /// Si excede del monto de la orden de compra,entonces
        /// este campo será true, de lo contrario false
        /// </summary>
        public bool ExcedeMonto { get; set; }

        /// <summary>
        /// Si el archivo de Referencias tiene mas de 
        /// 1 beneficiario para alguna referencia
        /// </summary>
        public bool RefVariosBeneficiarios { get; set; }

        //26-ago-2016

        public string OpImportacion { get; set; }
        /// <summary>
        /// These fields are plain values set from outside. This class does not check that
        /// FormaDePago matches the cheque fields.
        /// </summary>
        public string FormaDePago { get; set; }
        public string NumeroCheque { get; set; }
        public DateTime? FechaCheque { get; set; }
        public string NumeroDeRecepcion { get; set; }

        /// <summary>
        /// This holds the split of Importe across budget codes. Nothing here checks that the sum of
        /// the Abono values equals Importe.
        /// </summary>
        public List<PagoPartida> PartidaPagos { get; set; }

        /// <summary>
        /// Contiene la sumatoria de la comprobacion si está VIGENTE
        /// Agregado en:23-abr-2021
        /// </summary>
        public decimal? SumatoriaComprobacionVigente { get; set; }

        /// <summary>
        /// Agregado en:23-abr-2021
        /// </summary>
        public decimal PorCompensar
        {
            // A null SumatoriaComprobacionVigente counts as zero, so the whole Importe is still to
            // be offset, e.g. 500 - 0 = 500. The result can be negative.
            get
            {
                return Importe - (SumatoriaComprobacionVigente.HasValue ? SumatoriaComprobacionVigente.Value : 0);
            }
        }         

        #region NUEVO CAMPOS CANCELAR PAGOS

        //9-jun-2021
        public bool IsCancelado { get; set; }
        /// <summary>
        /// FechaCancelacion is not nullable, so a payment that is not cancelled still holds
        /// DateTime.MinValue unless it is set.
        /// </summary>
        public string ObservacionesCancelacion { get; set; }
        public long IdUsuarioCancelo { get; set; }
        public string NombreUsuarioCancelo { get; set; }
        public DateTime FechaCancelacion { get; set; }

        #endregion

    }
}
