using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace pymeClient.forms.empresarial.facturacion
{
    /// <summary>
    /// CFDI emitidos, recibidos o de nómina, según el prefijo de exportación. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FacturasCFDI : XtraForm
    {
        public FacturasCFDI(bool mostrar, DRATELIN.Process.TypeBatchExportPrefix prefijo)
        {
            Text = "CFDI";
            Tag = prefijo;
        }
    }
}
