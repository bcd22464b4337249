using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.reportes.Facturas;

namespace eEmpresaPyME.reportes
{
    /// <summary>
    /// Inventario por departamento: el reporte de las sucursales elegidas con la columna de departamento primero
    /// y las filas de cada departamento juntas.
    /// </summary>
    public class xrInventarioCat : xrInventarioSucSelecc
    {
        public xrInventarioCat(UnitOfWork session, string titulo, bool verCostos) : base(session, titulo, verCostos)
        {
            this.AgregaColumna("Codigo", "Departamento", "Departamento", 0.14);
        }

        protected override IEnumerable<AlmacenXpo> Ordena(IEnumerable<AlmacenXpo> existencias)
        {
            return base.Ordena(existencias).OrderBy(a => a.Producto != null && a.Producto.Categoria != null ? a.Producto.Categoria.Nombre : string.Empty);
        }
    }
}
