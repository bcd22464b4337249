/*
 * Builds one user's end-of-day summary from the local copy. For the chosen date it loads that
 * user's sales, payments, cash deposits and cash withdrawals and totals them. The results are kept
 * as formatted strings in Campos, which both the memo text and the printed ticket read. The
 * calculation runs once for today in the constructor and again on every date change; Imprimir
 * prints whatever Campos holds for the date shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.daoLite;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDbLite;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.offline
{
    /// <summary>
    /// Corte del día sin conexión de un usuario: sus ventas (a crédito y de contado), abonos, ingresos y retiros de
    /// efectivo del día en la copia local y el efectivo que debe haber en caja; Imprimir manda el ticket del corte.
    /// </summary>
    public class FCorteDiaOffline : XtraForm
    {
        private readonly UsuarioLiteXpo _usuario;
        private DateEdit deFecha;
        private MemoEdit meCorte;
        private SimpleButton sbImprimir;

        /// <summary>
        /// Los totales en el orden que espera UsuarioLiteManagement.ImprimirCorteDia.
        /// </summary>
        public List<string> Campos { get; private set; }

        public FCorteDiaOffline(UsuarioLiteXpo usuario)
        {
            _usuario = usuario;
            InitializeComponent();
            deFecha.DateTime = DateTime.Today;
            // Must follow InitializeComponent and the date assignment, since Calcular reads the
            // picker and writes the memo.
            Calcular();
        }

        private void Calcular()
        {
            // Each calculation opens a new local session.
            var session = ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion);
            var fecha = deFecha.DateTime;
            // A null from any query is treated as empty, so its count and total become 0.
            var ventas = new RemisionLiteManagement().GetAllRemisionesByUsuario(_usuario.IdUsuario, fecha, session) ?? new List<RemisionLiteXpo>();
            var abonos = new AbonoLiteManagement().GetAllAbonosByUsuario(_usuario.IdUsuario, fecha, session) ?? new List<AbonoLiteXpo>();
            var ingresos = new IngresoEfectivoLiteManagement().GetAllIngresosEfectivoByUsuario(_usuario.IdUsuario, fecha, session) ?? new List<IngresoEfectivoLiteXpo>();
            var retiros = new RetiroEfectivoLiteManagement().GetAllRetirosEfectivoByUsuario(_usuario.IdUsuario, fecha, session) ?? new List<RetiroEfectivoLiteXpo>();
            // Sales are split by IsCredito. Credit sales count toward total sales but not toward
            // cash in the drawer.
            var credito = ventas.Where(v => v.IsCredito).Sum(v => v.Total);
            var contado = ventas.Where(v => !v.IsCredito).Sum(v => v.Total);
            var totalAbonos = abonos.Sum(a => a.Monto);
            var totalIngresos = ingresos.Sum(i => i.Monto);
            var totalRetiros = retiros.Sum(r => r.Monto);
            // Index order: 0 sales count, 1 credit, 2 cash sales, 3 total sales, 4 payment count,
            // 5 payments, 6 deposit count, 7 deposits, 8 withdrawal count, 9 withdrawals, 10 cash
            // in drawer. Cash in drawer is cash sales + payments + deposits − withdrawals, so
            // 1,000 + 200 + 50 − 300 = 950. Amounts use the current culture's currency format.
            Campos = new List<string>
            {
                ventas.Count.ToString(), credito.ToString("c2"), contado.ToString("c2"), (credito + contado).ToString("c2"),
                abonos.Count.ToString(), totalAbonos.ToString("c2"), ingresos.Count.ToString(), totalIngresos.ToString("c2"),
                retiros.Count.ToString(), totalRetiros.ToString("c2"), (contado + totalAbonos + totalIngresos - totalRetiros).ToString("c2")
            };
            meCorte.Text = string.Join("\r\n", new[]
            {
                "Ventas: " + Campos[0] + "   A crédito: " + Campos[1] + "   De contado: " + Campos[2] + "   Total: " + Campos[3],
                "Abonos: " + Campos[4] + "   Total: " + Campos[5],
                "Ingresos de efectivo: " + Campos[6] + "   Total: " + Campos[7],
                "Retiros de efectivo: " + Campos[8] + "   Total: " + Campos[9],
                "Efectivo en caja: " + Campos[10]
            });
        }

        private void SbImprimirClick(object sender, EventArgs e)
        {
            // Prints the figures already calculated, using the picker's date and a fresh session.
            UsuarioLiteManagement.ImprimirCorteDia(Campos, deFecha.DateTime, _usuario.NombreCompleto, EmpresaSingleton.Configuracion.NombreImpresoraTicket,
                ConfigLite.ConectarNuevo(EmpresaSingleton.Configuracion));
        }

        private void InitializeComponent()
        {
            deFecha = new DateEdit { Name = "deFecha", Location = new Point(12, 12), Size = new Size(160, 24) };
            deFecha.EditValueChanged += (s, e) => { if (Campos != null) Calcular(); };
            meCorte = new MemoEdit { Name = "meCorte", Location = new Point(12, 44), Size = new Size(520, 120) };
            meCorte.Properties.ReadOnly = true;
            sbImprimir = new SimpleButton { Name = "sbImprimir", Text = "Imprimir", Location = new Point(412, 172), Size = new Size(120, 32) };
            sbImprimir.Click += SbImprimirClick;
            Controls.AddRange(new Control[] { deFecha, meCorte, sbImprimir });
            ClientSize = new Size(544, 216);
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Corte del día sin conexión";
        }
    }
}
