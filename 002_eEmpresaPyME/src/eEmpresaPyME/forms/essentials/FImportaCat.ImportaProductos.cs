/*
 * Imports products on a background worker from the preloaded `_listaProductosAux` rows into the
 * XPO database, and offers the Excel import templates for download. For each row the worker skips
 * codes that already exist. Otherwise it finds or creates the category, unit and tax and works out
 * discount, IVA and IEPS. It then creates the item, a stock record in the chosen branch and one in
 * every other branch, plus a detail line on a single import header, and commits that row. All
 * progress and log text reaches the UI through `Invoke` on `pbCarga`, because the work runs off
 * the UI thread. The remaining handlers check the user's choices, copy embedded template bytes to
 * a chosen path, and relabel the import button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.empresarial;
using Torrivia.eEmpresaPyMEKernel.Properties;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using entities.dao.empresarial;
using entities.dao.empresarial.Bodega;
using entities.dao.empresarial.contabilidad;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using pymeClientPerformance.utilsStandalone;

namespace eEmpresaPyME.forms.essentials {
    /// <summary>
    /// form para importar El formulario para capturar clientes existentes
    /// </summary>
    public partial class FImportaCat : XtraForm {
        /// <summary>
        /// Runs on the worker thread, so every change to `pbCarga` or `meLogProductos` is
        /// marshalled with `Invoke`. Rows are committed one at a time, so a failing row does not
        /// undo earlier ones. A failure outside the per-row try ends the whole run through the
        /// outer catch.
        /// </summary>
        private void WorkerImportarProductosDoWork(object sender, DoWorkEventArgs e) {
            try {
                pbCarga.Invoke(new Action(() => {
                    pbCarga.Text = "Conectando ...";
                    meLogProductos.Text = string.Empty;
                }));

                // Reuses the form's session when it is still connected; otherwise opens a fresh
                // one from the company configuration before any manager is built on it.
                if (_sesion == null || !_sesion.IsConnected)
                    _sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

                #region Managers

                var itemManager                 = new ItemManagementXpo(_sesion);
                var unidadDeMedidaManagementXpo = new UnidadDeMedidaManagementXpo(_sesion);
                var impuestoManagement          = new ImpuestoManagementXpo(_sesion);
                var conteo                      = 0;

                #endregion

                #region Variables

                // `max` is only the denominator of the "n/max" progress text; the loop walks a
                // copy of the list, so it does not iterate the form's list directly.
                var max  = _listaProductosAux.Count;
                var list = new List<ProductoAux>(_listaProductosAux);

                // All branches are loaded once before the loop; each imported item later gets a
                // stock record in every branch other than the selected one.
                var sucursales = new SucursalManagementXpo(_sesion).ToSelectAllOptimizadoXpo(_sesion);
                var sucursal   = cbSucursales.SelectedItem as SucursalXpo;

                // The header date is read from the database server, while item dates below use the
                // local `DateTime.Now`.
                var fecha = MysqlFun.GetFechaFromMySql(_sesion);

                #endregion

                // One header is shared by the whole run; each row that gets as far as building its
                // item adds one `ItemImportadoXpo` to its `Items`.
                var importarItemsXpo = new ImportarItemsXpo(_sesion) {
                    Descripcion = "Importar desde archivo csv, layout establecido por SOFI",
                    Fecha       = fecha,
                    Sucursal    = sucursal,
                    Usuario     = _sesion.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona)
                };

                #region For

                foreach ( ProductoAux proAux in list ) {
                    conteo++;
                    // Per-iteration copy of the counter used inside the `Invoke` lambdas, so each
                    // message carries this row's number.
                    int conteo1 = conteo;
                    try {
                        pbCarga.Invoke(new Action(() =>
                            pbCarga.Text = conteo1 + "/" + max + " Buscando Código del Producto ..."));
                        // An existing product with the same code is never updated; the row is only
                        // logged as skipped and the loop moves on.
                        var itemBase = itemManager.ToSelectByCodigoXpo(proAux.Codigo, _sesion);

                        if ( itemBase != null ) {
                            pbCarga.Invoke(new Action(
                                () => meLogProductos.Text += conteo1 + " - El Código(" + proAux.Codigo +
                                                             ") del producto ya esta registrado se omitirá este registro." +
                                                             Environment.NewLine));

                            continue;
                        }

                        pbCarga.Invoke(
                            new Action(() => pbCarga.Text = conteo1 + "/" + max + " Creando producto ..."));

                        // The category is matched by the row's `Departamento` name; only when none
                        // is found is a new one built with a generated code.
                        var               categoriaManagement = new CategoriaManagementXpo(_sesion);
                        CategoriaXpo      categoria           = categoriaManagement.ToSelectByNombre(proAux.Departamento);
                        UnidaddemedidaXpo unidadDeMedida      = unidadDeMedidaManagementXpo.ToSelectByAbreviaturaXpo(proAux.UnidadMedida, _sesion);
                        ImpuestoXpo       impuesto            = null;

                        if ( categoria == null ) {
                            string dep;
                            // The code is the first three characters of the department name, e.g.
                            // "Bebidas" gives "Beb". Shorter names get a random number from 0 to
                            // 998 as plain digits, e.g. "42". If `Departamento` is null, reading
                            // `Length` throws, and the row is reported by the per-row catch.
                            dep = proAux.Departamento.Length >= 3 ?
                                proAux.Departamento.Substring(0, 3) :
                                new Random().Next(0, 999).ToString("D");

                            // Keeps drawing random codes until no category holds that code, so a
                            // taken prefix such as "Beb" is replaced by a number.
                            while ( categoriaManagement.ToSelectByCodigo(dep, 0) != null )
                                dep = new Random().Next(0, 999).ToString("D");

                            categoria = new CategoriaXpo(_sesion) {
                                Nombre = proAux.Departamento,
                                Codigo = dep
                            };
                        }

                        // The unit is matched by abbreviation; a new unit uses the same text as
                        // both its description and its sign.
                        if ( unidadDeMedida == null ) {
                            unidadDeMedida = new UnidaddemedidaXpo(_sesion) {
                                IsEliminado = false,
                                Descripcion = proAux.UnidadMedida,
                                Signo       = proAux.UnidadMedida
                            };
                        }

                        impuesto = null;
                        var impuestostasa = proAux.Impuesto;
                        // Only the rates -1, 0 and 16 are accepted. -1 maps to an "Excento" tax at
                        // 0%, and 0 maps to "Tasa 0" at 0%. 16 maps to whichever tax has that
                        // percentage, or a new "IVA" at 16% if none exists. Any other value leaves
                        // `impuesto` null.
                        switch ( impuestostasa ) {
                            case -1:
                                var errorImp = impuestoManagement.ToSelectByNombreXpo("Excento", _sesion);
                                if ( errorImp == null ) {
                                    errorImp = new ImpuestoXpo(_sesion) {
                                        IsEliminado = false,
                                        Nombre      = "Excento",
                                        Porcentaje  = 0,
                                        IsDeducible = true,
                                    };
                                }
                                impuesto = errorImp;
                                break;
                            case 0:
                                var impu = impuestoManagement.ToSelectByNombreXpo("Tasa 0", _sesion);
                                if ( impu == null ) {
                                    impu = new ImpuestoXpo(_sesion) {
                                        IsEliminado = false,
                                        Nombre      = "Tasa 0",
                                        Porcentaje  = 0,
                                        IsDeducible = true,
                                    };
                                }
                                impuesto = impu;
                                break;
                            case 16:
                                var impt = impuestoManagement.ToSelectByPorcentajeXpo(proAux.Impuesto, _sesion);
                                if ( impt == null ) {
                                    impt = new ImpuestoXpo(_sesion) {
                                        IsEliminado = false,
                                        Nombre      = "IVA",
                                        Porcentaje  = proAux.Impuesto,
                                        IsDeducible = true,
                                    };
                                }
                                impuesto = impt;
                                break;
                        }

                        // A rate outside the switch is logged and the row skipped before any item
                        // or stock record is created for it.
                        if ( impuesto == null ) {
                            pbCarga.Invoke(new Action(
                                () => meLogProductos.Text += conteo1 + " - La tasa de iva (" + proAux.Impuesto +
                                                             ") es invalida conforme a los catalogos establecidos por el SAT." +
                                                             Environment.NewLine));
                            continue;
                        }

                        //Calculos de descuentos, ieps e impuesto

                        var descuento = decimal.Round(( proAux.Descuento * proAux.PrecioUnitario ) / 100, 2);
                        // Both IVA and IEPS are applied to the price after discount, each rounded
                        // to two decimals, and IVA is not charged on IEPS. Example: price 100,
                        // discount 10, tax 16, IEPS 8 gives discount 10.00, IVA round(90 × 16 /
                        // 100) = 14.40 and IEPS 7.20.
                        var iva       = decimal.Round(( ( proAux.PrecioUnitario - descuento ) * impuesto.Porcentaje ) / 100, 2);
                        var ieps      = decimal.Round(( ( proAux.PrecioUnitario - descuento ) * proAux.Ieps ) / 100, 2);

                        // With those numbers the public price is 100 + 14.40 + 7.20 − 10 = 111.60.
                        // `Descuento` is stored as a fraction (10 becomes 0.10), while `TasaIEPS`
                        // keeps the raw percentage. Stock limits and `CantidadDisp` start at zero
                        // on the item, because quantities live in the branch stock records. The
                        // SAT key fields are read from `proAux.ClaveProdServSat`, so a row without
                        // one throws and is logged by the catch.
                        var eItem = new ItemXpo(_sesion) {
                            Codigo                  = proAux.Codigo,
                            Nombre                  = proAux.Nombre,
                            UnidadMedida            = unidadDeMedida,
                            PrecioDeCompraIva       = proAux.PrecioDeCompra,
                            PrecioPublico           = decimal.Round(( proAux.PrecioUnitario + iva + ieps ) - descuento, 2),
                            PrecioDeCompra          = proAux.PrecioDeCompra,
                            PrecioUnitario          = proAux.PrecioUnitario,
                            IsEliminado             = false,
                            TipoItem                = proAux.TipoItem,
                            Impuesto                = impuesto,
                            Descripcion             = string.Empty,
                            FechaCompra             = DateTime.Now,
                            IvaCompra               = 0,
                            StockMin                = 0,
                            Descuento               = proAux.Descuento/100,
                            CantidadDisp            = 0,
                            FechaRegistro           = DateTime.Now,
                            StockMax                = 0,
                            UdmCustom               = string.Empty,
                            TasaIEPS                = proAux.Ieps,
                            TotalDescuentoUnitario  = descuento,
                            TotalIepsUnitario       = ieps,
                            TotalIvaUnitario        = iva,
                            CalculoSobrePU          = false,
                            Categoria               = categoria,
                            ClaveProdServSat        = proAux.ClaveProdServSat.Clave,
                            IdClaveProdServSat      = proAux.ClaveProdServSat.IdClaveProdServSat,
                            DescripcionProdServSat  = proAux.ClaveProdServSat.Descripcion,
                        };

                        // `proAux.Sucursal` appears only in this progress text; the stock record
                        // below uses the branch chosen in the combo.
                        pbCarga.Invoke(new Action(() =>
                            pbCarga.Text = conteo1 + "/" + max + " Asignando producto a Sucursal " +
                                           proAux.Sucursal + " ..."));

                        // Stock for the selected branch carries the imported quantity and the
                        // item's unit and public prices.
                        var sItem = new AlmacenXpo(_sesion) {
                            Producto            = eItem,
                            Cantidad            = proAux.CantidadDisp,
                            Sucursal            = sucursal,
                            PrecioUnitario      = eItem.PrecioUnitario,
                            PrecioVentaPublico  = eItem.PrecioPublico
                        };

                        // The detail line ties the header to this branch's stock record and keeps
                        // the row's code, name, quantity and both prices as imported.
                        importarItemsXpo.Items.Add(new ItemImportadoXpo(_sesion) {
                            Almacen             = sItem,
                            Cantidad            = proAux.CantidadDisp,
                            Codigo              = proAux.Codigo,
                            Nombre              = proAux.Nombre,
                            PrecioUnitario      = proAux.PrecioUnitario,
                            PrecioUnitarioCompra = proAux.PrecioDeCompra
                        });

                        // The selected branch is skipped so it is not given a second record. Every
                        // other branch gets a record with the item's prices, discount, per-unit
                        // totals and minimum stock, but no quantity is set here. When no branch is
                        // selected, every loaded branch gets one.
                        foreach ( var sucu in sucursales ) {
                            if ( sucursal != null && sucu.IdSucursal == sucursal.IdSucursal )
                                continue;
                            var sItem2 = new AlmacenXpo(_sesion) {
                                Producto                = eItem,
                                Sucursal                = sucu,
                                PrecioUnitario          = eItem.PrecioUnitario,
                                PrecioUnitarioOrginal   = eItem.PrecioUnitario,
                                PrecioVentaPublico      = eItem.PrecioPublico,
                                Descuento               = eItem.Descuento,
                                TotalDescuentoUnitario  = eItem.TotalDescuentoUnitario,
                                TotalIepsUnitario       = eItem.TotalIepsUnitario,
                                TotalIvaUnitario        = eItem.TotalIvaUnitario,
                                StockMin                = eItem.StockMin
                            };
                        }

                        // Committing per row means that each product, with its category, unit, tax
                        // and stock records, is saved before the next row starts.
                        _sesion.CommitChanges();
                    }
                    catch ( Exception ex2 ) {
                        // A failure in one row is reported and logged with its code and message,
                        // without stopping the import. Its uncommitted objects are discarded first.
                        _sesion.RollbackTransaction();
                        ExceptionUtilKernel.HandleKernelException(ex2, true, true);

                        pbCarga.Invoke(new Action(() =>
                            meLogProductos.Text += conteo1 + " - " + proAux.Codigo +
                                                   " - Producto NO agregado. Detalles: " + ex2.Message +
                                                   Environment.NewLine));

                    }
                }

                // Appended once after the loop, with no trailing newline, whether or not any rows
                // failed.
                pbCarga.Invoke(
                    new Action(() => meLogProductos.Text += "FINALIZADA LA IMPORTACIÓN DE PRODUCTOS"));

                #endregion
            }
            catch ( Exception ex ) {

                // Reached only for failures outside the per-row try, such as connecting or the
                // lookups before the loop. Pending changes are rolled back when a session exists,
                // the error is reported, and `FinalizarWorkers` is called.
                if ( _sesion != null )
                    _sesion.RollbackTransaction();

                ExceptionUtilKernel.HandleKernelException(ex, true, true);
                FinalizarWorkers();
            }
        }

        /// <summary>
        /// Runs after the worker ends and re-enables the form. The import button stays enabled only
        /// while there are rows in `_listaProductosAux`.
        /// </summary>
        private void WorkerImportarProductosRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Habilitar();
            if (_listaProductosAux.Count <= 0)
                sbImporPro.Enabled = false;
        }

        private void SbImporProClick(object sender, EventArgs e) {
            // The combo's placeholder text means no branch is chosen; the user is told, and the
            // list is opened instead of starting the import.
            if ( cbSucursales.Text.Equals("=Seleccione una Sucursal=") ) {
                XtraMessageBox.Show("Seleccione una Sucursal para distribuir los productos", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbSucursales.Focus();
                cbSucursales.ShowPopup();
                return;
            }
            IniciaWorkerPro();
        }

        private void SbFormularioClientesClick(object sender, EventArgs e) {
            // The template differs for clients and suppliers, so index -1 (nothing chosen) stops
            // here with a warning.
            if (radioGroupOpcImportacion.SelectedIndex == -1) {
                XtraMessageBox.Show("Debe indicar lo que esta importando clientes o proveedores.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                radioGroupOpcImportacion.Focus();
                return;
            }

            try {
                // The default file name follows the choice: index 0 gives "CAT-CLIENTES.xlsx" and
                // any other index gives "CAT-PROVEEDORES.xlsx".
                var sw = new SaveFileDialog {
                    Title       = @"Guardar formulario de importación.",
                    FileName    = @"CAT-" + (radioGroupOpcImportacion.SelectedIndex == 0 ? "CLIENTES" : "PROVEEDORES") + ".xlsx",
                    Filter      = @"Archivo de excel 2010-2013 (*.xlsx)|*.xlsx"
                };
                // Cancelling the dialog leaves without writing anything.
                if (sw.ShowDialog() != DialogResult.OK)
                    return;

                // Writes the embedded template bytes to the chosen path, replacing any file
                // already there. Any I/O error goes to the catch below.
                if (radioGroupOpcImportacion.SelectedIndex == 0)
                    System.IO.File.WriteAllBytes(sw.FileName, Resources.CAT_CLIENTES);
                else
                    System.IO.File.WriteAllBytes(sw.FileName, Resources.CAT_PROVEEDORES);

                XtraMessageBox.Show(@"El formulario fue copiado a: " + sw.FileName, @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
        }

        /// <summary>
        /// Unlike the client template, the products template needs no radio choice and always
        /// writes the same resource.
        /// </summary>
        private void SbFormularioProductosClick(object sender, EventArgs e) {
            try {
                var sw = new SaveFileDialog {
                    Title       = @"Guardar formulario de importación de productos.",
                    FileName    = @"CAT-PRODUCTOS.xlsx",
                    Filter      = @"Archivo de excel 2010-2013 (*.xlsx)|*.xlsx"
                };
                if ( sw.ShowDialog() != DialogResult.OK )
                    return;

                System.IO.File.WriteAllBytes(sw.FileName, Resources.CAT_PRODUCTOS);

                XtraMessageBox.Show(@"El formulario fue copiado a: " + sw.FileName, @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch ( Exception ex ) {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
        }

        /// <summary>
        /// Same flow as the .xlsx products template, but for the older .xls format with its own
        /// embedded resource.
        /// </summary>
        private void SbFormularioProductos972003Click(object sender, EventArgs e) {
            try {
                var sw = new SaveFileDialog {
                    Title       = @"Guardar formulario de importación de clientes.",
                    FileName    = @"CAT-PRODUCTOS-97-2003.xls",
                    Filter      = @"Archivo de excel 97-2003 (*.xls)|*.xls"
                };
                if ( sw.ShowDialog() != DialogResult.OK )
                    return;

                System.IO.File.WriteAllBytes(sw.FileName, Resources.CAT_PRODUCTOS_97_2003);

                XtraMessageBox.Show(@"El formulario fue copiado a: " + sw.FileName, @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch ( Exception ex ) {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
        }

        /// <summary>
        /// The default name is always the clients one, but the bytes written follow the radio
        /// choice: clients for index 0, suppliers otherwise.
        /// </summary>
        private void SbFormularioClientes972003Click(object sender, EventArgs e) {
            if ( radioGroupOpcImportacion.SelectedIndex == -1 ) {
                XtraMessageBox.Show("Debe indicar lo que esta importando clientes o proveedores.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                radioGroupOpcImportacion.Focus();
                return;
            }
            try {
                var sw = new SaveFileDialog {
                    Title       = @"Guardar formulario de importación de clientes.",
                    FileName    = @"CAT-CLIENTES-97-2003.xls",
                    Filter      = @"Archivo de excel 97-2003 (*.xls)|*.xls"
                };
                if ( sw.ShowDialog() != DialogResult.OK )
                    return;

                if ( radioGroupOpcImportacion.SelectedIndex == 0 )
                    System.IO.File.WriteAllBytes(sw.FileName, Resources.CAT_CLIENTES_97_2003);
                else
                    System.IO.File.WriteAllBytes(sw.FileName, Resources.CAT_PROVEEDORES_97_2003);

                XtraMessageBox.Show(@"El formulario fue copiado a: " + sw.FileName, @"Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch ( Exception ex ) {
                ExceptionUtilKernel.HandleKernelException(ex, true, true);
            }
        }

        /// <summary>
        /// Any index other than 0, including -1, labels the button for suppliers.
        /// </summary>
        private void radioGroupOpcImportacion_SelectedIndexChanged(object sender, EventArgs e) {
            if ( radioGroupOpcImportacion.SelectedIndex == 0 )
                sbGuardarClientes.Text = "Importar clientes";
            else
                sbGuardarClientes.Text = "Importar proveedores";
        }

        #region Workers


        /// <summary>
        /// The `IsBusy` check stops a second start while a run is active, since `RunWorkerAsync`
        /// cannot be called on a busy worker. Controls are disabled before the run begins.
        /// </summary>
        private void IniciarWorkerProveedores() {
            if (workerProveedores.IsBusy)
                return;
            Deshabilitar();
            workerProveedores.RunWorkerAsync();
        }

        #endregion
    }
}
