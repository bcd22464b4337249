using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using NominaKernel.entities.orm;

namespace entities.dao.empresarial
{
    /// <summary>
    /// Consulta de empleados (los de la nómina) en la base de datos de la empresa.
    /// </summary>
    public class EmpleadoManagement
    {
        public EmpleadoManagement(UnitOfWork session)
        {
        }

        /// <summary>
        /// Empleados no eliminados cuyo nombre, RFC o código contiene la cadena (sin distinguir mayúsculas).
        /// </summary>
        public List<Empleado> ToSelectAllXpoByString(UnitOfWork session, string cadena)
        {
            var texto = (cadena ?? string.Empty).ToUpper();
            return new XPCollection<Empleado>(session).Where(e => !e.IsEliminado && ((e.NombreCompleto ?? "").ToUpper().Contains(texto)
                || (e.RFC ?? "").ToUpper().Contains(texto) || (e.Codigo ?? "").ToUpper().Contains(texto))).OrderBy(e => e.NombreCompleto).ToList();
        }
    }
}
