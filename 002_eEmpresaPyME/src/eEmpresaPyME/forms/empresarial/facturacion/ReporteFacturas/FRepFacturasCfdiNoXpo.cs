/*
 * Sets pbCarga's text to a Spanish message announcing temporary-directory preparation, within a
 * partial DevExpress form.
 */
namespace eEmpresaPyME.forms.empresarial.facturacion.ReporteFacturas
{
    public partial class FRepFacturasCfdiNoXpo : DevExpress.XtraEditors.XtraForm
    {
        private void aop()
        {
            pbCarga.Text = "Preparando el directorio temporal ...";
        }
    }
}
