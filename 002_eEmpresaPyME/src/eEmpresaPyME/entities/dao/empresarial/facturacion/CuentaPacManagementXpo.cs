/*
 * Stores a payment-provider account and makes it the only active one of its type, and looks up an
 * account by type. The constructor checks the database connection, using a temporary session when
 * the caller's is missing or disconnected. ToSave commits through the caller's session and reports
 * failure as false rather than throwing.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.entities.dao.empresarial.facturacion
{
    internal class CuentaPacManagementXpo 
    {

        public CuentaPacManagementXpo(UnitOfWork session)
        {
            // A temporary session is made only in this case and disposed at the end, so a caller's
            // live session stays open.
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            if (session.Connection != null)
            {
                // Closing then reopening resets the underlying connection.
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
           
        }

        public bool ToSave(UnitOfWork sesion, CuentaPACXpo pac)
        {
            try
            {
                
                pac.Save();
                // Switches off every other account in one statement, but only rows with the
                // same provider type. Accounts with a different TipoPac keep their
                // IsActiva value. false.ToString() puts the literal False into the SQL text.
                sesion.ExecuteNonQuery(
                    "UPDATE cuentapac set IsActiva=" + false.ToString() + " WHERE idCuentaPac<>" +
                    pac.IdCuentaPac + " AND TipoPac=" + pac.TipoPac);
                // One commit covers both the saved object and the UPDATE.
                sesion.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                // Any exception rolls back, is reported, and yields false.
                sesion.RollbackTransaction();
                ExceptionUtil.HandleException(e, false);
                return false;
            } 
            
        }

        public CuentaPACXpo ToSelectByTipo(UnitOfWork sesion,int tipo)
        {
            var cueXpos = new XPCollection<CuentaPACXpo>(sesion);
            // Reload fetches every account; the type filter then runs in memory.
            cueXpos.Reload();
            var s = from cp in cueXpos where cp.TipoPac == tipo select cp;
            // Returns null when no account has that type.
            return s.FirstOrDefault();
        }
        

    }
}
