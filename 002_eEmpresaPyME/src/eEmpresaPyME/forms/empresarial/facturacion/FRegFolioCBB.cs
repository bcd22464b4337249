/*
 * Registers ranges of barcode (CBB) folios per branch, lists a branch's folios in a grid, and
 * deletes the unused folios of a series from a chosen number onward. On load, workerSucursales
 * connects the shared UnitOfWork and fills both branch combos. Selecting the first branch starts
 * workerFolios, which reloads that branch's non-deleted folios into _listaFoliosPer and the grid.
 * Leaving the approval number or series fields runs Comprobar, which locks the first folio to one
 * past the highest existing folio for that pair. Saving stores the image once and then one folio
 * per number in the range; deletion works on _listaFoliosPerEliminar and commits the session at
 * the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using UtilCODE;
using DevExpress.Xpo;
using entities.dao.essentials;
using Torrivia.eEmpresaPyMEKernel.Properties;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.empresarial.facturacion
{
    public partial class FRegFolioCBB : XtraForm
    {
        /// <summary>
        /// Single UnitOfWork behind every load, save and delete in this form. It stays null until
        /// WorkerSucursalesDoWork connects it, and FinalizarWorkers disconnects it.
        /// </summary>
        private UnitOfWork _session;
        /// <summary>
        /// Set by either worker's DoWork when it catches an exception, and read by both completion
        /// handlers. Each start method resets it to false, so it only reflects the most recent
        /// worker run.
        /// </summary>
        private bool _errorworker;

        public FRegFolioCBB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carga inicial de los datos necesarios
        /// </summary>
        private void FRegFolioCbbLoad(object sender, EventArgs e)
        {
            // The sort change is wrapped in BeginDataUpdate/EndDataUpdate so the grid applies it
            // in one pass instead of redrawing partway through.
            gvFolios.BeginDataUpdate();
            dteFecha.DateTime = DateTime.Now;
            var view = gcFolios.MainView as GridView;

            if (view == null) return;

            // The second argument, 1, makes the first sort entry a group column, so rows are
            // grouped by approval number in ascending order.
            var sortInfo = new[] { new GridColumnSortInfo(view.Columns["NumeroAprobacion"], DevExpress.Data.ColumnSortOrder.Ascending) };
            view.SortInfo.ClearAndAddRange(sortInfo,1);

            gvFolios.EndDataUpdate();

            // The default checkbox editor of the boolean column is replaced with a text editor so
            // the custom formatter can show text: true displays "Disponible" and false
            // "Utilizado".
            gvcIsActive.ColumnEdit = gvcIsActive.View.GridControl.RepositoryItems.Add("TextEdit");
            gvcIsActive.DisplayFormat.FormatType = FormatType.Custom;
            gvcIsActive.DisplayFormat.Format = new BooleanFormatter("Disponible", "Utilizado");
            
            // The deletion panel starts hidden. Limpia then shows the registration panel and
            // LimpiarEliminar resets the deletion inputs.
            lcgEliminarFolios.Visibility = LayoutVisibility.Never;
            Limpia();
            LimpiarEliminar();
            // Branch loading runs last. When it sets cbeSucursal.SelectedIndex to 0, the selection
            // handler starts the folio worker, which fills the grid.
            IniciarWorkerSucursales();
        }

        /// <summary>
        /// Habilita los controles del formulario
        /// </summary>
        private void Habilitar()
        {
            // Undoes Deshabilitar. It re-enables all three groups, hides the progress bar and
            // restores KeyPreview so F1 reaches FRegFolioCbbKeyDown again.
            lcgEliminarFolios.Enabled          = true;
            lcgFolios.Enabled                  = true;
            lcgRegFolios.Enabled               = true;
            UseWaitCursor                      = false;
            lciCargar.Visibility               = LayoutVisibility.Never;
            KeyPreview                         = true;
        }
        /// <summary>
        /// Deshabilita los controles del formulario
        /// </summary>
        private void Deshabilitar()
        {
            // With KeyPreview off, F1 no longer reaches the form's KeyDown handler, so a save
            // cannot start while a worker is loading data.
            KeyPreview                         = false;
            UseWaitCursor                      = true;
            // The title is cleared here; the worker that follows writes a new title once its data
            // arrives.
            lblTitulo.Text                     = "";
            lciCargar.Visibility               = LayoutVisibility.Always;
            lcgEliminarFolios.Enabled          = false;
            lcgFolios.Enabled                  = false;
            lcgRegFolios.Enabled               = false;
        }
        /// <summary>
        /// Limpia los controles del formulario
        /// </summary>
        private void Limpia()
        {
            // Restores the registration panel to its defaults: start and end of range 1, approval
            // number 0, today's date, empty series and the placeholder image.
            lcgEliminarFolios.Visibility         = LayoutVisibility.Never;
            lcgRegFolios.Visibility              = LayoutVisibility.Always;
            lciCargar.Visibility                 = LayoutVisibility.Never;
            dteFecha.DateTime                    = DateTime.Now;
            seRangoInical.Value                  = 1;
            seRangoFin.Value                     = 1;
            seNumeroApro.Value                   = 0;
            tePathImagen.Text                    = "Click aquí para cargar imagen de CBB.";
            tePathImagen.Properties.AppearanceReadOnly.BackColor = Color.White;
            // The placeholder carries a specific tooltip text, and ValidaGuardar uses that text to
            // refuse a save without a real image.
            ImagenDefault();
            teSerie.Text                         = string.Empty;
            sbEliminar.Enabled                   = false;
            cbeSerie.SelectedItem                =null;
            sbGuardar.Text                       = @"F1 Guardar";
            // Focus goes to the range start, which is the first registration input.
            seRangoInical.Focus();
        }
        /// <summary>
        /// Limpia los controles de eliminación del formulario a un estado default
        /// </summary>
        private void LimpiarEliminar()
        {
            cbeSucursalEliminar.SelectedItem      = null;
            cbeSerie.Enabled                      = false;
            cbeNumeroAprobacion.SelectedItem      = null;
            cbeNumeroAprobacion.Enabled           = false;
            cbeSerie.SelectedItem                 = null;
            seRangoInicialEliminar.Value          = 1;
            sbEliminar.Enabled                    = false;
            // Emptying the list together with disabling sbEliminar keeps deletion idle until a
            // branch is chosen again.
            _listaFoliosPerEliminar.Clear();
            lbInfoEliminar.Text                   = "Seleccione una sucursal.";
            // Focus moves to the branch combo only when the registration panel is hidden, that is,
            // when the deletion panel is the one on screen.
            if (lcgRegFolios.Visibility != LayoutVisibility.Always)
                cbeSucursalEliminar.Focus();
        }
            
        /// <summary>
        /// Evento que comprueba el cambio de valores en el combo cbeSucursal
        /// </summary>
        private void CbeSucursalSelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change reloads the folios, including the programmatic SelectedIndex
            // = 0 set by the branch worker. A change that arrives while workerFolios is busy is
            // dropped by the IsBusy check in IniciaWorkerFolios.
            IniciaWorkerFolios();
        }
        /// <summary>
        /// Evento Clic del control tePathImagen
        /// </summary>
        private void TePathImagenClick(object sender, EventArgs e)
        {
            // The filter offers jpg, bmp, jpeg and png files, and only one file can be picked.
            var openFileDialog = new OpenFileDialog
            {
                CheckFileExists = true,
                Filter = @"Archivos de imagen (*.jpg)|*.jpg|(*.bmp)|*.bmp|(*.jpeg)|*.jpeg|(*.png)|*.png",
                Multiselect = false,
                Title       = @"Selección de imagen de codigo de barras."
            };

            // Cancelling the dialog leaves the current image and path untouched.
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;

            // Image.FromFile keeps the chosen file open for as long as the image object is alive.
            peImgenCbb.Image                     = Image.FromFile(openFileDialog.FileName);
            tePathImagen.Text                    = openFileDialog.FileName;
            // A green read-only background signals that a real file is loaded. Limpia sets it back
            // to white.
            tePathImagen.Properties.AppearanceReadOnly.BackColor = Color.LimeGreen;
            // Changing the tooltip away from the "(Imagen por defecto)" text is what marks the
            // image as user-chosen for ValidaGuardar.
            peImgenCbb.ToolTip = "Clic en el recuadro de abajo para cargar una imagen.";
        }
        /// <summary>
        /// Valida que se hayan proporcionado datos necesarios para gurdar un regirstro de folios
        /// </summary>
        private bool ValidaGuardar()
        {
            // Here numeroAprobacion holds the range start and serie holds the range end. An end
            // below the start, for example 10 to 5, puts an error on seRangoFin.
            var numeroAprobacion = seRangoInical.Value;
            var serie            = seRangoFin.Value;
            // All checks run instead of stopping at the first failure, so every problem is flagged
            // in a single attempt.
            var cmpt             = true;
            if (serie < numeroAprobacion)
            {
                epValida.SetError(seRangoFin, @"* El rango final no puede ser menor al rango inicial");
                cmpt             = false;
            }

            if (cbeSucursal.SelectedItem == null)
            {
                epValida.SetError(cbeSucursal,@"* Debe seleccionar una sucursal.");
                cmpt             = false;
            }
            if (peImgenCbb.Image == null)
            {
                XtraMessageBox.Show("Debe agregar una imagen de cógido de barras.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmpt             = false;
            }

            if (peImgenCbb.Image != null)
            {
                // The placeholder is recognized only by this exact tooltip text. This text must
                // stay identical to the one ImagenDefault assigns.
                if (peImgenCbb.ToolTip.Equals("(Imagen por defecto) Clic en el recuadro de abajo para cargar una imagen."))
                {
                    XtraMessageBox.Show("Debe agregar una imagen de cógido de barras.", "Advertencia",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmpt = false;
                }
            }

            return cmpt;
        }
        /// <summary>
        /// Proporciona una imagen por default (noImagen) en caso de detectar que el control esta sin imagen
        /// </summary>
        private void PeImgenCbbEditValueChanged(object sender, EventArgs e)
        {
            // When the picture is cleared, the placeholder is put back. That assignment finds a
            // non-null image, so this handler does not load it again.
            if (peImgenCbb.Image == null) ImagenDefault();
        }
        /// <summary>
        /// Evento Clic en el boton SbCancelarClick
        /// </summary>
        private void SbCancelarClick(object sender, EventArgs e)
        {
            // Answering No keeps everything the user has typed.
            if (XtraMessageBox.Show("Esta seguro de cancelar este registro de folios.", "Verificación",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            Limpia();
        }
        /// <summary>
        /// Metodo clic flotante que simula el evento Clic seria del boton tePathImagen
        /// </summary>
        private void SbCargarClick(object sender, EventArgs e)
        {
            // TePathImagenClick ignores its arguments, so null is passed for both.
            TePathImagenClick(null,null);
        }
        /// <summary>
        /// Cambia el modo de las secciones a un grupo de eliminación de fololios
        /// </summary>
        private void SbMuestraEliminarClick(object sender, EventArgs e)
        {
            // Limpia first shows the registration panel, and the next two lines swap the panels.
            // LimpiarEliminar runs after the swap, so its visibility check sees registration
            // hidden and focuses cbeSucursalEliminar.
            Limpia();
            lcgRegFolios.Visibility              = LayoutVisibility.Never;
            lcgEliminarFolios.Visibility         = LayoutVisibility.Always;
            LimpiarEliminar();
        }
        /// <summary>
        /// Deshabilita los botonoes y contrles del formulario
        /// </summary>
        private void DeshabilitaGuardar()
        {
            // Called by the folio worker when no branch is selected, so nothing can be registered
            // without a branch. HabilitarGuardar reverses it once a branch is selected.
            sbGuardar.Enabled                    = false;
            sbCancelar.Enabled                   = false;
            sbMuestraEliminar.Enabled            = false;
            seRangoInical.Enabled                = false;
            seRangoFin.Enabled                   = false;
            teSerie.Enabled                      = false;
            seNumeroApro.Enabled                 = false;
            tePathImagen.Enabled                 = false;
            sbCargar.Enabled                     = false;
            peImgenCbb.Enabled                   = false;
        }
        /// <summary>
        /// Habilida los controles y botonoes del formulario
        /// </summary>
        private void HabilitarGuardar()
        {
            sbGuardar.Enabled                    = true;
            sbCancelar.Enabled                   = true;
            sbMuestraEliminar.Enabled            = true;
            seRangoInical.Enabled                = true;
            seRangoFin.Enabled                   = true;
            teSerie.Enabled                      = true;
            seNumeroApro.Enabled                 = true;
            tePathImagen.Enabled                 = true;
            sbCargar.Enabled                     = true;
            peImgenCbb.Enabled                   = true;
        }

        /// <summary>
        /// Evento que comprueba si existe un registro de folios con la serie y numeroAprobacion proporcionados en los controles
        /// </summary>
        private void SeNumeroAproLeave(object sender, EventArgs e)
        {
            // Leaving either the approval number or the series field recomputes the allowed
            // starting folio.
            Comprobar();
        }
        /// <summary>
        /// Evento que comprueba si existe un registro de folios con la serie y numeroAprobacion proporcionados en los controles
        /// </summary>
        private void TeSerieLeave(object sender, EventArgs e)
        {
            Comprobar();
        }

        /// <summary>
        /// Comprueba si existe un registro de folios con la serie y numeroAprobacion proporcionados en los controles
        /// </summary>
        private void Comprobar()
        {
            // The start is first locked to 1 (minimum = maximum = 1), so a new approval/series
            // pair begins at folio 1.
            seRangoInical.Properties.MinValue    = 1;
            seRangoInical.Properties.MaxValue    = 1;
            seRangoInical.Value                  = 1;
            seRangoFin.Properties.MinValue       = 1;
            // When the branch has no loaded folios, this also replaces any image the user already
            // chose with the placeholder.
            if (_listaFoliosPer == null || !(_listaFoliosPer.Count > 0))
            {
                ImagenDefault();
                return;
            }

            // Matches on approval number and trimmed series. For example, approval 123 with series
            // "A" selects only those folios of the current branch.
            var list = _listaFoliosPer.FindAll(x => (decimal) x.NumeroAprobacion == seNumeroApro.Value && x.Serie.Equals(teSerie.Text.Trim()));

            if (!(list.Count > 0))
            {
                ImagenDefault();
                return;
            }
            // Sorting by NFolio makes Last() return the highest folio number in use.
            list = list.OrderBy(x => x.NFolio).ToList();

            // If folios 1 to 50 exist, the start becomes 51, locked by MinValue = MaxValue = 51.
            // The end is raised to 51 if it was lower and cannot go below it.
            seRangoInical.Value = list.Last().NFolio + 1;
            seRangoInical.Properties.MinValue = seRangoInical.Value;
            seRangoInical.Properties.MaxValue = seRangoInical.Properties.MinValue;
            if (seRangoFin.Value < seRangoInical.Value) seRangoFin.Value = seRangoInical.Value;
            seRangoFin.Properties.MinValue    = seRangoInical.Value;
        }

        /// <summary>
        /// Non-deleted folios of the branch in cbeSucursal, and also the grid's data source. The
        /// folio worker fills it, AgregarFolios appends to it and SbEliminarClick removes from it.
        /// </summary>
        private List<FolioCbbXpo>_listaFoliosPer=new List<FolioCbbXpo>();
        /// <summary>
        /// Folios of the branch chosen in the deletion panel. The combo handlers replace it, and
        /// ComprobarEliminar narrows it to the deletable ones.
        /// </summary>
        private List<FolioCbbXpo> _listaFoliosPerEliminar = new List<FolioCbbXpo>();
        /// <summary>
        /// Evento Clic del boton sbGuardar-->Guarda los folios proporcionados
        /// </summary>
        private void SbGuardarClick(object sender, EventArgs e)
        {
            // Also reached by F1 through FRegFolioCbbKeyDown, with null arguments.
            if (!ValidaGuardar()) return;

            var suck = cbeSucursal.SelectedItem as SucursalXpo;
            if (suck == null) return;

            var men = "Esta seguro de que desea agregar los folios con la siguiente información:\n"+
      "Rango: "+ seRangoInical.Value+" - "+ seRangoFin.Value+"\n" +
      "Numero aprobacion: "+seNumeroApro.Value+"\n"+
           "Fecha de aprobación: "+dteFecha.DateTime.ToShortDateString()+"\n"+
      "Serie: "+teSerie.Text.Trim()+"\n" +
      "Sucursal: "+suck.Nombre+"\n"+
      "Código de Barras: Sí";

            // Nothing is written unless the user confirms the summary.
            if (XtraMessageBox.Show(men,"Confirmación",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)return;

            AgregarFolios();
            // Limpia runs whatever AgregarFolios reports, so the inputs are reset even after a
            // partial failure.
            Limpia();
        }

        /// <summary>
        /// Realizar el registro de los folios
        /// </summary>
        private void AgregarFolios()
        {
            // The range is inclusive: 51 to 60 creates ten folios.
            decimal fi = seRangoInical.Value,ff=seRangoFin.Value;

            var suc = cbeSucursal.SelectedItem as SucursalXpo;
            if (suc == null) return;

            var error  = string.Empty;

            var dao    = new FolioCbbManagementXpo(_session);

            // The barcode image is stored once, and every folio in the range points to the same
            // StreamXpo through Cbb.
            var ingreso = new StreamXpo(_session)
            {
                Path           = tePathImagen.Text.Trim(),
                ContentBytes   = ImageUtil.ImageToByteArray(peImgenCbb.Image)
            };
            ingreso.Length = ingreso.ContentBytes.Length;
            ingreso.LocateFileSystem = false;
            // ContentType receives the type name of the byte array ("System.Byte[]"), not an image
            // format.
            ingreso.ContentType = ingreso.ContentBytes.GetType().ToString();

            var streamDao  = new StreamManagementXpo(_session);
            
            // If the image cannot be saved, the method returns before any folio is created.
            if (!streamDao.ToSaveXpo(ingreso,_session))
            {
                XtraMessageBox.Show("No se pudo almacenar la imagen de código de barras, intentlo más tarde.","Advertencia",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }

            // Each folio is saved on its own. A failed number is appended to error, and only saved
            // folios are added to _listaFoliosPer.
            while (fi <= ff)
            {
                var folio = new FolioCbbXpo(_session)
                {
                    NumeroAprobacion = (int) seNumeroApro.Value,
                    FechaAprobacion  = dteFecha.DateTime,
                    NFolio           = (int)fi,
                    FechaIngreso     = DateTime.Now,
                    IsActive         = true,
                    IsEliminado      = false,
                    Serie            = teSerie.Text.Trim(),
                    Sucursal         = suc,
                    Cbb              = ingreso
                };

                if (!dao.ToSaveXpo(folio, _session))
                    error += folio.NFolio + "\n";
                else
                    _listaFoliosPer.Add(folio);
                fi++;
            }

            // On any failure only the warning appears and the grid is not rebound. On full success
            // the grid is rebound and the title counts active, non-deleted folios.
            if (!error.Equals(string.Empty))XtraMessageBox.Show("Se produjeron algunos errores al guardar los folios, " +
                "estos folios no fueron guardados correctamen:\n" + error, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                XtraMessageBox.Show("Todos los folios fueron agregados correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                gcFolios.DataSource=_listaFoliosPer;
                var disponibles = _listaFoliosPer.FindAll(x => x.IsActive&& !x.IsEliminado).Count;
                lblTitulo.Text                    = "Quedan " + disponibles + " Folios disponibles en esta sucursal.";

                gvFolios.RefreshData();
            }
        }

        /// <summary>
        /// Proporciona una imagen por default en caso pasd de validación del evento peImgenCbbValueChanger
        /// </summary>
        private void ImagenDefault()
        {
            // The placeholder is loaded from the Resources\NewImages folder under the
            // application's startup directory.
            var pathImage = Application.StartupPath + @"\Resources\NewImages\noimage2.png";

            // Load failures are swallowed, leaving the picture and path text as they were.
            try
            {
                var imageDefaulr                 = Image.FromFile(pathImage);
                tePathImagen.BackColor           = Color.White;
                tePathImagen.Text                = @"Click aquí para cargar imagen de CBB.";
                peImgenCbb.Image                 = imageDefaulr;
                // This tooltip text is the marker ValidaGuardar compares against to detect the
                // placeholder.
                peImgenCbb.ToolTip = "(Imagen por defecto) Clic en el recuadro de abajo para cargar una imagen.";
            }
            catch (Exception){}
        }

        /// <summary>
        /// Elimnar un rango de folios
        /// </summary>
        private void SbEliminarClick(object sender, EventArgs e)
        {
            var inf = "Numero de folio a partir del cual se borrará: " + seRangoInicialEliminar.Value +
                "\nNumero de aprobación: " + cbeNumeroAprobacion.EditValue +
                "\nSerie: " + cbeSerie.EditValue +
                "\nSucursal: " + cbeSucursal.EditValue;

            if (XtraMessageBox.Show("Esta seguro de borrar el(los) siguiente(s) folio(s):\n" + inf, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // The loop's upper bound is the largest NFolio in the list loaded for the branch. The
            // loop only reaches folios up to that value, and gaps in the numbering are skipped
            // because Find returns null for them.
            var mayorFolio = _listaFoliosPerEliminar.Max(x => x.NFolio);
            // The start comes from ComprobarEliminar: the smallest active folio for the chosen
            // series and approval number. The user cannot edit it.
            var folIni = seRangoInicialEliminar.Value;

            var serie = cbeSerie.EditValue;
            // The approval number is parsed back from the combo's value, which holds the int items
            // added in CbeSucursalEliminarSelectedIndexChanged.
            var numeroAprobacion = int.Parse(cbeNumeroAprobacion.EditValue.ToString());

            var listaTmp = _listaFoliosPerEliminar.FindAll(x => x.NumeroAprobacion == numeroAprobacion&&x.Serie.Equals(serie));

            while (folIni <= mayorFolio)
            {
                // With a start of 41 and a highest folio of 50, each number from 41 to 50 that
                // exists in listaTmp is deleted.
                var folio = listaTmp.Find(x => (decimal)x.NFolio == folIni);
                if (folio != null)
                {
                    // Delete only marks the object in the session. Nothing is persisted until
                    // CommitChanges after the loop.
                    folio.Delete();
                    // Removing by IdFolio from both lists keeps the grid and the deletion list
                    // consistent with what was deleted.
                    _listaFoliosPer.RemoveAll(x => x.IdFolio == folio.IdFolio);
                    _listaFoliosPerEliminar.RemoveAll(x=>x.IdFolio == folio.IdFolio);
                }
                folIni++;
            }


            // A single commit writes every deletion of the range together.
            _session.CommitChanges();
            // LimpiarEliminar resets the deletion combos and disables sbEliminar, so the next
            // deletion requires choosing a branch again.
            LimpiarEliminar();
            var disponibles = _listaFoliosPer.FindAll(x => x.IsActive && !x.IsEliminado).Count;
            lblTitulo.Text                    = "Quedan " + disponibles + " Folios disponibles en esta sucursal.";

            gvFolios.RefreshData();
        }
        /// <summary>
        /// Carga los datos del combso cbeSucural
        /// </summary>
        private void CbeSucursalEliminarSelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos are disabled before the null check, so clearing the branch leaves them
            // disabled.
            var suck = cbeSucursalEliminar.SelectedItem as SucursalXpo;
            cbeSerie.Enabled                      = false;
            cbeNumeroAprobacion.Enabled           = false;
            
            if (suck == null) return;
            // All folios of the chosen branch are read from the database through the shared
            // session.
            _listaFoliosPerEliminar = new FolioCbbManagementXpo(_session).GetFoliosFromSucursal(suck,_session);
            if (_listaFoliosPerEliminar != null && _listaFoliosPerEliminar.Count > 0)
            {
                //llenamos cbe Serie
                var listaSeries = new List<string>();
                var listaNumeroAprobacion = new List<int>();
                foreach (var folioCbb in _listaFoliosPerEliminar)
                {
                    // Builds the distinct series list. For a string list, Find returns null when
                    // no item matches.
                    if (listaSeries.Find(x => x.Equals(folioCbb.Serie)) == null)
                    {
                        listaSeries.Add(folioCbb.Serie);
                    }
                    // For an int list, Find returns 0 when no item matches, so 0 is used as the
                    // "not present yet" signal.
                    if (listaNumeroAprobacion.Find(x => x == folioCbb.NumeroAprobacion) == 0)
                    {
                        listaNumeroAprobacion.Add(folioCbb.NumeroAprobacion);
                    }
                }
                
                cbeSerie.Properties.Items.Clear();
                cbeSerie.Properties.Items.AddRange(listaSeries);
                
                cbeSerie.Enabled                  = true;
                cbeNumeroAprobacion.Enabled       = true;
                cbeNumeroAprobacion.Properties.Items.Clear();
                cbeNumeroAprobacion.Properties.Items.AddRange(listaNumeroAprobacion);
                sbEliminar.Enabled                = true;
                // Setting both indexes raises SelectedIndexChanged, which runs ComprobarEliminar.
                // When cbeSerie changes first, cbeNumeroAprobacion may still have no selection, so
                // the call that actually computes the start comes from the second assignment.
                cbeSerie.SelectedIndex           = 0;
                cbeNumeroAprobacion.SelectedIndex = 0;
                return;
            }

            // A branch with no folios leaves empty combos, a start of 0 and deletion disabled.
            cbeSerie.Properties.Items.Clear();
            cbeNumeroAprobacion.Properties.Items.Clear();
            seRangoInicialEliminar.Value = 0;
            seRangoInicialEliminar.Enabled = false;
            sbEliminar.Enabled                    = false;
        }


        /// <summary>
        /// Carga la lista de folios en base a la sucursal, serie, numero de aprobación proporcionado
        /// </summary>
        private void CbeNumeroAprobacionSelectedIndexChanged(object sender, EventArgs e)
        {
            ComprobarEliminar();
        }
        /// <summary>
        /// Carga la lista de folios en base a la sucursal, serie, numero de aprobación proporcionado
        /// </summary>
        private void CbeSerieSelectedIndexChanged(object sender, EventArgs e)
        {
            ComprobarEliminar();
        }
        /// <summary>
        /// Carga la lista de folios en base a la sucursal, serie, numero de aprobación proporcionado
        /// </summary>
        private void ComprobarEliminar()
        {
            var numeroApro = cbeNumeroAprobacion.SelectedItem;
            var serie = cbeSerie.SelectedItem;
            var suck = cbeSucursalEliminar.SelectedItem as SucursalXpo;
            // The start is reset and locked to 1, and deletion is disabled, until a complete
            // selection yields deletable folios.
            seRangoInicialEliminar.Value = 1;
            seRangoInicialEliminar.Properties.MinValue = 1;
            seRangoInicialEliminar.Properties.MaxValue = 1;
            sbEliminar.Enabled = false;
            // Without a branch, a series and an approval number there is nothing to compute.
            if (numeroApro == null || serie == null||suck ==null) return;
            // The list is re-read from the database on every combo change, so it reflects
            // deletions made earlier in this session.
            _listaFoliosPerEliminar = new FolioCbbManagementXpo(_session).GetFoliosFromSucursal(suck, _session);

            if (_listaFoliosPerEliminar == null) return;
            if (!(_listaFoliosPerEliminar.Count > 0)) return;
            
            // Only folios with IsActive set and matching the chosen series and approval number are
            // offered for deletion; folios already used are excluded. The smallest remaining folio
            // becomes the fixed starting point.
            _listaFoliosPerEliminar = _listaFoliosPerEliminar.FindAll(x => x.IsActive && x.NumeroAprobacion.Equals(numeroApro) && x.Serie.Equals(serie));

            if (_listaFoliosPerEliminar != null && _listaFoliosPerEliminar.Count > 0)
            {
                // This takes the smallest NFolio. The value is read-only for the user.
                seRangoInicialEliminar.Value = _listaFoliosPerEliminar.Min(x => x.NFolio);
                sbEliminar.Enabled = true;

                // Tells the user that every folio from the shown start onward, for this approval
                // number and series, will be deleted.
                lbInfoEliminar.Text = "El folio a partir de cual puede borrar se muestra en el rango inicial. " +
                    "A partir de este punto se borrarán todos los concecuentes que correspondan a sus criterios de No. Aprobación y Serie.";
                return;
            }

            // Shown when the branch has folios but none that are active for this series and
            // approval number.
            lbInfoEliminar.Text = "No se encontro ningun folio disponible para borrar. Selecone otra Sucursal o No. de Aprobación o Series.";
            sbEliminar.Enabled = false;
        }

        /// <summary>
        /// Inicia el worker de los folios
        /// </summary>
        private void IniciaWorkerFolios()
        {
            if (workerFolios == null) workerFolios=new BackgroundWorker();
            // A second request while the worker is running is ignored rather than queued.
            if (workerFolios.IsBusy) return;
            Deshabilitar();
            // Cleared before each run so the completion handler only sees errors from this run.
            _errorworker = false;
            
            workerFolios.RunWorkerAsync();
        }
        /// <summary>
        /// Evento dowork del worker de los folios
        /// </summary>
        private void WorkerFoliosDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var suc = cbeSucursal.SelectedItem as SucursalXpo;

                // Grid, session and label work all run inside Invoke on the UI thread, so the
                // background thread mostly waits.
                this.Invoke(new Action(() =>
                {
                    gcFolios.DataSource                  = null;
                    gvFolios.RefreshData();
                    // With no branch selected, the title reports either that none exist or asks
                    // for one, and registration controls stay disabled.
                    if (suc == null)
                    {
                        if (cbeSucursal.Properties.Items != null)
                        {
                            if (!(cbeSucursal.Properties.Items.Count > 0))
                            {
                                lblTitulo.Text              = @"No hay sucursales registradas en el sistema.";
                                lciCargar.Visibility        = LayoutVisibility.Never;
                                return;
                            }
                        }

                        
                        lblTitulo.Text = @"Seleccione un sucursal.";
                        DeshabilitaGuardar();
                        Habilitar();
                        return;
                    }

                    HabilitarGuardar();
                    // Reload refreshes the branch's folio collection from the database before
                    // deleted folios are filtered out.
                    suc.FoliosCbb.Reload();
                    _listaFoliosPer =suc.FoliosCbb.Cast<FolioCbbXpo>().ToList().FindAll(x=>!x.IsEliminado);
                  
                    gcFolios.DataSource                  =_listaFoliosPer;
                    gvFolios.RefreshData();

                    if (_listaFoliosPer == null) return;
                    var disponibles = _listaFoliosPer.FindAll(x => x.IsActive&&!x.IsEliminado).Count;
                    // Counts only folios still flagged active and not deleted; the grid also shows
                    // used ones.
                    lblTitulo.Text               = @"Quedan " + disponibles + @" Folios disponibles en esta sucursal.";
                }));
            }
            catch (InvalidOperationException)
            {
                _errorworker = true;
                FinalizarWorkers();
            }
            catch (Exception ex)
            {
                _errorworker = true;
                // FinalizarWorkers also disconnects the session; the next branch load reconnects
                // it.
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }

        private void WorkerFoliosRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
            {
                Habilitar();
                return;
            }
            // On success Limpia resets the registration inputs before the form is re-enabled; on
            // error only Habilitar runs.
            Limpia();
            Habilitar();
        }

        /// <summary>
        /// Inicia el worker de las sucursales
        /// </summary>
        private void IniciarWorkerSucursales()
        {
            if (workerSucursales==null)workerSucursales=new BackgroundWorker();
            // Ignored while a branch load is already running.
            if (workerSucursales.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerSucursales.RunWorkerAsync();
        }
        /// <summary>
        /// Dowork de las sucursales
        /// </summary>
        private void WorkerSucursalesDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                mpbCarga.Invoke(new Action(() =>
                {
                    mpbCarga.Text = @"Conectando...";
                }));
                // Connects only when there is no session or it was disconnected, so a load after
                // FinalizarWorkers opens a new connection.
                if (_session == null || !_session.IsConnected) _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                
                mpbCarga.Invoke(new Action(() =>
                {
                    mpbCarga.Text = @"Cargando sucursales...";
                }));

                // The branch query runs on the worker thread; only filling the controls is
                // marshalled to the UI thread.
                var listaSuc = EmpresaSingleton.GetSucursales(_session);
                
                Invoke(new Action(() =>
                {
                    // With no branches, both combos are left as they were and the user only sees a
                    // message.
                    if (!(listaSuc.Count > 0))
                    {
                        lblTitulo.Text = @"No hay sucursales registradas en el sistema.";
                        lciCargar.Visibility = LayoutVisibility.Never;
                        return;
                    }

                    cbeSucursal.Properties.Items.Clear();
                    cbeSucursalEliminar.Properties.Items.Clear();
                    foreach (var entuneHospedaje in listaSuc)
                    {
                        // The same branch objects fill both combos, so registration and deletion
                        // share one branch list.
                        cbeSucursal.Properties.Items.Add(entuneHospedaje);
                        cbeSucursalEliminar.Properties.Items.Add(entuneHospedaje);
                    }
                    // Selecting the first branch raises SelectedIndexChanged, which starts the
                    // folio worker.
                    cbeSucursal.SelectedIndex = 0;
                }));
            }
            catch (InvalidOperationException)
            {
                _errorworker = true;
                FinalizarWorkers();
            }
            catch (Exception ex)
            {
                _errorworker = true;
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers();
            }
        }
        private void WorkerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both paths call Habilitar, so an error does not change what the user sees after this
            // worker.
            if (_errorworker)
            {
                Habilitar();
                return;
            }
            Habilitar();
        }

        /// <summary>
        /// Finaliza los workers
        /// </summary>
        private void FinalizarWorkers()
        {
            // CancelAsync is called only on workers that are not busy, and the session is
            // disconnected only when it is connected.
            if (workerFolios != null && !workerFolios.IsBusy)   workerFolios.CancelAsync();
            if (workerSucursales != null && !workerSucursales.IsBusy) workerSucursales.CancelAsync();
            if (_session != null && _session.IsConnected) _session.Disconnect();
        }
        /// <summary>
        /// Evento que cierra la conexión de datos cuendo se cierra el formulario
        /// </summary>
        private void FRegFolioCbbFormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the form disconnects the shared session.
            FinalizarWorkers();
        }

        /// <summary>
        /// Detecta tecla F1
        /// </summary>
        private void FRegFolioCbbKeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 is handled. KeyPreview routes key presses to the form first; Deshabilitar
            // turns it off while a worker runs.
            if (e.KeyCode != Keys.F1) return;
            SbGuardarClick(null,null);                
        }
        /// <summary>
        /// Cancela la operación de borrar un rango de folios
        /// </summary>
        private void SbCancelarEliminarClick(object sender, EventArgs e)
        {
            // The deletion inputs are reset while that panel is still visible. Limpia then
            // restores the registration panel.
            LimpiarEliminar();
            lcgEliminarFolios.Visibility         = LayoutVisibility.Never;
            lcgFolios.Visibility =LayoutVisibility.Always;
            Limpia();
        }

        /// <summary>
        /// Formateador que muestra un texto distinto para valores verdadero y falso
        /// </summary>
        private class BooleanFormatter : IFormatProvider, ICustomFormatter
        {
            /// <summary>
            /// Text shown for a true value.
            /// </summary>
            private readonly string _trueString;
            private readonly string _falseString;

            public BooleanFormatter(string trueString, string falseString)
            {
                _trueString  = trueString;
                _falseString = falseString;
            }

            /// <summary>
            /// Returns itself for every requested format type so the grid calls its Format method.
            /// </summary>
            public object GetFormat(Type type)
            {
                return this;
            }

            public string Format(string formatString, object arg, IFormatProvider formatProvider)
            {
                // Convert.ToBoolean(null) is false, so an empty value displays the false text.
                return Convert.ToBoolean(arg) ? _trueString : _falseString;
            }
        }
    }
}
