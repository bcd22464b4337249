/*
 * Edits one supplier quotation held in a DevExpress XPO unit of work: its quoted products,
 * attached files and attached CFDI invoices, plus its authorized, paid and delivered flags. The
 * constructor only stores the session, quotation and logged-in user; the Load handler then binds
 * the three grids to the quotation's Productos, Archivos and Facturas collections and copies its
 * flags into the check boxes. Each grid's action-button handler switches on the index of the
 * pressed button. Deleting a row already persisted (id above zero) marks it IsEliminado and saves
 * it through a management class; a row not yet saved is only removed from the collection.
 * Additions go into the collections only; this form makes no commit call of its own.
 */
using NominaKernel.formas.Contabilidad;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using eEmpresaPyME.entities.dao.cotizaciones;
using eEmpresaPyME.entities.XpoDB.Cotizaciones;
using eEmpresaPyME.utils;
using eEmpresaPyME.utils.mysqldb;
using NominaKernel.utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using UtilCODE;
using entities.orm.empresarial.contabilidad;
using eEmpresaPyME.entities.XpoDB;
using CotizacionXpo = eEmpresaPyME.entities.XpoDB.Cotizaciones.CotizacionXpo;

using pymeClient.entities.orm.empresarial.OrdenesCompra;
using pymeClient.utils;

namespace eEmpresaPyME.forms.cotizaciones
{
    public partial class EditarCotizacionProveedor : XtraForm
    {
        /// <summary>
        /// The quotation being edited; every handler reads it or writes to it, and the handlers
        /// assume it is not null even though Load checks for null.
        /// </summary>
        private CotizacionXpo _CotizacionSeleccionada;
        /// <summary>
        /// Shared unit of work, passed to the product dialog and the management classes and used to
        /// create each new ArchivosXpo, so all of them work in the same session.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork _Sesion;
        private UsuarioXpo _UsuarioLogueado;
        /// <summary>
        /// True while the authorization already on the quotation is being shown, so that
        /// re-checking the box does not rerun the rule that the registering user may not authorize.
        /// </summary>
        private bool _VerificaAutorizo;
        public EditarCotizacionProveedor(DevExpress.Xpo.UnitOfWork sesion, CotizacionXpo cotizacion, UsuarioXpo usuario) 
        {
            // InitializeComponent builds the controls and hooks their events; no data is bound
            // until the Load handler runs.
            InitializeComponent();
            this._Sesion = sesion;
            this._CotizacionSeleccionada = cotizacion;
            this._UsuarioLogueado = usuario;
        }
        private void btnAgregarProducto_Click(object sender, EventArgs e)
        {
            // The product dialog gets the session and null; its _ProductoCotizado stays null when
            // the user cancels, so only a product it actually built is added.
            RegistrarProductoCotizado registrarProductoCotizado = new RegistrarProductoCotizado(this._Sesion, null);
            registrarProductoCotizado.ShowDialog();
            if (registrarProductoCotizado._ProductoCotizado != null)
            {
                this._CotizacionSeleccionada.Productos.Add(registrarProductoCotizado._ProductoCotizado);
            }
            // The grid is rebound and refreshed even after a cancel, which only redraws the
            // current list.
            this.gridCProvProductos.DataSource = this._CotizacionSeleccionada.Productos;
            this.gridCProvProductos.RefreshDataSource();
        }

        private void EditarCotizacionProveedor_Load(object sender, EventArgs e)
        {
            // Cleared first so that a null quotation leaves the authorization rule active.
            this._VerificaAutorizo = false;
            if (this._CotizacionSeleccionada != null)
            {
                if (this._CotizacionSeleccionada.Proveedor != null)
                {
                    this.Text = "Cotización de " + this._CotizacionSeleccionada.Proveedor.ToString();
                }
                this.gridCProvProductos.DataSource = this._CotizacionSeleccionada.Productos;
                this.gridCProvProductos.RefreshDataSource();
                this.gridCArchivos.DataSource = this._CotizacionSeleccionada.Archivos;
                this.gridCArchivos.RefreshDataSource();
                this.gridCFacturas.DataSource = this._CotizacionSeleccionada.Facturas;
                this.gridCFacturas.RefreshDataSource();
                // Must be set before checkAutorizado.Checked below, because setting Checked raises
                // CheckStateChanged; with the flag already true the handler neither shows the
                // same-person warning nor unchecks the box. Example: a quotation loaded with
                // IsAutorizada true sets the flag true, the handler reaches its else branch, and
                // since the flag is true nothing changes.
                this._VerificaAutorizo = this._CotizacionSeleccionada.IsAutorizada;
                this.checkAutorizado.Checked = this._CotizacionSeleccionada.IsAutorizada;
                // Setting these raises CheckedChanged only when the value differs, and those
                // handlers write the same value back to the quotation.
                this.checkEntregada.Checked = this._CotizacionSeleccionada.IsEntregada;
                this.checkPagada.Checked = this._CotizacionSeleccionada.IsPagada;
            }
        }

