/*
 * Holds a payment order with its amount, year, administrative unit, type, cancel and delete flags
 * and audit fields, plus the OrdenCompraComprobante receipts that back it. IsComprobado,
 * PorComprobar and IsComprobadoString come from comparing Importe with the sum that
 * OrdenCompraComprobante.GetSumatoriaTotalBuenoPor returns for Comprobantes, and they are
 * recomputed on each read. Oc and PartidasAsociadas also read the receipts: Oc takes the order
 * number of the first receipt, and PartidasAsociadas merges all partidas by code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using pymeClient.entities.orm.OrdenesCompra;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra
{
    /// <summary>
    /// Fecha: 22-may-2016
    /// Descripción: Contiene datos de las ordenes de pago
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    public class OrdenPago
    {
        /// <summary>
        /// Comprobantes starts as an empty list, so the derived getters get a non-null list unless
        /// it is later replaced with null.
        /// </summary>
        public OrdenPago()
        {
            Comprobantes = new List<OrdenCompraComprobante>();
        }
        public long IdOrdenPago { get; set; }
        public string NumeroOrdenPago { get; set; }
        public decimal Importe { get; set; }
        public int Anio { get; set; }
        public UnidadAdministrativa UnidadAdministrativa { get; set; }
        public TipoOrdenPago TipoPago { get; set; }

        public bool IsCancelada { get; set; }

        public string DescripcionCancelacion { get; set; }

        public long IdUsuarioRegistro { get; set; }
        public long IdUsuarioActualizo { get; set; }

        public string NombreUsuarioRegistro { get; set; }
        public string NombreUsuarioActualizo { get; set; }

        public DateTime? FechaRegistro { get; set; }

        public bool IsEliminada { get; set; }

        public virtual List<OrdenCompraComprobante> Comprobantes { get; set; }

        public DateTime? FechaCreacion { get; set; }

        /// <summary>
        /// Fecha: 24-ago-2016
        /// Descripción: Determina si la Orden de Pago está comprobada en base
        ///              a la sumatorias de los importes de los comprobantes asociados
        /// </summary>
        public bool? IsComprobado
        {
            get
            {
                bool? r = null;
                if (Comprobantes != null)
                {
                    // True once the sum covers the amount. Importe 1000 with a sum of 1000 gives 0
                    // <= 0, which is true; a sum of 800 gives 200, which is false. The result is
                    // null only when Comprobantes is null.
                    r = (Importe - OrdenCompraComprobante.GetSumatoriaTotalBuenoPor(Comprobantes)) <= 0;
                }
                return r;
            }
        }

        /// <summary>
        /// Fecha: 24-ago-2016
        /// Descripción: Devuelve el monto que falta por comprobar
        /// </summary>
        public decimal? PorComprobar
        {
            get
            {
                decimal? r = null;
                if (Comprobantes != null)
                {
                    // This is the same difference as in IsComprobado, without the comparison, so
                    // it goes negative when the receipts exceed the amount. For example, Importe
                    // 1000 with a sum of 1200 gives -200.
                    r = (Importe - OrdenCompraComprobante.GetSumatoriaTotalBuenoPor(Comprobantes));
                }
                return r;
            }
        }

        public string Oc
        {
            get
            {
                // Returns an empty string rather than null when there are no receipts. Only the
                // first receipt is read, so receipts with other Oc values are not reflected.
                if (Comprobantes != null && 
                    Comprobantes.Count > 0)
                {
                    OrdenCompraComprobante o = Comprobantes.FirstOrDefault();
                    if (o != null)
                    {
                        return o.Oc;
                    }
                }
                return "";
            }
        }

        public string IsComprobadoString
        {
            get
            {
                string r = string.Empty;
                // True maps to Si and false maps to No. A null IsComprobado, which comes from a
                // null Comprobantes, yields the empty string.
                if (IsComprobado.HasValue)
                {
                    if (IsComprobado.Value)
                    {
                        r = "Si";
                    }
                    else
                    {
                        r = "No";
                    }
                }
                return r;
            }
        }

        public List<ComprobantePartida> PartidasAsociadas
        {
            get
            {
                // Each read builds a new list. An entry is the object that Clone returns for the
                // first partida of each code, and later partidas with that code only add their
                // Importe to it.
                List<ComprobantePartida> cps = new List<ComprobantePartida>();
                if (Comprobantes.Any())
                {
                    foreach(var c in Comprobantes)
                    {
                        if(c.Partidas.Any())
                        {
                            foreach(ComprobantePartida cp in c.Partidas)
                            {
                                ComprobantePartida cpe = new ComprobantePartida();
                                // Matching is by PartidaContabilidadGubernamental.Codigo among
                                // entries not marked IsEliminado. For example, two partidas with
                                // the same Codigo for 100 and 50, even on different receipts, end
                                // as one entry of 150.
                                cpe = cps.Find(x => !x.IsEliminado && x.PartidaContabilidadGubernamental.Codigo == cp.PartidaContabilidadGubernamental.Codigo);

                                // If the clone already in the list is marked IsEliminado, a second
                                // entry with the same code is added instead of merging. After
                                // that, later partidas with that code merge into the new entry.
                                if (cpe != null && !cpe.IsEliminado)
                                {
                                    cpe.Importe += cp.Importe;
                                }
                                else
                                {
                                    ComprobantePartida cpExisteNew = new ComprobantePartida();
                                    cpExisteNew = cp.Clone() as ComprobantePartida;
                                    cps.Add(cpExisteNew);
                                }
                            }
                        }
                    }
                }
                return cps;
            }
        }

    }
}
