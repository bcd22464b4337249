/*
 * Carries the data for one IdCorte between FechaInicial and FechaFinal, with user and branch names
 * and lists of XPO records, CFD invoices and helper objects.
 */
using System;
using System.Collections.Generic;
using eEmpresaPyME.entities.XpoDB;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClient.entities.orm.empresarial.facturacion;

namespace Torrivia.eEmpresaPyMEKernel.utils
{
    public class ObjCorteCajaDetallado
    {
        public DateTime FechaInicial { get; set; }
        public DateTime FechaFinal { get; set; }
        public String Usuario { get; set; }
        public String Sucursal { get; set; }
        public long IdCorte { get; set; }

        /// <summary>
        /// Nothing here creates the lists, so each stays null until assigned.
        /// </summary>
        public List<PagoXpo> Pagos { get; set; }
        public List<PedidoXpo> Pedidos { get; set; }
        public List<AbonoXpo> Abonos { get; set; }
        public List<IngresoEfectivoXpo> Ingresos { get; set; }
        public List<CompraXpo> ComprasV1 { get; set; }
        public List<CompraXpoV2> ComprasV2 { get; set; }
        public List<RetiroEfectivoXpo> Retiros { get; set; }
        public List<CFD> Facturas { get; set; }
        public List<ComprobanteAux> Ventas { get; set; }
        public List<PedidoAux> Pedido { get; set; }
    }
}
