/*
 * Replaces the text on pbCarga with a fixed Spanish status message for connecting, generating Xml
 * or creating the invoice.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteVentas
{
    public partial class FFacturaGlobal2017 : XtraForm
    {
        #region metodos para el marquee de respuesta
        /// <summary>
        /// Each call overwrites the previous message, so pbCarga shows only the latest stage.
        /// </summary>
        private void AsignarLabelConectando() { pbCarga.Text = "Conectando..."; }
        private void AsignarLabelGenerandoXml() { pbCarga.Text = "Generando Xml..."; }
        private void AsignarLabelCreandoFactura() {pbCarga.Text = "Creando factura..."; }
        #endregion
    }
}
