using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace eEmpresaPyME.forms.empresarial.facturacion.Folios
{
    public partial class FRegFolioCfd : XtraForm
    {
        private UnitOfWork _session;
        private List<FolioCfdXpo> _listaFoliosPer = new List<FolioCfdXpo>();
        private List<FolioCfdXpo> _listaFoliosPerEliminar = new List<FolioCfdXpo>();
        private bool _errorworker;

        public FRegFolioCfd()
        {
            InitializeComponent();
        }

        private void FRegFolioCfdLoad(object sender, EventArgs e)
        {
            // The sort is applied between Begin and EndDataUpdate so the grid refreshes only once.
            gvFolios.BeginDataUpdate();
            seAnioAprobacion.Value = DateTime.Now.Year; // default año de aprovacion año actual.
            var gridView = gcFolios.MainView as GridView;
            if (gridView == null) return;
            var infoList = new[]
            {
                new GridColumnSortInfo(gridView.Columns["AnioAprobacion"], DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(gridView.Columns["NumeroAprobacion"], DevExpress.Data.ColumnSortOrder.Ascending)
            };
            // The grid is ordered by approval year and then by approval number. The 2 is the
            // number of sort columns in infoList.
            gridView.SortInfo.ClearAndAddRange(infoList, 2); // ordenamos el grid por numero de aprobacion.

            gvFolios.EndDataUpdate();
            // A plain TextEdit replaces the default check box so that the custom display format
            // below can show text.
            gvcIsActive.ColumnEdit = gvcIsActive.View.GridControl.RepositoryItems.Add("TextEdit");
            gvcIsActive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gvcIsActive.DisplayFormat.Format = new BooleanFormatter("Disponible", "Utilizado"); // estableamos el formato de la columna para que no muestre true o false
            // The delete panel stays hidden until the user asks for it with sbMuestraEliminar.
            lcgEliminarFolios.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; // siempre esondido hasta indica lo contrario.
            Limpia();
            LimpiarEliminar();
            IniciarWorkerSucursales();
        }

        private void Habilitar()
        {
            lcgEliminarFolios.Enabled = true;
            lcgFolios.Enabled = true;
            lcgRegFolios.Enabled = true;
            UseWaitCursor = false;
            lciCargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            KeyPreview = true;
        }

        private void Deshabilitar()
        {
            // Turning off KeyPreview stops F1 from starting a save while a load is running.
            // Habilitar turns it back on.
            KeyPreview = false;
            UseWaitCursor = true;
            lblTitulo.Text = "";
            lciCargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lcgEliminarFolios.Enabled = false;
            lcgFolios.Enabled = false;
            lcgRegFolios.Enabled = false;
        }

        private void Limpia()
        {
            lcgEliminarFolios.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcgRegFolios.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            seAnioAprobacion.Value = DateTime.Now.Year; // default año de aprovacion año actual.
            seRangoInical.Value = 1;
            seRangoFin.Value = 1;
            seNumeroApro.Value = 0;
            teSerie.Text = string.Empty;
            sbEliminar.Enabled = false;
            cbeSerie.SelectedItem = null;
            sbGuardar.Text = "F1 Guardar";
            seRangoInical.Focus();
        }

        private void LimpiarEliminar()
        {
            cbeSucursalEliminar.SelectedItem = null;
            cbeSerie.Enabled = false;
            cbeNumeroAprobacion.SelectedItem = null;
            cbeNumeroAprobacion.Enabled = false;
            cbeSerie.SelectedItem = null;
            seRangoInicialEliminar.Value = 1;
            sbEliminar.Enabled = false;
            _listaFoliosPerEliminar.Clear();
            lbInfoEliminar.Text = "Seleccione una sucursal.";
            // Focus moves to the delete branch combo only while the register panel is hidden.
            if (lcgRegFolios.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Always) // En caso que solo se esuchara el combo de la plantilla de eliminar.
                cbeSucursalEliminar.Focus();
        }

        private void CbeSucursalSelectedIndexChanged(object sender, EventArgs e)
        {
            IniciaWorkerFolios();
        }

        /// <summary>
        /// Every failed rule marks its own control in epValida, so all errors are shown together
        /// rather than only the first.
        /// </summary>
        private bool ValidaGuardar()
        {
            var rangoIni = seRangoInical.Value; // rango inicial de folios a crear
            var rangoFin = seRangoFin.Value; // rango final de folios a crear.
            var isOk = true;

            if (rangoFin < rangoIni)
            {
                epValida.SetError(seRangoFin, "* El rango final no puede ser menor al rango inicial"); //validamos que el rango final no sea menor que el inicial
                isOk = false;
            }
            if (cbeSucursal.SelectedItem == null)
            {
                epValida.SetError(cbeSucursal, "* Debe seleccionar una sucursal."); //validamos que etse seleccionada ola sucurla para crear los folios.
                isOk = false;
            }

            // This matches the designer minimum of 1996 for seAnioAprobacion.
            if (seAnioAprobacion.Value < 1996)
            {
                epValida.SetError(seAnioAprobacion, "* El año de aprovacion debe ser mayor al 1995.");
                isOk = false;
            }
            return isOk;
        }

        private void SbCancelarClick(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Esta seguro de cancelar este registro de folios.", "Verificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) // confirmamos cancelar
                return;

            Limpia();
        }

        private void SbMuestraEliminarClick(object sender, EventArgs e)
        {
            // Limpia shows the register panel, so it runs before the panels are swapped and before
            // LimpiarEliminar, which depends on that visibility to decide focus.
            Limpia();
            lcgRegFolios.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcgEliminarFolios.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            LimpiarEliminar();
        }

        private void DeshabilitaGuardar()
        {
            sbGuardar.Enabled = false;
            sbCancelar.Enabled = false;
            sbMuestraEliminar.Enabled = false;
            seRangoInical.Enabled = false;
            seRangoFin.Enabled = false;
            teSerie.Enabled = false;
            seNumeroApro.Enabled = false;
            seAnioAprobacion.Enabled = false;
        }

        private void HabilitarGuardar()
        {
            sbGuardar.Enabled = true;
            sbCancelar.Enabled = true;
            sbMuestraEliminar.Enabled = true;
            seRangoInical.Enabled = true;
            seRangoFin.Enabled = true;
            teSerie.Enabled = true;
            seNumeroApro.Enabled = true;
            seAnioAprobacion.Enabled = true;
        }

        /// <summary>
        /// Leaving the approval number, series or year field recalculates the allowed start of the
        /// range.
        /// </summary>
        private void SeNumeroAproLeave(object sender, EventArgs e)
        {
            Comprobar();
        }

        private void TeSerieLeave(object sender, EventArgs e)
        {
            Comprobar();
        }

        private void Comprobar()
        {
            // The start is reset to a locked 1 before searching, so an approval number, year and
            // series with no folios always begins at folio 1.
            seRangoInical.Properties.MinValue = 1; // seteamos 1 por default para hacer el guardado del busqueda de rango.
            seRangoInical.Properties.MaxValue = 1;
            seRangoInical.Value = 1;
            seRangoFin.Properties.MinValue = 1;
            // With no folios loaded for the branch, the start stays at 1.
            if (_listaFoliosPer == null || !(_listaFoliosPer.Count > 0)) return;
            // A folio counts as existing only when approval number, year and trimmed series all
            // match the fields.
            var listaFolios = _listaFoliosPer.FindAll(x => x.NumeroAprobacion == seNumeroApro.Value && x.Serie.Equals(teSerie.Text.Trim()) && x.AnioAprobacion == seAnioAprobacion.Value); //seleccionamos los folios que cumplan condiciones  del numero de aprobacion y la serie
            if (!(listaFolios.Count > 0)) return; //validamos que se encontraron resultados.

            // The list is sorted so that Last() gives the highest folio number.
            listaFolios = (from x in listaFolios orderby x.NFolio select x).ToList(); // ordenados los folios para que salga ascendentemene.

            // The next folio is forced to follow the highest one already registered for this
            // combination. For example, if folios 1 to 50 exist, the start becomes 51 and Min and
            // Max are both pinned to 51, so the user cannot type over existing numbers.
            seRangoInical.Value = listaFolios.Last().NFolio + 1; //sugerimos el siguiente folio a partir de los que ya se encontraron
            seRangoInical.Properties.MinValue = seRangoInical.Value; //Seteamos el minimo y maximo igual al valor del siguiente folio libre, con el fin de no permitir cambios en el valor. 
            seRangoInical.Properties.MaxValue = seRangoInical.Properties.MinValue;

            // The end is raised only when it falls below the new start, so a larger range the user
            // already typed is kept.
            if (seRangoFin.Value < seRangoInical.Value)
                seRangoFin.Value = seRangoInical.Value;
            // The end may never go below the start, which keeps the range from overlapping folios
            // already registered.
            seRangoFin.Properties.MinValue = seRangoInical.Value; // setamos el valor minimo a los que ya se tienen registrados con aqeul criterio para no permitir crear ya existentes.
        }

        private void SbGuardarClick(object sender, EventArgs e)
        {
            if (!ValidaGuardar()) return;
            var sucursal = cbeSucursal.SelectedItem as SucursalXpo; // obtenemos la sucursal seleccionada.
            if (sucursal == null) return;
            var mensaje =
                "Esta seguro de que desea agregar los folios con la siguiente información:\n" +
                "Rango: " + seRangoInical.Value + " - " + seRangoFin.Value + "\n" +
                "Numero aprobación: " + seNumeroApro.Value + "\n" +
                "Año de aprobación: " + seAnioAprobacion.Value + "\n" +
                "Serie: " + teSerie.Text.Trim() + "\n" +
                "Sucursal: " + sucursal.Nombre + "\n";
            if (XtraMessageBox.Show(mensaje, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) //mostramos mensaje con los datos antes de crear los folios.
                return;
            InicarWorkerAgregarFolios();
        }

        private void SbEliminarClick(object sender, EventArgs e)
        {
            var info =
                "Numero de folio a partir del cual se borrará: " + seRangoInicialEliminar.Value + "\n" +
                "Año de aprobación: " + cbeAnioAprobacion.EditValue + "\n" +
                "Numero de aprobación: " + cbeNumeroAprobacion.EditValue + "\n" +
                "Serie: " + cbeSerie.EditValue + "\n" +
                "Sucursal: " + cbeSucursalEliminar.EditValue;
            if (XtraMessageBox.Show("Esta seguro de borrar el(los) siguiente(s) folio(s):\n" + info, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) // Si no esta seugro de borrar el(los) folio(s) debe cancelar
                return;

            // The start comes from seRangoInicialEliminar, which ComprobarEliminar set to the
            // first free folio and locked with Min equal to Max and ReadOnly.
            var folIni = seRangoInicialEliminar.Value; //inciializamos con el primer fio a partir del cual se borrarán los consecuentes condicionados a (No. aprobación, Años de aprobación y serie seleccionados).
            // The loop ends at the last element of the list, taken in the order the query returned
            // it after the IsActive filter.
            var folFin = (from x in _listaFoliosPerEliminar select x.NFolio).Last(); //seleccionamos el folio mas grande de los filtrados dentro del grid para terminar el ciclo de borrado.

            var numeroAprobacion = Int32.Parse(cbeNumeroAprobacion.EditValue.ToString());
            var serie = cbeSerie.EditValue;

            // The candidates are narrowed to the selected approval number and series before each
            // folio is looked up by number.
            var listaFolios = _listaFoliosPerEliminar.FindAll(x => x.NumeroAprobacion == numeroAprobacion && x.Serie.Equals(serie));
            // mientras que se mantenga entre el rango se itera.
            while (folIni <= folFin)
            {
                // Numbers between the start and the end that are missing from listaFolios
                // (already used folios) are skipped.
                var f = listaFolios.Find(x => x.NFolio == folIni); // buscamos el folio.
                if (f == null)
                {
                    folIni++;
                    continue;
                }
                f.Delete(); //eliminamos el folio.
                // Removing the folio from both cached lists keeps the grid and the free-folio
                // count in step without going back to the server.
                _listaFoliosPer.RemoveAll(x => x.IdFolio == f.IdFolio); // sacamos de la lista temporar del grid del principal.
                _listaFoliosPerEliminar.RemoveAll(x => x.IdFolio == f.IdFolio); // sacamos de la gurda temporar del grid del borrado.
                folIni++; // incrementamos para seguir con el otro folio.
            }
            // Deletions only mark objects in the UnitOfWork, and this single commit sends them all
            // at once.
            _session.CommitChanges(); // guardamos cambios en el servidor.
            LimpiarEliminar(); // Una vez borrado volvemos a cargar los resultados.
            // Only folios that are active and not marked eliminated count as available.
            var numfol = _listaFoliosPer.FindAll(x => x.IsActive && !x.IsEliminado).Count; // cargamos cantidad de folios disponibles en el grid que se esta utilizando para evitar consultas inecesarias al servidor.
            lblTitulo.Text = "Quedan " + numfol + " Folios disponibles en esta sucursal.";
            gvFolios.RefreshData();
        }

        private void CbeSucursalEliminarSelectedIndexChanged(object sender, EventArgs e)
        {
            var sucursal = cbeSucursalEliminar.SelectedItem as SucursalXpo;
            cbeSerie.Enabled = false;
            cbeNumeroAprobacion.Enabled = false;
            cbeAnioAprobacion.Enabled = false;
            if (sucursal == null) return;
            _listaFoliosPerEliminar = new FolioCfdManagementXpo(_session).GetFoliosFromSucursal(sucursal, _session); 

            if (_listaFoliosPerEliminar != null && _listaFoliosPerEliminar.Count > 0)
            {
                var listaSeries = new List<string>();
                var listaNoAprobacion = new List<int>();
                var listaAnoAprobacion = new List<int>();

                foreach (var folioCbb in _listaFoliosPerEliminar)
                {
                    // List<string>.Find returns null when nothing matches, which marks a series
                    // not yet collected.
                    if (listaSeries.Find(x => x.Equals(folioCbb.Serie)) == null) // recolectamos no repetidos
                    {
                        listaSeries.Add(folioCbb.Serie);
                    }
                    // List<int>.Find returns 0 when nothing matches, so 0 is read as "not yet
                    // collected".
                    if (listaNoAprobacion.Find(x => x == folioCbb.NumeroAprobacion) == 0) // recolectamso no repetidos.
                    {
                        listaNoAprobacion.Add(folioCbb.NumeroAprobacion);
                    }

                    if (listaAnoAprobacion.Find(x => x == folioCbb.AnioAprobacion) == 0) // recolectamso no repetidos.
                    {
                        listaAnoAprobacion.Add(folioCbb.AnioAprobacion);
                    }
                }
                cbeSerie.Properties.Items.Clear();
                cbeSerie.Properties.Items.AddRange(listaSeries); // Cargamos combo.
                cbeSerie.Enabled = true;
                cbeNumeroAprobacion.Properties.Items.Clear();
                cbeNumeroAprobacion.Properties.Items.AddRange(listaNoAprobacion); // cargamos combo.
                cbeNumeroAprobacion.Enabled = true;
                cbeAnioAprobacion.Properties.Items.Clear();
                cbeAnioAprobacion.Properties.Items.AddRange(listaAnoAprobacion); // cargamos combo.
                cbeAnioAprobacion.Enabled = true;
                sbEliminar.Enabled = true;
                // Setting each index to 0 fires its SelectedIndexChanged handler, and each one
                // calls ComprobarEliminar. Only the last call runs with all three combos filled.
                cbeSerie.SelectedIndex = 0;
                cbeNumeroAprobacion.SelectedIndex = 0;
                cbeAnioAprobacion.SelectedIndex = 0;
            }
            else
            {
                cbeSerie.Properties.Items.Clear();
                cbeNumeroAprobacion.Properties.Items.Clear();
                cbeAnioAprobacion.Properties.Items.Clear();
                // With no folios for the branch, the start field shows 0 and both the field and
                // the delete button are disabled.
                seRangoInicialEliminar.Value = 0;
                seRangoInicialEliminar.Enabled = false;
                sbEliminar.Enabled = false;
            }
        }

        private void CbeNumeroAprobacionSelectedIndexChanged(object sender, EventArgs e)
        {
            ComprobarEliminar();
        }

        private void CbeSerieSelectedIndexChanged(object sender, EventArgs e)
        {
            ComprobarEliminar();
        }

        private void ComprobarEliminar()
        {
            var anioAprobacion = cbeAnioAprobacion.SelectedItem; //obtenemos el año de aprobación.
            var numeroAprobacion = cbeNumeroAprobacion.SelectedItem; //obtenemos el numero de aprobación.
            var serie = cbeSerie.SelectedItem; //obtenemos la serie.
            var sucursal = cbeSucursalEliminar.SelectedItem as SucursalXpo;
            seRangoInicialEliminar.Value = 1; // limpiar carga previa de rango de eliminación.
            // Min and Max are set equal so the start cannot be changed by spinning. It only moves
            // when the code sets it.
            seRangoInicialEliminar.Properties.MinValue = 1;
            seRangoInicialEliminar.Properties.MaxValue = 1;
            sbEliminar.Enabled = false; // deshabilitamos la opción de eliinar aún.
            // Until all four selections are present, the delete button stays disabled and the
            // start stays at 1.
            if (numeroAprobacion == null || numeroAprobacion.Equals(string.Empty) || serie == null || sucursal == null || anioAprobacion == null || anioAprobacion.Equals(string.Empty))
                return;
            _listaFoliosPerEliminar = new FolioCfdManagementXpo(_session).GetFoliosFromSucursal(sucursal, Int32.Parse(anioAprobacion.ToString()), 
                Int32.Parse(numeroAprobacion.ToString()), serie.ToString(), _session);
            if (_listaFoliosPerEliminar == null) return;
            if (!(_listaFoliosPerEliminar.Count > 0)) return;
            // Only active folios are kept, because inactive ones are already used and must not be
            // deleted.
            _listaFoliosPerEliminar = _listaFoliosPerEliminar.FindAll(x => x.IsActive); // seleccionamos los disponibles ya que los otros son ya utilizados por los cfds's.
            if (_listaFoliosPerEliminar != null && _listaFoliosPerEliminar.Count > 0)
            {
                // The first free folio in list order becomes the point from which deletion starts.
                seRangoInicialEliminar.Value = (from x in _listaFoliosPerEliminar select x.NFolio).First(); // mostramos el rango inicial disponible en el combo para indicar el folio a partir del cual se comenzará a eliminar.
                sbEliminar.Enabled = true; // una vez cargando de nuevo los resultados habilitamos la opción de eliminar.
                lbInfoEliminar.Text = "El folio a partir de cual puede borrar se muestra en el rango inicial. " +
                                      "A partir de este punto se borrarán todos los consecuentes que correspondan a sus criterios de No. Aprobación, Año Aprobación y Serie.";
            }
            else
            {
                lbInfoEliminar.Text = "No se encontro ningun folio disponible para borrar. Seleccione otra Sucursal o No. de Aprobación o Años de aprobación o Series.";
                sbEliminar.Enabled = false;
            }
        }

        /// <summary>
        /// The worker is created only when the designer did not create one, and a load already in
        /// progress is not restarted.
        /// </summary>
        private void IniciaWorkerFolios()
        {
            if (workerFolios == null)
                workerFolios = new BackgroundWorker();
            if (workerFolios.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerFolios.RunWorkerAsync();
        }

        private void WorkerFoliosDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var suc = cbeSucursal.SelectedItem as SucursalXpo; // obtenemso la sucursal de la que se cargaran los folios
                // All control access is marshalled to the UI thread, so the folio query inside
                // this lambda also runs on the UI thread.
                mpbCarga.Invoke(new Action(() =>
                                           {
                                               gcFolios.DataSource = null;
                                               gvFolios.RefreshData();
                                               if (suc == null) // validamos que tenga una sucursal seleccionada o que exista alguna.
                                               {
                                                   if (cbeSucursal.Properties.Items != null &&
                                                       !(cbeSucursal.Properties.Items.Count > 0))
                                                   {
                                                       lblTitulo.Text = "No hay sucursales registradas en el sistema.";
                                                       lciCargar.Visibility =
                                                           DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                                       return;
                                                   }
                                                   lblTitulo.Text = "Seleccione un sucursal.";
                                                   DeshabilitaGuardar();
                                                   Habilitar();
                                               }
                                               else
                                               {
                                                   HabilitarGuardar();
                                                   var listaFol = new FolioCfdManagementXpo(_session).ToSelectFoliosBySucursalXpo(suc.IdSucursal, _session);
                                                   // cargamos lista
                                                   _listaFoliosPer =
                                                       (from x in (listaFol)
                                                        where !x.IsEliminado
                                                        select x).ToList();

                                                   gcFolios.DataSource = _listaFoliosPer; //Muestra folios existentes.
                                                   gvFolios.RefreshData();
                                                   if (_listaFoliosPer == null) return;
                                                   var numfol = _listaFoliosPer.FindAll(x => x.IsActive && !x.IsEliminado).Count;
                                                   // cargamos cantidad de folios disponibles en el grid que se esta utilizando para evitar consultas inecesarias al servidor.
                                                   lblTitulo.Text = "Quedan " + numfol + " Folios disponibles en esta sucursal.";
                                               }
                                           }));
            }
            catch (InvalidOperationException)
            {
                // An InvalidOperationException here is taken to mean the form is closing while the
                // worker runs.
                _errorworker = true;
                /*Si se produjo la excepcion al momento de hacer el proceso
                 significa que la pantalla esta por cerrarse*/
                FinalizarWorkers(); // marcamos para cancelar procesos y cerrar conexiones abiertas durante la ejecucion.
            }
            catch (Exception ex)
            {
                _errorworker = true;
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers(); // marcamos para cancelar procesos y cerrar conexiones abiertas durante la ejecucion.
            }
        }

        private void WorkerFoliosRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After an error, Limpia is skipped so the values the user entered stay on screen.
            if (_errorworker)
                Habilitar();
            else
            {
                Limpia();
                Habilitar();
            }
        }

        private void IniciarWorkerSucursales()
        {
            if (workerSucursales == null)
                workerSucursales = new BackgroundWorker();
            if (workerSucursales.IsBusy) return;
            Deshabilitar();
            _errorworker = false;
            workerSucursales.RunWorkerAsync();
        }

        private void WorkerSucursalesDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                mpbCarga.Invoke(new Action(() =>  {mpbCarga.Text = "Conectando...";}));
                // The existing session is reused and is reconnected only when it is missing or
                // disconnected.
                if (_session == null || (_session != null && _session.IsConnected == false))
                    _session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
                mpbCarga.Invoke(new Action(() => { mpbCarga.Text = "Cargando sucursales..."; }));
                var listaSuc = EmpresaSingleton.GetSucursales(_session);
                Invoke(new Action(() =>
                                  {
                                      // With an empty branch list, the combos are left untouched
                                      // and only the message is shown.
                                      if (!(listaSuc.Count > 0))
                                      {
                                          lblTitulo.Text = "No hay sucursales registradas en el sistema.";
                                          lciCargar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                      }
                                      else
                                      {
                                          cbeSucursal.Properties.Items.Clear();
                                          cbeSucursalEliminar.Properties.Items.Clear();
                                          foreach (var sucursalXpo in listaSuc)
                                          {
                                              cbeSucursal.Properties.Items.Add(sucursalXpo);
                                              cbeSucursalEliminar.Properties.Items.Add(sucursalXpo);
                                          }
                                          // Selecting the first branch fires
                                          // CbeSucursalSelectedIndexChanged, which starts loading
                                          // that branch's folios.
                                          cbeSucursal.SelectedIndex = 0;
                                      }
                                  }));
            }
            catch (InvalidOperationException)
            {
                _errorworker = true;
                /*Si se produjo la excepcion al momento de hacer el proceso
                 significa que la pantalla esta por cerrarse*/
                FinalizarWorkers(); // marcamos para cancelar procesos y cerrar conexiones abiertas durante la ejecucion.
            }
            catch (Exception ex)
            {
                _errorworker = true;
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers(); // marcamos para cancelar procesos y cerrar conexiones abiertas durante la ejecucion.
            }
        }

        private void WorkerSucursalesRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_errorworker)
                Habilitar();
            else
                Habilitar();
        }

        /// <summary>
        /// Called when the form closes and from every worker catch block.
        /// </summary>
        private void FinalizarWorkers()
        {
            if (workerFolios != null && !workerFolios.IsBusy)
                workerFolios.CancelAsync(); // marcamos para cancelar
            if (workerSucursales != null && !workerSucursales.IsBusy)
                workerSucursales.CancelAsync(); // marcamos para cancelar
            if (_session != null && _session.IsConnected)
                _session.Disconnect(); // cerramos conexion de base de datos creada en el proceso en caso que no se cerrara.
        }

        /// <summary>
        /// F1 reaches this handler only while KeyPreview is true, and it goes through the same
        /// validation and confirmation as the button.
        /// </summary>
        private void FRegFolioCbbKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1: // Guardar folios
                    SbGuardarClick(null, null);
                    break;
            }
        }

        private void FRegFolioCfdFormClosing(object sender, FormClosingEventArgs e)
        {
            FinalizarWorkers();
        }

        private void SeAnioAprobacionLeave(object sender, EventArgs e)
        {
            Comprobar();
        }


        #region Nested type: BooleanFormatter

        /// <summary>
        /// Shows a boolean as one of two fixed texts, here "Disponible" for true and "Utilizado"
        /// for false.
        /// </summary>
        private class BooleanFormatter : IFormatProvider, ICustomFormatter
        {
            private readonly string _falseString;
            private readonly string _trueString;

            public BooleanFormatter(string trueString, string falseString)
            {
                _trueString = trueString;
                _falseString = falseString;
            }

            #region IFormatProvider Members

            /// <summary>
            /// The formatter returns itself for any requested type, so the grid always uses Format
            /// below.
            /// </summary>
            public object GetFormat(Type type)
            {
                return this;
            }

            #endregion

            #region ICustomFormatter Members

            /// <summary>
            /// The format string is ignored. Any argument Convert.ToBoolean accepts is mapped to
            /// one of the two texts.
            /// </summary>
            public string Format(string formatString, object arg, IFormatProvider formatProvider)
            {
                return Convert.ToBoolean(arg) ? _trueString : _falseString;
            }

            #endregion
        }

        #endregion

        private void CbeAnioAprobacionSelectedIndexChanged(object sender, EventArgs e)
        {
            ComprobarEliminar();
        }

        private void InicarWorkerAgregarFolios()
        {
            // A second save request is ignored while one is still adding folios.
            if (workerAgregarFolios.IsBusy) return;
            DeshabilitaGuardar();
            _errorworker = false;
            workerAgregarFolios.RunWorkerAsync();
        }

        private void WorkerAgregarFoliosDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {                
                mpbCarga.Invoke(new Action(() => mpbCarga.Text = "Agregando folios al sistema..."));
                var rangoIni = seRangoInical.Value; // rango inicial de folios a crear
                var rangoFin = seRangoFin.Value; // rango final de folios a crear.
                var sucursal = cbeSucursal.SelectedItem as SucursalXpo;
                if (sucursal == null) return;
                while (rangoIni <= rangoFin)
                {
                    // Each folio takes its approval number, year, series and branch from the form
                    // fields, and it starts active and not eliminated.
                    var nuevoFolio = new FolioCfdXpo(_session)
                                     {
                                         NumeroAprobacion = (int) seNumeroApro.Value,
                                         AnioAprobacion =  (int) seAnioAprobacion.Value,
                                         NFolio = (int) rangoIni,
                                         FechaIngreso = DateTime.Now,
                                         IsActive = true,
                                         IsEliminado = false,
                                         Serie = teSerie.Text.Trim(),
                                         Sucursal = sucursal
                                     }; // vamos creando los folios del rango seleccionado.
                    nuevoFolio.Save(); // guardamos folio.
                    // The new folio is added to the grid list so the grid and count update without
                    // reloading from the server.
                    _listaFoliosPer.Add(nuevoFolio);
                    rangoIni++; // incrementamos el rango para continuar con el sigiuente folio.
                }
                // Every folio in the range is committed together. If an error happens, the catch
                // below rolls back the transaction.
                _session.CommitChanges(); // confirmamos guardado de los folios en el servidor.
                XtraMessageBox.Show("Todos los folios fueron agregados correctamente.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                _errorworker = true;
                _session.RollbackTransaction();
                XtraMessageBox.Show("No se ha podido guardar los folios intentelo mas tarde.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ExceptionUtil.HandleException(ex, false);
                FinalizarWorkers(); // marcamos para cancelar procesos y cerrar conexiones abiertas durante la ejecucion.
            }
        }
        private void WorkerAgregarFoliosRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The grid is rebound to the updated list, and the available count is recalculated
            // from memory.
            HabilitarGuardar();
            Limpia();
            gcFolios.DataSource = _listaFoliosPer;
            var numfol =  _listaFoliosPer.FindAll(x => x.IsActive && !x.IsEliminado).Count; // cargamos cantidad de folios disponibles en el grid que se esta utilizando para evitar consultas inecesarias al servidor.
            lblTitulo.Text = "Quedan " + numfol + " Folios disponibles en esta sucursal.";
            gvFolios.RefreshData();
        }

        private void SbCancelarEliminarClick(object sender, EventArgs e)
        {
            LimpiarEliminar();
            lcgEliminarFolios.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcgFolios.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            Limpia();
        }
    }
}
