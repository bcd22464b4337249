/*
 * Reads and writes Ciudad records through a caller-supplied XPO UnitOfWork. Every lookup builds an
 * XPCollection from a LINQ query on that session, calls Reload so rows come from the database,
 * then returns a list or the first match. Each lookup, including the raw SQL check, excludes rows
 * flagged IsEliminado. Save and delete commit the whole session, so other pending changes in that
 * unit of work are written too. The constructor keeps no session; each method works on the session
 * passed to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using pymeClientPerformance.utilsStandalone;
using eEmpresaPyME.entities.orm.empresarial;
using NominaKernel.entities.orm;


namespace entities.dao.essentials
{
    public class CiudadManagementXpo
        {
        /// <summary>
        /// When the given session is null or not connected, opens a fresh one from
        /// EmpresaSingleton.Configuracion only to cycle its connection, then disposes it. A
        /// supplied connected session has its connection closed and reopened but stays open for the
        /// caller.
        /// </summary>
        public CiudadManagementXpo(UnitOfWork session)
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

        public List<Ciudad> ToSelectAllXpo(Estado estado, UnitOfWork session)
            {
            // Lists the cities of the given state. estado is dereferenced for its IdEstado, so it
            // must be non-null.
            XPCollection<Ciudad> collection = new XPCollection<Ciudad>(session, session.Query<Ciudad>().Where(ciudad => ciudad.Estado.IdEstado == estado.IdEstado && ciudad.IsEliminado == false));
            // Reload forces a fresh fetch, so the list reflects the database rather than objects
            // the collection already holds.
            collection.Reload();
            return collection.ToList<Ciudad>();
            }

        public List<Ciudad> ToSelectAllXpo(UnitOfWork session)
            {
            XPCollection<Ciudad> collection = new XPCollection<Ciudad>(session, session.Query<Ciudad>().Where(ciudad => ciudad.IsEliminado == false));
            collection.Reload();
            return collection.ToList<Ciudad>();
            }

        public Ciudad ToSelectXpo(string nombre, long idEstado, UnitOfWork session)
            {
            // Matches the name through CompareTo equality, whereas ToSelectByNameXpo upper-cases
            // both sides to ignore letter case. Returns null when nothing matches.
            XPCollection<Ciudad> collection = new XPCollection<Ciudad>(session, session.Query<Ciudad>().Where(ciudad => ciudad.Nombre.CompareTo(nombre) == 0 && ciudad.Estado.IdEstado == idEstado && ciudad.IsEliminado == false));
            collection.Reload();
            return collection.FirstOrDefault();
            }
        public Ciudad ToSelectXpo(long key, UnitOfWork session)
            {
            XPCollection<Ciudad> collection;
            try
                {
                // Looks up by primary key. A deleted city yields null, as does a missing one, and
                // exceptions propagate to the caller.
                collection = new XPCollection<Ciudad>(session, session.Query<Ciudad>().Where(ciudad => ciudad.IsEliminado == false && ciudad.IdCiudad == key));
                collection.Reload();
                return collection.FirstOrDefault();
                }
            catch (Exception e)
                {
                throw e;
                }

            }

        public Ciudad ToSelectByNameXpo(string nombre, long idEstado, UnitOfWork session)
            {
            XPCollection<Ciudad> collection;
            try
                {
                // Ignores letter case because both the stored name and nombre are upper-cased, so
                // 'colima' finds 'Colima'. Cities with no Estado are excluded before IdEstado is
                // compared.
                collection = new XPCollection<Ciudad>(session, session.Query<Ciudad>().Where(ciudad => ciudad.IsEliminado == false && ciudad.Nombre.ToUpper().Equals(nombre.ToUpper()) && ciudad.Estado != null && ciudad.Estado.IdEstado == idEstado));
                collection.Reload();
                return collection.FirstOrDefault();
                }
            catch (Exception e)
                {
                throw e;
                }

            }

        public bool ToSaveXpo(Ciudad ciudad, UnitOfWork session)
            {
            try
                {
                // Save registers the object with the session before CommitChanges writes it. On
                // any exception the handler is called with false, and the method returns false
                // instead of throwing.
                ciudad.Save();
                session.CommitChanges();
                return true;
                }
            catch (Exception e)
                {
                ExceptionUtil.HandleException(e, false);
                return false;
                }
            }

        public bool ToDeleteXpo(Ciudad ciudad, UnitOfWork session)
            {
            try
                {
                // Deletes, then commits the whole session. Failures are passed to ExceptionUtil
                // and reported as a false return.
                ciudad.Delete();
                session.CommitChanges();
                return true;
                }
            catch (Exception e)
                {
                ExceptionUtil.HandleException(e, false);
                return false;
                }
            }

        /// <summary>
        /// Comprueba si la tabla de ciudad esta vacia, retorna el primer idCiudad de la BD
        /// </summary>
        /// <returns></returns>
        public long ComprobarPrimerCiudad(UnitOfWork session)
            {
            try
                {
                // Raw SQL returns one non-deleted IdCiudad through LIMIT 1. With no ORDER BY,
                // which row comes back is up to the database. The first column of the first row is
                // parsed as Int64. A result of 0 means there was no such row, or the query failed
                // and its exception was handled.
                SelectedData data = session.ExecuteQuery("SELECT IdCiudad FROM ciudad WHERE ciudad.`IsEliminado`=FALSE LIMIT 1");
                SelectStatementResult[] resultado = data.ResultSet;
                //Existe una sola tabla recuperada, entones solo manda llamar a esta
                if (resultado[0].Rows.Length != 0)
                    return Int64.Parse(resultado[0].Rows[0].Values[0].ToString());
                }
            catch (Exception ex)
                {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                }

            return 0;
            }
        }
}
