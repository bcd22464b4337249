using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.dao.essentials;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.essentials
{
    /// <summary>
    /// Ingreso de efectivo a la caja del usuario que entró: monto y descripción, a nombre del usuario y de su sucursal
    /// (el reporte de ingresos y el corte de caja lo cuentan). Tipo 1 es el ingreso que pide el punto de venta al abrirse
    /// (el fondo de la caja), guardado en la sesión del punto de venta.
    /// </summary>
    public partial class FIngresoEfectivo : XtraForm
    {
        private readonly UnitOfWork _session;

        public FIngresoEfectivo()
        {
            InitializeComponent();
        }

        public FIngresoEfectivo(UnitOfWork session, int tipo) : this()
        {
            _session = session;
            if (tipo == 1) meDescripcion.Text = "FONDO DE CAJA AL ABRIR EL PUNTO DE VENTA.";
        }

        protected void SbGuardarClick(object sender, EventArgs e)
        {
            if (seMonto.Value <= 0 || meDescripcion.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Escriba el monto y la descripción.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var session = _session == null || !_session.IsConnected ? Config.ConectarNuevo(EmpresaSingleton.Configuracion) : _session;
            var usuario = session.GetObjectByKey<UsuarioXpo>(EmpresaSingleton.UsuarioXpoLogueado.IdPersona);
            if (!Guardar(session, usuario, seMonto.Value, meDescripcion.Text.Trim()))
            {
                XtraMessageBox.Show("No fue posible guardar el movimiento.", "Notificación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Close();
        }

        /// <summary>
        /// El movimiento, con la fecha del servidor; quien lo hace es quien lo autoriza.
        /// </summary>
        protected virtual bool Guardar(UnitOfWork session, UsuarioXpo usuario, decimal monto, string descripcion)
        {
            var ingreso = new IngresoEfectivoXpo(session)
            {
                FechaIngreso = MysqlFun.GetFechaFromMySql(session),
                Monto = monto,
                Descripcion = descripcion,
                Sucursal = usuario.Sucursal,
                Usuario = usuario,
                UsuAutorizo = usuario
            };
            return new IngresoEfectivoManagementXpo(session).ToSaveXpo(ingreso);
        }
    }
}
