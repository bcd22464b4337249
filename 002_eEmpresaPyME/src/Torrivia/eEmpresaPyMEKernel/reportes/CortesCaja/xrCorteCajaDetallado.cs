using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes;
using Torrivia.eEmpresaPyMEKernel.utils;

namespace Torrivia.eEmpresaPyMEKernel.reportes.CortesCaja
{
    /// <summary>
    /// El detalle de un corte de caja: sus datos y una lista por cada tipo de movimiento del periodo (ventas,
    /// pedidos, facturas, pagos, abonos, ingresos y retiros de efectivo, compras), cada una con su suma.
    /// </summary>
    public class xrCorteCajaDetallado : ReporteLista
    {
        private readonly ObjCorteCajaDetallado _corte;

        public xrCorteCajaDetallado(ObjCorteCajaDetallado corte) : base("DETALLE DEL CORTE DE CAJA No. " + corte.IdCorte, null)
        {
            _corte = corte;
            Lista("VENTAS", "Venta");
            Lista("PEDIDOS", "Pedido");
            Lista("FACTURAS", "Factura");
            Lista("PAGOS", "Pago");
            Lista("ABONOS", "Abono");
            Lista("INGRESOS DE EFECTIVO", "Ingreso");
            Lista("RETIROS DE EFECTIVO", "Retiro");
            Lista("COMPRAS", "Compra");
        }

        private void Lista(string titulo, string movimiento)
        {
            AgregaSeccion(titulo);
            Columna(movimiento, "Folio", 0.7, null, TextAlignment.MiddleCenter);
            Columna("Fecha", "Fecha", 1, "{0:dd/MM/yyyy HH:mm}");
            Columna("Descripción", "Descripcion", 3);
            Columna("¿CNL?", "IsCancelado", 0.5, null, TextAlignment.MiddleCenter);
            Columna("Monto", "Monto", 0.9, "{0:c2}", TextAlignment.MiddleRight);
        }

        protected override void Llenar()
        {
            Dato("Del:", _corte.FechaInicial.ToString("dd/MM/yyyy HH:mm"));
            Dato("Al:", _corte.FechaFinal.ToString("dd/MM/yyyy HH:mm"));
            Dato("Usuario:", _corte.Usuario);
            Dato("Sucursal:", _corte.Sucursal);
            Pon(0, _corte.Ventas?.Select(v => Fila(v.FolioString ?? v.IdComprobante.ToString(), v.FechaExpedicion, v.ClienteString, v.IsCancelado, v.Total)));
            Pon(1, _corte.Pedido?.Select(p => Fila(p.FolioString ?? p.IdComprobante.ToString(), p.FechaExpedicion, p.ClienteString, p.IsCancelado, p.Total)));
            Pon(2, _corte.Facturas?.Select(f => Fila(f.FolioString, f.FechaExpedicion ?? default(DateTime), f.ReceptorRazonSocial, f.IsCancelada == true, f.Total)));
            Pon(3, _corte.Pagos?.Select(p => Fila(p.IdPago.ToString(), p.Fecha, p.GetDes(), p.IsCancelado, p.Monto)));
            Pon(4, _corte.Abonos?.Select(a => Fila(a.IdAbono.ToString(), a.Fecha, a.Clientee != null ? a.Clientee.NombreCompleto : string.Empty, a.IsCancelado, a.Monto)));
            Pon(5, _corte.Ingresos?.Select(i => Fila(i.IdIngresoEfectivo.ToString(), i.FechaIngreso, i.Descripcion, i.IsCancelado, i.Monto)));
            Pon(6, _corte.Retiros?.Select(r => Fila(r.IdRetiroEfectivo.ToString(), r.FechaRetiro, r.Descripcion, r.IsCancelado, r.Monto)));
            Pon(7, (_corte.ComprasV1 ?? new List<CompraXpo>())
                .Select(c => Fila(c.IdCompra.ToString(), c.FechaCompra, c.Producto + " - " + c.Provedor, c.IsCancelada, c.Total))
                .Concat((_corte.ComprasV2 ?? new List<CompraXpoV2>())
                .Select(c => Fila(c.FolioString ?? c.IdCompra.ToString(), c.Fecha, c.Proveedor != null ? c.Proveedor.ToString() : string.Empty, c.IsCancelada, c.Total))));
        }

        private static FilaCorte Fila(string folio, DateTime fecha, string descripcion, bool cancelado, decimal monto)
        {
            return new FilaCorte { Folio = folio, Fecha = fecha, Descripcion = descripcion, IsCancelado = SiNo(cancelado), Cancelado = cancelado, Monto = monto };
        }

        /// <summary>Las filas de una lista y su suma (sin las canceladas); una lista vacía no se imprime.</summary>
        private void Pon(int seccion, IEnumerable<FilaCorte> filas)
        {
            var lista = (filas ?? Enumerable.Empty<FilaCorte>()).ToList();
            var s = Secciones[seccion];
            s.Banda.Visible = lista.Any();
            s.Banda.DataSource = lista;
            Total(s, "Suma sin cancelados:", lista.Where(f => !f.Cancelado).Sum(f => f.Monto));
        }

        private class FilaCorte
        {
            public string Folio { get; set; }
            public DateTime Fecha { get; set; }
            public string Descripcion { get; set; }
            public string IsCancelado { get; set; }
            public bool Cancelado { get; set; }
            public decimal Monto { get; set; }
        }
    }
}
