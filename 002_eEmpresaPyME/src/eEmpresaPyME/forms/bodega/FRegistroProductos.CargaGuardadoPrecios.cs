using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.forms.bodega.Almacenes;
using eEmpresaPyME.forms.essentials;
using eEmpresaPyME.utils;
using pymeClient.Bc.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;
using UtilCODE;

namespace eEmpresaPyME.forms.bodega
{
    /// <summary>
    /// Carga de los catálogos, guardado (alta o modificación) y cálculo de precios del registro de productos.
    /// </summary>
    public partial class FRegistroProductos
    {
        private List<ImpuestoXpo> _listaImpuestos = new List<ImpuestoXpo>();
        private List<UnidaddemedidaXpo> _listaUnidades = new List<UnidaddemedidaXpo>();
        private List<CategoriaXpo> _listaCategorias = new List<CategoriaXpo>();
        private List<ProveedorXpo> _listaProveedores = new List<ProveedorXpo>();

        #region Workers

        private void IniciarWorkerCargaCombos()
        {
            if (workerCargaCombos.IsBusy) return;
            Deshabilitar("Cargando datos...");
            workerCargaCombos.RunWorkerAsync();
        }

        /// <summary>
        /// Conecta si no hay sesión y lee los impuestos, unidades, departamentos, proveedores, las tasas de IEPS del SAT
        /// y el usuario firmado.
        /// </summary>
        private void WorkerCargaCombosDoWork(object sender, DoWorkEventArgs e)
        {
            Config.ComprobarSesion(ref _session);
            _listaImpuestos = new global::entities.dao.empresarial.contabilidad.ImpuestoManagementXpo(_session).ToSelectAllXpo(_session);
            _listaUnidades = new global::entities.dao.empresarial.Bodega.UnidadDeMedidaManagementXpo(_session).ToSelectAllXpo(_session);
            _listaCategorias = new CategoriaManagementXpo(_session).ToSelectAllXpo();
            _listaProveedores = new ProvedoresManagementXpo(_session).ToSelectAllXpo(_session);
            _listaTasaOCuotaSat = new TasaCuotaSatBc().ToSelectAllList(c => c.IdTasaCuotaSat,
                c => c.Factor.Equals("Tasa") && c.Traslado.Equals("SI") && c.Impuesto.Equals("IEPS"), false, 200).ToList();
            _usuLogeado = _session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
        }

