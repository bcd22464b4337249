using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Facturas impresas de un cliente: el reporte por sucursal y cliente con la columna de sucursal.
    /// </summary>
    public class xrRepFacturasCliente : xrRepFacturasSucClien
    {
        public xrRepFacturasCliente(string titulo, UnitOfWork session) : base(titulo, session)
        {
            this.AgregaColumna("Facturas.Total", "Sucursal", "Facturas.Sucursal", 0.15);
        }
    }
}
