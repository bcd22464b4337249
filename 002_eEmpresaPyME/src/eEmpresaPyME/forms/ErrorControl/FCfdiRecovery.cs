/*
 * Shows a read-only grid bound to the caller's table of blocked folios. The selected row is
 * settled through one of two callbacks that the caller supplies. A row leaves the table only when
 * its callback reports success. The details text from either outcome appears in the bottom label.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.ErrorControl
{
    /// <summary>
    /// Contingencia de folios CFDI (ExceptionUtil.VerificaContingenciasFacturasCfdi): las facturas cuyo XML quedó
    /// vacío tras sellarse, con su folio interno bloqueado. Por cada una se carga el XML timbrado que devolvió el
    /// PAC (guardaCfdi) o se libera el folio interno para otra factura (desbloqueaFolio). Las columnas de la tabla
    /// son las de FeCfdiManagementXpo.VerificaFolios: folio interno, receptor, total, IdFolio, sello, IdStream.
    /// </summary>
    public partial class FCfdiRecovery : XtraForm
    {
        /// <summary>
        /// Both callbacks return true on success and pass a message back through the ref string,
        /// which Terminar then displays.
        /// </summary>
        public delegate bool delegateDesbloqueaFolioInterno(long idFolio, ref string detalles);
        public delegate bool delegateGuardaCfdi(byte[] xml, long idStream, ref string detalles, long idCfdi, long idFacturaElectronica);

        private readonly DataTable _folios;
        private readonly delegateDesbloqueaFolioInterno _desbloqueaFolio;
        private readonly delegateGuardaCfdi _guardaCfdi;
        private readonly DataGridView _grid = new DataGridView();
        private readonly Label _lbDetalles = new Label();

        public FCfdiRecovery(string rfcEmpresa, byte[] imagenEmpresa, DataTable folios,
            delegateDesbloqueaFolioInterno desbloqueaFolio, delegateGuardaCfdi guardaCfdi)
        {
            _folios = folios;
            _desbloqueaFolio = desbloqueaFolio;
            _guardaCfdi = guardaCfdi;

            Text = "Recuperación de facturas CFDI de " + rfcEmpresa;
            Size = new Size(760, 420);
            StartPosition = FormStartPosition.CenterScreen;

            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // The grid is bound straight to _folios, so removing a row in Terminar also removes it
            // from the screen.
            _grid.DataSource = _folios;

            var btnCargarXml = new SimpleButton { Text = "Cargar XML timbrado", Width = 160, Left = 8, Top = 8 };
            var btnLiberarFolio = new SimpleButton { Text = "Liberar folio interno", Width = 160, Left = 176, Top = 8 };
            var btnCerrar = new SimpleButton { Text = "Cerrar", Width = 100, Left = 344, Top = 8 };
            btnCargarXml.Click += BtnCargarXmlClick;
            btnLiberarFolio.Click += BtnLiberarFolioClick;
            btnCerrar.Click += (s, e) => Close();

            _lbDetalles.Dock = DockStyle.Bottom;
            _lbDetalles.Height = 40;
            var botones = new Panel { Dock = DockStyle.Top, Height = 40 };
            botones.Controls.AddRange(new Control[] { btnCargarXml, btnLiberarFolio, btnCerrar });
            // The company image is optional; when no bytes are given, no picture box is added.
            if (imagenEmpresa != null)
                botones.Controls.Add(new PictureBox { Image = UtilCODE.ImageUtil.ByteArrayToImage(imagenEmpresa), SizeMode = PictureBoxSizeMode.Zoom, Width = 80, Height = 36, Left = 660, Top = 2 });
            // The fill-docked grid is added before the top panel and the bottom label. WinForms
            // docks controls in reverse order of addition, so the grid takes only the space the
            // other two leave.
            Controls.Add(_grid);
            Controls.Add(botones);
            Controls.Add(_lbDetalles);
        }

        private DataRow FilaSeleccionada()
        {
            // The grid's current row index is used directly as the index into _folios.Rows. When
            // there is no current row or the index is out of range, the method returns null and
            // both buttons do nothing.
            if (_grid.CurrentRow == null || _grid.CurrentRow.Index < 0 || _grid.CurrentRow.Index >= _folios.Rows.Count) return null;
            return _folios.Rows[_grid.CurrentRow.Index];
        }

        private void BtnCargarXmlClick(object sender, EventArgs e)
        {
            var fila = FilaSeleccionada();
            if (fila == null) return;
            using (var abrir = new OpenFileDialog { Filter = "CFDI (*.xml)|*.xml" })
            {
                if (abrir.ShowDialog(this) != DialogResult.OK) return;
                string detalles = string.Empty;
                // The stream id comes from the row's IdStream column and both trailing ids are
                // passed as 0. On success, the message names the value in column 0, the internal
                // folio.
                bool correcto = _guardaCfdi(File.ReadAllBytes(abrir.FileName), Convert.ToInt64(fila["IdStream"]), ref detalles, 0, 0);
                Terminar(fila, correcto, correcto ? "SE GUARDO EL CFDI DEL FOLIO " + fila[0] : detalles);
            }
        }

        private void BtnLiberarFolioClick(object sender, EventArgs e)
        {
            var fila = FilaSeleccionada();
            if (fila == null) return;
            string detalles = string.Empty;
            // The folio id is read from the IdFolio column, and the callback's details are shown
            // whether or not it succeeds.
            bool correcto = _desbloqueaFolio(Convert.ToInt64(fila["IdFolio"]), ref detalles);
            Terminar(fila, correcto, detalles);
        }

        private void Terminar(DataRow fila, bool correcto, string detalles)
        {
            _lbDetalles.Text = detalles;
            // Only a successful row is removed, so a failed row stays in the grid for another
            // attempt.
            if (correcto) _folios.Rows.Remove(fila);
        }
    }
}
