/*
 * Loads the price list of the selected branch, or of no branch (id 0), into a grid, exports it to
 * an XLS file, overwrites prices from a CSV file in memory, and sends the list back for saving.
 * Search, import and save each run on their own BackgroundWorker; every start goes through
 * Deshabilitar and every RunWorkerCompleted handler calls Habilitar, so only one operation can be
 * driven from the UI at a time. All three share _listaAlmacenes. Search must fill it first,
 * because import matches CSV codes against it and save sends it as a whole.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using static eEmpresaPyME.utils.Auxiliares;
using entities.dao.empresarial;
using pymeClientPerformance.utilsStandalone;

#endregion

namespace eEmpresaPyME.forms.bodega.Almacenes {
  public partial class FImportarListaPrecios : XtraForm {
    /// <summary>
    /// CSV path chosen in btnImportar_Click; it is set before the import worker starts and is read
    /// on the worker thread.
    /// </summary>
    private string _pathImportar;
    /// <summary>
    /// Replaced with a new empty list at the start of each search and then appended to by
    /// BindAlmacenes. The grid is bound to this same instance, so import edits its items in place
    /// and save sends it whole.
    /// </summary>
    private List<AlmacenAux> _listaAlmacenes;

    public FImportarListaPrecios() {
      InitializeComponent();
    }

    private void FImportarListaPrecios_Load(object sender, EventArgs e) {
      searchSucursales.Properties.DataSource = SucursalManagementXpo.ToSelectAllNoXpo();
      // No branch is selected on first load, so this search runs with id 0.
      IniciarWorkerBuscarAlmacenes();
    }

    /// <summary>
    /// Undoes Deshabilitar. It runs from each completed handler, even after a failed operation,
    /// because DoWork catches its own exceptions.
    /// </summary>
    private void Habilitar() {
      UseWaitCursor = false;
      KeyPreview = true;
      layoutCarga.Visibility = LayoutVisibility.Never;
      searchSucursales.Enabled = true;
      btnBuscar.Enabled = true;
      gridControlAlmacenes.Enabled = true;
      btnExportarFormulario.Enabled = true;
      checkEditSoloActualizar.Enabled = true;
      checkEditActivarPrecioSucursal.Enabled = true;
      btnImportar.Enabled = true;
      btnGuardar.Enabled = true;
    }

    /// <summary>
    /// Locks every input while a worker runs. Disabling the branch lookup also stops
    /// EditValueChanged from queuing a reload in the middle of a load.
    /// </summary>
    private void Deshabilitar() {
      UseWaitCursor = true;
      KeyPreview = false;
      layoutCarga.Visibility = LayoutVisibility.Always;
      searchSucursales.Enabled = false;
      btnBuscar.Enabled = false;
      gridControlAlmacenes.Enabled = false;
      btnExportarFormulario.Enabled = false;
      checkEditSoloActualizar.Enabled = false;
      checkEditActivarPrecioSucursal.Enabled = false;
      btnImportar.Enabled = false;
      btnGuardar.Enabled = false;      
    }

    private void searchSucursales_EditValueChanged(object sender, EventArgs e) {
      IniciarWorkerBuscarAlmacenes();
    }

    private void btnBuscar_Click(object sender, EventArgs e) {
      IniciarWorkerBuscarAlmacenes();
    }

    private void IniciarWorkerBuscarAlmacenes() {
      // RunWorkerAsync throws if the worker is still running, so a second request is dropped here.
      if (workerBuscarAlmacenes.IsBusy) return;
      Deshabilitar();
      workerBuscarAlmacenes.RunWorkerAsync();
    }

    private void workerBuscarAlmacenes_DoWork(object sender, DoWorkEventArgs e) {
      try {
        // The previous branch's rows are dropped, but the grid keeps showing them until the first
        // BindAlmacenes call rebinds it.
        _listaAlmacenes = new List<AlmacenAux>();
        if (workerBuscarAlmacenes.CancellationPending) return;
        //Ponemos progreso con 0
        pbCarga.Invoke(new Action(() => {
          pbCarga.Text = "Cargando almacenes [0.00%] ...";
        }));
        // A null EditValue means no branch and becomes 0. If branch 12 is selected, id is 12.
        var id = searchSucursales.EditValue!=null ? (long)searchSucursales.EditValue : 0;
        // Rows arrive through the BindAlmacenes callback, possibly over several calls, which is
        // why that method appends instead of replacing.
        AlmacenManagementXpo.GetListaPreciosBySucursal(id, BindAlmacenes, 15000);
      } catch (Exception ex) {
        ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
      }
    }

    /// <summary>
    /// Runs on the loading thread. Rows are appended before the cancellation check, so a batch is
    /// kept even when cancellation is pending. A porcentaje of 37.5 shows "Cargando almacenes
    /// [37.50%] ...".
    /// </summary>
    private void BindAlmacenes(List<AlmacenAux> lista, float porcentaje) {
      if (_listaAlmacenes == null) _listaAlmacenes = new List<AlmacenAux>();
      _listaAlmacenes.AddRange(lista);
      if (workerBuscarAlmacenes.CancellationPending) return;
      pbCarga.Invoke(new Action(() => {
        // A plain List raises no change events. Rebinding the same instance and refreshing is what
        // makes newly appended rows appear.
        gridControlAlmacenes.DataSource = _listaAlmacenes;
        gridViewAlmacenes.RefreshData();
        pbCarga.Text = "Cargando almacenes [" + porcentaje.ToString("n2") + "%] ...";
      }));
    }

    private void workerBuscarAlmacenes_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      Habilitar();
    }

    private void btnExportarFormulario_Click(object sender, EventArgs e) {
      if (_listaAlmacenes != null && _listaAlmacenes.Count > 0) {
        var dialog = new FolderBrowserDialog();
        if (dialog.ShowDialog() != DialogResult.OK) return;
        var idSucursal = searchSucursales.EditValue!=null ? (long)searchSucursales.EditValue : 0;
        // For branch 5 the file is "ListaPrecios_Sucursal_5.xls" in the chosen folder. With no
        // branch it is "ListaPrecios_General.xls".
        var path = dialog.SelectedPath+"\\ListaPrecios_"+ (idSucursal>0?("Sucursal_"+idSucursal):"General") +".xls";
        // Switches to plain fixed-point formats so exported cells carry no currency symbol.
        // TextExportMode.Text writes the displayed text, so the format decides what lands in the
        // file.
        gridColumnPUnitario.DisplayFormat.FormatString = "f6";
        gridColumnDescuento.DisplayFormat.FormatString = "f2";
        gridColumnIva.DisplayFormat.FormatString = "f2";
        gridColumnIeps.DisplayFormat.FormatString = "f2";
        gridColumnPPublico.DisplayFormat.FormatString = "f2";
        PrintableComponentLink printable = ComponentesDatosUtil.CreaLinkImpresionGrid(gridControlAlmacenes, EmpresaSingleton.Configuracion.NombreRazonSocial, EmpresaSingleton.Configuracion.RfcEmpresa,
                                                                         "LISTA DE PRECIOS DE LA SUCURSAL: \"" + searchSucursales.Text + "\"",
                                                                         EmpresaSingleton.Logo, PaperKind.Letter, false, false, null);
        if (printable!=null) printable.ExportToXls(path, new XlsExportOptions(TextExportMode.Text));
        // The display formats are reset after the export: c6, n2, n2, n2, c2.
        gridColumnPUnitario.DisplayFormat.FormatString = "c6";
        gridColumnDescuento.DisplayFormat.FormatString = "n2";
        gridColumnIva.DisplayFormat.FormatString = "n2";
        gridColumnIeps.DisplayFormat.FormatString = "n2";
        gridColumnPPublico.DisplayFormat.FormatString = "c2";
        // Offers to open the file only if the export actually produced it.
        if (File.Exists(path)) {
          if (XtraMessageBox.Show("¿Desea abrir el archivo?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
              DialogResult.Yes) Process.Start(path);
        }
      }
    }

    private void btnImportar_Click(object sender, EventArgs e) {
      var dialog = new OpenFileDialog();
      dialog.Title = @"Selecionada ubicación";
      dialog.Filter = "Archivo separado por comas (*.csv)|*.csv";
      if (dialog.ShowDialog() != DialogResult.OK) return;
      if (dialog.FileName.Length <= 0) return;
      _pathImportar = dialog.FileName;
      IniciarWorkerImportarListaPrecios();
    }

    private void IniciarWorkerImportarListaPrecios() {
      if (workerImportarListaPrecios.IsBusy) return;
      if (!File.Exists(_pathImportar)) return;
      Deshabilitar();
      workerImportarListaPrecios.RunWorkerAsync();      
    }

    private void workerImportarListaPrecios_DoWork(object sender, DoWorkEventArgs e) {
      try {
        // Row problems are collected here and shown to the user when the import finishes.
        string mensajex = string.Empty;
        using (var reader = new StreamReader(_pathImportar, Encoding.Default)) {
          string linea = string.Empty;
          int numerolinea = 0;
          // The first line is always treated as a header and skipped, and a timestamped note is
          // logged for it.
          bool ignorarenc = true;
          while ((linea = reader.ReadLine()) != null) {//Leemos hasta el final del archivo
            numerolinea++;
            if (ignorarenc) {
              ignorarenc = false;
              mensajex += DateTime.Now.ToString(@"yyyy-MM-ddTHH:mm:ss") + " Encabezado ingnorado" + Environment.NewLine;
              continue;
            }
            //Separamos
            var linsep = SepararCsv(linea);
            // A row needs at least 7 fields; extra fields are ignored. Fields 0, 2, 4 and 5 supply
            // the code, unit price, IEPS and discount.
            if (linsep.Length < 7) {
              mensajex += "Fila No. " + numerolinea + ", No contiene el numero adecuado de columnas[" + linsep.Length +
                          "], debe tener 7." + Environment.NewLine;
              continue;
            }
            //Codigo
            var codigo = linsep[0];
            // Matching ignores case, because both sides are upper-cased. Find takes the first
            // match; if the CSV repeats a code, the later row overwrites the earlier one.
            codigo = codigo.Trim().ToUpper();
            if (string.IsNullOrEmpty(codigo)) {
              mensajex += "Fila No. " + numerolinea + ", No contiene ningun valor en la columna CÓDIGO[\"" + codigo +
                          "\"] correspondiente al codigo del producto." + Environment.NewLine;
              continue;
            }
            var producto = _listaAlmacenes.Find(x => x.Codigo.ToUpper().Equals(codigo));
            if (producto == null) {
              mensajex += "No existe ningun producto con el codigo[" + codigo + "]." + Environment.NewLine;
              continue;
            }
            //Precio Unitario
            var punitario = linsep[2];
            // "$" and "-" are stripped anywhere in the text, so "-$12.50" becomes "12.50" and a
            // price can never be negative.
            punitario = punitario.Trim().Replace(@"$", "").Replace(@"-", "");
            if (string.IsNullOrEmpty(punitario)) {
              mensajex += "Fila No. " + numerolinea + ", No contiene ningun valor en la columna P.Unitario[\"" + punitario +
                          "\"] correspondiente al Precio Unitario del producto." + Environment.NewLine;
              continue;
            }
            decimal valorpunitario;
            // A value that does not parse is reported and the row is skipped. Parsing uses the
            // current culture, so "1,5" and "1.5" differ by locale.
            if (!decimal.TryParse(punitario, out valorpunitario)) {
              mensajex += "Fila No. " + numerolinea + ", Valor no valido en la columna P.Unitario[\"" + punitario + "\"]." + Environment.NewLine;
              continue;
            }
            //Iva
            var iva = linsep[3];
            iva = iva.Trim().Replace(@"$", "").Replace(@"-", "").Replace(@"%", "");
            if (string.IsNullOrEmpty(iva)) {
              mensajex += "Fila No. " + numerolinea + ", No contiene ningun valor en la columna IVA(%)[\"" + iva +
                          "\"] correspondiente a Tasa de IVA del producto." + Environment.NewLine;
              continue;
            }
            decimal valoriva;
            decimal.TryParse(iva, out valoriva);
            //Ieps
            var ieps = linsep[4];
            // "%" is stripped too, so "8%" parses as 8.
            ieps = ieps.Trim().Replace(@"$", "").Replace(@"-", "").Replace(@"%", "");
            if (string.IsNullOrEmpty(ieps)) {
              mensajex += "Fila No. " + numerolinea + ", No contiene ningun valor en la columna IEPS(%)[\"" + ieps +
                          "\"] correspondiente a Tasa de IEPS del producto." + Environment.NewLine;
              continue;
            }
            decimal valoreips;
            if (!decimal.TryParse(ieps, out valoreips)) {
              mensajex += "Fila No. " + numerolinea + ", Valor no valido en la columna IEPS(%)[\"" + ieps + "\"]." + Environment.NewLine;
              continue;
            }
            //Descuento
            var descuento = linsep[5];
            descuento = descuento.Trim().Replace(@"$", "").Replace(@"-", "").Replace(@"%", "");
            if (string.IsNullOrEmpty(descuento)) {
              mensajex += "Fila No. " + numerolinea + ", No contiene ningun valor en la columna Descuento(%)[\"" + descuento +
                          "\"] correspondiente a Tasa de Descuento del producto." + Environment.NewLine;
              continue;
            }
            decimal valordescuento;
            if (!decimal.TryParse(descuento, out valordescuento)) {
              mensajex += "Fila No. " + numerolinea + ", Valor no valido en la columna Descuento(%)[\"" + descuento + "\"]." + Environment.NewLine;
              continue;
            }
            //Reemplazamos valores del producto
            producto.PUnitario = valorpunitario;
            producto.TasaIeps = valoreips;
            producto.Descuento = valordescuento;
            producto.PPublico = producto.CalculaPrecioPublico;
          }
          reader.Close();
        }
        // If an exception was handled above, Result stays null and no summary is shown.
        e.Result = mensajex;
      } catch (Exception ex) {
        ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
      }
    }

    private void workerImportarListaPrecios_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      Habilitar();
      gridViewAlmacenes.RefreshData();
      // The header note is always added, so any file that has at least one line produces this
      // message.
      if (!e.Cancelled && e.Error == null && !string.IsNullOrEmpty(e.Result as string))
        XtraMessageBox.Show((string)e.Result, "Resultado de la importación", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Splits on commas outside double quotes and removes the quotes; inside quotes a doubled quote
    /// becomes one literal quote. For example, A1,"Caja, grande",10 gives three fields. An empty
    /// line gives one empty field, and a trailing comma adds an empty last field.
    /// </summary>
    private static string[] SepararCsv(string linea) {
      var campos = new List<string>();
      var actual = new StringBuilder();
      bool entreComillas = false;
      for (int i = 0; i < linea.Length; i++) {
        char c = linea[i];
        if (c == '"') {
          if (entreComillas && i + 1 < linea.Length && linea[i + 1] == '"') {
            actual.Append('"');
            i++;
          } else entreComillas = !entreComillas;
        } else if (c == ',' && !entreComillas) {
          campos.Add(actual.ToString());
          actual.Length = 0;
        } else actual.Append(c);
      }
      campos.Add(actual.ToString());
      return campos.ToArray();
    }

    private void btnGuardar_Click(object sender, EventArgs e) {
      // Saving needs a loaded list; the whole list is sent, not only the rows that changed.
      if (_listaAlmacenes != null && _listaAlmacenes.Count > 0)
        IniciarWorkerGuardar();
    }

    private void IniciarWorkerGuardar() {
      if (workerGuardar.IsBusy) return;
      Deshabilitar();
      workerGuardar.RunWorkerAsync();
    }

    private void workerGuardar_DoWork(object sender, DoWorkEventArgs e) {
      try {
        if (workerGuardar.CancellationPending) return;
        pbCarga.Invoke(new Action(() => {
          pbCarga.Text = "Conectando ...";
        }));
        // The checkbox state is read on the worker thread. Progress comes back through
        // DelegatePorcentaje.
        AlmacenManagementXpo.UpdateListaPrecios(_listaAlmacenes, checkEditActivarPrecioSucursal.Checked, DelegatePorcentaje);
      } catch (Exception ex) {
        ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
      }
    }

    /// <summary>
    /// A porcentaje of 50 shows "Guardando cambios [50.00%] ...".
    /// </summary>
    private void DelegatePorcentaje(decimal porcentaje) {
      if (workerGuardar.CancellationPending) return;
      pbCarga.Invoke(new Action(() => {
        pbCarga.Text = "Guardando cambios [" + porcentaje.ToString("n2") + "%] ...";
      }));
    }

    private void workerGuardar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      Habilitar();
      if (e.Cancelled || e.Error != null) return;
      // Refreshing repaints the row colours set up in the designer, including the green style for
      // rows whose IsStored is true.
      gridViewAlmacenes.RefreshData();
    }

    private void checkEditSoloActualizar_CheckedChanged(object sender, EventArgs e) {
      // FindAll copies only the references, so the filtered view shows the same product objects
      // that import and save use. Unchecking rebinds the full list.
      gridControlAlmacenes.DataSource = checkEditSoloActualizar.Checked
                                          ? _listaAlmacenes.FindAll(x => x.NecesitaActualizar)
                                          : _listaAlmacenes;
      gridViewAlmacenes.RefreshData();
    }
  }
}