        private void ribProvAcciones_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A null focused row, as with an empty grid, leaves the handler before any button is
            // acted on.
            ProductoCotizadoManagement productoCotizadoManagement = new ProductoCotizadoManagement(this._Sesion);
            ProductoCotizado productoCotizado = gridVProvProductos.GetFocusedRow() as ProductoCotizado;
            if (productoCotizado == null) return;
            // Index 0 is the first button of ribProvAcciones (the delete glyph) and index 1 the
            // second (the edit glyph), in the order the buttons are added.
            switch (e.Button.Index)
            {
                case 0:
                    DialogResult dialogResult = XtraMessageBox.Show("¿Está seguro que desea borrar el producto " + productoCotizado.Nombre + "? ", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // An id above zero means the product is already stored, so it is
                        // soft-deleted by saving IsEliminado; if that save fails the product stays
                        // in the list.
                        if (productoCotizado.IdProductoCotizado > 0L)
                        {
                            productoCotizado.IsEliminado = true;
                            if (productoCotizadoManagement.ToSaveProductoCotizado(productoCotizado))
                            {
                                this._CotizacionSeleccionada.Productos.Remove(productoCotizado);
                                this.gridCProvProductos.DataSource = this._CotizacionSeleccionada.Productos;
                                this.gridCProvProductos.RefreshDataSource();
                                XtraMessageBox.Show("Producto eliminado correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                XtraMessageBox.Show("No se pudo eliminar el producto " + productoCotizado.Nombre + ", favor de intentarlo de nuevo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        else
                        {
                            // A product with no id yet exists only in the collection, so removing
                            // it there is enough.
                            this._CotizacionSeleccionada.Productos.Remove(productoCotizado);
                            this.gridCProvProductos.DataSource = this._CotizacionSeleccionada.Productos;
                            this.gridCProvProductos.RefreshDataSource();
                            XtraMessageBox.Show("Archivo eliminado correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    break;
                case 1:
                    // Pushes pending in-cell edits of the focused row into the bound
                    // ProductoCotizado.
                    this.gridVProvProductos.UpdateCurrentRow();
                    break;
            }
        }

        private void btnAgregarArchivo_Click(object sender, EventArgs e)
        {
            // The dialog allows multiple selection, so each chosen file becomes its own
            // ArchivosXpo.
            if (this.openFileDialogArchivos.ShowDialog() == DialogResult.OK)
            {
                string[] fileNames = this.openFileDialogArchivos.FileNames;
                for (int i = 0; i < fileNames.Length; i++)
                {
                    string fileName = fileNames[i];
                    FileInfo fileInfo = new FileInfo(fileName);
                    // The whole file is loaded into memory; a file that cannot be read makes
                    // ReadAllBytes throw, which this handler does not catch, so files after it in
                    // the list are not added.
                    byte[] contenido = File.ReadAllBytes(fileInfo.FullName);
                    if (contenido != null)
                    {
                        ArchivosXpo archivosXpo = new ArchivosXpo(this._Sesion);
                        archivosXpo.ContentBytes = contenido;
                        archivosXpo.ContentType = fileInfo.GetType().ToString();
                        archivosXpo.IsEliminado = false;
                        archivosXpo.Length = fileInfo.Length;
                        archivosXpo.LocateFileSystem = true;
                        archivosXpo.Nombre = fileInfo.Name;
                        // Path keeps the original full path alongside the copied bytes.
                        archivosXpo.Path = fileName;
                        this._CotizacionSeleccionada.Archivos.Add(archivosXpo);
                        // Rebinding inside the loop refreshes the grid once per added file.
                        this.gridCArchivos.DataSource = this._CotizacionSeleccionada.Archivos;
                        this.gridCArchivos.RefreshDataSource();
                    }
                }
            }
        }

        private void ribProvAccionesArchivos_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ArchivosXpoManagement archivosXpoManagement = new ArchivosXpoManagement(this._Sesion);
            ArchivosXpo archivosXpo = gridVArchivos.GetFocusedRow() as ArchivosXpo;
            if (archivosXpo == null) return;
            // Index 0 is the delete button and index 1 the export button, matching the order the
            // buttons are added to ribProvAccionesArchivos.
            switch (e.Button.Index)
            {
                case 0:
                    DialogResult dialogResult = XtraMessageBox.Show("¿Está seguro que desea borrar el archivo " + archivosXpo.Nombre + "? ", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Same rule as for products: a stored file is soft-deleted through
                        // ArchivosXpoManagement, while an unsaved one is only removed from the
                        // collection.
                        if (archivosXpo.IdArchivos > 0L)
                        {
                            archivosXpo.IsEliminado = true;
                            if (archivosXpoManagement.ToSaveArchivoXpo(archivosXpo))
                            {
                                this._CotizacionSeleccionada.Archivos.Remove(archivosXpo);
                                this.gridCArchivos.DataSource = this._CotizacionSeleccionada.Archivos;
                                this.gridCArchivos.RefreshDataSource();
                                XtraMessageBox.Show("Archivo eliminado correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                XtraMessageBox.Show("No se pudo eliminar el producto " + archivosXpo.Nombre + ", favor de intentarlo de nuevo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        else
                        {
                            this._CotizacionSeleccionada.Archivos.Remove(archivosXpo);
                            this.gridCArchivos.DataSource = this._CotizacionSeleccionada.Archivos;
                            this.gridCArchivos.RefreshDataSource();
                            XtraMessageBox.Show("Archivo eliminado correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    break;
                case 1:
                    FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                    folderBrowserDialog.Description = "Selecciona una ubicación";
                    // Cancelling the folder dialog leaves the export without writing anything.
                    bool sinCarpeta = folderBrowserDialog.ShowDialog() != DialogResult.OK;
                    if (!sinCarpeta)
                    {
                        // The target is the chosen folder plus the stored name, e.g. a folder of
                        // C:\Docs and a name of a.pdf give C:\Docs\a.pdf; an existing file of that
                        // name is handed to FileUtil.WriteFile as is.
                        string rutaArchivo = folderBrowserDialog.SelectedPath + "\\" + archivosXpo.Nombre;
                        FileUtil.WriteFile(rutaArchivo, archivosXpo.ContentBytes);
                        XtraMessageBox.Show("Archivo exportado correctamente en " + rutaArchivo, "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
            }
        }

        private void btnAgregarCFDI_Click(object sender, EventArgs e)
        {
            // Opens the voucher selection dialog; ListaComprobantesSeleccionados stays null when
            // nothing is chosen, and then no invoice is added.
            ConcentradoComprobantes concentradoComprobantes = new ConcentradoComprobantes(null, true, TypeAsiento.PROPIO, null, null, null);
            concentradoComprobantes.ShowDialog();
            if (concentradoComprobantes.ListaComprobantesSeleccionados != null)
            {
                foreach (global::DRATELIN.Process.PolizaProcess comprobante in concentradoComprobantes.ListaComprobantesSeleccionados)
                {
                    ArchivosXpo archivosXpo = new ArchivosXpo(this._Sesion);
                    // The stored content is the CFDI XML bytes taken from the selected voucher,
                    // not a file read from disk, which is why Path is left empty below.
                    archivosXpo.ContentBytes = comprobante.CfdiBytes;
                    archivosXpo.ContentType = "xml";
                    archivosXpo.IsEliminado = false;
                    archivosXpo.Length = (long)comprobante.CfdiBytes.Length;
                    archivosXpo.LocateFileSystem = true;
                    // The name joins folio, UUID, issuer RFC and receiver RFC, e.g. folio 15, UUID
                    // U, issuer A and receiver B give 15_U_De_A_Para_B.xml; the export button
                    // later offers this name as the default file name.
                    string nombre = comprobante.FolioString + "_" + comprobante.UUID + "_De_" + comprobante.EmisorRfc + "_Para_" + comprobante.ReceptorRfc + ".xml";
                    archivosXpo.Nombre = nombre;
                    archivosXpo.Path = "";
                    this._CotizacionSeleccionada.Facturas.Add(archivosXpo);
                }
                // Unlike the file handler, the grid is rebound once after all selected vouchers
                // are added.
                this.gridCFacturas.DataSource = this._CotizacionSeleccionada.Facturas;
                this.gridCFacturas.RefreshDataSource();
            }
        }

        private void ribProvFacturasAcciones_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ArchivosXpoManagement archivosXpoManagement = new ArchivosXpoManagement(this._Sesion);
            ArchivosXpo ar = gridVFacturas.GetFocusedRow() as ArchivosXpo;
            if (ar == null) return;
            // Index 0 deletes, index 1 previews and index 2 exports, matching the three buttons
            // added to ribProvFacturasAcciones in that order.
            switch (e.Button.Index)
            {
                case 0:
                    DialogResult dialogResult = XtraMessageBox.Show("¿Está seguro que desea borrar la factura " + ar.Nombre + "? ", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // A stored invoice is soft-deleted through ArchivosXpoManagement; an
                        // unsaved one is only taken out of Facturas.
                        if (ar.IdArchivos > 0L)
                        {
                            ar.IsEliminado = true;
                            if (archivosXpoManagement.ToSaveArchivoXpo(ar))
                            {
                                this._CotizacionSeleccionada.Facturas.Remove(ar);
                                this.gridCFacturas.DataSource = this._CotizacionSeleccionada.Facturas;
                                this.gridCFacturas.RefreshDataSource();
                                XtraMessageBox.Show("Factura eliminada correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                XtraMessageBox.Show("No se pudo eliminar la factura " + ar.Nombre + ", favor de intentarlo de nuevo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        else
                        {
                            this._CotizacionSeleccionada.Facturas.Remove(ar);
                            this.gridCFacturas.DataSource = this._CotizacionSeleccionada.Facturas;
                            this.gridCFacturas.RefreshDataSource();
                            XtraMessageBox.Show("Factura eliminada correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    break;
                case 1:
                    // The company image is fetched from the database and handed with the invoice
                    // bytes to CFDIProcess, which feeds the XrFacturaGralCfdi report shown in a
                    // preview window.
                    byte[] imagenEmpresa = QueryMysql.GetImgenEmpresaBytes();
                      global::DRATELIN.Process.CFDIProcess proceso = new DRATELIN.Process.CFDIProcess(ar.ContentBytes, imagenEmpresa, "", false, "", 0m, 0m, true, false, null);
                    XrFacturaGralCfdi report = new XrFacturaGralCfdi(proceso);
                    report.ShowPreviewDialog();
                    break;
                case 2:
                    // Any exception from the dialog or the write is passed to
                    // ExceptionUtil.HandleException instead of leaving the handler.
                    try
                    {
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Title = "Exportar CFDI a XML";
                        saveFileDialog.Filter = "Comprobante CFDI XML (*.xml)|*.xml";
                        saveFileDialog.FilterIndex = 1;
                        saveFileDialog.RestoreDirectory = true;
                        saveFileDialog.FileName = ar.Nombre;
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // FileUtil.WriteFile returns false on a failed write, which selects
                            // the error message instead of the success one.
                            if (FileUtil.WriteFile(saveFileDialog.FileName, ar.ContentBytes))
                            {
                                XtraMessageBox.Show("Comprobante exportado satisfactoriamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                XtraMessageBox.Show("Ocurrio un error al intentar guardar el archivo, intente mas tarde o seleccione otra carpeta donde guardarlo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                    catch (Exception e2)
                    {
                        ExceptionUtil.HandleException(e2);
                    }
                    break;
            }
        }

        private void checkAutorizado_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking grants authorization only when it is not already on record, the quotation
            // has a registering user, and that user's IdPersona differs from the logged-in user's.
            if (this.checkAutorizado.Checked)
            {
                if(!this._VerificaAutorizo && this._CotizacionSeleccionada.UsuarioRegistro != null && this._CotizacionSeleccionada.UsuarioRegistro.IdPersona != this._UsuarioLogueado.IdPersona)
                {
                    this._CotizacionSeleccionada.UsuarioAutorizo = this._UsuarioLogueado;
                    this._CotizacionSeleccionada.IsAutorizada = true;
                }
                else
                {
                    // When the flag is true the box is only showing an existing authorization, so
                    // nothing is changed; otherwise the registering user, or a missing one, is
                    // refused.
                    if(!this._VerificaAutorizo)
                    {
                        XtraMessageBox.Show("La cotización no puede ser autorizada por la misma persona que registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Unchecking here raises this handler again, and its else branch clears
                        // UsuarioAutorizo and IsAutorizada.
                        this.checkAutorizado.Checked = false;
                    }
                }
            }
            else
            {
                // Clearing the flag means checking the box again must pass the same-person rule
                // from the start.
                this._VerificaAutorizo = false;
                this._CotizacionSeleccionada.UsuarioAutorizo = null;
                this._CotizacionSeleccionada.IsAutorizada = false;
            }
        }

        /// <summary>
        /// The quotation's IsPagada simply mirrors the check box, with no other rule.
        /// </summary>
        private void checkPagada_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkPagada.Checked)
            {
                this._CotizacionSeleccionada.IsPagada = true;
            }
            else
            {
                this._CotizacionSeleccionada.IsPagada = false;
            }
        }

        /// <summary>
        /// IsEntregada mirrors the check box in the same way.
        /// </summary>
        private void checkEntregada_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEntregada.Checked)
            {
                this._CotizacionSeleccionada.IsEntregada = true;
            }
            else
            {
                this._CotizacionSeleccionada.IsEntregada = false;
            }
        }

        private void gridVProvProductos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Commits the edited cell to the bound ProductoCotizado as soon as its value changes,
            // without waiting for the row to lose focus.
            this.gridVProvProductos.UpdateCurrentRow();
        }
    }
}
