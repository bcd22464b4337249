/*
 * Lets the user filter the sold products of a note by code or name and pick one of them. The
 * constructor binds the full list to the grid, and every edit in the search box rebinds it to a
 * filtered copy. Aceptar, or a double-click on the grid, stores the focused row in PvSeleccionado
 * and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using static eEmpresaPyME.utils.Auxiliares;

namespace eEmpresaPyME.forms.empresarial.devoluciones
{
    /// <summary>
    /// Busca entre los productos vendidos de la nota por código o nombre; PvSeleccionado queda con el elegido (null si
    /// se cierra sin elegir).
    /// </summary>
    public class FBuscarProductoVendidoFromRemision : XtraForm
    {
        private readonly List<ProductovendidoAux> _listaPVendido;

        private TextEdit teBuscar;
        private GridControl gcProductos;
        private GridView gvProductos;
        private SimpleButton sbAceptar;

        public ProductovendidoAux PvSeleccionado { get; private set; }

        public FBuscarProductoVendidoFromRemision(List<ProductovendidoAux> listaPVendido)
        {
            InitializeComponent();
            _listaPVendido = listaPVendido;
            gcProductos.DataSource = _listaPVendido;
        }

        private void TeBuscarEditValueChanged(object sender, EventArgs e)
        {
            // Both sides are uppercased, so the match ignores case.
            var texto = teBuscar.Text.Trim().ToUpper();
            // Null codes or names count as empty text, so they cannot throw. The result is a new
            // list, and the original list stays intact.
            gcProductos.DataSource = _listaPVendido.Where(x => (x.Codigo ?? string.Empty).ToUpper().Contains(texto) || (x.Nombre ?? string.Empty).ToUpper().Contains(texto)).ToList();
        }

        private void SbAceptarClick(object sender, EventArgs e)
        {
            PvSeleccionado = gvProductos.GetFocusedRow() as ProductovendidoAux;
            // With no focused row, the form stays open.
            if (PvSeleccionado != null) Close();
        }

        private void InitializeComponent()
        {
            teBuscar = new TextEdit();
            gcProductos = new GridControl();
            gvProductos = new GridView();
            sbAceptar = new SimpleButton();
            SuspendLayout();
            teBuscar.Location = new Point(12, 12);
            teBuscar.Name = "teBuscar";
            teBuscar.Size = new Size(560, 22);
            teBuscar.EditValueChanged += TeBuscarEditValueChanged;
            gcProductos.Location = new Point(12, 42);
            gcProductos.MainView = gvProductos;
            gcProductos.Name = "gcProductos";
            gcProductos.Size = new Size(560, 240);
            gcProductos.ViewCollection.Add(gvProductos);
            gvProductos.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "Codigo", Caption = "Código", VisibleIndex = 0 },
                new GridColumn { FieldName = "Nombre", Caption = "Producto", VisibleIndex = 1 },
                new GridColumn { FieldName = "TotalProductos", Caption = "Cantidad", VisibleIndex = 2 },
                new GridColumn { FieldName = "PrecioUnitario", Caption = "Precio", VisibleIndex = 3 }
            });
            gvProductos.OptionsBehavior.ReadOnly = true;
            gvProductos.OptionsView.ShowGroupPanel = false;
            gvProductos.DoubleClick += SbAceptarClick;
            sbAceptar.Location = new Point(426, 290);
            sbAceptar.Name = "sbAceptar";
            sbAceptar.Size = new Size(146, 39);
            sbAceptar.Text = "Aceptar";
            sbAceptar.Click += SbAceptarClick;
            ClientSize = new Size(584, 340);
            Controls.AddRange(new Control[] { teBuscar, gcProductos, sbAceptar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            Name = "FBuscarProductoVendidoFromRemision";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Productos vendidos";
            ResumeLayout(false);
        }
    }
}
