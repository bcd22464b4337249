/*
 * Reads and writes Pais records through XPO using the UnitOfWork passed to each method; the
 * constructor only cycles a connection and keeps nothing. Lookups turn a LINQ expression into
 * criteria with TransformExpression, load it into an XPCollection, reload that collection from the
 * database and skip rows flagged IsEliminado. Saves commit the whole session and return false on
 * failure. ComprobarPrimerPais uses raw SQL to check whether a country named MEXICO is already
 * stored.
 */
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using NominaKernel.entities.orm;
using System.Collections.Generic;
using System.Linq;

namespace entities.dao.essentials
{
    public class PaisManagementXpo
    {
        /// <summary>
        /// Any session opened here is disposed at the end; the methods use the session passed to
        /// each call.
        /// </summary>
        public PaisManagementXpo(UnitOfWork session)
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

        public Pais ToSelectByNameXpo(string nombre, UnitOfWork session)
        {
            try
            {

                // CompareTo(nombre) == 0 requires the names to be equal; with no match, or with
                // only deleted matches, the result is null.
                XPCollection<Pais> getPais = new XPCollection<Pais>(session, new XPQuery<Pais>(session).TransformExpression(
                      pais => pais.Nombre.CompareTo(nombre) == 0 && pais.IsEliminado == false));
                getPais.Reload();
                return getPais.FirstOrDefault<Pais>();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }


        }

        public List<Pais> ToSelectAllXpo(UnitOfWork session)
        {

            try
            {

                // The filter keeps only non-deleted countries, and Reload fetches them from the
                // database before the list is built.
                XPCollection<Pais> lpais = new XPCollection<Pais>(session, new XPQuery<Pais>(session).TransformExpression(
                    pais => pais.IsEliminado == false));
                lpais.Reload();
                return lpais.ToList<Pais>();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }


        }

        public Pais ToSelectXpo(long key, UnitOfWork session)
        {
            // A missing id or a row flagged deleted both give null.
            XPCollection<Pais> getPais = new XPCollection<Pais>(session, new XPQuery<Pais>(session).TransformExpression(
                     pais => (pais.IdPais == key) && (pais.IsEliminado == false)));
            getPais.Reload();
            return getPais.FirstOrDefault<Pais>();
        }

        public bool ToSaveXpo(Pais pais, UnitOfWork session)
        {

            try
            {
                // CommitChanges writes every pending change in the session; any failure is handled
                // by ExceptionUtil and reported as false.
                pais.Save();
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
        /// Comprueba si ha sido agregado el pais de México
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        public bool ComprobarPrimerPais(UnitOfWork session)
        {
            try
            {
                // Plain SQL on the pais table ignores the IsEliminado flag, so a deleted MEXICO
                // row still counts; the first result set holds the rows, and any row means true.
                // Errors such as a failing query are handled and reported as false.
                DevExpress.Xpo.DB.SelectedData result = session.ExecuteQuery("select nombre from pais where nombre='MEXICO'");
                DevExpress.Xpo.DB.SelectStatementResult r = result.ResultSet[0];

                if (r.Rows.Length > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }
    }
}
