/*
 * Models a purchase order with its vouchers (Comprobantes) and payments (Pagos), and works out its
 * balances from them each time they are read. Faltante and IsPagada subtract active payments from
 * Total. PorComprobar and IsComprobada subtract the accepted voucher total from
 * OrdenCompraComprobante.GetSumatoriaTotalBuenoPor. Each per-tax ...BuenoPor property adds up the
 * same-named property over the vouchers not marked deleted, and each voucher sums that tax
 * category from its own Impuestos. Nothing is cached, so a change to Pagos or Comprobantes shows
 * on the next read.
 */
using pymeClient.entities.orm.OrdenesCompra;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    [Obfuscation(Exclude = true)]
    public class OrdenCompra
    {
        /// <summary>
        /// Both lists start empty, so the derived totals and the foreach in Uuids can run on a new
        /// order before anything is loaded.
        /// </summary>
        public OrdenCompra()
        {
            Comprobantes = new List<OrdenCompraComprobante>();
            Pagos = new List<Pago>();
        }

        public Int64 IdOrdenCompra { get; set; }
        public String Oc { get; set; }
        public String NumeroTramite { get; set; }
        public String FolioRecepcion { get; set; }
        public String FolioArcag { get; set; }
        public DateTime? FechaElaboracion { get; set; }
        public DateTime? FechaProcesado { get; set; }
        public String Observaciones { get; set; }
        public TypeEstatusOrdenCompra? Estatus { get; set; }
        public Int64 IdUsuarioRegistro { get; set; }
        public Int64 IdUsuarioActualizo { get; set; }
        public Boolean IsEliminado { get; set; }

        public virtual List<OrdenCompraComprobante> Comprobantes { get; set; }

        public DateTime? FechaLote { get; set; }
        internal String Op { get; set; }

        public String NombreUsuarioRegistro { get; set; }
        public String NombreUsuarioActualizo { get; set; }
        public decimal Total { get; set; }
        public Boolean IsCancelada { get; set; }
        public String DescripcionCancelacion { get; set; }
        public Int64 IdeUsuarioEspecificoLote { get; set; }
        public String NombreUsuarioEspecificoLote { get; set; }
        public DateTime? FechaContabilidad { get; set; }
        public decimal PorPagar { get; set; }

        /// <summary>
        /// A payment counts only if it is neither IsEliminada nor IsCancelado. The result is true
        /// once those payments reach or pass Total, so an overpaid order is also paid.
        /// </summary>
        public Boolean IsPagada
        { get => Total - Pagos.Where(e => !e.IsEliminada && !e.IsCancelado).Sum(e => e.Importe) <= 0; }
        /// <summary>
        /// Takes the same active-payment sum as IsPagada, but returns the full Total when Pagos is
        /// null. For example, Total 1000 with an active payment of 400, a cancelled one of 300 and
        /// a deleted one of 200 gives 1000 - 400 = 600.
        /// </summary>
        public virtual decimal Faltante 
        {
            get 
            {
                if(Pagos != null)
                    return Total - Pagos.Where(e => !e.IsEliminada && !e.IsCancelado).Sum(e => e.Importe);
                else
                    return Total;
            }
        }
        /// <summary>
        /// The null test means the -1 that GetSumatoriaTotalBuenoPor returns for a null list never
        /// reaches this result; a null list gives Total. For example, Total 1000 with accepted,
        /// non-deleted vouchers totalling 700 gives 300.
        /// </summary>
        public decimal PorComprobar 
        {
            get 
            {
                if(Comprobantes != null)
                    return Total - OrdenCompraComprobante.GetSumatoriaTotalBuenoPor(Comprobantes);
                else
                    return Total;
            }
        }
        /// <summary>
        /// True once the accepted voucher total reaches Total. For example, Total 1000 with 1000 in
        /// accepted vouchers gives 0, which counts as checked.
        /// </summary>
        public Boolean IsComprobada { get => Total - OrdenCompraComprobante.GetSumatoriaTotalBuenoPor(Comprobantes) <= 0; }

        /// <summary>
        /// Appends a comma after every voucher's Uuid, deleted vouchers included. Two vouchers give
        /// "u1,u2,", none give an empty string, and a null Uuid adds only the comma.
        /// </summary>
        public String Uuids
        {
            get
            {
                String uuids = String.Empty;
                foreach (OrdenCompraComprobante occ in Comprobantes)
                {
                    uuids += occ.Uuid;
                    uuids += ",";
                }
                return uuids;
            }
        }
        /// <summary>
        /// Turns the enum name into display text by replacing underscores with spaces, so a name
        /// like A_B shows as "A B". A null status gives an empty string.
        /// </summary>
        public String EstatusString
        {
            get
            {
                if (Estatus.HasValue)
                    return this.Estatus.ToString().Replace("_", " ");
                else
                    return "";
            }
        }
        
        public Boolean IsSeleccionado { get; set; }

        public virtual List<Pago> Pagos { get; set; }
        public string RfcProveedor { get; set; }
        public decimal TotalBatch { get; set; }
        /// <summary>
        /// Sums PorCompensar over every payment, without the deleted and cancelled filter that
        /// IsPagada and Faltante apply.
        /// </summary>
        public decimal PorCompensarPagos { get  => Pagos.Sum(e => e.PorCompensar); }

        /// <summary>
        /// Adds up the voucher-level IvaAcreditableBuenoPor over the vouchers not marked deleted; a
        /// null or empty list gives 0. Any exception goes to HandleKernelException with a message
        /// box, and the getter then returns the 0 it started with. IepsAcreditable, IsrRetenido,
        /// Hospedaje and IvaRetenido below follow this same pattern.
        /// </summary>
        public decimal IvaAcreditableBuenoPor 
        {
            get 
            {
                decimal porComprobar = 0;
                try
                {
                    if(Comprobantes != null && Comprobantes.Count > 0)
                    {
                        porComprobar = Comprobantes.Where(x => !x.IsEliminado).Sum(x => x.IvaAcreditableBuenoPor);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionUtilKernel.HandleKernelException(ex, autoHandleException: true, showMessageBox: true);
                }
                return porComprobar;
            }
        }
        public decimal IepsAcreditableBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Comprobantes != null && Comprobantes.Count > 0)
                    {
                        porComprobar = Comprobantes.Where(x => !x.IsEliminado).Sum(x => x.IepsAcreditableBuenoPor);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionUtilKernel.HandleKernelException(ex, autoHandleException: true, showMessageBox: true);
                }
                return porComprobar;
            }
        }
        public decimal IsrRetenidoBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Comprobantes != null && Comprobantes.Count > 0)
                    {
                        porComprobar = Comprobantes.Where(x => !x.IsEliminado).Sum(x => x.IsrRetenidoBuenoPor);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionUtilKernel.HandleKernelException(ex, autoHandleException: true, showMessageBox: true);
                }
                return porComprobar;
            }
        }
        public decimal HospedajeBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Comprobantes != null && Comprobantes.Count > 0)
                    {
                        porComprobar = Comprobantes.Where(x => !x.IsEliminado).Sum(x => x.HospedajeBuenoPor);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionUtilKernel.HandleKernelException(ex, autoHandleException: true, showMessageBox: true);
                }
                return porComprobar;
            }
        }
        public decimal IvaRetenidoBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Comprobantes != null && Comprobantes.Count > 0)
                    {
                        porComprobar = Comprobantes.Where(x => !x.IsEliminado).Sum(x => x.IvaRetenidoBuenoPor);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionUtilKernel.HandleKernelException(ex, autoHandleException: true, showMessageBox: true);
                }
                return porComprobar;
            }
        }
        /// <summary>
        /// Same sum for the Restaurante category, but an exception here is caught with no report
        /// and the getter still returns 0. The four properties after it do the same.
        /// </summary>
        public decimal RestauranteBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Comprobantes != null && Comprobantes.Count > 0)
                    {
                        porComprobar = Comprobantes.Where(x => !x.IsEliminado).Sum(x => x.RestauranteBuenoPor);
                    }
                }
                catch (Exception)
                {
                }
                return porComprobar;
            }
        }
        /// <summary>
        /// Silent-catch sum of the voucher-level IsrTrasladadoBuenoPor.
        /// </summary>
        public decimal IsrTrasladadoBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Comprobantes != null && Comprobantes.Count > 0)
                    {
                        porComprobar = Comprobantes.Where(x => !x.IsEliminado).Sum(x => x.IsrTrasladadoBuenoPor);
                    }
                }
                catch (Exception)
                {
                }
                return porComprobar;
            }
        }
        /// <summary>
        /// Silent-catch sum of the voucher-level DosMillaBuenoPor.
        /// </summary>
        public decimal DosMillaBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Comprobantes != null && Comprobantes.Count > 0)
                    {
                        porComprobar = Comprobantes.Where(x => !x.IsEliminado).Sum(x => x.DosMillaBuenoPor);
                    }
                }
                catch (Exception)
                {
                }
                return porComprobar;
            }
        }
        /// <summary>
        /// Silent-catch sum of the voucher-level CincoMillarBuenoPor.
        /// </summary>
        public decimal CincoMillarBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Comprobantes != null && Comprobantes.Count > 0)
                    {
                        porComprobar = Comprobantes.Where(x => !x.IsEliminado).Sum(x => x.CincoMillarBuenoPor);
                    }
                }
                catch (Exception)
                {
                }
                return porComprobar;
            }
        }
        /// <summary>
        /// Silent-catch sum of the voucher-level NoIdentificadoBuenoPor.
        /// </summary>
        public decimal NoIdentificadoBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Comprobantes != null && Comprobantes.Count > 0)
                    {
                        porComprobar = Comprobantes.Where(x => !x.IsEliminado).Sum(x => x.NoIdentificadoBuenoPor);
                    }
                }
                catch (Exception)
                {
                }
                return porComprobar;
            }
        }

    }
}
