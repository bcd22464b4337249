/*
 * Lets the user change the rates of the local withholdings passed in, and shows each one's amount
 * as the estimate times its rate. It edits the caller's objects in place: the grid is bound to a
 * list of those same instances, and every cell change recomputes all amounts. Aceptar refuses
 * negative rates before closing with OK. Cancelar writes back the rates saved at opening and
 * recomputes, so after either button each object's rate and amount agree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using LandaNia.Complementos.ImpuestosLocales.v10;

namespace Torrivia.eEmpresaPyMEKernel.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Edita las tasas de las retenciones locales (por ejemplo 2 y 5 al millar) que recibe en la
    /// lista. Cada renglón muestra su importe sobre la estimación dada; al aceptar, las tasas y los
    /// importes quedan en los objetos de la lista.
    /// </summary>
    public class FEditarImpuestosLocales : XtraForm
    {
        private readonly List<ImpuestosLocalesRetencionesLocales> _retenciones;
        private readonly Dictionary<ImpuestosLocalesRetencionesLocales, decimal> _tasasOriginales;
        private readonly decimal _estimacion;
        private LabelControl lbEstimacion;
        private GridControl gcImpuestos;
        private GridView gvImpuestos;
        private SimpleButton sbAceptar;
        private SimpleButton sbCancelar;
        private IContainer components = null;

        public FEditarImpuestosLocales(List<object> impuestosLocales, decimal estimacion)
        {
            InitializeComponent();
            _estimacion = estimacion;
            // Only ImpuestosLocalesRetencionesLocales entries are kept, and other objects in the
            // list are ignored. The list is new, but the instances in it are the caller's.
            _retenciones = impuestosLocales.OfType<ImpuestosLocalesRetencionesLocales>().ToList();
            // Snapshots each rate for Cancelar. ToDictionary throws if the same instance appears
            // twice.
            _tasasOriginales = _retenciones.ToDictionary(r => r, r => r.TasadeRetencion);
            lbEstimacion.Text = "Estimación: " + estimacion.ToString("c2");
            // Amounts are filled before binding, which overwrites the caller's amounts even if the
            // dialog is later canceled.
            CalculaImportes();
            gcImpuestos.DataSource = _retenciones;
        }

        private void CalculaImportes()
        {
            foreach (var retencion in _retenciones)
                retencion.Importe = Math.Round(_estimacion * retencion.TasadeRetencion, 2, MidpointRounding.AwayFromZero);
        }

        private void GvImpuestosCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            CalculaImportes();
            // The source is a plain List that raises no change events, so the grid would keep the
            // old amounts without this refresh.
            gvImpuestos.RefreshData();
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            // A zero rate is accepted. A negative rate leaves the dialog open with the edited
            // values.
            if (_retenciones.Any(r => r.TasadeRetencion < 0))
            {
                XtraMessageBox.Show("Las tasas no pueden ser negativas.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            CalculaImportes();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            // Restores every rate from the snapshot so the caller sees no edit. The recompute that
            // follows makes the amounts match the restored rates.
            foreach (var tasa in _tasasOriginales) tasa.Key.TasadeRetencion = tasa.Value;
            CalculaImportes();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbEstimacion = new LabelControl();
            gcImpuestos = new GridControl();
            gvImpuestos = new GridView();
            sbAceptar = new SimpleButton();
            sbCancelar = new SimpleButton();
            ((ISupportInitialize)gcImpuestos).BeginInit();
            ((ISupportInitialize)gvImpuestos).BeginInit();
            SuspendLayout();
            // 
            // lbEstimacion
            // 
            lbEstimacion.Location = new Point(12, 12);
            lbEstimacion.Name = "lbEstimacion";
            lbEstimacion.Size = new Size(396, 20);
            // 
            // gcImpuestos
            // 
            gcImpuestos.Location = new Point(12, 38);
            gcImpuestos.MainView = gvImpuestos;
            gcImpuestos.Name = "gcImpuestos";
            gcImpuestos.Size = new Size(396, 140);
            gcImpuestos.TabIndex = 0;
            gcImpuestos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvImpuestos });
            // 
            // gvImpuestos
            // 
            gvImpuestos.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Retención", FieldName = "ImpLocRetenido", Name = "gcolRetencion", Visible = true, VisibleIndex = 0, Width = 140 },
                new GridColumn { Caption = "Tasa", FieldName = "TasadeRetencion", Name = "gcolTasa", Visible = true, VisibleIndex = 1, Width = 100 },
                new GridColumn { Caption = "Importe", FieldName = "Importe", Name = "gcolImporte", Visible = true, VisibleIndex = 2, Width = 120 }
            });
            gvImpuestos.Columns[0].OptionsColumn.AllowEdit = false;
            gvImpuestos.Columns[2].OptionsColumn.AllowEdit = false;
            gvImpuestos.Columns[2].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvImpuestos.Columns[2].DisplayFormat.FormatString = "c2";
            gvImpuestos.GridControl = gcImpuestos;
            gvImpuestos.Name = "gvImpuestos";
            gvImpuestos.OptionsView.ShowGroupPanel = false;
            gvImpuestos.CellValueChanged += GvImpuestosCellValueChanged;
            // 
            // sbAceptar
            // 
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(114, 186);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(144, 36);
            sbAceptar.TabIndex = 1;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // sbCancelar
            // 
            sbCancelar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.cancelar;
            sbCancelar.Location = new Point(264, 186);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(144, 36);
            sbCancelar.TabIndex = 2;
            sbCancelar.Text = "Cancelar";
            sbCancelar.Click += SbCancelarClick;
            // 
            // FEditarImpuestosLocales
            // 
            ClientSize = new Size(420, 232);
            Controls.AddRange(new Control[] { lbEstimacion, gcImpuestos, sbAceptar, sbCancelar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FEditarImpuestosLocales";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Impuestos locales";
            ((ISupportInitialize)gcImpuestos).EndInit();
            ((ISupportInitialize)gvImpuestos).EndInit();
            ResumeLayout(false);
        }
    }
}
