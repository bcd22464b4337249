/*
 * Returns the most recent database info record, the one with the highest IdRegInfo, after
 * reloading every record from the session.
 */
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDbLite;

namespace eEmpresaPyME.entities.daoLite
{
    class DBinfoManagement
    {

        public DbInfoXpo SelectUltim(UnitOfWork sesion)
        {
            var col = new XPCollection<DbInfoXpo>(sesion);
            col.Reload();
            return col.OrderByDescending(x => x.IdRegInfo).FirstOrDefault();
        }

    }
}
