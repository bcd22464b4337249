using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Ingresos de efectivo de un usuario en una sucursal: el reporte por sucursal sin la columna de usuario.
    /// </summary>
    public class xrIngresoEfectivoSucUsu : xrIngresoEfectivoSucursal
    {
        public xrIngresoEfectivoSucUsu(string titulo, UnitOfWork session) : base(titulo, session)
        {
            this.QuitaColumna("Ingreso.Usuario");
        }
    }
}
