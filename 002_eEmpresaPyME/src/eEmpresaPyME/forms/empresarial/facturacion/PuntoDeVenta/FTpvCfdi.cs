using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Punto de venta (CFDI). Su nombre completo es el de la funcionalidad de la licencia que lo habilita. Ninguna ventana del proyecto la trae: por ahora es la ventana vacía que abre el menú de la ventana principal.
    /// </summary>
    public class FTpvCfdi : XtraForm
    {
        public FTpvCfdi(object cliente, object comprobante, object remisiones, object pedidos)
        {
            Text = "Punto de venta";
        }
    }
}
