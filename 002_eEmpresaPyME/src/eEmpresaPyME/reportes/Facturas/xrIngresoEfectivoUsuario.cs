using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Ingresos de efectivo de un usuario en todas las sucursales: el reporte general sin la columna de usuario.
    /// </summary>
    public class xrIngresoEfectivoUsuario : xrIngresoEfectivo
    {
        public xrIngresoEfectivoUsuario(string titulo, UnitOfWork session) : base(titulo, session)
        {
            this.QuitaColumna("Ingreso.Usuario");
        }
    }
}
