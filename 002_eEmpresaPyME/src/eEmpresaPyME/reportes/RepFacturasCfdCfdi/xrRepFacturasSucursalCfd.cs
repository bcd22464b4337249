using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.RepFacturasCfdCfdi
{
    /// <summary>
    /// Facturas electrónicas (CFD) de una sucursal: el reporte general sin la columna de sucursal, que el título ya nombra.
    /// </summary>
    public class xrRepFacturasSucursalCfd : xrRepFacturasCfd
    {
        public xrRepFacturasSucursalCfd(string titulo, UnitOfWork session) : base(titulo, session)
        {
            this.QuitaColumna("Facturas.Sucursal");
        }
    }
}
