/*
 * Reads and writes Estado records through a caller-supplied XPO UnitOfWork. Each lookup builds an
 * XPCollection from a LINQ query, reloads it from the database and returns a list or the first
 * match. The name-and-country, by-country and by-key lookups do not filter IsEliminado. The
 * case-insensitive name lookup, both list methods and ComprobarPrimerEstado skip deleted rows.
 * Save and delete commit the entire session passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using eEmpresaPyME.utils;
using pymeClientPerformance.utilsStandalone;
using eEmpresaPyME.entities.orm.empresarial;
using NominaKernel.entities.orm;

namespace entities.dao.essentials
{
    public class EstadoManagementXpo
        {
        /// <summary>
        /// A null or disconnected session is replaced by a new one, which is disposed at the end. A
        /// supplied session has its connection closed and reopened, and it stays open.
        /// </summary>
        public EstadoManagementXpo(UnitOfWork session)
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

        public Estado ToSelectXpo(String nombre,long idPais, UnitOfWork session)
            {
            // Exact name match within one country through CompareTo. Deleted states are included,
            // and null is returned when none match.
            XPCollection<Estado> collection = new XPCollection<Estado>(session, session.Query<Estado>().Where(estado => estado.Nombre.CompareTo(nombre) == 0 && estado.Pais.IdPais == idPais));
            collection.Reload();
            return collection.FirstOrDefault();


            }

        /// <summary>
        /// Selecciona el primer estado de la clave Pais indicada
        /// </summary>       
        public Estado ToSelectByPaisXpo(long pais, UnitOfWork session)
            {
            // No ordering is given, so the first state is whichever the database returns first.
            // Returns null when the country has none.
            XPCollection<Estado> collection = new XPCollection<Estado>(session, session.Query<Estado>().Where(estado => estado.Pais.IdPais == pais));
            collection.Reload();
            return collection.FirstOrDefault();


            }

        public Estado ToSelectByNameXpo(string nombre, long idPais, UnitOfWork session)
            {
            // Upper-cases both sides so the match ignores letter case. States with no Pais are
            // excluded before IdPais is compared. Deleted states are skipped.
            XPCollection<Estado> collection = new XPCollection<Estado>(session, session.Query<Estado>().Where(estado => estado.IsEliminado == false && estado.Nombre.ToUpper().Equals(nombre.ToUpper()) && estado.Pais != null && estado.Pais.IdPais == idPais));
            collection.Reload();
            return collection.FirstOrDefault();

            }

        public Estado ToSelectXpo(long key, UnitOfWork session)
            {
            // Key lookup without an IsEliminado filter, so a deleted state is still returned.
            XPCollection<Estado> collection = new XPCollection<Estado>(session, session.Query<Estado>().Where(estado => estado.IdEstado == key));
            collection.Reload();
            return collection.FirstOrDefault();
            }

        public List<Estado> ToSelectAllXpo(Pais pais, UnitOfWork session)
            {
            // pais is dereferenced for its IdPais, so it must be non-null.
            XPCollection<Estado> collection = new XPCollection<Estado>(session, session.Query<Estado>().Where(estado => estado.Pais.IdPais == pais.IdPais && estado.IsEliminado == false));
            collection.Reload();
            return collection.ToList<Estado>();


            }

        public List<Estado> ToSelectAllXpo(UnitOfWork session)
            {
            XPCollection<Estado> collection = new XPCollection<Estado>(session, session.Query<Estado>().Where(estado => estado.IsEliminado == false));
            collection.Reload();
            return collection.ToList<Estado>();
            }

        public bool ToSaveXpo(Estado estado, UnitOfWork session)
            {
            try
                {
                // Save must precede CommitChanges so the object is part of the committed changes.
                // Any exception goes to ExceptionUtil.HandleException with false and becomes a
                // false return.
                estado.Save();
                session.CommitChanges();
                return true;
                }
            catch (Exception e)
                {
                ExceptionUtil.HandleException(e, false);
                return false;
                }
            }

        public bool ToDeleteXpo(Estado estado, UnitOfWork session)
            {
            try
                {
                // Commits the whole session, so other pending changes in it are written along with
                // the deletion.
                estado.Delete();
                session.CommitChanges();
                return true;
                }
            catch (Exception e)
                {
                ExceptionUtil.HandleException(e, false);
                return false;
                }

            }

        public long ComprobarPrimerEstado(UnitOfWork session)
            {
            try
                {
                // Returns one non-deleted IdEstado parsed from the first column of the first row.
                // It returns 0 when no such row exists, or when the query fails and the exception
                // is handled.
                SelectedData data = session.ExecuteQuery("SELECT IdEstado FROM estado WHERE estado.`IsEliminado`=FALSE LIMIT 1");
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
