using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;
using EEmpresaHospedajeApp.forms;
using Enterprise.Tests.Bodega;
using Xunit;

namespace Enterprise.Tests.Hotel
{
    /// <summary>
    /// Empresa > Hotel: the main window's tile hands the hotel module its delegates and opens it over the company;
    /// there a user registers rooms, checks a guest (a client) in, adds what the guest consumed and checks out.
    /// </summary>
    public class HabitacionesTests
    {
        /// <summary>The hotel module as the tile opens it, once its rooms, clients and articles are read.</summary>
        private static MenuHabitaciones AbreHotel(MdpPrincipal principal)
        {
            Ventanas.Invoca(principal, "tileNavSubItemMenuHotel_ElementClick", principal, null);
            var hotel = Application.OpenForms.OfType<MenuHabitaciones>().Single();
            Espera(hotel);
            return hotel;
        }

        private static void Espera(MenuHabitaciones hotel)
        {
            Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(hotel, "workerCarga").IsBusy && !Ventanas.Campo<BackgroundWorker>(hotel, "workerSalida").IsBusy);
        }

        private static void AgregaHabitacion(MenuHabitaciones hotel, string numero, string descripcion)
        {
            Ventanas.Campo<TextEdit>(hotel, "teNumero").Text = numero;
            Ventanas.Campo<TextEdit>(hotel, "teDescripcion").Text = descripcion;
            Ventanas.Invoca(hotel, "SbAgregarHabitacionClick", hotel, EventArgs.Empty);
            Espera(hotel);
        }

        /// <summary>The room in the given row is chosen and its guest (the client) checked in for two nights at 500.</summary>
        private static void RegistraEntrada(MenuHabitaciones hotel, int fila, ClienteXpo huesped)
        {
            Ventanas.Campo<GridView>(hotel, "gvHabitaciones").FocusedRowHandle = fila;
            Ventanas.Invoca(hotel, "GvHabitacionesRowCellClick", hotel, null);
            Ventanas.Campo<SearchLookUpEdit>(hotel, "slueCliente").EditValue = huesped.IdPersona;
            Ventanas.Campo<DateEdit>(hotel, "deEntrada").DateTime = DateTime.Today;
            Ventanas.Campo<DateEdit>(hotel, "deSalida").DateTime = DateTime.Today.AddDays(2);
            Ventanas.Campo<SpinEdit>(hotel, "seTarifa").Value = 500m;
            Ventanas.Invoca(hotel, "SbEntradaClick", hotel, EventArgs.Empty);
            Espera(hotel);
        }

        private static ClienteXpo Huesped(EmpresaBodega empresa)
        {
            var cliente = new ClienteXpo(empresa.Sesion) { NombreCompleto = "JUAN PEREZ", RFC = "XAXX010101000", FechaReg = DateTime.Now };
            empresa.Sesion.CommitChanges();
            return cliente;
        }

