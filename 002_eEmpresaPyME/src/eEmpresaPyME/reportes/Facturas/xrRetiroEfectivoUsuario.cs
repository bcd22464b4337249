using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Retiros de efectivo de un usuario: el reporte de retiros sin la columna de usuario, que el título ya nombra.
    /// </summary>
    public class xrRetiroEfectivoUsuario : xrRetiroEfectivo
    {
        public xrRetiroEfectivoUsuario(string titulo, UnitOfWork session) : base(titulo, session)
        {
            this.QuitaColumna("Retiro.Usuario");
        }
    }
}
