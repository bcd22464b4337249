using System;

namespace NominaKernel.utils
{
    /// <summary>
    /// La fecha del servidor para la nómina.
    /// </summary>
    public static class MysqlFun
    {
        /// <summary>
        /// La fecha del servidor MySQL de la empresa (la de eEmpresa).
        /// </summary>
        public static DateTime GetFechaFromEempresa()
        {
            return eEmpresaPyME.entities.dao.especial.MysqlFun.GetFechaFromMySql();
        }
    }
}
