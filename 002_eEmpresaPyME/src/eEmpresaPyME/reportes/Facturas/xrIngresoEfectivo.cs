using DevExpress.Xpo;

namespace eEmpresaPyME.reportes.Facturas
{
    /// <summary>
    /// Ingresos de efectivo de todas las sucursales: el reporte por sucursal con la columna de sucursal antes de la de usuario.
    /// </summary>
    public class xrIngresoEfectivo : xrIngresoEfectivoSucursal
    {
        public xrIngresoEfectivo(string titulo, UnitOfWork session) : base(titulo, session)
        {
            this.AgregaColumna("Ingreso.Usuario", "Sucursal", "Ingreso.Sucursal", 0.16);
        }
    }
}