        /// <summary>
        /// Rooms 101 and 102; a guest in 101 for two nights at 500 who drank 2 sodas at 20 + 16 % IVA. The check-out sells
        /// both in one cash sale note of 1,046.40 to the guest (the room's service, coded 101, and the soda), whose payment
        /// the cash cut counts; the room is free again.
        /// </summary>
        [Fact]
        public void LaSalidaVendeElHospedajeYLosConsumosYLiberaLaHabitacion()
        {
            using (var empresa = new EmpresaBodega("hotel_salida"))
            using (var ventanas = new Ventanas())
            {
                var huesped = Huesped(empresa);
                var refresco = new ItemXpo(empresa.Sesion)
                {
                    Codigo = "REF-1", Nombre = "REFRESCO", TipoItem = 2, Impuesto = empresa.Iva, UnidadMedida = empresa.Unidad, PrecioUnitario = 20m,
                    PrecioPublico = 23.20m, FechaRegistro = DateTime.Now, FechaCompra = DateTime.Now
                };
                empresa.Sesion.CommitChanges();
                using (var principal = new MdpPrincipal(null))
                using (var hotel = AbreHotel(principal))
                {
                    AgregaHabitacion(hotel, "101", "SENCILLA");
                    AgregaHabitacion(hotel, "102", "DOBLE");
                    RegistraEntrada(hotel, 0, huesped);
                    Ventanas.Campo<SearchLookUpEdit>(hotel, "slueArticulo").EditValue = refresco.IdItem;
                    Ventanas.Campo<SpinEdit>(hotel, "seCantidad").Value = 2m;
                    Ventanas.Invoca(hotel, "SbAgregarConsumoClick", hotel, EventArgs.Empty);
                    Assert.Equal("Por cobrar: $1,046.40", Ventanas.Campo<LabelControl>(hotel, "lbTotal").Text);

                    Ventanas.Invoca(hotel, "SbSalidaClick", hotel, EventArgs.Empty);
                    Espera(hotel);
                    Assert.Contains(ventanas.Mensajes, m => m.StartsWith("Salida registrada con la nota de venta"));
                    var habitaciones = Ventanas.Campo<GridView>(hotel, "gvHabitaciones");
                    Assert.Equal(new[] { "101 Libre", "102 Libre" }, Enumerable.Range(0, 2).Select(i => habitaciones.GetRowCellValue(i, "NumeroHabitacion") + " " +
                        habitaciones.GetRowCellValue(i, "Estado")).ToArray());
                }

                using (var sesion = empresa.NuevaSesion())
                {
                    var nota = sesion.Query<RemisionXpo>().Single();
                    var estancia = Convert.ToInt64(sesion.ExecuteScalar("SELECT `IdHistoricoHabitacionOcupada` FROM `historicohabitacionocupada`"));
                    Assert.Equal(new object[] { 1046.40m, true, "JUAN PEREZ", estancia },
                        new object[] { nota.Total, nota.IsPagado, nota.Cliente.NombreCompleto, nota.IdHistoricoHabitacionOcupada });
                    Assert.Equal(new[] { "101 2 500", "REF-1 2 20" }, nota.ProductosVendidos.Cast<ProductovendidoXpo>()
                        .Select(p => p.Codigo + " " + p.TotalProductos.ToString("0.##") + " " + p.PrecioUnitario.ToString("0.##")).OrderBy(t => t).ToArray());
                    // The payments that the cash cut of the user and branch adds up: the sale's, in cash.
                    var pago = new PagoManagementXpo(sesion).ToSelectAllForCorteByFechaUsuarioSuc(DateTime.Today, DateTime.Now.AddMinutes(5),
                        empresa.Usuario.IdPersona, empresa.Sucursal.IdSucursal).Single();
                    Assert.Equal(new object[] { 1046.40m, (int)TipoPagoA.REMISION, (int)TTipoPago.Efectivo, nota.IdComprobante },
                        new object[] { pago.Monto, pago.PagoA, pago.TTipoPago, pago.Comprobante.IdComprobante });
                }
            }
        }

        /// <summary>A second check-in of an occupied room is refused: the room keeps its one stay.</summary>
        [Fact]
        public void UnaHabitacionOcupadaNoRecibeOtraEntrada()
        {
            using (var empresa = new EmpresaBodega("hotel_ocupada"))
            using (var ventanas = new Ventanas())
            {
                var huesped = Huesped(empresa);
                using (var principal = new MdpPrincipal(null))
                using (var hotel = AbreHotel(principal))
                {
                    AgregaHabitacion(hotel, "201", "SUITE");
                    RegistraEntrada(hotel, 0, huesped);
                    RegistraEntrada(hotel, 0, huesped);
                    Assert.Equal(new[] { "Entrada registrada en la habitación 201.", "La habitación 201 está ocupada: registre su salida antes de otra entrada." },
                        ventanas.Mensajes.ToArray());
                }
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal(1L, Convert.ToInt64(sesion.ExecuteScalar("SELECT COUNT(*) FROM `historicohabitacionocupada` WHERE `NumeroHabitacion`='201'")));
            }
        }
    }
}
