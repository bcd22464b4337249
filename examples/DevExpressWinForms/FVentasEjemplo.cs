/*
 * Keeps a list of sample sales in memory and shows it in a DevExpress grid. The constructor seeds
 * two sales, fills the branch lookup and binds the list to the grid. The add button checks the
 * client name, builds a sale from the editors with the next folio, appends it to that same list
 * and refreshes the view. The two navigation handlers only write to the status label, and nothing
 * here replaces either list after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Ejemplos.DevExpressWinForms
{
    /// <summary>
    /// Registro de ventas de ejemplo: los mismos controles que las formas de eEmpresaPyME (TextEdit, SearchLookUpEdit,
    /// DateEdit, SpinEdit, GridControl con GridView, LayoutControl, SimpleButton, XtraMessageBox, TileNavPane y NavBar).
    /// </summary>
    public partial class FVentasEjemplo : XtraForm
    {
        /// <summary>
        /// The grid is bound to this very list, and List&lt;T&gt; raises no change events, so an
        /// added sale appears only after the view is refreshed.
        /// </summary>
        private readonly List<VentaEjemplo> _ventas = new List<VentaEjemplo>();
        private readonly List<SucursalEjemplo> _sucursales = new List<SucursalEjemplo>
        {
            new SucursalEjemplo { IdSucursal = 1, Nombre = "Matriz Monterrey" },
            new SucursalEjemplo { IdSucursal = 2, Nombre = "Sucursal Saltillo" }
        };

        public FVentasEjemplo()
        {
            InitializeComponent();
            _ventas.Add(new VentaEjemplo { Folio = 1, Cliente = "Abarrotes La Esperanza", Sucursal = "Matriz Monterrey", Fecha = new DateTime(2018, 3, 1), Importe = 1530.75m, Pagada = true });
            _ventas.Add(new VentaEjemplo { Folio = 2, Cliente = "Ferretería El Tornillo", Sucursal = "Sucursal Saltillo", Fecha = new DateTime(2018, 3, 2), Importe = 420m });
            slueSucursal.Properties.DataSource = _sucursales;
            slueSucursal.Properties.DisplayMember = "Nombre";
            slueSucursal.Properties.ValueMember = "IdSucursal";
            // The value must be a long, like IdSucursal, because the lookup on add compares with
            // object Equals. A boxed int 1 is not equal to a boxed long 1, so the sale would get
            // an empty branch.
            slueSucursal.EditValue = 1L;
            deFecha.DateTime = new DateTime(2018, 3, 5);
            gridVentas.DataSource = _ventas;
        }

        /// <summary>Registra la venta capturada y la muestra en la lista.</summary>
        private void SbAgregarClick(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(teCliente.Text))
            {
                XtraMessageBox.Show("<size=14>Escriba el nombre del cliente.</size>", "Ventas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teCliente.Focus();
                return;
            }
            // This is null when the lookup holds no value, or one that matches no branch; the sale
            // then gets an empty branch name.
            var sucursal = _sucursales.FirstOrDefault(s => Equals(s.IdSucursal, slueSucursal.EditValue));
            // The folio is one past the highest folio, not the count: with folios 1 and 2 the new
            // sale gets 3.
            var venta = new VentaEjemplo
            {
                Folio = _ventas.Max(v => v.Folio) + 1, Cliente = teCliente.Text.Trim(), Sucursal = sucursal != null ? sucursal.Nombre : string.Empty,
                Fecha = deFecha.DateTime, Importe = seImporte.Value
            };
            _ventas.Add(venta);
            gvVentas.RefreshData();
            teCliente.Text = string.Empty;
            // n2 uses the current culture with two decimals, so an amount of 420 reads 420.00
            // where the decimal mark is a period.
            lbEstado.Text = "Venta " + venta.Folio + " registrada: " + venta.Cliente + ", " + venta.Importe.ToString("n2");
            XtraMessageBox.Show("Venta registrada con el folio " + venta.Folio, "Ventas", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void TileNavSubItemClientesElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            lbEstado.Text = "Menú: Catálogos > Clientes";
        }

        private void NbiVentasLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The count includes the seeded sales, so with nothing added it reports 2.
            lbEstado.Text = "Menú lateral: Reportes > Ventas del día (" + _ventas.Count + " ventas)";
        }
    }

    public class SucursalEjemplo
    {
        public long IdSucursal { get; set; }
        public string Nombre { get; set; }
    }

    public class VentaEjemplo
    {
        public int Folio { get; set; }
        public string Cliente { get; set; }
        public string Sucursal { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Importe { get; set; }
        public bool Pagada { get; set; }
    }
}
