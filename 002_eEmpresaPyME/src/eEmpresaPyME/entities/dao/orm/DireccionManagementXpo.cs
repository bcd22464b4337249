using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.entities.dao.orm
{
    public class DireccionManagementXpo
    {
        /// <summary>
        /// The session is only a local copy, so a replacement session is disposed at the end of
        /// construction.
        /// </summary>
        public DireccionManagementXpo(UnitOfWork session)
        {
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (session.Connection != null)
            {
                // The connection is closed and reopened on each construction.
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }
    }
}
