/*
 * Read-only view of one return. Its header, totals and cancellation status go into a text memo,
 * and its returned products go into a grid. It can be opened by id, which makes its own connection
 * through Config.ConectarNuevo and loads the return there. It can also be opened with an already
 * loaded return and the session it belongs to; in that case the id passed down is 0 and is never
 * used.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.empresarial
{
    /// <summary>
    /// Consulta de una devolución (solo lectura): sus datos, totales y los productos devueltos.
    /// </summary>
    public class FVerDevolucion : XtraForm
    {
        private MemoEdit meDatos;
        private GridControl gcProductos;
        private GridView gvProductos;

        public FVerDevolucion(long idDevolucion) : this(null, Config.ConectarNuevo(EmpresaSingleton.Configuracion), idDevolucion)
        {
        }

        public FVerDevolucion(DevolucionXpo devolucion, UnitOfWork session) : this(devolucion, session, 0)
        {
        }

        private FVerDevolucion(DevolucionXpo devolucion, UnitOfWork session, long idDevolucion)
        {
            InitializeComponent();
            // Only the id constructor reaches here with a null return. The id must exist, because
            // the loaded object is used without a further check.
            if (devolucion == null) devolucion = session.GetObjectByKey<DevolucionXpo>(idDevolucion);
            Text = "Devolución " + devolucion.IdDevolucion;
            // A missing client, branch or user prints as empty text rather than failing. A
            // cancelled return shows its cancellation date instead of Vigente.
            meDatos.Text = string.Join("\r\n", new[]
            {
                "Fecha: " + devolucion.FechaDevolucion.ToString("dd/MM/yyyy HH:mm"),
                "Nota de venta: " + devolucion.IdRemisionRelacionada,
                "Cliente: " + (devolucion.Cliente != null ? devolucion.Cliente.NombreCompleto : string.Empty),
                "Sucursal: " + (devolucion.Sucursal != null ? devolucion.Sucursal.Nombre : string.Empty),
                "Usuario: " + (devolucion.Usuario != null ? devolucion.Usuario.NombreCompleto : string.Empty),
                "Subtotal: " + devolucion.Subtotal.ToString("c2") + "   Descuento: " + devolucion.TotalDescuento.ToString("c2") + "   IEPS: " + devolucion.TotalIeps.ToString("c2") + "   IVA: " + devolucion.IvaPagado.ToString("c2"),
                "Total: " + devolucion.Total.ToString("c2"),
                devolucion.IsCancelada ? "CANCELADA el " + devolucion.FechaCanDevolucion.ToString("dd/MM/yyyy HH:mm") : "Vigente",
                "Comentarios: " + devolucion.Comentarios
            });
            // For each returned product, the grid reads Codigo, Nombre, TotalProductos,
            // PrecioUnitario and Importe, as set in InitializeComponent.
            gcProductos.DataSource = devolucion.Productodevuelto;
        }

        private void InitializeComponent()
        {
            meDatos = new MemoEdit();
            gcProductos = new GridControl();
            gvProductos = new GridView();
            SuspendLayout();
            meDatos.Location = new Point(12, 12);
            meDatos.Name = "meDatos";
            meDatos.Properties.ReadOnly = true;
            meDatos.Size = new Size(600, 150);
            gcProductos.Location = new Point(12, 170);
            gcProductos.MainView = gvProductos;
            gcProductos.Name = "gcProductos";
            gcProductos.Size = new Size(600, 200);
            gcProductos.ViewCollection.Add(gvProductos);
            gvProductos.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "Codigo", Caption = "Código", VisibleIndex = 0 },
                new GridColumn { FieldName = "Nombre", Caption = "Producto", VisibleIndex = 1 },
                new GridColumn { FieldName = "TotalProductos", Caption = "Cantidad", VisibleIndex = 2 },
                new GridColumn { FieldName = "PrecioUnitario", Caption = "Precio", VisibleIndex = 3, DisplayFormat = { FormatString = "c2" } },
                new GridColumn { FieldName = "Importe", Caption = "Importe", VisibleIndex = 4, DisplayFormat = { FormatString = "c2" } }
            });
            gvProductos.OptionsBehavior.ReadOnly = true;
            gvProductos.OptionsView.ShowGroupPanel = false;
            ClientSize = new Size(624, 382);
            Controls.AddRange(new Control[] { meDatos, gcProductos });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            Name = "FVerDevolucion";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
