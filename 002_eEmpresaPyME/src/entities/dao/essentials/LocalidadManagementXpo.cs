/*
 * Reads and writes Localidad records through DevExpress XPO, always against the UnitOfWork the
 * caller passes to each method. The constructor only cycles a connection and keeps nothing, so
 * instances carry no state between calls. Lookups skip rows flagged IsEliminado, and single-record
 * lookups reload the found object from the database before returning it. Saves and deletes commit
 * the whole session and report failure as false after handing the exception to ExceptionUtil,
 * while query methods let exceptions reach the caller.
 */
using System.Collections.Generic;
using System.Linq;
using eEmpresaPyME.entities.orm.empresarial;
using DevExpress.Xpo;
using eEmpresaPyME.utils;
using NominaKernel.entities.orm;

namespace entities.dao.essentials
{
    public  class LocalidadManagementXpo
    {
        /// <summary>
        /// The session passed in is only reconnected locally; a replacement from
        /// Config.ConectarNuevo is disposed at the end, so every method works on the session given
        /// to it.
        /// </summary>
        public LocalidadManagementXpo(UnitOfWork session)
        {
            // nueva is true when no usable session was given, and only in that case is a
            // replacement opened and later disposed.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);

            // Closing and reopening forces a fresh open on the existing connection object; a
            // session with no connection skips this step.
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        /// <summary>
        /// Filters in the database query by the city's IdCiudad, so ciudad must not be null; unlike
        /// the single-record lookups, the returned objects are not reloaded.
        /// </summary>
        public List<Localidad> ToSelectAllXpo(Ciudad ciudad,UnitOfWork session)
        {
            try
            {
                XPQuery<Localidad> queryLocalidad = new XPQuery<Localidad>(session);
                var localidades = from localidad in queryLocalidad
                                  where (localidad.Ciudad.IdCiudad == ciudad.IdCiudad && !localidad.IsEliminado)
                                  select localidad;
                return localidades.ToList();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public Localidad ToSelectByName(string nombre, long idCiudad, UnitOfWork sesion)
        {

            // Loads every Localidad in the session into memory, deleted ones included, and filters
            // there; the null check on Ciudad keeps records without a city from throwing, and
            // Equals makes the name match exact and case-sensitive, e.g. "Centro" does not match
            // "centro".
            List<Localidad> lista = new XPQuery<Localidad>(sesion).ToList();

            IEnumerable<Localidad> query = lista.Where(localidad =>
                    localidad.Nombre.Equals(nombre)
                    && localidad.Ciudad != null
                    && localidad.Ciudad.IdCiudad == idCiudad
                    && !localidad.IsEliminado);

            Localidad localidadResult = query.FirstOrDefault();

            if (localidadResult != null)
                localidadResult.Reload();

            return localidadResult;
        }

        /// <summary>
        /// Detects duplicate names: it returns another non-deleted locality with the same name in
        /// the same city, excluding idLocalidad itself, e.g. while editing locality 7 named
        /// "Centro", a clash is found only if a different id carries that name.
        /// </summary>
        public Localidad ExisteNombreLocalidad(string nombre, long idCiudad, long idLocalidad, UnitOfWork session)
        {
            try
            {
                List<Localidad> lista = new XPQuery<Localidad>(session).ToList();
                IEnumerable<Localidad> query = lista.Where(localidad =>
                                                            localidad.Nombre.Equals(nombre)
                                                            && localidad.Ciudad.IdCiudad == idCiudad
                                                            && !localidad.IsEliminado
                                                            && localidad.IdLocalidad != idLocalidad
                                                           );
                Localidad localidadSolicitada = query.FirstOrDefault();

                if (localidadSolicitada != null)
                    localidadSolicitada.Reload();

                return localidadSolicitada;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }


        }

        public Localidad ToSelectXpo(long key, UnitOfWork session)
        {

            try
            {

                XPQuery<Localidad> localidadesQuery = new XPQuery<Localidad>(session);
                var localidades = from Localidad in localidadesQuery
                                  where (Localidad.IdLocalidad == key && !Localidad.IsEliminado)
                                  select Localidad;
                // FirstOrDefault gives null when the id is missing or flagged deleted; a found
                // object is refreshed with Reload.
                Localidad resultado = localidades.FirstOrDefault<Localidad>();
                if(resultado!=null)
                    resultado.Reload();

                return resultado;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns only the first non-deleted locality of that city rather than all of them, and
        /// the query sets no ordering to decide which one comes first.
        /// </summary>
        public Localidad ToSelectByCiudadXpo(long ciudad, UnitOfWork session)
        {
            try
            {
                XPQuery<Localidad> localidadesQuery = new XPQuery<Localidad>(session);
                var localidades = from Localidad in localidadesQuery
                                  where (Localidad.Ciudad.IdCiudad == ciudad && !Localidad.IsEliminado)
                                  select Localidad;
                Localidad resultado = localidades.FirstOrDefault<Localidad>();
                if (resultado != null)
                    resultado.Reload();
                return resultado;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<Localidad> ToSelectAllXpo(UnitOfWork session)
        {
            try
            {
                XPCollection<Localidad> lista = new XPCollection<Localidad>(session);
                // Loads all localities, deleted ones included, and filters IsEliminado in memory.
                lista.Reload();
                var localidades = lista.Where(localidad => (localidad.IsEliminado == false));
                return localidades.ToList<Localidad>();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public bool ToSaveXpo(Localidad localidad, UnitOfWork session)
        {

            try
            {
                // CommitChanges writes every pending change in the session, not just this
                // locality; on failure ExceptionUtil handles the exception and false is returned,
                // so callers must check the result.
                localidad.Save();
                session.CommitChanges();
                return true;
            }
            catch (System.Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }

        }        

        public bool ToDeleteXpo(Localidad localidad, UnitOfWork session)
        {
            try
            {
                // The deletion is written by the following commit together with any other pending
                // changes; failures return false as in ToSaveXpo.
                localidad.Delete();
                session.CommitChanges();
                return true;
            }
            catch (System.Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }

        }
    }
}