        private void WorkerCargaCombosRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Error != null)
            {
                ExceptionUtil.HandleException(e.Error, false);
                XtraMessageBox.Show("Ocurrio un problema al cargar la información. Detalles:" + Environment.NewLine + e.Error.Message,
                    "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _reajustando = true;
            cbeIva.Properties.Items.Clear();
            cbeIva.Properties.Items.AddRange(_listaImpuestos);
            cbeIva.SelectedItem = _listaImpuestos.FirstOrDefault(i => i.Porcentaje == 16) ?? _listaImpuestos.FirstOrDefault();
            cbeUdm.Properties.Items.Clear();
            cbeUdm.Properties.Items.AddRange(_listaUnidades);
            CargaDepartamentos(_listaCategorias);
            cbeProveedor.Properties.Items.Clear();
            cbeProveedor.Properties.Items.Add("Sin proveedor.");
            cbeProveedor.Properties.Items.AddRange(_listaProveedores);
            comboIEPS.Properties.Items.Clear();
            comboIEPS.Properties.Items.Add("Sin IEPS.");
            comboIEPS.Properties.Items.AddRange(_listaTasaOCuotaSat);
            _reajustando = false;
            AplicarPermisosMenu();
            Limpiar();
        }

        private void CargaDepartamentos(List<CategoriaXpo> categorias)
        {
            cbeDeptos.Properties.Items.Clear();
            cbeDeptos.Properties.Items.Add("Sin Departamento.");
            cbeDeptos.Properties.Items.AddRange(categorias);
            cbeDeptos.SelectedIndex = 0;
        }

        private void IniciarWorkerGuardar()
        {
            if (workerGuardar.IsBusy) return;
            Deshabilitar("Guardando producto...");
            workerGuardar.RunWorkerAsync();
        }

        /// <summary>
        /// Un producto nuevo se da de alta con su primera compra (Guardar); uno ya registrado se actualiza.
        /// </summary>
        private void WorkerGuardarDoWork(object sender, DoWorkEventArgs e)
        {
            if (_itemSel == null) Guardar();
            else Modificar();
        }

        private void WorkerGuardarRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Habilitar();
            if (e.Error != null)
            {
                _guardo = false;
                ExceptionUtil.HandleException(e.Error, false);
            }
            if (!_guardo)
            {
                XtraMessageBox.Show("El producto no pudo ser guardado, por favor contacte al administrador del sistema.", "Advertencia",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XtraMessageBox.Show("El producto se guardó correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // La distribución se ofrece con la existencia de la compra recién registrada.
            if (_distribuir && _vDistribuir != null)
                _vDistribuir.ShowDialog();
            Limpiar();
        }

        /// <summary>
        /// Actualiza el producto seleccionado con los datos del formulario; una cantidad capturada se registra como
        /// compra y se suma a la existencia, como al darlo de alta.
        /// </summary>
        private void Modificar()
        {
            _itemSel.Codigo = teCodigo.Text.Trim();
            _itemSel.Nombre = teNombre.Text.Trim();
            _itemSel.Descripcion = teDescripcion.Text.Trim();
            _itemSel.UnidadMedida = cbeUdm.SelectedItem as UnidaddemedidaXpo;
            _itemSel.PrecioDeCompra = sePrecioCompra.Value;
            _itemSel.PrecioDeCompraIva = sePrecioCompraIVA.Value;
            _itemSel.PrecioUnitario = sePrecioUnitario.Value;
            _itemSel.PrecioPublico = sePrecioAlPublico.Value;
            _itemSel.StockMin = seStockMin.Value;
            _itemSel.StockMax = seStockMax.Value;
            _itemSel.Descuento = seDescuento.Value;
            _itemSel.Categoria = cbeDeptos.SelectedItem as CategoriaXpo;
            _itemSel.Impuesto = cbeIva.SelectedItem as ImpuestoXpo;
            _itemSel.IvaCompra = spinEditTasaIvaCompra.Value;
            _itemSel.TasaIepsCompra = spinEditTasaIepsCompra.Value;
            _itemSel.TasaIEPS = GetTasaIeps;
            _itemSel.TotalIvaUnitario = seTotalIVA.Value;
            _itemSel.TotalDescuentoUnitario = seTotalDescuento.Value;
            _itemSel.TotalIepsUnitario = seTotalIeps.Value;
            _itemSel.CalculoSobrePU = _calculoSobrePu;
            _itemSel.IsVentaGranel = checkEditVentaGranel.Checked;
            _itemSel.IsDescuentoExento = checkEditDescuentoExento.Checked;
            _itemSel.RetieneIva = checkRetieneIva.Checked;
            _itemSel.TasaIvaRet = checkRetieneIva.Checked ? spinTasaRetIva.Value : 0;
            _itemSel.TotalIvaRetUnitario = spinTotalIvatRet.Value;
            if (_claveProdServSat != null)
            {
                _itemSel.IdClaveProdServSat = _claveProdServSat.IdClaveProdServSat;
                _itemSel.ClaveProdServSat = _claveProdServSat.Clave;
                _itemSel.DescripcionProdServSat = _claveProdServSat.Descripcion;
            }
            if (peImagen.Image == null) _itemSel.Foto = null;
            else if (_itemSel.Foto == null || !teDirImagen.Text.Trim().Equals(_itemSel.Foto.Path))
            {
                var contenido = peImagen.Image.ImageToByteArray();
                _itemSel.Foto = new StreamXpo(_session)
                {
                    Nombre = "", ContentBytes = contenido, ContentType = peImagen.Image.GetType().ToString(), Length = contenido.Length,
                    LocateFileSystem = false, IsEliminado = false, Path = teDirImagen.Text.Trim()
                };
            }
            _itemSel.CantidadDisp = _itemSel.CantidadDisp + seCantidad.Value;
            var proveedor = cbeProveedor.SelectedIndex > 0 ? cbeProveedor.SelectedItem as ProveedorXpo : null;
            _guardo = new ItemManagementXpo(_session).ToSaveXpoTrans(_itemSel, seCantidad.Value, spinEditTasaIvaCompra.Value, dteFechaCompra.DateTime,
                proveedor, rbTipoPago.SelectedIndex, _usuLogeado, _session, _pago);
            _distribuir = false;
        }

        #endregion

        #region Llenado y cálculo

        /// <summary>
        /// Muestra el producto registrado para editarlo.
        /// </summary>
        private void LlenarConItem(ItemXpo item)
        {
            epValidacion.ClearErrors();
            _reajustando = true;
            teCodigo.Text = item.Codigo;
            teNombre.Text = item.Nombre;
            teDescripcion.Text = item.Descripcion;
            cbeUdm.SelectedItem = _listaUnidades.FirstOrDefault(u => item.UnidadMedida != null && u.IdUnidadDeMedida == item.UnidadMedida.IdUnidadDeMedida);
            cbeIva.SelectedItem = _listaImpuestos.FirstOrDefault(i => item.Impuesto != null && i.IdImpuesto == item.Impuesto.IdImpuesto);
            var categoria = _listaCategorias.FirstOrDefault(c => item.Categoria != null && c.IdCategoria == item.Categoria.IdCategoria);
            if (categoria != null) cbeDeptos.SelectedItem = categoria;
            else cbeDeptos.SelectedIndex = 0;
            var ieps = _listaTasaOCuotaSat.FirstOrDefault(t => t.ValorMaximo * 100 == item.TasaIEPS);
            if (ieps != null) comboIEPS.SelectedItem = ieps;
            else comboIEPS.SelectedIndex = 0;
            sePrecioCompra.Value = item.PrecioDeCompra;
            sePrecioCompraIVA.Value = item.PrecioDeCompraIva;
            spinEditTasaIvaCompra.Value = item.IvaCompra;
            spinEditTasaIepsCompra.Value = item.TasaIepsCompra;
            sePrecioUnitario.Value = item.PrecioUnitario;
            seDescuento.Value = item.Descuento;
            seStockMin.Value = item.StockMin;
            seStockMax.Value = item.StockMax;
            seCantidadDisp.Value = item.CantidadDisp;
            seCantidad.Value = 0;
            checkEditVentaGranel.Checked = item.IsVentaGranel;
            checkEditDescuentoExento.Checked = item.IsDescuentoExento;
            checkRetieneIva.Checked = item.RetieneIva;
            spinTasaRetIva.Value = item.TasaIvaRet;
            _calculoSobrePu = item.CalculoSobrePU;
            _claveProdServSat = item.IdClaveProdServSat > 0
                ? new ClaveProdServSatBc().ToSelect(x => x.IdClaveProdServSat == item.IdClaveProdServSat)
                : null;
            txtClaveSat.Text = _claveProdServSat != null ? _claveProdServSat.ToString() : string.Empty;
            if (item.Foto != null && item.Foto.ContentBytes != null)
            {
                peImagen.Image = ImageUtil.ByteArrayToImage(item.Foto.ContentBytes);
                teDirImagen.Text = item.Foto.Path;
            }
            else
            {
                peImagen.Image = null;
                teDirImagen.Text = "Clic aquí para cargar una imagen";
            }
            _reajustando = false;
            ReajustaPrecioAlPublico();
            teNombre.Focus();
        }

        /// <summary>
        /// Calcula desde el precio unitario: descuento = PU × tasa, IEPS e IVA sobre el precio descontado y precio al
        /// público = PU - descuento + IVA + IEPS. Ej.: 100, 10 %, IEPS 8 %, IVA 16 % → 100 - 10 + 14.40 + 7.20 = 111.60.
        /// </summary>
        private void ReajustaPrecioAlPublico()
        {
            if (_reajustando) return;
            _reajustando = true;
            var impuesto = cbeIva.SelectedItem as ImpuestoXpo;
            var porcentajeIva = impuesto != null ? impuesto.Porcentaje : 0;
            seTotalDescuento.Value = decimal.Round(sePrecioUnitario.Value * seDescuento.Value, 2);
            seTotalIeps.Value = decimal.Round((sePrecioUnitario.Value - seTotalDescuento.Value) * (GetTasaIeps / 100), 2);
            seTotalIVA.Value = decimal.Round((sePrecioUnitario.Value - seTotalDescuento.Value) * (porcentajeIva / 100), 2);
            if (checkRetieneIva.Checked)
                spinTotalIvatRet.Value = decimal.Round(sePrecioUnitario.Value * (spinTasaRetIva.Value / 100), 2);
            sePrecioAlPublico.Value = decimal.Round(sePrecioUnitario.Value - seTotalDescuento.Value + seTotalIVA.Value + seTotalIeps.Value, 2);
            _reajustando = false;
        }

        /// <summary>
        /// Camino inverso: el precio al público fija el precio unitario sin impuestos.
        /// </summary>
        private void sePrecioAlPublico_EditValueChanged(object sender, EventArgs e)
        {
            if (_reajustando) return;
            _reajustando = true;
            var impuesto = cbeIva.SelectedItem as ImpuestoXpo;
            var calculado = NominaKernel.formas.PuntoVenta.FCalculaPrecioVenta.CalculaPrecioUnitario(decimal.Round(sePrecioAlPublico.Value, 2),
                impuesto != null ? impuesto.Porcentaje : 0, GetTasaIeps, seDescuento.Value * 100);
            sePrecioUnitario.Value = calculado.PrecioDeseadoSinImpuestos;
            seTotalDescuento.Value = calculado.Descuento;
            seTotalIeps.Value = calculado.Ieps;
            seTotalIVA.Value = calculado.Iva;
            sePrecioAlPublico.Value = calculado.GetPrecioAlPublico;
            _calculoSobrePu = false;
            _reajustando = false;
        }

        private void sePrecioUnitario_EditValueChanged(object sender, EventArgs e)
        {
            if (_reajustando) return;
            _calculoSobrePu = true;
            ReajustaPrecioAlPublico();
        }

        private void seDescuento_EditValueChanged(object sender, EventArgs e) { ReajustaPrecioAlPublico(); }

        private void CbeIvaSelectedIndexChanged(object sender, EventArgs e) { ReajustaPrecioAlPublico(); }

        /// <summary>
        /// Precio de compra con impuestos = precio de compra × (1 + (IVA + IEPS de compra) / 100).
        /// </summary>
        private void CalculaPrecioCompraIva()
        {
            sePrecioCompraIVA.Value = decimal.Round(sePrecioCompra.Value * (1 + (spinEditTasaIvaCompra.Value + spinEditTasaIepsCompra.Value) / 100), 2);
        }

        private void CalculaPrecioCompraSinIva()
        {
            sePrecioCompra.Value = decimal.Round(sePrecioCompraIVA.Value / (1 + (spinEditTasaIvaCompra.Value + spinEditTasaIepsCompra.Value) / 100), 2);
        }

        private void SePrecioCompraLeave(object sender, EventArgs e) { CalculaPrecioCompraIva(); }

        private void SePrecioCompraIVALeave(object sender, EventArgs e) { CalculaPrecioCompraSinIva(); }

        private void SeIvaCompraLeave(object sender, EventArgs e) { CalculaPrecioCompraIva(); }

        private void spinEditTasaIvaCompra_EditValueChanged(object sender, EventArgs e) { CalculaPrecioCompraIva(); }

        private void spinEditTasaIepsCompra_EditValueChanged(object sender, EventArgs e) { CalculaPrecioCompraIva(); }

        private void spinEditTasaIepsCompra_Leave(object sender, EventArgs e) { CalculaPrecioCompraIva(); }

        private void SePrecioUnitarioLeave(object sender, EventArgs e) { ReajustaPrecioAlPublico(); }

        private void seDescuento_Leave(object sender, EventArgs e) { ReajustaPrecioAlPublico(); }

        #endregion

        #region Eventos del formulario

        private void Habilitar()
        {
            layoutControl1.Enabled = true;
            lciCargar.Visibility = LayoutVisibility.Never;
            UseWaitCursor = false;
            KeyPreview = true;
        }

        private void Deshabilitar(string mensaje)
        {
            KeyPreview = false;
            UseWaitCursor = true;
            layoutControl1.Enabled = false;
            pbCargar.Text = mensaje;
            lciCargar.Visibility = LayoutVisibility.Always;
        }

        private void FProductosAlmcFormClosing(object sender, FormClosingEventArgs e)
        {
            if (workerCargaCombos.IsBusy) workerCargaCombos.CancelAsync();
        }

        private void FProductosAlmcKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void barButtonItemRecargar_ItemClick(object sender, ItemClickEventArgs e)
        {
            IniciarWorkerCargaCombos();
        }

        /// <summary>
        /// Captura rápida: compra de un producto ya registrado para una sucursal.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            new FRegistrarAlmLite(_session, _usuLogeado).ShowDialog();
            teCodigo.Focus();
        }

        private void barButtonItemMayoreoMenudeo_ItemClick(object sender, ItemClickEventArgs e)
        {
            new FTranferirMayoreoMenudeo(_session).ShowDialog();
            teCodigo.Focus();
        }

        private void barButtonItemModGlobales_ItemClick(object sender, ItemClickEventArgs e)
        {
            new FModificacionesGlobales(_session).ShowDialog();
            teCodigo.Focus();
        }

        private void SbAgregarDeptoClick(object sender, EventArgs e)
        {
            var departamentos = new FRegistrarDeptos(_session, _usuLogeado, _usuLogeado);
            departamentos.ShowDialog();
            var seleccionado = cbeDeptos.SelectedItem as CategoriaXpo;
            _listaCategorias = new CategoriaManagementXpo(_session).ToSelectAllXpo();
            CargaDepartamentos(_listaCategorias);
            if (seleccionado != null)
                cbeDeptos.SelectedItem = _listaCategorias.FirstOrDefault(c => c.IdCategoria == seleccionado.IdCategoria);
        }

        /// <summary>
        /// El código se escanea o escribe: si ya es de un producto registrado se abre para editarlo.
        /// </summary>
        private void TeCodigoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            if (_itemSel == null && !teCodigo.Text.Trim().Equals(string.Empty))
            {
                var item = new ItemManagementXpo(_session).ToSelectProductoByCodigoXpo(teCodigo.Text.Trim(), _session);
                if (item != null)
                {
                    _itemSel = item;
                    LlenarConItem(item);
                    return;
                }
            }
            teNombre.Focus();
        }

        private void TeCodigoClick(object sender, EventArgs e) { teCodigo.SelectAll(); }

        private void TeNombreKeyDown(object sender, KeyEventArgs e)
        {
            // El carácter '|' separa los campos de la cadena original del CFDI.
            if (e.KeyCode == Keys.OemPipe) e.SuppressKeyPress = true;
            if (e.KeyCode == Keys.Return) cbeUdm.Focus();
        }

        private void TeDescripcionKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.OemPipe) e.SuppressKeyPress = true;
            if (e.KeyCode == Keys.Return && !e.Shift) sePrecioCompra.Focus();
        }

        private void CbeUdmKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) teDescripcion.Focus(); }

        private void SePrecioCompraKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) spinEditTasaIvaCompra.Focus(); }

        private void SeIvaCompraKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) spinEditTasaIepsCompra.Focus(); }

        private void spinEditTasaIepsCompra_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) sePrecioCompraIVA.Focus(); }

        private void SePrecioCompraIVAKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) sePrecioUnitario.Focus(); }

        private void SePrecioUnitarioKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) cbeIva.Focus(); }

        private void seTotalIVA_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) comboIEPS.Focus(); }

        private void seTotalIeps_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) seDescuento.Focus(); }

        private void SeDescuentoKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) cbeDeptos.Focus(); }

        private void seTotalDescuento_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) cbeDeptos.Focus(); }

        private void CbeDeptosKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) seStockMin.Focus(); }

        private void SeStockMinKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) seStockMax.Focus(); }

        private void SeStockMaxKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) seCantidad.Focus(); }

        private void SeCantidadKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) dteFechaCompra.Focus(); }

        private void DteFechaCompraKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) cbeProveedor.Focus(); }

        private void CbeProveedorKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) rbTipoPago.Focus(); }

        private void ChbeCreditoKeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) barButtonItemGuardar.PerformClick(); }

        /// <summary>
        /// "Otro ..." pide la forma de pago de la compra (transferencia, cheque...); las otras opciones no llevan pago.
        /// </summary>
        private void RbTipoPagoSelectedIndexChanged(object sender, EventArgs e)
        {
            _pago = null;
            if (rbTipoPago.SelectedIndex != 2) return;
            var formaPago = PideFormaDePago();
            if (string.IsNullOrEmpty(formaPago))
            {
                rbTipoPago.SelectedIndex = 1;
                return;
            }
            _pago = new Auxiliares.PagoAux
            {
                Fecha = dteFechaCompra.DateTime,
                Descripcion = formaPago,
                TipoPago = formaPago,
                Monto = decimal.Round(sePrecioCompraIVA.Value * seCantidad.Value, 2),
                Usuario = _usuLogeado.NombreCompleto,
                IdUsuario = _usuLogeado.IdPersona,
                Sucursal = _usuLogeado.Sucursal != null ? _usuLogeado.Sucursal.Nombre : string.Empty,
                IdSucursal = _usuLogeado.Sucursal != null ? _usuLogeado.Sucursal.IdSucursal : 0
            };
        }

        private static string PideFormaDePago()
        {
            using (var forma = new XtraForm { Text = "Forma de pago de la compra", ClientSize = new Size(320, 86), StartPosition = FormStartPosition.CenterParent, MaximizeBox = false, MinimizeBox = false })
            {
                var teFormaPago = new TextEdit { Location = new Point(10, 12), Size = new Size(300, 20) };
                var sbAceptar = new SimpleButton { Text = "Aceptar", Location = new Point(210, 44), Size = new Size(100, 30), DialogResult = DialogResult.OK };
                forma.Controls.AddRange(new Control[] { teFormaPago, sbAceptar });
                forma.AcceptButton = sbAceptar;
                return forma.ShowDialog() == DialogResult.OK ? teFormaPago.Text.Trim() : null;
            }
        }

        private void TeDirImagenClick(object sender, EventArgs e)
        {
            using (var dialogo = new OpenFileDialog { Filter = "Imágenes|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
            {
                if (dialogo.ShowDialog() != DialogResult.OK) return;
                peImagen.Image = Image.FromFile(dialogo.FileName);
                teDirImagen.Text = dialogo.FileName;
            }
        }

        private void SbCanImgClick(object sender, EventArgs e)
        {
            peImagen.Image = null;
            teDirImagen.Text = "Clic aquí para cargar una imagen";
        }

        #endregion
    }
}
