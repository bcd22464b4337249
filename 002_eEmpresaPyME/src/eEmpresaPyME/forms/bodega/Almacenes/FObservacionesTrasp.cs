/*
 * Shows a transfer's earlier notes read-only, collects new notes and lists the transfer's products
 * with their sent and received quantities. The constructor stores the transfer, title and mode;
 * Load then prefills the quantities for that mode and binds the grid. In send mode CantidadEnvia
 * is copied from Cantidad and is editable. In receive mode CantidadRecib is copied from
 * CantidadEnvia and its column is shown. Accept puts the trimmed new text in ObserbacionesNew and
 * returns OK; Cancel resets the mode's quantity unless the transfer is already sent or received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.forms.bodega.Almacenes {
    public partial class FObservacionesTrasp : XtraForm {
        private TraspasoXpo _tras;
        private readonly string _titulo;
        public string ObserbacionesNew { get; set; }
        private bool _acepto;
        private bool isEnvioProductos;
        private bool _cancelo;

        /// <summary>
        /// envio true selects send mode and false selects receive mode; the transfer is only read
        /// later in Load.
        /// </summary>
        public FObservacionesTrasp(ref TraspasoXpo tras, string titulo, bool envio) {
            InitializeComponent();
            _tras = tras;
            _titulo = titulo;
            isEnvioProductos = envio;
        }

        private void FObservacionesTraspFormClosing(object sender, FormClosingEventArgs e) {
            // Closing with an OK or Cancel result skips the prompt; any other close asks, and
            // answering No keeps the form open.
            if (DialogResult == DialogResult.Cancel || DialogResult == DialogResult.OK) return;
            if (XtraMessageBox.Show("¿Desea cancelar salir sin guardar los cambios?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                e.Cancel = true;
            }
        }

        private void FObservacionesTraspKeyDown(object sender, KeyEventArgs e) {
            // Works while child controls have focus because the designer sets KeyPreview.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void SbAceptarClick(object sender, EventArgs e) {
            // Text that is empty or only whitespace needs confirmation; answering No leaves the
            // dialog open with nothing saved.
            if (string.IsNullOrEmpty(meObservacionesNuevas.Text.Trim())) if (XtraMessageBox.Show("¿Desea dejar el campo observaciones vacio?", "Notificación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // ObserbacionesNew is assigned only here, so after a cancel it keeps its earlier
            // value.
            ObserbacionesNew = meObservacionesNuevas.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();

        }

        private void FObservacionesTraspLoad(object sender, EventArgs e) {
            Text = _titulo;
            meObservaciones.Text = _tras.Observacion;

            List<ProductoenviadoXpo> preLista = _tras.Productoenviados.Cast<ProductoenviadoXpo>().ToList();

            if (isEnvioProductos){
                // For example, Cantidad 5 becomes CantidadEnvia 5.
                foreach (ProductoenviadoXpo prod in preLista) prod.CantidadEnvia = prod.Cantidad;    
            }else{
                // For example, CantidadEnvia 4 becomes CantidadRecib 4.
                foreach (ProductoenviadoXpo prod in preLista) prod.CantidadRecib = prod.CantidadEnvia;
            }
            
            // Indexes follow the designer's column order: 2 is the sent column and 3 is the
            // received column.
            gvProductosenviados.Columns[2].OptionsColumn.AllowEdit = isEnvioProductos;
            gvProductosenviados.Columns[3].Visible = !isEnvioProductos;
            gridProductosenviados.DataSource = preLista;
            gvProductosenviados.RefreshData();
            meObservacionesNuevas.Focus();
        }

        private void SbCancelarClick(object sender, EventArgs e) {

            List<ProductoenviadoXpo> preLista = _tras.Productoenviados.Cast<ProductoenviadoXpo>().ToList();

            // Receive mode resets CantidadRecib to Cantidad, while Load filled it from
            // CantidadEnvia.
            if (isEnvioProductos && !_tras.Enviado) {
                foreach (ProductoenviadoXpo prod in preLista) prod.CantidadEnvia = prod.Cantidad;
            } else  if (!isEnvioProductos && !_tras.Recibido) {
                foreach (ProductoenviadoXpo prod in preLista) prod.CantidadRecib = prod.Cantidad;
            }

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }



    }
}
