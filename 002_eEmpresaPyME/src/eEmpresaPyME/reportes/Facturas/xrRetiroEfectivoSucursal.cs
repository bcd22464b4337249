using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Retiros de efectivo de una sucursal: el reporte de retiros sin la columna de sucursal, que el título ya nombra.
    /// </summary>
    public class xrRetiroEfectivoSucursal : xrRetiroEfectivo
    {
        public xrRetiroEfectivoSucursal(string titulo, UnitOfWork session) : base(titulo, session)
        {
            this.QuitaColumna("Retiro.Sucursal");
        }
    }
}
