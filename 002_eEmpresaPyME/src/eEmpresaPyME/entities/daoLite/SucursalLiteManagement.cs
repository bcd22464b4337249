using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.Data.OleDb;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.XpoDbLite;

namespace eEmpresaPyME.entities.daoLite
{
    /// <summary>
    /// Read-only queries for branches through a caller-owned XPO session.
    /// </summary>
    class SucursalLiteManagement
    {
        /// <summary>
        /// Obtener todas las entidades SucursalLiteXpo.
        /// </summary>
        /// <param name="sesionLite">Consulta de Entidades SucursalLiteXpo</param>
        /// <returns>Conjunto de datos de todas entidades SucursalLiteXpo.</returns>
        public List<eEmpresaPyME.entities.XpoDbLite.SucursalLiteXpo> ToSelectXpoAll(UnitOfWork sesionLite)
        {
            XPCollection<eEmpresaPyME.entities.XpoDbLite.SucursalLiteXpo> sucursales = new XPCollection<eEmpresaPyME.entities.XpoDbLite.SucursalLiteXpo>(sesionLite);
            var lsucursales = from suc in sucursales
                              select suc;

            // Returns every branch with no filter; an empty table gives an empty list, never null.
            return lsucursales.ToList<eEmpresaPyME.entities.XpoDbLite.SucursalLiteXpo>();
        }

        /// <summary>
        /// Obtener determinada entidad SucursalLiteXpo.  
        /// </summary>
        /// <param name="sesionLite">Consulta de Entidades SucursalLiteXpo</param>
        /// <param name="idsucrsal">Identificador de Entidad SucursalLiteXpo.</param>
        /// <returns>Conjunto de datos de determinada entidad SucursalLiteXpo.</returns>
        public eEmpresaPyME.entities.XpoDbLite.SucursalLiteXpo ToSelectXpo(UnitOfWork sesionLite, long idsucrsal)
        {
            // The whole branch collection is loaded and then filtered with LINQ.
            XPCollection<SucursalLiteXpo> sucursal = new XPCollection<SucursalLiteXpo>(sesionLite);
            List<SucursalLiteXpo> lsucursal = (from suc in sucursal
                                               where suc.IdSucursal == idsucrsal
                                               select suc).ToList<SucursalLiteXpo>();
            // Returns null when no branch has the given identifier; if several share it, the first
            // one loaded wins.
            return lsucursal.FirstOrDefault<SucursalLiteXpo>();
        }
    }
}
