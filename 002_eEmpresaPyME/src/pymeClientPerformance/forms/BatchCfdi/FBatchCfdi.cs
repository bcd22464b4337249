using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace pymeClientPerformance.forms.BatchCfdi
{
    /// <summary>
    /// Timbrado de recibos de nómina por lote, que abren las funciones de desarrollador ("bachnomina"). Ningún archivo
    /// del proyecto la trae: por ahora es la ventana vacía.
    /// </summary>
    public class FBatchCfdi : XtraForm
    {
        public FBatchCfdi()
        {
            Text = "Nómina por lote";
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
