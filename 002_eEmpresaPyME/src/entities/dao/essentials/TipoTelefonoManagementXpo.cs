/*
 * Looks up TipotelefonoXpo phone types through XPO, using the UnitOfWork passed to each method;
 * the constructor keeps no session and disposes any it had to open. It offers a lookup by name, a
 * list of the non-deleted types, and a raw SQL check for a type named Casa.
 */
using System.Linq;
using eEmpresaPyME.entities.orm.empresarial;
using DevExpress.Xpo;
using System.Collections.Generic;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace entities.dao.essentials
{
    public class TipoTelefonoManagementXpo
    {
        public TipoTelefonoManagementXpo(UnitOfWork session)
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

        public TipotelefonoXpo ToSelectXpo(string nombre, UnitOfWork session)
        {
            try
            {
                // Finds the first type with exactly this name; it does not skip deleted types, and
                // unlike the other lookups it does not reload the result.
                XPQuery<TipotelefonoXpo> localidadesQuery = new XPQuery<TipotelefonoXpo>(session);
                var localidades = from Localidad in localidadesQuery
                                  where (Localidad.Nombre.Equals(nombre))
                                  select Localidad;
                TipotelefonoXpo resultado = localidades.FirstOrDefault<TipotelefonoXpo>();

                return resultado;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<TipotelefonoXpo> ToSelectAllXpo(UnitOfWork session)
        {
            try
            {
                XPCollection<TipotelefonoXpo> lista = new XPCollection<TipotelefonoXpo>(session);
                // All types are loaded, and IsEliminado is filtered in memory.
                lista.Reload();
                var localidades = lista.Where(tt => (tt.IsEliminado == false));
                return localidades.ToList<TipotelefonoXpo>();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Comprueba si ha sido agregado el tipo de telefono casa
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        public bool CompruebaPrimerTipoTel(UnitOfWork session)
        {
            // The raw SQL ignores the deleted flag, so any row named Casa gives true; there is no
            // try block here, so query errors reach the caller.
            DevExpress.Xpo.DB.SelectedData result = session.ExecuteQuery(
                "select nombre from tipotelefono where nombre='Casa'");
            DevExpress.Xpo.DB.SelectStatementResult r = result.ResultSet[0];

            if (r.Rows.Length > 0)
            {
                return true;
            }

            return false;
        }
    }
}
