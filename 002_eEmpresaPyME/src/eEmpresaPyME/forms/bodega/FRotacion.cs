/*
 * Shows one product's available stock, its weekly sales average and a suggestion on how much to
 * buy to finish the current week. Load fills the product name and purchase date from item, then
 * starts a BackgroundWorker. Its DoWork reads the sales count and branch stock through
 * AlmacenManagementXpo on the shared UnitOfWork, then runs every calculation and control update on
 * the UI thread through Invoke. Controls stay disabled behind a marquee bar until
 * RunWorkerCompleted re-enables them. item must be assigned before the form loads, because Load
 * reads it without a null check.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.bodega
{
    public partial class FRotacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplied by the caller. It is used for every query and passed on to the chart form.
        /// </summary>
        private readonly UnitOfWork _session;
        /// <summary>
        /// Product being analysed. btnGraficar checks it for null, but Load and DoWork read it
        /// directly.
        /// </summary>
        public ItemXpo item { get; set; }
        /// <summary>
        /// Reset before each run and set by DoWork on failure. Both branches of RunWorkerCompleted
        /// re-enable the controls regardless of its value.
        /// </summary>
        private bool _errorworker; 

        public FRotacion(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
        }

        private void FRotacionLoad(object sender, EventArgs e)
        {
            teProducto.Text = item.Nombre;
            // Placeholder only; DoWork overwrites this text once the data has loaded.
            teUltComp.Text = item.FechaCompra.ToLongDateString();
            IniciarWorkerRotacion(); 
        }

        /// <summary>
        /// Returns the days left in the week when Sunday is the last day: Monday gives 6 and
        /// Saturday gives 1. Sunday or any unmatched name gives 0, so no purchase is suggested on
        /// Sunday. It matches the enum's English name.
        /// </summary>
        private int DiaSemana(DayOfWeek dia)
        {
            switch(dia.ToString())
            {
                case "Sunday": 
                    return 0;
                case "Monday":
                    return 6;
                case "Tuesday":
                    return 5;
                case "Wednesday":
                    return 4;
                case "Thursday":
                    return 3;
                case "Friday":
                    return 2;
                case "Saturday":
                    return 1;
            }
            return 0; 
        }

        private void Hablilitar()
        {
            teCantDisp.Enabled = true;
            teProducto.Enabled = true;
            tePromedio.Enabled = true;
            teUltComp.Enabled = true;
            btnGraficar.Enabled = true;
            meSug.Enabled = true; 
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; 
            UseWaitCursor = false; 
        }

        private void Deshablilitar()
        {
            lciCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; 
            UseWaitCursor = true; 
            teCantDisp.Enabled = false;
            teProducto.Enabled = false;
            tePromedio.Enabled = false;
            teUltComp.Enabled = false;
            btnGraficar.Enabled = false;
            meSug.Enabled = false; 
        }

        private void IniciarWorkerRotacion()
        {
            // RunWorkerAsync throws if the worker is already busy, so a second start is ignored.
            if (workerRotacion.IsBusy) return;
            Deshablilitar();
            _errorworker = false;
            workerRotacion.RunWorkerAsync(); 
        }

        private void WorkerRotacionDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var almMgt = new AlmacenManagementXpo(_session); 
                // DoWork runs off the UI thread, so each control change is marshalled back through
                // Invoke.
                pbCarga.Invoke(new Action(() => 
                    pbCarga.Text = "Cargando datos de la ventas..."));
                var vendidos = almMgt.GetNumeroProductoVendidos(item.IdItem, _session);
                pbCarga.Invoke(new Action(() =>
                    pbCarga.Text = "Calculando rotación..."));
                var cantSuc = almMgt.GetCantProductoEnSucursales(item.IdItem, _session); 
                // Everything inside this block runs on the UI thread, including the sales
                // arithmetic below.
                teCantDisp.Invoke(new Action (() =>
                                              {
                                                  teUltComp.Text = "NO HA REGISTRADO NINGUNA";
                                                  // A default DateTime means no purchase has been
                                                  // recorded, so the placeholder text stays.
                                                  if (item.FechaCompra != new DateTime())
                                                      teUltComp.Text =
                                                          item.FechaCompra.ToString("dd/MM/yyyy HH:mm");
                                                  // Total stock is the branch quantity plus the item's
                                                  // own CantidadDisp, shown with three decimals and
                                                  // the unit.
                                                  teCantDisp.Text = (cantSuc + item.CantidadDisp).ToString("n3") +
                                                                    " (" + item.UnidadMedida + ")";
                                                  // Shows the raw sales total until the weekly average
                                                  // replaces it, which happens only when there are at
                                                  // least 7 days of history.
                                                  tePromedio.Text = ((long) vendidos).ToString("n0");
                                                  var now = DateTime.Now;
                                                  // Days since the product was registered, capped at
                                                  // 365, so at most 52 weeks are averaged.
                                                  var elapsed = (now - item.FechaRegistro).TotalDays;
                                                  if (elapsed > 365) elapsed = 365;
                                                  // With fewer than 7 days, semanas would be 0 and the
                                                  // division below would throw.
                                                  if (elapsed < 7)
                                                  {
                                                      meSug.Text =
                                                          "El sistema no puede realizar ninguna sugerencia de compra " +
                                                          "para este producto ya que el producto" +
                                                          "tiene menos de 7 dias de existencia en su inventario.";
                                                  }
                                                  else
                                                  {
                                                      // The cast truncates the days before the integer
                                                      // division. For example, 20.5 days gives 20 / 7 = 2
                                                      // weeks.
                                                      var semanas = (long) elapsed / 7;
                                                      // Integer division: 15 sold over 2 weeks gives 7 per
                                                      // week.
                                                      var promSemanal = (long) vendidos / semanas; 
                                                      tePromedio.Text = promSemanal.ToString("n0"); 
                                                      var prom = (decimal) promSemanal / 7;
                                                      // Expected sales for the rest of the week,
                                                      // truncated. On a Wednesday with prom 1.000, the
                                                      // result is 4 × 1 = 4.
                                                      var cant = (long) (DiaSemana(now.DayOfWeek) * prom);
                                                      // A negative available stock counts as a shortfall and
                                                      // is added to the amount to buy.
                                                      var disp = cantSuc + item.CantidadDisp;
                                                      if (disp < 0)
                                                          cant += (-1)*(long)disp; 
                                                      // For example, disp 10 against cant 4 means no
                                                      // purchase is needed. When cant is 0, the message
                                                      // drops the daily average.
                                                      if (disp >= cant)
                                                      {
                                                          meSug.Text = "No se requiere adquirir mas de este producto " +
                                                                       "para terminar su semana, su promedio de venta " +
                                                                       "al dia es de: " + prom.ToString("n3");
                                                          if (cant == 0)
                                                              meSug.Text = "No se requiere adquirir mas de este producto " +
                                                                           "para terminar su semana.";
                                                      }
                                                      else
                                                      {
                                                          meSug.Text = "Usted necesita adquirir mas de este producto, " +
                                                                       "su promedio de venta al dia es de: " +
                                                                       prom.ToString("n3") +
                                                                       ".\nSe recomineda una adquirir por lo menos: " +
                                                                       cant +
                                                                       " de este producto para terminar su semana.";
                                                      }
                                                  }
                                              }));

            }
            catch (InvalidOperationException) { _errorworker = true; FinalizarWokers(); }
            catch (Exception ex)
            {
                // Other exceptions are reported through ExceptionUtil, while
                // InvalidOperationException above is caught without a report. Both set the flag
                // and request cancellation.
                _errorworker = true;
                ExceptionUtil.HandleException(ex, false);
                FinalizarWokers();
            }
        }

        private void WorkerRotacionRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
            {
                Hablilitar();
            }
            else     Hablilitar();
        }

        private void FinalizarWokers()
        {
            // CancelAsync only sets CancellationPending, and DoWork never reads it, so work
            // already running continues.
            if (workerRotacion != null && workerRotacion.IsBusy)
                workerRotacion.CancelAsync(); 
        }

        private void FRotacionFormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizarWokers();
        }

        private void btnGraficar_Click(object sender, EventArgs e)
        {
            if (item == null)
            {
                XtraMessageBox.Show("Debe seleccionar algún producto para poder gráficar su rotación.",
                    "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The chart form shares this session and product and is shown modally.
                var form = new GraficarRotProducto(_session, item);
                form.ShowDialog();
            }
        }
    }
}
