using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Abonos de una sucursal: el reporte de abonos sin la columna de sucursal, que el título ya nombra.
    /// </summary>
    public class xrAbonoSucursal : xrAbono
    {
        public xrAbonoSucursal(string titulo, UnitOfWork session) : base(titulo, session)
        {
            this.QuitaColumna("Sucursal");
        }
    }
}
