using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
namespace eEmpresaPyME.entities.dao.essentials
{

    /// <summary>
    /// Data access for tax regimes. Each method works on the session it is passed, not on the one
    /// checked in the constructor.
    /// </summary>
    class RegimenManagementXpo
    {
        /// <summary>
        /// Sesion de las operaciones a llevar a cabo con el regimen
        /// </summary>
        /// <param name="session"></param>
        public RegimenManagementXpo(UnitOfWork session)
        {
            // A missing or disconnected session is replaced by a new one, but only inside this
            // constructor, so the caller's variable keeps the old value.
            bool nueva = session == null || session.IsConnected == false;
            if (nueva)
                session = (UnitOfWork) Config.ConectarNuevo(entities.orm.empresarial.EmpresaSingleton.Configuracion);
            // -- Se no esta abbierta la conexion se abre
            if (session.Connection != null)
            {
                // The connection is always closed and reopened, even when it was already open.
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }
       
        #region Actualizacion
        /// <summary>
        /// Selecciona un Regimen utilizando Xpo
        /// </summary>
        /// <param name="id">Id del Regimen que se desea seleccionar</param>
        /// <param name="session">Sesion con la cual se accedera a la base de datos</param>
        /// <returns>Regimen seleccionada</returns>
        public RegimenXpo ToSelectXpo(Int64 id, UnitOfWork session)
        {
            try
            {
                // Se guarda en una variable el resultado de la consulta LINQ
                XPQuery<RegimenXpo> query = new XPQuery<RegimenXpo>(session);
                // The IdRegimen filter matches at most one row, so FirstOrDefault returns null
                // when the id does not exist.
                var reg_query = from r in query
                                where r.IdRegimen == id
                                select r;
                // Reload refreshes the cached object from the database, so values saved through
                // other sessions are seen.
                var regimen = reg_query.FirstOrDefault();
                // -- Se recarga la informacion del dato que se obtuvo
                if (regimen != null)
                    regimen.Reload();
                // -- Se devuelve el valor del Regimen
                return regimen;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Selecciona una lista con todos los Regimenes
        /// </summary>
        /// <param name="session">Sesion con la cual se accedera a la base de datos</param>
        /// <returns>Lista de Regimenes</returns>
        public List<RegimenXpo> ToSelectAllXpo(UnitOfWork session)
        {
            // Soft-deleted regimes are left out. Reload forces a fresh read instead of returning
            // cached objects.
            XPCollection<RegimenXpo> collection = new XPCollection<RegimenXpo>(session, new XPQuery<RegimenXpo>(session).TransformExpression(reg => !reg.IsEliminado));
            collection.Reload();
            return new List<RegimenXpo>(collection);
        }
        /// <summary>
        /// guarda un regimen fiscal usando xpo
        /// </summary>
        /// <param name="regimen"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        public bool ToSaveXpo(RegimenXpo regimen, UnitOfWork session)
        {
            try
            {
                // Save only marks the object inside the unit of work. Nothing reaches the database
                // until CommitChanges.
                regimen.Save();
                session.CommitChanges();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }

        /// <summary>
        /// verifica si ya existen regimenes no eliminados
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        public bool ComprobarPrimerRegimen(UnitOfWork session)
        {
            try
            {
                // Raw SQL against the regimen table. It returns true as soon as at least one
                // regimen is not soft-deleted.
                SelectedData result = session.ExecuteQuery("SELECT * FROM regimen WHERE `IsEliminado`=FALSE");
                SelectStatementResult galeria = result.ResultSet[0];
                if (galeria.Rows.Length != 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                // On any database error this reports false, the same answer as "no regimes", so
                // callers cannot tell the two apart.
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }

        public List<RegimenXpo> ToSelectAllActivos(UnitOfWork sesion)
        {
            // Only regimes that are both active and not deleted are listed.
            XPCollection<RegimenXpo> collection = new XPCollection<RegimenXpo>(sesion, new XPQuery<RegimenXpo>(sesion).TransformExpression(reg=>reg.IsActivo && !reg.IsEliminado));
            collection.Reload();
            return new List<RegimenXpo>(collection);
        }

        #endregion

    }
}
