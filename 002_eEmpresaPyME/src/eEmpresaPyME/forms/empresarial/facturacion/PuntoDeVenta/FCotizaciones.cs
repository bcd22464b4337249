/*
 * Lists the non-deleted quotations issued within a chosen range of days, newest first, so that one
 * can be picked. The range defaults to the last 30 days, and the search runs once on Load. Buscar
 * reruns the search after the session is checked. Aceptar, or a double click on a row, puts the
 * focused quotation in GetSeleccionados, sets ACEPTO and closes the form. If the form is closed
 * any other way, ACEPTO stays false and the list stays empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Busca las cotizaciones (no eliminadas) hechas entre dos fechas para cargarlas en el punto de
    /// venta. Al aceptar, GetSeleccionados trae la cotización elegida y ACEPTO queda en true.
    /// </summary>
    public class FCotizaciones : XtraForm
    {
        /// <summary>
        /// This field is not readonly because Config.ComprobarSesion receives it by ref and may
        /// replace it before each query.
        /// </summary>
        private UnitOfWork _session;
        private LabelControl lbDe;
        private DateEdit dteDe;
        private LabelControl lbA;
        private DateEdit dteA;
        private SimpleButton sbBuscar;
        private GridControl gcCotizaciones;
        private GridView gvCotizaciones;
        private SimpleButton sbAceptar;
        private IContainer components = null;

        public bool ACEPTO { get; private set; }
        public List<CotizacionXpo> GetSeleccionados { get; private set; }

        public FCotizaciones(UnitOfWork session)
        {
            InitializeComponent();
            _session = session;
            // The list starts empty rather than null, so callers can read it even when nothing was
            // chosen.
            GetSeleccionados = new List<CotizacionXpo>();
            dteDe.DateTime = DateTime.Today.AddDays(-30);
            dteA.DateTime = DateTime.Today;
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            try
            {
                Config.ComprobarSesion(ref _session);
                // La fecha final cuenta completa: hasta el último instante de ese día.
                var de = dteDe.DateTime.Date;
                // The upper bound is the next midnight, and it is exclusive. For a range ending on
                // the 10th, a is the 11th at 00:00, so a quotation issued on the 10th at 23:59 is
                // included. If the start date is later than the end date, the grid shows no rows.
                var a = dteA.DateTime.Date.AddDays(1);
                // ToList runs the query at once, so the grid is bound to a fixed list. Later
                // changes do not appear until Buscar runs again.
                gcCotizaciones.DataSource = new XPQuery<CotizacionXpo>(_session)
                    .Where(c => !c.IsEliminado && c.FechaExpedicion >= de && c.FechaExpedicion < a)
                    .OrderByDescending(c => c.FechaExpedicion).ToList();
            }
            catch (Exception ex)
            {
                // On an error the grid keeps its previous data source.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        private void Seleccionar()
        {
            var cotizacion = gvCotizaciones.GetFocusedRow() as CotizacionXpo;
            if (cotizacion == null)
            {
                XtraMessageBox.Show("No ha seleccionado ninguna cotización.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The result is always a new one-item list, so any earlier selection is replaced.
            GetSeleccionados = new List<CotizacionXpo> { cotizacion };
            ACEPTO = true;
            Close();
        }

        private void SbAceptarClick(object sender, EventArgs e) { Seleccionar(); }

        private void GvCotizacionesDoubleClick(object sender, EventArgs e) { Seleccionar(); }

        private void FCotizacionesLoad(object sender, EventArgs e) { SbBuscarClick(null, null); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbDe = new LabelControl();
            dteDe = new DateEdit();
            lbA = new LabelControl();
            dteA = new DateEdit();
            sbBuscar = new SimpleButton();
            gcCotizaciones = new GridControl();
            gvCotizaciones = new GridView();
            sbAceptar = new SimpleButton();
            ((ISupportInitialize)gcCotizaciones).BeginInit();
            ((ISupportInitialize)gvCotizaciones).BeginInit();
            SuspendLayout();
            // 
            // lbDe, dteDe, lbA, dteA
            // 
            lbDe.Location = new Point(12, 15);
            lbDe.Name = "lbDe";
            lbDe.Text = "Del:";
            dteDe.Location = new Point(40, 12);
            dteDe.Name = "dteDe";
            dteDe.Size = new Size(130, 20);
            dteDe.TabIndex = 0;
            lbA.Location = new Point(182, 15);
            lbA.Name = "lbA";
            lbA.Text = "Al:";
            dteA.Location = new Point(206, 12);
            dteA.Name = "dteA";
            dteA.Size = new Size(130, 20);
            dteA.TabIndex = 1;
            // 
            // sbBuscar
            // 
            sbBuscar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            sbBuscar.Location = new Point(348, 8);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(120, 28);
            sbBuscar.TabIndex = 2;
            sbBuscar.Text = "Buscar";
            sbBuscar.Click += SbBuscarClick;
            // 
            // gcCotizaciones
            // 
            gcCotizaciones.Location = new Point(12, 44);
            gcCotizaciones.MainView = gvCotizaciones;
            gcCotizaciones.Name = "gcCotizaciones";
            gcCotizaciones.Size = new Size(616, 260);
            gcCotizaciones.TabIndex = 3;
            gcCotizaciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCotizaciones });
            // 
            // gvCotizaciones
            // 
            gvCotizaciones.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Folio", FieldName = "IdCotizacion", Name = "gcolFolio", Visible = true, VisibleIndex = 0, Width = 60 },
                new GridColumn { Caption = "Fecha", FieldName = "FechaExpedicion", Name = "gcolFecha", Visible = true, VisibleIndex = 1, Width = 120 },
                new GridColumn { Caption = "Cliente", FieldName = "Cliente.NombreCompleto", Name = "gcolCliente", Visible = true, VisibleIndex = 2, Width = 280 },
                new GridColumn { Caption = "Total", FieldName = "Total", Name = "gcolTotal", Visible = true, VisibleIndex = 3, Width = 100 }
            });
            gvCotizaciones.Columns[3].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvCotizaciones.Columns[3].DisplayFormat.FormatString = "c2";
            gvCotizaciones.GridControl = gcCotizaciones;
            gvCotizaciones.Name = "gvCotizaciones";
            gvCotizaciones.OptionsBehavior.ReadOnly = true;
            gvCotizaciones.OptionsView.ShowGroupPanel = false;
            gvCotizaciones.DoubleClick += GvCotizacionesDoubleClick;
            // 
            // sbAceptar
            // 
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(484, 312);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(144, 36);
            sbAceptar.TabIndex = 4;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // FCotizaciones
            // 
            ClientSize = new Size(640, 358);
            Controls.AddRange(new Control[] { lbDe, dteDe, lbA, dteA, sbBuscar, gcCotizaciones, sbAceptar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FCotizaciones";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cotizaciones";
            Load += FCotizacionesLoad;
            ((ISupportInitialize)gcCotizaciones).EndInit();
            ((ISupportInitialize)gvCotizaciones).EndInit();
            ResumeLayout(false);
        }
    }
}
