using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.empresarial.Bodega;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Verificador de precios: se escribe o se lee con el escáner el código de un producto y se muestran su nombre y su
    /// precio al público (con impuestos) en la sucursal activa, el de su almacén; un código que la sucursal no tiene se
    /// dice.
    /// </summary>
    public partial class FVerificaPrecios : XtraForm
    {
        public FVerificaPrecios()
        {
            InitializeComponent();
        }

        private void TeCodigoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SbBuscarClick(sender, EventArgs.Empty);
        }

        private void SbBuscarClick(object sender, EventArgs e)
        {
            var codigo = teCodigo.Text.Trim();
            if (codigo.Length == 0) return;
            // Una sesión nueva en cada consulta, para mostrar el precio vigente.
            var session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            var idSucursal = EmpresaSingleton.SucursalActiva == null ? 0 : EmpresaSingleton.SucursalActiva.IdSucursal;
            var existencia = new AlmacenManagementXpo(session).ToSelectAllForVerifcarPrecio(session, codigo)
                .FirstOrDefault(x => x.IdSucursal == idSucursal);
            lbNombre.Text = existencia == null ? "NO SE ENCONTRÓ NINGÚN PRODUCTO CON EL CÓDIGO " + codigo.ToUpper() : existencia.Nombre;
            lbPrecio.Text = existencia == null ? string.Empty : existencia.Precio.ToString("c2");
            teCodigo.SelectAll();
            teCodigo.Focus();
        }
    }
}
