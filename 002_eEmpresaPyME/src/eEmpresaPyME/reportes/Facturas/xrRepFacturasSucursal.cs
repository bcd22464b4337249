using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Facturas impresas de una sucursal: el reporte por sucursal y cliente con la columna de cliente.
    /// </summary>
    public class xrRepFacturasSucursal : xrRepFacturasSucClien
    {
        public xrRepFacturasSucursal(string titulo, UnitOfWork session) : base(titulo, session)
        {
            this.AgregaColumna("Facturas.Total", "Cliente", "Facturas.Cliente", 0.2);
        }
    }
}
