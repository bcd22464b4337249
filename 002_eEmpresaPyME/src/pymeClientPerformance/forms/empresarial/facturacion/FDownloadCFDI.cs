using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace pymeClientPerformance.forms.empresarial.facturacion
{
    /// <summary>
    /// Descarga masiva de CFDI del SAT. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FDownloadCFDI : XtraForm
    {
        public NominaKernel.utils.IScan Adapter { get; set; }

        public FDownloadCFDI()
        {
            Text = "Descarga masiva";
        }
    }
}
