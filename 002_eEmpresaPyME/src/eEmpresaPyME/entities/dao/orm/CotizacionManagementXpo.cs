/*
 * Saves quotations. The constructor only reconnects a session: when the argument is null or
 * disconnected it opens a replacement and disposes it before returning, so ToSaveXpo works on the
 * session passed to it. On failure, saving rolls the transaction back and returns false.
 */
using System;
using DevExpress.Xpo;
using eEmpresaPyME.entities.dao.especial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;

namespace eEmpresaPyME.entities.dao.orm
{
    public class CotizacionManagementXpo
    {       
        #region constructores
        public CotizacionManagementXpo(UnitOfWork session)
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
        #endregion

        #region Restricciones

        public bool ToSaveXpo(CotizacionXpo cot, UnitOfWork session)
        {
            try
            {
                // The issue date is read through the same session before the save and overwrites
                // any date the caller set.
                var fecha = MysqlFun.GetFechaFromMySql(session);
                cot.FechaExpedicion = fecha;
                cot.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception e)
            {
                session.RollbackTransaction();
                ExceptionUtil.HandleException(e, false);
                return false;
            }
        }
        #endregion
    }
}
