using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.forms.empresarial.facturacion.PuntoDeVenta
{
    /// <summary>
    /// Punto de venta (CFDI): la ventana que aloja el control WPF TPVCfdi, que hace la venta, el cobro y la factura. Su
    /// nombre completo es el de la funcionalidad de la licencia que lo habilita. Las ventas a facturar y los pedidos a
    /// facturar pasan a TPVCfdi, que toma de ellos el cliente; TPVCfdi no tiene miembro para un cliente o un comprobante
    /// dados, y quienes abren la ventana los pasan nulos.
    /// </summary>
    public partial class FTpvCfdi : XtraForm
    {
        public FTpvCfdi(object cliente, object comprobante, List<RemisionXpo> remisiones, List<PedidoXpo> pedidos)
        {
            InitializeComponent();
            TpvCfdi.VentasAFacturar = remisiones;
            TpvCfdi.PedidosFacturar = pedidos;
        }

        private TPVCfdi TpvCfdi
        {
            get { return (TPVCfdi)((ElementHost)ehTpvCfdi).Child; }
        }

        /// <summary>
        /// Salir del punto de venta se confirma, salvo que TPVCfdi pida cerrar sin preguntar.
        /// </summary>
        private void FTpvCfdiFormClosing(object sender, FormClosingEventArgs e)
        {
            if (TpvCfdi.CerrarSinPreguntar) return;
            if (XtraMessageBox.Show("¿DESEA SALIR DEL PUNTO DE VENTA?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
        }
    }
}
