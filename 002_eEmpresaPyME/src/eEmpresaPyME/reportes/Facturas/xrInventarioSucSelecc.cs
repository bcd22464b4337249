using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Inventario de las sucursales elegidas: el reporte de inventario con las filas de cada sucursal juntas.
    /// </summary>
    public class xrInventarioSucSelecc : xrInventario
    {
        public xrInventarioSucSelecc(UnitOfWork session, string titulo, bool verCostos) : base(session, titulo, verCostos)
        {
        }

        protected override IEnumerable<AlmacenXpo> Ordena(IEnumerable<AlmacenXpo> existencias)
        {
            return base.Ordena(existencias).OrderBy(a => a.Sucursal != null ? a.Sucursal.Nombre : string.Empty);
        }
    }
}
