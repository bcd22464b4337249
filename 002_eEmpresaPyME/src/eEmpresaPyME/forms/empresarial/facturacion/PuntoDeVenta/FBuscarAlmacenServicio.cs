/*
 * Search dialog that merges two lookups into one grid: products from the branch's store lookup and
 * services, both matched by the typed text. Each result is flattened into a Renglon that carries
 * either a store id or a service id. Choosing a row loads the real entity by that key from the
 * same session. Config.ComprobarSesion receives the session by ref before each search. At most one
 * result property is set per selection, and Escape clears both before closing.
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
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Busca por código, nombre o descripción los productos con existencia en el almacén de la
    /// sucursal y los servicios, en una sola lista. Elegir un producto deja AlmacenXpoSel; elegir
    /// un servicio deja ServicioSel; cerrar sin elegir deja ambos en null.
    /// </summary>
    public class FBuscarAlmacenServicio : XtraForm
    {
        /// <summary>Renglón de la lista: un producto del almacén o un servicio.</summary>
        private class Renglon
        {
            public string Tipo { get; set; }
            public string Codigo { get; set; }
            public string Nombre { get; set; }
            public decimal Precio { get; set; }
            /// <summary>
            /// Product rows set only IdAlmacen and service rows set only IdServicio; the other
            /// field keeps its default of 0.
            /// </summary>
            public long IdAlmacen { get; set; }
            public long IdServicio { get; set; }
        }

        /// <summary>
        /// Not readonly, because ComprobarSesion receives it by ref and can replace it.
        /// </summary>
        private UnitOfWork _session;
        private readonly long _idSucursal;
        private TextEdit teBuscar;
        private SimpleButton sbBuscar;
        private GridControl gcResultados;
        private GridView gvResultados;
        private SimpleButton sbAceptar;
        private IContainer components = null;

        public AlmacenXpo AlmacenXpoSel { get; private set; }
        public ItemXpo ServicioSel { get; private set; }

        public FBuscarAlmacenServicio(UnitOfWork session, long idSucursal)
        {
            InitializeComponent();
            _session = session;
            _idSucursal = idSucursal;
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            try
            {
                // Runs before the queries, so both lookups and the later GetObjectByKey use the
                // session it leaves in the field.
                Config.ComprobarSesion(ref _session);
                var texto = teBuscar.Text.Trim();
                // Products come first and services after them, since Concat keeps that order. The
                // trimmed text goes to both lookups, even when it is empty. ToList runs both
                // queries once, so the grid binds to a fixed list.
                var renglones = new AlmacenManagementXpo(_session).ToSelectByNombreORCodigoAndSucV2(texto, _idSucursal, _session)
                    .Select(a => new Renglon { Tipo = "Producto", Codigo = a.Codigo, Nombre = a.Nombre, Precio = a.PPublico, IdAlmacen = a.IdAlmacen })
                    .Concat(new ItemManagementXpo(_session).ToSelectAllServiciosByNombreCodigoXpoV2(_session, texto)
                        .Select(s => new Renglon { Tipo = "Servicio", Codigo = s.Codigo, Nombre = s.Nombre, Precio = s.PrecioPublico, IdServicio = s.IdItem }))
                    .ToList();
                gcResultados.DataSource = renglones;
            }
            catch (Exception ex)
            {
                // Any failure in either lookup is reported here, and the grid keeps its previous
                // results.
                ExceptionUtil.HandleException(ex, false);
            }
        }

        private void Seleccionar()
        {
            // The result is null when no search has been run or the grid is empty, and the as-cast
            // also gives null for any other row type.
            var renglon = gvResultados.GetFocusedRow() as Renglon;
            if (renglon == null)
            {
                XtraMessageBox.Show("No ha seleccionado ningún producto o servicio.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Service rows leave IdAlmacen at 0, so they take the else branch and are loaded by
            // IdServicio.
            if (renglon.IdAlmacen > 0)
                AlmacenXpoSel = _session.GetObjectByKey<AlmacenXpo>(renglon.IdAlmacen);
            else
                ServicioSel = _session.GetObjectByKey<ItemXpo>(renglon.IdServicio);
            Close();
        }

        private void SbAceptarClick(object sender, EventArgs e) { Seleccionar(); }

        private void GvResultadosDoubleClick(object sender, EventArgs e) { Seleccionar(); }

        private void TeBuscarKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SbBuscarClick(null, null);
        }

        private void FBuscarAlmacenServicioKeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape closes the form here; every other key passes through.
            if (e.KeyCode != Keys.Escape) return;
            AlmacenXpoSel = null;
            ServicioSel = null;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            teBuscar = new TextEdit();
            sbBuscar = new SimpleButton();
            gcResultados = new GridControl();
            gvResultados = new GridView();
            sbAceptar = new SimpleButton();
            ((ISupportInitialize)gcResultados).BeginInit();
            ((ISupportInitialize)gvResultados).BeginInit();
            SuspendLayout();
            // 
            // teBuscar
            // 
            teBuscar.Location = new Point(12, 12);
            teBuscar.Name = "teBuscar";
            teBuscar.Size = new Size(520, 20);
            teBuscar.TabIndex = 0;
            teBuscar.KeyDown += TeBuscarKeyDown;
            // 
            // sbBuscar
            // 
            sbBuscar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.search;
            sbBuscar.Location = new Point(538, 8);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(120, 28);
            sbBuscar.TabIndex = 1;
            sbBuscar.Text = "Buscar";
            sbBuscar.Click += SbBuscarClick;
            // 
            // gcResultados
            // 
            gcResultados.Location = new Point(12, 44);
            gcResultados.MainView = gvResultados;
            gcResultados.Name = "gcResultados";
            gcResultados.Size = new Size(646, 280);
            gcResultados.TabIndex = 2;
            gcResultados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvResultados });
            // 
            // gvResultados
            // 
            gvResultados.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Tipo", FieldName = "Tipo", Name = "gcolTipo", Visible = true, VisibleIndex = 0, Width = 80 },
                new GridColumn { Caption = "Código", FieldName = "Codigo", Name = "gcolCodigo", Visible = true, VisibleIndex = 1, Width = 120 },
                new GridColumn { Caption = "Nombre", FieldName = "Nombre", Name = "gcolNombre", Visible = true, VisibleIndex = 2, Width = 320 },
                new GridColumn { Caption = "Precio", FieldName = "Precio", Name = "gcolPrecio", Visible = true, VisibleIndex = 3, Width = 100 }
            });
            gvResultados.Columns[3].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvResultados.Columns[3].DisplayFormat.FormatString = "c2";
            gvResultados.GridControl = gcResultados;
            gvResultados.Name = "gvResultados";
            gvResultados.OptionsBehavior.ReadOnly = true;
            gvResultados.OptionsView.ShowGroupPanel = false;
            gvResultados.DoubleClick += GvResultadosDoubleClick;
            // 
            // sbAceptar
            // 
            sbAceptar.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbAceptar.Location = new Point(514, 332);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(144, 36);
            sbAceptar.TabIndex = 3;
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            // 
            // FBuscarAlmacenServicio
            // 
            ClientSize = new Size(670, 378);
            Controls.AddRange(new Control[] { teBuscar, sbBuscar, gcResultados, sbAceptar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FBuscarAlmacenServicio";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Buscar producto o servicio";
            KeyDown += FBuscarAlmacenServicioKeyDown;
            ((ISupportInitialize)gcResultados).EndInit();
            ((ISupportInitialize)gvResultados).EndInit();
            ResumeLayout(false);
        }
    }
}
