/*
 * Opens its own session from EmpresaSingleton.Configuracion and loads every LogEEmpresaPyMe row.
 * It sorts the rows newest first in memory and shows only each row's Fecha, TipoModulo and
 * Descripcion.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.forms.configuraciones
{
    /// <summary>
    /// Bitácora de movimientos (tabla logeempresapyme), del más reciente al más antiguo.
    /// </summary>
    public class FBitacora : XtraForm
    {
        private readonly GridControl gcBitacora = new GridControl();

        public FBitacora()
        {
            Text = "Bitácora";
            ClientSize = new System.Drawing.Size(640, 400);
            StartPosition = FormStartPosition.CenterParent;
            gcBitacora.Dock = DockStyle.Fill;
            Controls.Add(gcBitacora);
            UnitOfWork sesion = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            // If ConectarNuevo returns null, the grid stays empty and no message is shown.
            if (sesion != null)
                gcBitacora.DataSource = new XPCollection<LogEEmpresaPyMe>(sesion).OrderByDescending(l => l.Fecha)
                    .Select(l => new { l.Fecha, l.TipoModulo, l.Descripcion }).ToList();
        }
    }
}
