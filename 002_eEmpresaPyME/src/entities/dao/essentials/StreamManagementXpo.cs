/*
 * Saves and fetches StreamXpo records through XPO using the UnitOfWork passed to each method. The
 * constructor opens a replacement session only when the given one is null or disconnected, cycles
 * the connection, and disposes any session it opened, so nothing is kept.
 */
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using System.Linq;

namespace entities.dao.essentials
{
    public class StreamManagementXpo
    {
        public StreamManagementXpo(UnitOfWork session)
        {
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

        public bool ToSaveXpo(StreamXpo archivo, UnitOfWork session)
        {
            try
            {
                // Commits all pending session changes; errors go to ExceptionUtil and yield false.
                archivo.Save();
                session.CommitChanges();
                return true;
            }
            catch (System.Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }

        }

        /// <summary>
        /// Retorna un stream xpo con el id determinado.
        /// </summary>
        /// <param name="sesion"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public StreamXpo ToSelectById(UnitOfWork sesion, long id)
        {
            // Matches by IdStream alone, with no deleted-flag filter; the collection is reloaded
            // from the database, and null is returned when no row has that id.
            XPCollection<StreamXpo> streams = new XPCollection<StreamXpo>(sesion,
                new XPQuery<StreamXpo>(sesion).TransformExpression(
                    s => s.IdStream == id));
            streams.Reload();

            return streams.FirstOrDefault();
        }
    }
}
