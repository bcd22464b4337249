#region
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;
#endregion

namespace eEmpresaPyME.forms.bodega.CodigoBarras
{
    /// <summary>
    /// Impresión de códigos de barras: se eligen productos (por código o con la búsqueda) y cuántas etiquetas de
    /// cada uno; cada etiqueta lleva el artículo, su código de barras, el código y el precio al público de la
    /// sucursal activa.
    /// </summary>
    public partial class FRepCodigoBarras : DevExpress.XtraEditors.XtraForm
    {
        private UnitOfWork _session;
        private readonly List<Auxiliares.CodigoBarras> _listaCodigos = new List<Auxiliares.CodigoBarras>();

        public FRepCodigoBarras()
        {
            InitializeComponent();
        }

        private void FRepCodigoBarrasLoad(object sender, EventArgs e)
        {
            gridControlCodigos.DataSource = _listaCodigos;
            teCodigo.Focus();
        }

        /// <summary>
        /// Agrega las copias del producto a la lista, o las suma si ya está; el precio es el de la sucursal activa
        /// cuando el producto tiene almacén en ella.
        /// </summary>
        private void Agregar(ItemXpo item)
        {
            var copias = (int)seCopias.Value;
            var codigo = _listaCodigos.FirstOrDefault(c => c.IdCb == item.IdItem);
            if (codigo == null)
            {
                var almacen = EmpresaSingleton.SucursalActiva == null ? null
                    : new AlmacenManagementXpo(_session).ToSelectByItem(item, EmpresaSingleton.SucursalActiva.IdSucursal, _session);
                _listaCodigos.Add(new Auxiliares.CodigoBarras
                {
                    IdCb = item.IdItem, Codigo = item.Codigo, Articulo = item.Nombre, NumeroImpresion = copias,
                    Precio = almacen != null ? almacen.GetPrecioPublicoActivo : item.PrecioPublico
                });
            }
            else codigo.NumeroImpresion += copias;
            gridViewCodigos.RefreshData();
            teCodigo.Text = string.Empty;
            seCopias.Value = 1;
            teCodigo.Focus();
        }

        private void TeCodigoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || string.IsNullOrEmpty(teCodigo.Text.Trim())) return;
            SbAgregarClick(null, null);
        }

        private void SbAgregarClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(teCodigo.Text.Trim()))
            {
                SbBuscarProductoClick(null, null);
                return;
            }
            try
            {
                Config.ComprobarSesion(ref _session);
                var item = new ItemManagementXpo(_session).ToSelectItemByCodigo(teCodigo.Text.Trim(), _session);
                if (item == null)
                {
                    XtraMessageBox.Show("No se encontró ningún producto con el código: " + teCodigo.Text.Trim(), "Notificación",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    teCodigo.SelectAll();
                    return;
                }
                Agregar(item);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                XtraMessageBox.Show("Ocurrio un problema al buscar el producto. Detalles:" + Environment.NewLine + ex.Message, "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void SbBuscarProductoClick(object sender, EventArgs e)
        {
            Config.ComprobarSesion(ref _session);
            var buscar = new FBuscarProducto(_session);
            buscar.ShowDialog();
            if (buscar.ItemSel == null) return;
            Agregar(buscar.ItemSel);
        }

        private void SbQuitarClick(object sender, EventArgs e)
        {
            var codigo = gridViewCodigos.GetFocusedRow() as Auxiliares.CodigoBarras;
            if (codigo == null) return;
            _listaCodigos.Remove(codigo);
            gridViewCodigos.RefreshData();
        }

        private void SbLimpiarClick(object sender, EventArgs e)
        {
            _listaCodigos.Clear();
            gridViewCodigos.RefreshData();
            teCodigo.Focus();
        }

        private void SbImprimirClick(object sender, EventArgs e)
        {
            gridViewCodigos.CloseEditor();
            // Una etiqueta por copia, en el orden de la lista.
            var etiquetas = _listaCodigos.SelectMany(c => Enumerable.Repeat(c, Math.Max(c.NumeroImpresion, 0))).ToList();
            if (etiquetas.Count == 0)
            {
                XtraMessageBox.Show("No hay códigos de barras a imprimir, agregue algún producto y el número de etiquetas.", "Notificación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ReporteEtiquetas(etiquetas).ShowPreview();
        }

        /// <summary>
        /// Las etiquetas en un reporte sencillo: un renglón de detalle por etiqueta con el artículo, el código de
        /// barras (QR) del código, el código y el precio.
        /// </summary>
        private static XtraReport ReporteEtiquetas(List<Auxiliares.CodigoBarras> etiquetas)
        {
            var articulo = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F), SizeF = new SizeF(300F, 20F), Font = new Font("Arial", 9F, FontStyle.Bold) };
            articulo.DataBindings.Add("Text", null, "Articulo");
            var barras = new XRBarCode { LocationFloat = new DevExpress.Utils.PointFloat(0F, 22F), SizeF = new SizeF(80F, 80F), Symbology = new QRCodeGenerator(), ShowText = false };
            barras.DataBindings.Add("Text", null, "Codigo");
            var codigo = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(90F, 32F), SizeF = new SizeF(210F, 20F), Font = new Font("Arial", 9F) };
            codigo.DataBindings.Add("Text", null, "Codigo");
            var precio = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(90F, 60F), SizeF = new SizeF(210F, 24F), Font = new Font("Arial", 12F, FontStyle.Bold) };
            precio.DataBindings.Add("Text", null, "Precio", "{0:c2}");
            var detalle = new DetailBand { HeightF = 112F };
            detalle.Controls.AddRange(new XRControl[] { articulo, barras, codigo, precio });
            var reporte = new XtraReport { Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50), DataSource = etiquetas };
            reporte.Bands.Add(detalle);
            return reporte;
        }

        private void FRepCodigoBarrasKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) SbImprimirClick(null, null);
        }

        private void BtnSalirClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
