using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NominaKernel.formas.cfdiScan
{
    /// <summary>
    /// CfdiScan: importación y validación de CFDI recibidos. Su nombre completo es el de la funcionalidad de la licencia que lo habilita. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class fCfdiScan : XtraForm
    {
        public NominaKernel.utils.IScan Adapter { get; private set; }

        public fCfdiScan(NominaKernel.utils.IScan adapter)
        {
            Text = "CfdiScan";
            Adapter = adapter;
        }
    }
}
