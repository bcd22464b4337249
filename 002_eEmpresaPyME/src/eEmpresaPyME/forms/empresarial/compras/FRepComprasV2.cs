/*
 * Lists purchases made in a date range and opens the purchase form to add, view or edit one, or
 * cancels one after confirmation. Every store call shares the UnitOfWork behind Sesion, which
 * reconnects when it is missing or disconnected. Buscar reloads the grid on form load, on the
 * search button, and after each dialog closes or a cancellation runs, so changes made in the
 * opened form show up at once.
 */
using System;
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
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using Torrivia.eEmpresaPyMEKernel.entities.dao.empresarial;
using static Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares.Enums;

namespace eEmpresaPyME.forms.empresarial.compras
{
    /// <summary>
    /// Reporte de compras: las compras de un periodo; desde aquí se registra una compra nueva (FCompraV2Norberia si la
    /// sucursal y el usuario tienen configuración de compras, si no FCompraV2), se consulta, se edita o se cancela.
    /// </summary>
    public class FRepComprasV2 : XtraForm
    {
        private UnitOfWork _sesion;

        private DateEdit deInicial;
        private DateEdit deFinal;
        private SimpleButton sbBuscar;
        private GridControl gcCompras;
        private GridView gvCompras;
        private SimpleButton sbNueva;
        private SimpleButton sbVer;
        private SimpleButton sbEditar;
        private SimpleButton sbCancelar;

        public FRepComprasV2()
        {
            InitializeComponent();
            // Starts the range on the first of the current month: on the 17th, AddDays(1 - 17)
            // moves back 16 days to the 1st.
            deInicial.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            deFinal.DateTime = DateTime.Today;
        }

        private UnitOfWork Sesion
        {
            get
            {
                // Created on first use and replaced only when the previous session is missing or
                // no longer connected.
                if (_sesion == null || !_sesion.IsConnected) _sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                return _sesion;
            }
        }

        private void Buscar()
        {
            // Both dates are cut to midnight before the query, and the result replaces the grid's
            // data source.
            gcCompras.DataSource = new CompraManagementXpoV2(Sesion).ToSelectAllByRangoFechaSucUsuarioAndProv(deInicial.DateTime.Date, deFinal.DateTime.Date, 0, 0, 0, 0);
        }

        private void Abrir(TypeCompraAccion accion, CompraXpoV2 compra)
        {
            Form frm;
            // A purchase configuration for the active branch and the logged-in user selects
            // FCompraV2Norberia; without one, FCompraV2 opens.
            if (new ConfiguracionModCompraManagement(Sesion).ToSelect(EmpresaSingleton.SucursalActiva.IdSucursal, EmpresaSingleton.UsuarioXpoLogueado.IdPersona) != null)
                frm = new FCompraV2Norberia(Sesion, accion, compra, null, Sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona));
            else
                frm = new FCompraV2(Sesion, accion, compra, null);
            // ShowDialog blocks until the form closes, so the refresh after it sees any change the
            // form saved.
            frm.ShowDialog();
            Buscar();
        }

        private void SbBuscarClick(object sender, EventArgs e) { Buscar(); }
        private void SbNuevaClick(object sender, EventArgs e) { Abrir(TypeCompraAccion.NUEVA, null); }

        private void SbVerClick(object sender, EventArgs e)
        {
            // With no focused row, or a row of another type, the cast gives null and nothing
            // happens.
            var compra = gvCompras.GetFocusedRow() as CompraXpoV2;
            if (compra != null) Abrir(TypeCompraAccion.CONSULTA, compra);
        }

