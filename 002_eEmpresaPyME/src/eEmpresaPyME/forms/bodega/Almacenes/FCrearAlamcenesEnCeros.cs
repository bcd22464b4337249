/*
 * A small dialog whose Crear button runs CrearAlmacenes, reports how many stock records it created
 * and then closes. If anything throws, the session is rolled back and the exception goes to
 * ExceptionUtil. Every new record belongs to the form's session and is written in one commit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.bodega.Almacenes
{
    /// <summary>
    /// Crea en "0" el almacén de cada producto en las sucursales que no lo tienen (solo en la sucursal indicada, o en
    /// todas con 0), con los precios del producto. Los almacenes que ya existen no se tocan.
    /// </summary>
    public class FCrearAlamcenesEnCeros : XtraForm
    {
        /// <summary>
        /// This field is not readonly because Config.ComprobarSesion receives it by ref and can
        /// replace it before each run.
        /// </summary>
        private UnitOfWork _session;
        private readonly long _idSucursal;
        private LabelControl lbMensaje;
        private SimpleButton sbCrear;
        private SimpleButton sbCerrar;
        private IContainer components = null;

        /// <summary>Almacenes creados en la última ejecución.</summary>
        public int AlmacenesCreados { get; private set; }

        public FCrearAlamcenesEnCeros(UnitOfWork session, long idSucursal)
        {
            InitializeComponent();
            _session = session;
            _idSucursal = idSucursal;
        }

        /// <summary>
        /// Recorre las sucursales y los productos no eliminados y agrega los almacenes que faltan en una sola
        /// transacción; devuelve cuántos creó.
        /// </summary>
        public int CrearAlmacenes()
        {
            Config.ComprobarSesion(ref _session);
            // An id of zero or less keeps every branch, while a positive id keeps only the branch
            // that matches it; for example, 3 keeps only branch 3.
            var sucursales = new global::entities.dao.empresarial.SucursalManagementXpo(_session).ToSelectAllOptimizadoXpo(_session)
                .Where(s => _idSucursal <= 0 || s.IdSucursal == _idSucursal).ToList();
            // Only items that are not deleted and have TipoItem 1 count as products here.
            var productos = new XPCollection<ItemXpo>(_session, _session.Query<ItemXpo>().TransformExpression(i => !i.IsEliminado && i.TipoItem == 1)).ToList();
            // Existing non-deleted stock records are loaded once. Each branch and product pair is
            // then checked against this in-memory list, so the cost grows as branches times
            // products times records.
            var almacenes = new XPCollection<AlmacenXpo>(_session, _session.Query<AlmacenXpo>().TransformExpression(a => !a.IsEliminado)).ToList();
            var creados = 0;
            foreach (var sucursal in sucursales)
                foreach (var item in productos)
                {
                    // A record with no product or no branch never matches, so it does not stop a
                    // new record from being created.
                    if (almacenes.Any(a => a.Producto != null && a.Producto.IdItem == item.IdItem && a.Sucursal != null && a.Sucursal.IdSucursal == sucursal.IdSucursal))
                        continue;
                    // The new record starts with quantity 0 and copies the product's prices,
                    // discount, taxes and minimum stock. PrecioUnitarioOrginal receives the same
                    // unit price.
                    new AlmacenXpo(_session)
                    {
                        Sucursal = sucursal, Producto = item, Cantidad = 0, PrecioUnitario = item.PrecioUnitario, PrecioVentaPublico = item.PrecioPublico,
                        PrecioUnitarioOrginal = item.PrecioUnitario, Descuento = item.Descuento, TotalDescuentoUnitario = item.TotalDescuentoUnitario,
                        TotalIepsUnitario = item.TotalIepsUnitario, TotalIvaUnitario = item.TotalIvaUnitario, StockMin = item.StockMin
                    }.Save();
                    creados++;
                }
            // The records are written only at this single commit. If an exception occurs earlier,
            // the catch in SbCrearClick rolls the session back.
            _session.CommitChanges();
            return creados;
        }

        private void SbCrearClick(object sender, EventArgs e)
        {
            try
            {
                UseWaitCursor = true;
                // The count is kept in AlmacenesCreados so the caller can still read it after the
                // dialog closes.
                AlmacenesCreados = CrearAlmacenes();
                XtraMessageBox.Show("Se crearon " + AlmacenesCreados + " almacenes en \"0\".", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                if (_session != null) _session.RollbackTransaction();
                ExceptionUtil.HandleException(ex, false);
            }
            finally
            {
                UseWaitCursor = false;
            }
        }

        private void SbCerrarClick(object sender, EventArgs e) { Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lbMensaje = new LabelControl();
            sbCrear = new SimpleButton();
            sbCerrar = new SimpleButton();
            SuspendLayout();
            lbMensaje.AutoSizeMode = LabelAutoSizeMode.None;
            lbMensaje.Location = new Point(12, 12);
            lbMensaje.Size = new Size(396, 60);
            lbMensaje.Text = "Se crearán en \"0\" los almacenes de los productos en las sucursales que no cuenten con ellos. "
                + "Las sucursales que ya cuenten con el registro del almacén NO serán afectadas.";
            sbCrear.Image = Torrivia.eEmpresaPyMEKernel.Properties.Resources.check;
            sbCrear.Location = new Point(176, 80);
            sbCrear.Name = "sbCrear";
            sbCrear.Size = new Size(112, 36);
            sbCrear.Text = "Crear";
            sbCrear.Click += SbCrearClick;
            sbCerrar.Location = new Point(296, 80);
            sbCerrar.Name = "sbCerrar";
            sbCerrar.Size = new Size(112, 36);
            sbCerrar.Text = "Cerrar";
            sbCerrar.Click += SbCerrarClick;
            ClientSize = new Size(420, 128);
            Controls.AddRange(new Control[] { lbMensaje, sbCrear, sbCerrar });
            Icon = Torrivia.eEmpresaPyMEKernel.Properties.Resources.E;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FCrearAlamcenesEnCeros";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Crear almacenes en \"0\"";
            ResumeLayout(false);
        }
    }
}
