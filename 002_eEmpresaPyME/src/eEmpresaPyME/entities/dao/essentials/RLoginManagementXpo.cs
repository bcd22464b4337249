/*
 * Reads login records and decides whether a user may register a new entry. Each query narrows the
 * records in the database by user, entry or exit flag, and sometimes branch or date. It then
 * reloads them and picks the newest or oldest by Fecha in memory. The constructor keeps no state,
 * so every query method works on the UnitOfWork it is given. RegistraEntrada combines two such
 * lookups, the newest entry and the newest exit, to answer its question.
 */
using System;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using System.Linq;
using DevExpress.Data.Filtering;

namespace eEmpresaPyME.entities.dao.essentials
{
    class RLoginManagementXpo
    {
        /// <summary>
        /// Nothing is stored from this session. A caller's session is used only when it is non-null
        /// and connected; otherwise a fresh one is created just to cycle the connection.
        /// </summary>
        public RLoginManagementXpo(UnitOfWork session)
        {
            bool nueva = session == null || session.IsConnected == false;
            if (nueva)
                session = (UnitOfWork)Config.ConectarNuevo(entities.orm.empresarial.EmpresaSingleton.Configuracion);
            // The connection is always closed and reopened. A session opened here is disposed below.
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        public RLoginXpo GetLastLogin(UnitOfWork sesion, long idUsu)
        {
            // The lambda becomes XPO criteria, so only this user's entry records are fetched.
            // Reload forces a fresh read. The descending sort gives the newest entry, or null when
            // the user has none.
            XPCollection<RLoginXpo> collection = new XPCollection<RLoginXpo>(sesion, new XPQuery<RLoginXpo>(sesion).TransformExpression(rl => rl.IdUsuario == idUsu && rl.IsEntrada));
            collection.Reload();
            return collection.OrderByDescending(x => x.Fecha).FirstOrDefault();
        }

        public RLoginXpo GetFirstLoginAfterCorte(UnitOfWork sesion, DateTime fecha, long idUsu, long idSuc)
        {
            // The comparison is inclusive, so an entry stamped exactly at fecha counts. With a
            // cutoff of 08:00 and entries at 09:00 and 14:00, the ascending sort returns the 09:00
            // entry.
            XPCollection<RLoginXpo> collection = new XPCollection<RLoginXpo>(sesion, new XPQuery<RLoginXpo>(sesion).TransformExpression(rl => rl.IdUsuario == idUsu && rl.IsEntrada && rl.IdSucursal == idSuc && rl.Fecha >= fecha));
            collection.Reload();
            return collection.OrderBy(x => x.Fecha).FirstOrDefault();
        }

        /// <summary>
        /// Obtiene el primer login de entrada de una sucursal y un usuario
        /// </summary>
        /// <param name="sesion"></param>
        /// <param name="idUsuario"></param>
        /// <param name="idSucursal"></param>
        /// <returns></returns>
        public RLoginXpo ObtenPrimerLoginEntradaByUsuarioAndSucursal(UnitOfWork sesion, long idUsuario, long idSucursal)
        {
            // This is the same as GetFirstLoginAfterCorte without the date bound: it returns the
            // earliest entry ever for this user and branch, or null.
            XPCollection<RLoginXpo> collection = new XPCollection<RLoginXpo>(sesion, new XPQuery<RLoginXpo>(sesion).TransformExpression(rl => rl.IdUsuario == idUsuario && rl.IsEntrada && rl.IdSucursal == idSucursal));
            collection.Reload();
            return collection.OrderBy(x => x.Fecha).FirstOrDefault();
        }

        public bool EsPrimeraInicio(UnitOfWork sesion)
        {
            // Every record with a positive key matches, so the result is true only when no such
            // login record exists at all.
            XPCollection<RLoginXpo> collection = new XPCollection<RLoginXpo>(sesion, new XPQuery<RLoginXpo>(sesion).TransformExpression(rl => rl.IdRLogin>0));
            collection.Reload();
            return collection.FirstOrDefault()==null;
            
        }

        public bool RegistraEntrada(UnitOfWork sesion, long idUsu,long idSuc)
        {
            // The newest entry and the newest exit are fetched in two separate queries, both
            // limited to this user and branch.
            XPCollection<RLoginXpo> collection = new XPCollection<RLoginXpo>(sesion, new XPQuery<RLoginXpo>(sesion).TransformExpression(rl => rl.IdUsuario == idUsu && rl.IsEntrada && rl.IdSucursal == idSuc));
            collection.Reload();
            RLoginXpo rlE = collection.OrderByDescending(rl => rl.Fecha).FirstOrDefault();
            collection = new XPCollection<RLoginXpo>(sesion, new XPQuery<RLoginXpo>(sesion).TransformExpression(rl => rl.IdUsuario == idUsu && rl.IsSalida && rl.IdSucursal == idSuc));
            collection.Reload();
            RLoginXpo rlS = collection.OrderByDescending(rl => rl.Fecha).FirstOrDefault();
            // If a login has never been recorded, login is allowed. A login with no logout
            // means the session is still open.
            if(rlE==null)
                return true;
            if(rlS==null)
                return false;
            // An entry at 10:00 followed by an exit at 12:00 gives true. A later entry at 13:00
            // with no exit after it gives false. Equal timestamps also give false.
            return rlS.Fecha > rlE.Fecha;
        }
    }
}