        private void SbEditarClick(object sender, EventArgs e)
        {
            var compra = gvCompras.GetFocusedRow() as CompraXpoV2;
            // Cancelled purchases cannot be edited; the click is ignored without a message.
            if (compra == null || compra.IsCancelada) return;
            Abrir(TypeCompraAccion.EDICION, compra);
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            var compra = gvCompras.GetFocusedRow() as CompraXpoV2;
            if (compra == null || compra.IsCancelada) return;
            // Only an explicit Yes goes on to cancel.
            if (XtraMessageBox.Show("¿Cancelar la compra " + compra.FolioString + "?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // A failed cancellation shows a warning; the grid is refreshed either way.
            if (!new CompraManagementXpoV2(Sesion).CancelarCompra(compra, Sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona)))
                XtraMessageBox.Show("No fue posible cancelar la compra.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Buscar();
        }

        private void InitializeComponent()
        {
            deInicial = new DateEdit();
            deFinal = new DateEdit();
            sbBuscar = new SimpleButton();
            gcCompras = new GridControl();
            gvCompras = new GridView();
            sbNueva = new SimpleButton();
            sbVer = new SimpleButton();
            sbEditar = new SimpleButton();
            sbCancelar = new SimpleButton();
            SuspendLayout();
            deInicial.Location = new Point(12, 12);
            deInicial.Name = "deInicial";
            deInicial.Size = new Size(140, 22);
            deFinal.Location = new Point(160, 12);
            deFinal.Name = "deFinal";
            deFinal.Size = new Size(140, 22);
            sbBuscar.Location = new Point(308, 8);
            sbBuscar.Name = "sbBuscar";
            sbBuscar.Size = new Size(110, 30);
            sbBuscar.Text = "Buscar";
            sbBuscar.Click += SbBuscarClick;
            sbNueva.Location = new Point(430, 8);
            sbNueva.Name = "sbNueva";
            sbNueva.Size = new Size(110, 30);
            sbNueva.Text = "Nueva compra";
            sbNueva.Click += SbNuevaClick;
            sbVer.Location = new Point(546, 8);
            sbVer.Name = "sbVer";
            sbVer.Size = new Size(110, 30);
            sbVer.Text = "Consultar";
            sbVer.Click += SbVerClick;
            sbEditar.Location = new Point(662, 8);
            sbEditar.Name = "sbEditar";
            sbEditar.Size = new Size(110, 30);
            sbEditar.Text = "Editar";
            sbEditar.Click += SbEditarClick;
            sbCancelar.Location = new Point(778, 8);
            sbCancelar.Name = "sbCancelar";
            sbCancelar.Size = new Size(110, 30);
            sbCancelar.Text = "Cancelar compra";
            sbCancelar.Click += SbCancelarClick;
            gcCompras.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcCompras.Location = new Point(12, 46);
            gcCompras.MainView = gvCompras;
            gcCompras.Name = "gcCompras";
            gcCompras.Size = new Size(876, 400);
            gcCompras.ViewCollection.Add(gvCompras);
            gvCompras.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "FolioString", Caption = "Folio", VisibleIndex = 0 },
                new GridColumn { FieldName = "Fecha", Caption = "Fecha", VisibleIndex = 1 },
                new GridColumn { FieldName = "Proveedor.NombreCompleto", Caption = "Proveedor", VisibleIndex = 2 },
                new GridColumn { FieldName = "SucursalCompra.Nombre", Caption = "Sucursal", VisibleIndex = 3 },
                new GridColumn { FieldName = "FormaDePago", Caption = "Forma de pago", VisibleIndex = 4 },
                new GridColumn { FieldName = "Total", Caption = "Total", VisibleIndex = 5, DisplayFormat = { FormatString = "c2" } },
                new GridColumn { FieldName = "Saldo", Caption = "Saldo", VisibleIndex = 6, DisplayFormat = { FormatString = "c2" } },
                new GridColumn { FieldName = "IsCancelada", Caption = "Cancelada", VisibleIndex = 7 }
            });
            gvCompras.OptionsBehavior.ReadOnly = true;
            gvCompras.OptionsView.ShowGroupPanel = false;
            ClientSize = new Size(900, 458);
            Controls.AddRange(new Control[] { deInicial, deFinal, sbBuscar, sbNueva, sbVer, sbEditar, sbCancelar, gcCompras });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            Name = "FRepComprasV2";
            Text = "Compras";
            Load += (s, e) => Buscar();
            ResumeLayout(false);
        }
    }
}
