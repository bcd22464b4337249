/*
 * Drives the FRegFolioCfdi window to add, refuse and delete CFDI folios, then asks
 * FolioCfdiManagementXpo for the branch's next candidate. Abre opens the window and waits until
 * its three background workers are idle and its layout is enabled. Serie types a series and raises
 * the box's leave handler, which refreshes the range boxes for that series. The second test stores
 * folios directly in the database and checks that the candidate is the lowest one.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.forms.empresarial.facturacion.Folios;
using Enterprise.Tests.Bodega;
using Xunit;

namespace Enterprise.Tests.Empresarial
{
    /// <summary>Empresa > Folios (FRegFolioCfdi): the branch's CFDI folios, from which the point of sale takes the next one.</summary>
    public class FoliosCfdiTests
    {
        private static FRegFolioCfdi Abre()
        {
            var forma = new FRegFolioCfdi();
            forma.Show();
            // Holding off until every worker is idle keeps the test from typing into boxes that a
            // load could still fill.
            Ventanas.Espera(() => new[] { "workerSucursales", "workerFolios", "workerAgregarFolios" }.All(w => !Ventanas.Campo<BackgroundWorker>(forma, w).IsBusy)
                && Ventanas.Campo<LayoutControl>(forma, "layoutControl1").Enabled);
            return forma;
        }

        private static void Serie(FRegFolioCfdi forma, string serie)
        {
            Ventanas.Campo<TextEdit>(forma, "teSerie").Text = serie;
            // The leave handler is raised by hand because setting Text alone does not move focus
            // out of the box.
            Ventanas.Invoca(forma, "TeSerieLeave", forma, EventArgs.Empty);
        }

        /// <summary>
        /// Two ranges of two series are added (confirmed), the free folios of one series are deleted from a number on,
        /// and a range that ends before it starts is refused; the folios show again when the window is opened anew, and
        /// the point of sale takes the first one.
        /// </summary>
        [Fact]
        public void FoliosAgregaRangosBorraLosLibresYRechazaUnRangoAlReves()
        {
            using (var empresa = new EmpresaBodega("empresa_folios"))
            using (var ventanas = new Ventanas())
            {
                using (var forma = Abre())
                {
                    // Series A gets the range up to 10 and series B up to 5. As the later checks
                    // show, both start at 1.
                    foreach (var rango in new[] { Tuple.Create("A", 10m), Tuple.Create("B", 5m) })
                    {
                        Serie(forma, rango.Item1);
                        Ventanas.Campo<SpinEdit>(forma, "seRangoFin").Value = rango.Item2;
                        Ventanas.Campo<SimpleButton>(forma, "sbGuardar").PerformClick();
                        // Each save runs on a worker, and the next range must wait for it to
                        // finish.
                        Ventanas.Espera(() => !Ventanas.Campo<BackgroundWorker>(forma, "workerAgregarFolios").IsBusy);
                    }
                    Serie(forma, "A");
                    // With A1–A10 stored, the window offers 11 as the next start for series A.
                    Assert.Equal(11m, Ventanas.Campo<SpinEdit>(forma, "seRangoInicial").Value);
                    Ventanas.Campo<SpinEdit>(forma, "seRangoFin").Value = 5m;
                    Ventanas.Campo<SimpleButton>(forma, "sbGuardar").PerformClick();
                    // An end of 5 is below the start of 11, so the window flags the end box and
                    // does not add the range.
                    Assert.Equal("* El rango final no puede ser menor al rango inicial.",
                        Ventanas.Campo<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(forma, "dxErrorProvider").GetError(Ventanas.Campo<SpinEdit>(forma, "seRangoFin")));
                    Serie(forma, "B");
                    // Deletes the free B folios from 4 on: B4 and B5 go, and B1–B3 stay.
                    Ventanas.Campo<SpinEdit>(forma, "seDesdeEliminar").Value = 4m;
                    Ventanas.Campo<SimpleButton>(forma, "sbEliminar").PerformClick();
                }
                // Confirmation prompts are filtered out. That leaves two adds and one delete, and
                // the refused range added no message.
                Assert.Equal(new[] { "Todos los folios fueron agregados correctamente.", "Todos los folios fueron agregados correctamente.", "Los folios fueron eliminados correctamente." },
                    ventanas.Mensajes.Where(m => !m.StartsWith("Esta seguro")).ToArray());
                using (var forma = Abre())
                {
                    var folios = Ventanas.Campo<GridView>(forma, "gvFolios");
                    // Ten A folios plus three B folios, compared as sorted "Serie + NFolio"
                    // strings, so the grid's row order does not matter.
                    Assert.Equal(Enumerable.Range(1, 10).Select(n => "A" + n).Concat(new[] { "B1", "B2", "B3" }).OrderBy(f => f).ToArray(),
                        Enumerable.Range(0, ((System.Collections.ICollection)folios.DataSource).Count).Select(i => folios.GetRowCellValue(i, "Serie") + "" + folios.GetRowCellValue(i, "NFolio")).OrderBy(f => f).ToArray());
                    // 10 + 3 = 13, matching the rows counted above.
                    Assert.Equal("Quedan 13 folios disponibles en esta sucursal.", Ventanas.Campo<LabelControl>(forma, "lblTitulo").Text);
                }
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal("A1", new FolioCfdiManagementXpo(sesion).GetCandidatoFromsucursal(empresa.Sucursal.IdSucursal, sesion, 0).ToString());
            }
        }

        /// <summary>Folios stored out of order (3, 2, 1 on one date): the candidate without an attempt count is still the lowest one.</summary>
        [Fact]
        public void CandidatoSinIntentoEsElFolioMasBajo()
        {
            using (var empresa = new EmpresaBodega("empresa_folios_orden"))
            {
                var fecha = DateTime.Today;
                // Stored as 3, 2, 1 on the same date, so neither insertion order nor date can
                // decide. The lowest number must still be chosen.
                foreach (var n in new[] { 3L, 2L, 1L })
                    new FolioCfdiXpo(empresa.Sesion) { Serie = "A", NFolio = n, Sucursal = empresa.Sucursal, IsActive = true, FechaIngreso = fecha };
                empresa.Sesion.CommitChanges();
                using (var sesion = empresa.NuevaSesion())
                    Assert.Equal("A1", new FolioCfdiManagementXpo(sesion).GetCandidatoFromsucursal(empresa.Sucursal.IdSucursal, sesion).ToString());
            }
        }
    }
}
