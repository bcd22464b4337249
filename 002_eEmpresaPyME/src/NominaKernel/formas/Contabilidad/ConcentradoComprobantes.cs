/*
 * A dialog that lists the company's stored CFDI of one type in a date range, optionally filtered
 * by RFC, and lets the caller collect checked rows. The constructor derives the initial period and
 * type from its arguments. Buscar fills a list of wrapper rows from paged results. Seleccionar
 * copies the checked comprobantes into ListaComprobantesSeleccionados and closes with OK. Controls
 * are built in code by InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DRATELIN.Process;
using entities.dao.empresarial.facturacion;
using entities.orm.empresarial;
using entities.orm.empresarial.contabilidad;
using pymeClient.entities.orm.empresarial.facturacion;

namespace NominaKernel.formas.Contabilidad
{
    /// <summary>
    /// Concentrado de los comprobantes guardados de la empresa (emitidos, recibidos o recibos de nómina) de un periodo,
    /// leídos por FacturaElectronicaManagement.ToSelectAllForContabilidad. En modo de selección se marcan los que se
    /// quieren y "Seleccionar" los deja en ListaComprobantesSeleccionados; si se cierra sin seleccionar queda null.
    /// </summary>
    public class ConcentradoComprobantes : XtraForm
    {
        /// <summary>Un renglón del concentrado: el comprobante y si el usuario lo marcó.</summary>
        public class ComprobanteConcentrado
        {
            public bool Seleccionado { get; set; }
            public PolizaProcess Comprobante { get; set; }
        }

        /// <summary>
        /// Indexed in step with the cbTipoCfdi items: 0 Import for "Recibidos", 1 CfdiEFacturacion
        /// for "Emitidos", 2 NominaSellado for "Recibos de nómina"; reordering either breaks the
        /// mapping.
        /// </summary>
        private static readonly CFDIType[] TiposCfdi = { CFDIType.Import, CFDIType.CfdiEFacturacion, CFDIType.NominaSellado };
        private readonly bool _isSeleccion;
        /// <summary>
        /// One list for the dialog's whole life; each search clears and refills it, and the grid
        /// stays bound to it.
        /// </summary>
        private readonly List<ComprobanteConcentrado> _comprobantes = new List<ComprobanteConcentrado>();
        private DateEdit deFechaInicial;
        private DateEdit deFechaFinal;
        private ComboBoxEdit cbTipoCfdi;
        private TextEdit teRfc;
        private SimpleButton sbBuscar;
        private GridControl gcComprobantes;
        private GridView gvComprobantes;
        private GridColumn colSeleccionado;
        private SimpleButton sbSeleccionar;
        private IContainer components = null;

        /// <param name="rfc">RFC del emisor o receptor a mostrar; null muestra todos.</param>
        /// <param name="isSeleccion">Muestra la casilla de cada comprobante y el botón "Seleccionar".</param>
        /// <param name="tipoAsiento">La póliza para la que se toman: de ingreso los emitidos, de diario los recibos de
        /// nómina, de egreso o para uso propio los recibidos.</param>
        /// <param name="fechaInicial">Inicio del periodo; null es el primer día del mes en curso.</param>
        /// <param name="fechaFinal">Fin del periodo; null es hoy.</param>
        /// <param name="tipoCfdi">Los comprobantes a mostrar cuando no los da el tipo de póliza.</param>
        public ConcentradoComprobantes(string rfc, bool isSeleccion, TypeAsiento tipoAsiento, DateTime? fechaInicial, DateTime? fechaFinal,
            CFDIType? tipoCfdi)
        {
            InitializeComponent();
            _isSeleccion = isSeleccion;
            TipoAsiento = tipoAsiento;
            // The default start is day 1 of the current month.
            deFechaInicial.DateTime = fechaInicial ?? new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            deFechaFinal.DateTime = fechaFinal ?? DateTime.Today;
            teRfc.Text = rfc ?? string.Empty;
            // The type is derived from the póliza only when none is given: ingreso maps to
            // emitted, diario to payroll receipts, and any other type to received.
            if (tipoCfdi == null)
                tipoCfdi = tipoAsiento == TypeAsiento.ingreso ? CFDIType.CfdiEFacturacion
                    : tipoAsiento == TypeAsiento.diario ? CFDIType.NominaSellado : CFDIType.Import;
            // A type outside TiposCfdi gives index -1, which leaves the combo empty; the search
            // then falls back to index 0, Import.
            cbTipoCfdi.SelectedIndex = Array.IndexOf(TiposCfdi, tipoCfdi.Value);
            colSeleccionado.Visible = isSeleccion;
            sbSeleccionar.Visible = isSeleccion;
        }

        public TypeAsiento TipoAsiento { get; private set; }

        /// <summary>Los comprobantes marcados al pulsar "Seleccionar"; null mientras no se seleccione.</summary>
        public List<PolizaProcess> ListaComprobantesSeleccionados { get; private set; }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            // Cleared first so repeated searches do not accumulate rows.
            _comprobantes.Clear();
            // Uppercased once and compared null-safely with each row's uppercased emisor and
            // receptor RFC; an empty box keeps every row. The end bound passed below is the final
            // date plus one day minus one second, i.e. 23:59:59 of that date.
            var rfc = teRfc.Text.Trim().ToUpper();
            // El periodo incluye el último día completo.
            new FacturaElectronicaManagement().ToSelectAllForContabilidad(EmpresaSingleton.GetConnectionStringMYSQL(),
                deFechaInicial.DateTime.Date, deFechaFinal.DateTime.Date.AddDays(1).AddSeconds(-1),
                (porcentaje, pagina) => _comprobantes.AddRange(pagina
                    .Where(c => rfc.Length == 0 || rfc.Equals(c.EmisorRfc?.ToUpper()) || rfc.Equals(c.ReceptorRfc?.ToUpper()))
                    .Select(c => new ComprobanteConcentrado { Comprobante = c })),
                typeCfdi: TiposCfdi[Math.Max(cbTipoCfdi.SelectedIndex, 0)]);
            // Reassigning the same list may not make the grid reload, so the data source is
            // refreshed explicitly.
            gcComprobantes.DataSource = _comprobantes;
            gcComprobantes.RefreshDataSource();
            if (_comprobantes.Count == 0)
                XtraMessageBox.Show("No hay comprobantes en el periodo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void SbSeleccionarClick(object sender, EventArgs e)
        {
            // Commits a check-box edit still pending in the focused row; otherwise that row would
            // not be counted.
            gvComprobantes.UpdateCurrentRow();
            var seleccionados = _comprobantes.Where(c => c.Seleccionado).Select(c => c.Comprobante).ToList();
            if (seleccionados.Count == 0)
            {
                XtraMessageBox.Show("Marque los comprobantes que desea seleccionar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Set only here, so a caller sees null unless the dialog closed with OK and at least
            // one row checked.
            ListaComprobantesSeleccionados = seleccionados;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private static GridColumn Columna(string campo, string titulo, int indice, bool soloLectura = true)
        {
            // Dots are stripped from the name, so "Comprobante.UUID" gives "colComprobanteUUID";
            // the dotted FieldName binds a property of the nested PolizaProcess.
            var columna = new GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo.Replace(".", ""), VisibleIndex = indice };
            // Columns are read-only by default; only the selection column is built editable.
            columna.OptionsColumn.AllowEdit = !soloLectura;
            columna.OptionsColumn.ReadOnly = soloLectura;
            return columna;
        }

        /// <summary>
        /// Only the selection column takes a check editor; the constructor sets its visibility and
        /// that of Seleccionar from isSeleccion.
        /// </summary>
        private void InitializeComponent()
        {
            deFechaInicial = new DateEdit();
            deFechaFinal = new DateEdit();
            cbTipoCfdi = new ComboBoxEdit();
            teRfc = new TextEdit();
            sbBuscar = new SimpleButton();
            gcComprobantes = new GridControl();
            gvComprobantes = new GridView();
            sbSeleccionar = new SimpleButton();
            var lbPeriodo = new LabelControl { Location = new Point(12, 15), Text = "Periodo:" };
            var lbAl = new LabelControl { Location = new Point(206, 15), Text = "al" };
            var lbTipo = new LabelControl { Location = new Point(12, 45), Text = "Comprobantes:" };
            var lbRfc = new LabelControl { Location = new Point(340, 45), Text = "RFC:" };
            SuspendLayout();
            deFechaInicial.Location = new Point(100, 12);
            deFechaInicial.Name = "deFechaInicial";
            deFechaInicial.Size = new Size(100, 20);
            deFechaFinal.Location = new Point(226, 12);
            deFechaFinal.Name = "deFechaFinal";
            deFechaFinal.Size = new Size(100, 20);
            cbTipoCfdi.Location = new Point(100, 42);
            cbTipoCfdi.Name = "cbTipoCfdi";
            cbTipoCfdi.Properties.Items.AddRange(new object[] { "Recibidos", "Emitidos", "Recibos de nómina" });
            cbTipoCfdi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbTipoCfdi.Size = new Size(226, 20);
            teRfc.Location = new Point(380, 42);
            teRfc.Name = "teRfc";
            teRfc.Size = new Size(150, 20);
            sbBuscar.Location = new Point(544, 38);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(100, 28);
            sbBuscar.Text = "Buscar";
            sbBuscar.Click += SbBuscarClick;
            colSeleccionado = Columna("Seleccionado", "Seleccionar", 0, false);
            colSeleccionado.ColumnEdit = new RepositoryItemCheckEdit();
            gvComprobantes.Columns.AddRange(new[]
            {
                colSeleccionado, Columna("Comprobante.FechaExpedicion", "Fecha", 1), Columna("Comprobante.FolioString", "Folio", 2),
                Columna("Comprobante.UUID", "UUID", 3), Columna("Comprobante.EmisorRfc", "RFC emisor", 4),
                Columna("Comprobante.ReceptorRfc", "RFC receptor", 5), Columna("Comprobante.Total", "Total", 6)
            });
            gvComprobantes.Name = "gvComprobantes";
            gvComprobantes.OptionsView.ShowGroupPanel = false;
            gcComprobantes.Location = new Point(12, 76);
            gcComprobantes.MainView = gvComprobantes;
            gcComprobantes.Name = "gcComprobantes";
            gcComprobantes.Size = new Size(760, 330);
            sbSeleccionar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbSeleccionar.Location = new Point(660, 414);
            sbSeleccionar.Name = "sbSeleccionar";
            sbSeleccionar.Size = new Size(112, 36);
            sbSeleccionar.Text = "Seleccionar";
            sbSeleccionar.Click += SbSeleccionarClick;
            ClientSize = new Size(784, 462);
            Controls.AddRange(new Control[] { lbPeriodo, deFechaInicial, lbAl, deFechaFinal, lbTipo, cbTipoCfdi, lbRfc, teRfc, sbBuscar,
                gcComprobantes, sbSeleccionar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ConcentradoComprobantes";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Concentrado de comprobantes";
            ResumeLayout(false);
        }
    }
}
