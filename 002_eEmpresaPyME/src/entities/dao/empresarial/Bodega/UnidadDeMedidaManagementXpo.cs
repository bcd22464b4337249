using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.XpoDB;
using DevExpress.Data.Entity;

namespace entities.dao.empresarial.Bodega
{
    /// <summary>
    /// Data access for units of measure, which use logical deletes through IsEliminado.
    /// </summary>
    public class UnidadDeMedidaManagementXpo
    {

        public UnidadDeMedidaManagementXpo(UnitOfWork session)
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

        /// <summary>
        /// Obtiene las Unidades de Medida por abreviatura.
        /// </summary>
        /// <returns>Retorna las Unidades de Medida.</returns>
        public UnidaddemedidaXpo ToSelectByAbreviaturaXpo(String nombre, UnitOfWork session, long idUnidadDeMedida = 0)
        {
            // Loads every unit into memory and filters on the client, so the case-insensitive
            // comparison runs in .NET. A null Signo on any row throws.
            var list = new XPQuery<UnidaddemedidaXpo>(session).ToList();

            // Pass the id of the unit being edited so it does not match itself; the default 0
            // checks against all units.
            var queryable = list.Where(udm => udm.Signo.ToUpper().Equals(nombre.ToUpper()) && !udm.IsEliminado && udm.IdUnidadDeMedida != idUnidadDeMedida);

            var objRetornar = queryable.FirstOrDefault();
            // Reloads the found object so its fields reflect the database rather than stale
            // session values.
            if (objRetornar != null)
                objRetornar.Reload();
            return objRetornar;
        }

        /// <summary>
        /// Obtiene la Unidades de Medida por id.
        /// </summary>
        /// <returns>Retorna las Unidades de Medida.</returns>
        public UnidaddemedidaXpo ToSelectXpo(long key, UnitOfWork session)
        {
            XPQuery<UnidaddemedidaXpo> imps = new XPQuery<UnidaddemedidaXpo>(session);
            // Does not filter deleted units, so an id lookup still finds logically deleted ones.
            var queryable = imps.Where(udm => udm.IdUnidadDeMedida == key);
            var objRetornar = queryable.FirstOrDefault();
            if (objRetornar != null)
                objRetornar.Reload();
            return objRetornar;
        }
        

        /// <summary>
        /// Metodo para seleccionar las Unidades de Medida.
        /// </summary>
        /// <returns>Retorna las unidades de Medida.</returns>
        public List<UnidaddemedidaXpo> ToSelectAllXpo(UnitOfWork session)
        {
            XPCollection<UnidaddemedidaXpo> unidades = new XPCollection<UnidaddemedidaXpo>(session);
            unidades.Reload();
            var data = unidades.Where(udm => !udm.IsEliminado);
            return data.ToList();
        }

        /// <summary>
        /// Guarda la Udm enviada.
        /// </summary>
        /// <param name="udm">Udm a guardar.</param>
        /// <returns>Retorna si se guardo corrector la Udm</returns>
        public bool ToSaveXpo(UnidaddemedidaXpo udm, UnitOfWork session)
        {
            try
            {
                udm.Save();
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
        /// Elimina la Udm enviada.
        /// </summary>
        /// <param name="udm">Udm a eliminar.</param>
        /// <returns>Retorna si se elimino correctamente la Udm</returns>
        public bool ToDeleteXpo(UnidaddemedidaXpo udm, UnitOfWork session)
        {
            try
            {
                udm.Delete();
                // Delete goes through XPO, so what it does depends on how the entity is mapped;
                // committing also saves other pending changes in the session.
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
        /// Metodo para comprobar que si es primer Udm.
        /// </summary>
        /// <returns>Retorna si es el primer Udm.</returns>
        public bool CompruebaPrimerUdm(UnitOfWork session)
        {
            // Checks only for the default "pza." unit by its exact sign.
            var data = session.ExecuteQuery("select signo from unidaddemedida where signo='pza.'");
            var rows = data.ResultSet[0].Rows;
            return !rows.Length.Equals(0);
        }

        public bool IsUtilizada(long id, UnitOfWork  session)
        {
            // A unit is in use when any item refers to it.
            var data = session.ExecuteQuery("select IdItem from item where UnidadMedida=@id", new[] { "@id" }, new object[] { id });
            var rows = data.ResultSet[0].Rows;
            return !rows.Length.Equals(0);
        }
    }
}
