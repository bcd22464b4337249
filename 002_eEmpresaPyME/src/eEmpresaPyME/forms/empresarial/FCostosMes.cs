/*
 * Loads one cost per catalog entry for a branch and month, through CostosManagementXpo, into an
 * editable grid. Only Monto can be edited. On Guardar each cost in the list is saved in the given
 * session, and the form closes when all of them succeed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.forms.empresarial
{
    /// <summary>
    /// Costos de un mes de una sucursal para el punto de equilibrio: CostosManagementXpo trae (o crea desde el mes más
    /// reciente y el catálogo) un costo por cada entrada del catálogo; aquí se corrigen sus montos y se guardan.
    /// </summary>
    public class FCostosMes : XtraForm
    {
        private readonly UnitOfWork _session;
        private readonly List<CostoXpo> _listaCostos;

        private GridControl gcCostos;
        private GridView gvCostos;
        private SimpleButton sbGuardar;

        public FCostosMes(long idSucursal, UnitOfWork session, DateTime fecha)
        {
            InitializeComponent();
            _session = session;
            // A null result becomes an empty list, so the grid and Guardar still work with no
            // rows.
            _listaCostos = new CostosManagementXpo(session).GetCostosBySucAndFechaAndSuc(idSucursal, fecha, session) ?? new List<CostoXpo>();
            gcCostos.DataSource = _listaCostos;
            // The month name follows the current culture.
            Text = "Costos de " + fecha.ToString("MMMM yyyy");
        }

        private void SbGuardarClick(object sender, EventArgs e)
        {
            var costosManagement = new CostosManagementXpo(_session);
            foreach (var costo in _listaCostos)
            {
                // Negative amounts are stored as zero.
                if (costo.Monto < 0) costo.Monto = 0;
                // Saving stops at the first failure and the form stays open; the costs before it
                // have already gone through ToSaveXpo.
                if (!costosManagement.ToSaveXpo(costo, _session))
                {
                    XtraMessageBox.Show("No fue posible guardar los costos.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            Close();
        }

        private void InitializeComponent()
        {
            gcCostos = new GridControl();
            gvCostos = new GridView();
            sbGuardar = new SimpleButton();
            SuspendLayout();
            gcCostos.Location = new Point(12, 12);
            gcCostos.MainView = gvCostos;
            gcCostos.Name = "gcCostos";
            gcCostos.Size = new Size(460, 260);
            gcCostos.ViewCollection.Add(gvCostos);
            var colMonto = new GridColumn { FieldName = "Monto", Caption = "Monto", VisibleIndex = 2 };
            colMonto.DisplayFormat.FormatString = "c2";
            gvCostos.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "Tipo.Descripcion", Caption = "Costo", VisibleIndex = 0, OptionsColumn = { AllowEdit = false } },
                new GridColumn { FieldName = "Tipo.Tipo", Caption = "Tipo", VisibleIndex = 1, OptionsColumn = { AllowEdit = false } },
                colMonto
            });
            gvCostos.OptionsView.ShowGroupPanel = false;
            sbGuardar.Location = new Point(326, 280);
            sbGuardar.Name = "sbGuardar";
            sbGuardar.Size = new Size(146, 39);
            sbGuardar.Text = "Guardar";
            sbGuardar.Click += SbGuardarClick;
            ClientSize = new Size(484, 330);
            Controls.AddRange(new Control[] { gcCostos, sbGuardar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            Name = "FCostosMes";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
