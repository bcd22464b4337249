using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Facturas impresas de todas las sucursales y clientes: el reporte por sucursal y cliente con sus columnas de sucursal y cliente.
    /// </summary>
    public class xrRepFacturas : xrRepFacturasSucClien
    {
        public xrRepFacturas(string titulo, UnitOfWork session) : base(titulo, session)
        {
            this.AgregaColumna("Facturas.Total", "Sucursal", "Facturas.Sucursal", 0.15);
            this.AgregaColumna("Facturas.Total", "Cliente", "Facturas.Cliente", 0.2);
        }
    }
}
