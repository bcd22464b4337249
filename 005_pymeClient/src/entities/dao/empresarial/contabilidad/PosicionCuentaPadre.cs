/*
 * Six top-level account groups valued 1 to 6; the zero default matches none.
 */
using System.ComponentModel.DataAnnotations;

namespace entities.dao.empresarial.contabilidad
{
    public enum PosicionCuentaPadre
    {
        Activo = 1,
        Pasivo = 2,
        Capital = 3,
        Ingreso = 4,
        Costos = 5,
        Gastos = 6
    }
}
