/*
 * Reads the CatCostos table: it checks for the row whose Descripcion is 'Agua', lists CatCostosXpo
 * entries not marked IsEliminado, and tests whether a given description exists. The two checks use
 * raw SQL through ExecuteQuery and read only the first result set. The constructor only cycles the
 * database connection and disposes any session it created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using eEmpresaPyME.utils;
using DevExpress.Xpo.DB;

namespace eEmpresaPyME.entities.dao.essentials
{
    class CatCostosManagementXpo
    {
        public CatCostosManagementXpo(UnitOfWork session)
        {
            bool nueva = session == null || !session.IsConnected;
            if (nueva)
            {
                session = Config.ConectarNuevo(EmpresaSingleton.Configuracion);
            }
            if (session.Connection != null)
            {
                session.Connection.Close();
                session.Connection.Open();
            }
            if (nueva)
                session.Dispose();
        }

        public bool CompruebaCatCostos(UnitOfWork session)
        {
            try
            {
                SelectedData sd = session.ExecuteQuery("SELECT Descripcion FROM CatCostos WHERE Descripcion='Agua'");
                SelectStatementResult[] rr = sd.ResultSet;
                // If no matching row exists, the first result set has zero rows, and the method
                // returns false.
                if (rr == null)
                    return false;
                if (rr[0].Rows.Length == 0)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return false;
            }
        }

        public List<CatCostosXpo> ToSelectAll(UnitOfWork session)
        {
            try
            {
                // The criteria is applied when loading, so rows marked IsEliminado are not fetched
                // at all.
                var tipo = CriteriaOperator.Parse("Not IsEliminado");
                var catCostos = new XPCollection<CatCostosXpo>(session, tipo);
                catCostos.Reload();
                return catCostos.ToList();
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                return null;
            }
        }

        public bool ExisteCatCosto(string nombre, UnitOfWork session)
        {
            try
            {
                // The name travels as the @nombre parameter rather than being spliced into the SQL
                // text.
                SelectedData sd = session.ExecuteQuery("select tipo from catcostos where descripcion = @nombre", new[] { "@nombre" }, new object[] { nombre });
                SelectStatementResult[] rr = sd.ResultSet;
                if (rr == null)
                    return false;
                if (rr[0].Rows.Length == 0)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                ExceptionUtil.HandleException(ex, false);
                // An exception returns true here, so a failed check counts as an existing name,
                // unlike CompruebaCatCostos, which returns false.
                return true;
            }
        }
    }
}
