/*
 * Models one voucher linked to a purchase order: an invoice (Cfd) or a voucher without one, with
 * its amounts, beneficiary, budget data, applied taxes and lines. Each per-tax ...BuenoPor getter
 * sums Impuestos entries of one TypeImpuestoHomologado category, and OrdenCompra adds these up
 * again across its vouchers. The static GetSumatoriaTotalBuenoPor decides which vouchers count
 * toward an order's checked amount. Clone returns a copy whose tax and line lists can be edited
 * without touching the source.
 */
using pymeClient.entities.orm;
using pymeClient.entities.orm.OrdenesCompra;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    [Obfuscation(Exclude = true)]
    public class OrdenCompraComprobante : ICloneable
    {
        /// <summary>
        /// Starts Impuestos and Partidas as empty lists. Clone walks both with ForEach, so it needs
        /// them to be non-null.
        /// </summary>
        public OrdenCompraComprobante()
        {
            Impuestos = new List<ImpuestoAplicado>();
            Partidas = new List<ComprobantePartida>();
        }

        public Int64 Id { get; set; }
        public String Oc { get; set; }
        public Int64? IdOrdenCompra { get; set; }
        public String Uuid { get; set; }
        public CFD Cfd { get; set; }
        public String FolioInternoComprobante { get; set; }
        public String SerieComprobante { get; set; }
        public Int64 IdUsuarioRegistro { get; set; }
        public Int64 IdUsuarioActualizo { get; set; }
        public Boolean IsEliminado { get; set; }
        public String Observaciones { get; set; }

        /// <summary>
        /// Sums BuenoPor over applied taxes not marked deleted whose ImpuestoHomologado is Iva. For
        /// example, an Iva entry of 160, a deleted Iva entry of 40 and an Ieps entry of 30 give
        /// 160. A null or empty list gives 0. Any exception goes to HandleKernelException with a
        /// message box, and 0 is returned. Every getter down to NoIdentificadoBuenoPor repeats this
        /// with its own category.
        /// </summary>
        public decimal IvaAcreditableBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Impuestos != null && Impuestos.Count > 0)
                    {
                        porComprobar = Impuestos.Where(x => !x.IsEliminado && x.ImpuestoHomologado == TypeImpuestoHomologado.Iva).Sum(x => x.BuenoPor);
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
        /// Same filtered sum for the Ieps category.
        /// </summary>
        public decimal IepsAcreditableBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Impuestos != null && Impuestos.Count > 0)
                    {
                        porComprobar = Impuestos.Where(x => !x.IsEliminado && x.ImpuestoHomologado == TypeImpuestoHomologado.Ieps).Sum(x => x.BuenoPor);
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
        /// Same filtered sum for the RetIsr category.
        /// </summary>
        public decimal IsrRetenidoBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Impuestos != null && Impuestos.Count > 0)
                    {
                        porComprobar = Impuestos.Where(x => !x.IsEliminado && x.ImpuestoHomologado == TypeImpuestoHomologado.RetIsr).Sum(x => x.BuenoPor);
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
        /// Same filtered sum for the Hospedaje category.
        /// </summary>
        public decimal HospedajeBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Impuestos != null && Impuestos.Count > 0)
                    {
                        porComprobar = Impuestos.Where(x => !x.IsEliminado && x.ImpuestoHomologado == TypeImpuestoHomologado.Hospedaje).Sum(x => x.BuenoPor);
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
        /// Same filtered sum for the RetIva category.
        /// </summary>
        public decimal IvaRetenidoBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Impuestos != null && Impuestos.Count > 0)
                    {
                        porComprobar = Impuestos.Where(x => !x.IsEliminado && x.ImpuestoHomologado == TypeImpuestoHomologado.RetIva).Sum(x => x.BuenoPor);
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
        /// Same filtered sum for the Restaurante category.
        /// </summary>
        public decimal RestauranteBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Impuestos != null && Impuestos.Count > 0)
                    {
                        porComprobar = Impuestos.Where(x => !x.IsEliminado && x.ImpuestoHomologado == TypeImpuestoHomologado.Restaurante).Sum(x => x.BuenoPor);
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
        /// Same filtered sum for the TrasIsr category.
        /// </summary>
        public decimal IsrTrasladadoBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Impuestos != null && Impuestos.Count > 0)
                    {
                        porComprobar = Impuestos.Where(x => !x.IsEliminado && x.ImpuestoHomologado == TypeImpuestoHomologado.TrasIsr).Sum(x => x.BuenoPor);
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
        /// Same filtered sum for the _2Millar category.
        /// </summary>
        public decimal DosMillaBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Impuestos != null && Impuestos.Count > 0)
                    {
                        porComprobar = Impuestos.Where(x => !x.IsEliminado && x.ImpuestoHomologado == TypeImpuestoHomologado._2Millar).Sum(x => x.BuenoPor);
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
        /// Same filtered sum for the _5Millar category.
        /// </summary>
        public decimal CincoMillarBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Impuestos != null && Impuestos.Count > 0)
                    {
                        porComprobar = Impuestos.Where(x => !x.IsEliminado && x.ImpuestoHomologado == TypeImpuestoHomologado._5Millar).Sum(x => x.BuenoPor);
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
        /// Same filtered sum for the No_Identificado category.
        /// </summary>
        public decimal NoIdentificadoBuenoPor
        {
            get
            {
                decimal porComprobar = 0;
                try
                {
                    if (Impuestos != null && Impuestos.Count > 0)
                    {
                        porComprobar = Impuestos.Where(x => !x.IsEliminado && x.ImpuestoHomologado == TypeImpuestoHomologado.No_Identificado).Sum(x => x.BuenoPor);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionUtilKernel.HandleKernelException(ex, autoHandleException: true, showMessageBox: true);
                }
                return porComprobar;
            }
        }

        public decimal BuenoPor { get; set; }
        public decimal SubTotalBuenoPor { get; set; }
        /// <summary>
        /// This is the amount GetSumatoriaTotalBuenoPor adds for each counted voucher. PorComprobar
        /// and IsComprobada in OrdenCompra rest on that sum.
        /// </summary>
        public decimal TotalBuenoPor { get; set; }
        public String Op { get; set; }
        public String RfcBeneficiario { get; set; }
        public String RazonSocialBeneficiario { get; set; }
        public TypeOrdenCompraComprobante? TypeOrdenCompraComprobante { get; set; }
        public String DescripcionComprobante { get; set; }
        public String Partida { get; set; }
        internal Boolean TieneVariosBeneficiarios { get; set; }
        public virtual List<ImpuestoAplicado> Impuestos { get; set; }
        public decimal DescuentoBuenoPor { get; set; }
        public DateTime FechaExpedicion { get; set; }
        public Boolean IsSeleccionada { get; set; }
        public String NumeroOperacionReintegro { get; set; }
        

        /// <summary>
        /// Gives "RazonSocialBeneficiario (RfcBeneficiario)"; a null part leaves an empty slot, as
        /// in "Name ()".
        /// </summary>
        public String EmisorString { get => String.Format("{0} ({1})", RazonSocialBeneficiario, RfcBeneficiario); }
        /// <summary>
        /// Joins series and folio with no separator, so series "A" and folio "123" give "A123".
        /// </summary>
        public String FolioString { get => String.Format("{0}{1}", this.SerieComprobante, this.FolioInternoComprobante); }
        /// <summary>
        /// Reads "Cancelado" only when Cfd exists and its IsCancelada flag is true. A null or false
        /// flag, or no Cfd at all, reads "Vigente".
        /// </summary>
        public String IsCanceladaString
        {
            get
            {
                if (Cfd != null)
                {
                    if (Cfd.IsCancelada.HasValue && Cfd.IsCancelada.Value)
                    {
                        return "Cancelado";
                    }
                    else
                    {
                        return "Vigente";
                    }
                }
                else
                {
                    return "Vigente";
                }
            }
        }

        public OrdenCompra OCReporte { get; set; }

        public EstatusComprobante? Estatus { get; set; }
        public String ObservacionesEstatus { get; set; }
        public Partida PartidaContabilidadGubernamental { get; set; }
        public UnidadAdministrativa UnidadAdministrativa { get; set; }
        public String CodigoPresupuestal { get; set; }
        public OrdenPago OrdenPago { get; set; }

        public virtual List<ComprobantePartida> Partidas { get; set; }


        /// <summary>
        /// MemberwiseClone copies every field shallowly. Cfd, OCReporte, OrdenPago and
        /// PartidaContabilidadGubernamental therefore stay shared with the source.
        /// UnidadAdministrativa is cloned when present. The two lists are replaced with new lists
        /// of cloned items, so adding or removing taxes or lines on the copy leaves the source
        /// alone.
        /// </summary>
        public object Clone()
        {
            OrdenCompraComprobante occ = (OrdenCompraComprobante)this.MemberwiseClone();
            if(UnidadAdministrativa != null)
                 occ.UnidadAdministrativa = (UnidadAdministrativa)this.UnidadAdministrativa.Clone();
            occ.Impuestos = new List<ImpuestoAplicado>();
            occ.Partidas = new List<ComprobantePartida>();

            Impuestos.ForEach(x => occ.Impuestos.Add((ImpuestoAplicado)x.Clone()));
            Partidas.ForEach(x => occ.Partidas.Add((ComprobantePartida)x.Clone()));
            return occ;
        }

        /// <summary>
        /// Sums TotalBuenoPor over accepted, non-deleted vouchers, taking invoices whose
        /// cancellation flag is not true plus vouchers with no invoice. Returns -1 for a null list and
        /// 0 for an empty one.
        /// </summary>
        public static decimal GetSumatoriaTotalBuenoPor(List<OrdenCompraComprobante> comprobantes)
        {
            decimal sumatoria = -1;
            if(comprobantes != null)
            {
                // An invoice with no cancellation flag set counts as valid, as in
                // IsCanceladaString; there is no catch here.
                List<OrdenCompraComprobante> aux = comprobantes.Where(e => e.Cfd != null && e.Cfd.IsCancelada != true && !e.IsEliminado && e.Estatus == EstatusComprobante.Aceptado).ToList();
                decimal cfdi = aux.Sum(e => e.TotalBuenoPor);
                // Vouchers with no invoice count under the same accepted and non-deleted rule. The
                // two filters split on whether Cfd is null, so no voucher is added twice. A
                // voucher with a null or other Estatus counts in neither.
                aux = comprobantes.Where(e => e.Cfd == null && !e.IsEliminado && e.Estatus == EstatusComprobante.Aceptado).ToList();
                decimal otros = aux.Sum(e => e.TotalBuenoPor);
                // For example, an accepted invoice of 500, an accepted invoice flagged cancelled
                // for 300, an accepted voucher with no invoice for 200 and a deleted accepted one
                // for 100 give 500 + 200 = 700.
                sumatoria = cfdi + otros;
            }
                
            return sumatoria;
        }

        /// <summary>
        /// Shows the Uuid when it is non-empty, else the beneficiary's business name.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}", !String.IsNullOrEmpty(this.Uuid)?this.Uuid:this.RazonSocialBeneficiario);
        }

    }
}
