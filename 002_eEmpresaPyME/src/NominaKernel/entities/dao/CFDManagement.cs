using System;
using System.Linq;
using DevExpress.Xpo;
using NominaKernel.entities.orm.XpoDB;

namespace NominaKernel.entities.dao
{
    /// <summary>
    /// Consultas de los CFD guardados (recibos de nómina timbrados e importados).
    /// </summary>
    public class CFDManagement
    {
        private readonly UnitOfWork _session;

        public CFDManagement(UnitOfWork session)
        {
            _session = session;
        }

        /// <summary>
        /// Si el empleado ya tiene un recibo guardado (no eliminado ni cancelado) del envío con esa fecha de recepción.
        /// </summary>
        public bool ToSelectByCodigoAndFechaRecepcion(DateTime fechaRecepcion, string codigoEmpleado)
        {
            return new XPQuery<CFD>(_session).Any(c => c.CodigoEmpleado == codigoEmpleado && c.FechaRecepcion == fechaRecepcion
                && !c.IsEliminada && !c.IsCancelada);
        }
    }
}
