using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDbLite;
using System.Linq;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.entities.daoLite
{
    class ClienteLiteManagement
    {

        /// <summary>
        /// Metodo para obtener a un cliente por rfc xpo
        /// </summary>
        /// <param name="rfc"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public ClienteLiteXpo ToSelectByRfcXpo(string rfc, UnitOfWork session)
        {
            try
            {
                XPCollection<ClienteLiteXpo> c1 = new XPCollection<ClienteLiteXpo>(session, 
                    new DevExpress.Xpo.XPQuery<ClienteLiteXpo>(session).Where(cli =>cli.RFC.ToUpper().Equals(rfc.ToUpper())));
                // Reload forces a fresh read from the database so rows changed by another session
                // are seen, instead of what this session already holds in cache.
                c1.Reload();
                return c1.FirstOrDefault();
            }
            catch (Exception e)
            {
                // The error is passed to the handler with false, and null comes back. Callers
                // cannot tell a failed query from a client that does not exist.
                ExceptionUtil.HandleException(e, false);
                return null;
            }
        }

        /// <summary>
        /// Obtiene a un cliente por id
        /// </summary>
        /// <param name="sesion"></param>
        /// <param name="idCli"></param>
        /// <returns></returns>
        public ClienteLiteXpo ToSelect(UnitOfWork sesion, long idCli)
        {
            // Unlike the RFC lookup this has no try/catch, so a query failure propagates to the
            // caller.
            XPCollection<ClienteLiteXpo> cc = new XPCollection<ClienteLiteXpo>(sesion,
                new DevExpress.Xpo.XPQuery<ClienteLiteXpo>(sesion).Where(cl => cl.IdClienteLite == idCli));
            cc.Reload();
            return cc.FirstOrDefault();
        }

        /// <summary>
        /// Metodo para obtener todos los clientes por rfc o nombre
        /// </summary>
        /// <param name="cadena"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public List<ClienteLiteXpo> ToSelectAllByNameRfcXpo(String cadena, UnitOfWork session)
        {
            XPCollection<ClienteLiteXpo> c1 = new XPCollection<ClienteLiteXpo>(session,
                    new DevExpress.Xpo.XPQuery<ClienteLiteXpo>(session).Where(cl => cl.RFC.ToUpper().Contains(cadena.ToUpper()) || cl.NombreCompleto.ToUpper().Contains(cadena.ToUpper())));
            c1.Reload();
            return c1.ToList();
        }

        /// <summary>
        /// Metodo para obtener el cliente generico
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        public ClienteLiteXpo GetClienteGenerico(UnitOfWork session)
        {
            XPCollection<ClienteLiteXpo> cli = new XPCollection<ClienteLiteXpo>(session,
                 new DevExpress.Xpo.XPQuery<ClienteLiteXpo>(session).Where(cl => !cl.IsEliminado && !string.IsNullOrEmpty(cl.RFC) && cl.RFC.ToUpper().Contains("XAXX010101000")));
            cli.Reload();
            // If several rows qualify, the lowest IdClienteLite wins, so the result is stable
            // across calls.
            return cli.OrderBy(x => x.IdClienteLite).FirstOrDefault(); ;
        }

    }
}
