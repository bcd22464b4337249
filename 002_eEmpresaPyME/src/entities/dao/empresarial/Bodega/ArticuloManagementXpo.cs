/*
 * Finds articles with XPO LINQ queries run on a UnitOfWork the caller passes in.
 */
using DevExpress.Xpo;
using System.Linq;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;

namespace entities.dao.empresarial.Bodega
{
    public class ArticuloManagementXpo
    {
        public ArticuloManagementXpo(UnitOfWork session)
        {
            // A null or disconnected session is replaced by one from Config.ConectarNuevo that is
            // disposed at the end; a caller's connected session is only closed and reopened, then
            // left open.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                    session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        public ArticuloXpo ToSelectByUdmXpo(long udm, UnitOfWork sesion)
        {
            XPQuery<ArticuloXpo> articulos = new XPQuery<ArticuloXpo>(sesion);
            var queryable = articulos.Where(art => art.UnidadMedida.IdUnidadDeMedida == udm);
            // Returns the first article whose unit of measure has id udm, or null when none does.
            return queryable.FirstOrDefault();
        }
    }
}
