using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using entities.orm.empresarial;
using pymeClient.Bc.Facturacion;
using pymeClient.entities.orm.empresarial.facturacion;

namespace pymeClientPerformance.forms.empresarial.facturacion
{
    /// <summary>
    /// Busca los CFDI recibidos por la empresa (receptor = su RFC) guardados en la base de datos, por emisor, folio o UUID
    /// en un periodo. Con seleccion multiple se marcan varios; si no, se elige el renglón enfocado. CfdsSelecionados
    /// queda vacía si se cierra sin aceptar.
    /// </summary>
    public class FSearchCfdsEf : XtraForm
    {
        private readonly bool _seleccionMultiple;

        private TextEdit teBuscar;
        private DateEdit deInicial;
        private DateEdit deFinal;
        private SimpleButton sbBuscar;
        private GridControl gcCfds;
        private GridView gvCfds;
        private SimpleButton sbAceptar;

        public List<CFD> CfdsSelecionados { get; private set; }

        public FSearchCfdsEf(bool seleccionMultiple)
        {
            _seleccionMultiple = seleccionMultiple;
            CfdsSelecionados = new List<CFD>();
            InitializeComponent();
            deInicial.DateTime = DateTime.Today.AddMonths(-1);
            deFinal.DateTime = DateTime.Today;
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            var rfc = EmpresaSingleton.Configuracion.RfcEmpresa.ToUpper();
            var inicio = deInicial.DateTime.Date;
            var fin = deFinal.DateTime.Date.AddDays(1);
            var texto = teBuscar.Text.Trim().ToUpper();
            var lista = new CfdBc().ToSelectAllList(c => c.IdCfdi, c => c.ReceptorRFC.ToUpper() == rfc && c.FechaExpedicion >= inicio && c.FechaExpedicion < fin
                && (c.IsEliminada == null || !c.IsEliminada.Value), true);
            gcCfds.DataSource = lista.Where(c => texto.Length == 0 || (c.EmisorRFC ?? "").ToUpper().Contains(texto) || (c.EmisorRazonSocial ?? "").ToUpper().Contains(texto)
                || (c.Serie + c.Folio).ToUpper().Contains(texto) || (c.Uuid ?? "").ToUpper().Contains(texto)).ToList();
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            var lista = gcCfds.DataSource as List<CFD> ?? new List<CFD>();
            if (_seleccionMultiple) CfdsSelecionados = lista.Where(c => c.IsSeleccionado).ToList();
            else if (gvCfds.GetFocusedRow() is CFD) CfdsSelecionados = new List<CFD> { (CFD)gvCfds.GetFocusedRow() };
            Close();
        }

        private void InitializeComponent()
        {
            teBuscar = new TextEdit { Name = "teBuscar", Location = new Point(12, 12), Size = new Size(300, 24) };
            deInicial = new DateEdit { Name = "deInicial", Location = new Point(320, 12), Size = new Size(130, 24) };
            deFinal = new DateEdit { Name = "deFinal", Location = new Point(456, 12), Size = new Size(130, 24) };
            sbBuscar = new SimpleButton { Name = "sbBuscar", Text = "Buscar", Location = new Point(594, 10), Size = new Size(110, 28) };
            sbBuscar.Click += SbBuscarClick;
            gcCfds = new GridControl { Name = "gcCfds", Location = new Point(12, 46), Size = new Size(692, 300) };
            gvCfds = new GridView();
            gcCfds.MainView = gvCfds;
            gcCfds.ViewCollection.Add(gvCfds);
            gvCfds.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "IsSeleccionado", Caption = "Elegir", VisibleIndex = _seleccionMultiple ? 0 : -1 },
                new GridColumn { FieldName = "FolioString", Caption = "Folio", VisibleIndex = 1, OptionsColumn = { AllowEdit = false } },
                new GridColumn { FieldName = "FechaExpedicion", Caption = "Fecha", VisibleIndex = 2, OptionsColumn = { AllowEdit = false } },
                new GridColumn { FieldName = "EmisorRFC", Caption = "RFC emisor", VisibleIndex = 3, OptionsColumn = { AllowEdit = false } },
                new GridColumn { FieldName = "EmisorRazonSocial", Caption = "Emisor", VisibleIndex = 4, OptionsColumn = { AllowEdit = false } },
                new GridColumn { FieldName = "Subtotal", Caption = "Subtotal", VisibleIndex = 5, OptionsColumn = { AllowEdit = false }, DisplayFormat = { FormatString = "c2" } },
                new GridColumn { FieldName = "Total", Caption = "Total", VisibleIndex = 6, OptionsColumn = { AllowEdit = false }, DisplayFormat = { FormatString = "c2" } },
                new GridColumn { FieldName = "Uuid", Caption = "UUID", VisibleIndex = 7, OptionsColumn = { AllowEdit = false } }
            });
            gvCfds.OptionsView.ShowGroupPanel = false;
            gvCfds.DoubleClick += (s, e) => { if (!_seleccionMultiple) SbAceptarClick(s, e); };
            sbAceptar = new SimpleButton { Name = "sbAceptar", Text = "Aceptar", Location = new Point(594, 354), Size = new Size(110, 32) };
            sbAceptar.Click += SbAceptarClick;
            Controls.AddRange(new Control[] { teBuscar, deInicial, deFinal, sbBuscar, gcCfds, sbAceptar });
            ClientSize = new Size(716, 398);
            StartPosition = FormStartPosition.CenterParent;
            Text = "CFDI recibidos";
        }
    }
}
