using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Retiros de efectivo de un usuario en una sucursal: el reporte de retiros sin las columnas de sucursal y usuario.
    /// </summary>
    public class xrRetiroEfectivoSucUsu : xrRetiroEfectivo
    {
        public xrRetiroEfectivoSucUsu(string titulo, UnitOfWork session) : base(titulo, session)
        {
            this.QuitaColumna("Retiro.Sucursal");
            this.QuitaColumna("Retiro.Usuario");
        }
    }
}
