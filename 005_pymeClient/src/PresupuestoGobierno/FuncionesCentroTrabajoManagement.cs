/*
 * Maps and inserts links between a work centre and a function (FuncionesCentrosTrabajos) in MySQL,
 * using scripts from pymeClient.RecursosCg and the generic Behaviour base. ToSave follows the
 * shared connection pattern: it uses a supplied connection and transaction, or else opens, commits
 * and closes its own. ToSelectAll maps every returned row through BindEntityClass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;

namespace PresupuestoGobierno
{
    public class FuncionesCentroTrabajoManagement : Behaviour<FuncionesCentrosTrabajos>
    {
        /// <summary>
        /// Fills a link entity from one row, and ids that do not parse stay at their defaults. The
        /// link's own id column is read only when the result contains it, so queries that omit it
        /// still bind.
        /// </summary>
        public override FuncionesCentrosTrabajos BindEntityClass(DataRow row)
        {
            FuncionesCentrosTrabajos funcion = new FuncionesCentrosTrabajos();
            long output;
            if (row.Table.Columns.Contains("idfuncioncentrostrabajos") && long.TryParse(row["idfuncioncentrostrabajos"].ToString(), out output)) funcion.IdFuncionCentrosTrabajos = output;
            if (long.TryParse(row["idcentrostrabajos"].ToString(), out output)) funcion.IdCentrosTrabajos = output;
            if (long.TryParse(row["idfuncion"].ToString(), out output)) funcion.IdFuncion = output;
            funcion.ClaveFuncion = row["clavefuncion"].ToString();
            funcion.NombreFuncion = row["nombreFuncion"].ToString();
            return funcion;
        }

        /// <summary>
        /// Inserts one link and stores the new id on the entity, but returns the constant 1 rather
        /// than that id. With a caller-supplied connection and transaction, it neither commits nor
        /// closes them.
        /// </summary>
        public long ToSave(string connectionString, FuncionesCentrosTrabajos funciones, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection mySqlConnection = null;
            MySqlTransaction mySqlTransaction = null;
            try
            {
                mySqlConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) { mySqlConnection.Open(); }
                mySqlTransaction = transaction ?? mySqlConnection.BeginTransaction();
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@idfuncioncentrostrabajos", funciones.IdFuncionCentrosTrabajos));
                parameters.Add(new MySqlParameter("@idcentrostrabajos", funciones.IdCentrosTrabajos));
                parameters.Add(new MySqlParameter("@idfuncion", funciones.IdFuncion));
                parameters.Add(new MySqlParameter("@ClaveFuncion", funciones.ClaveFuncion));
                parameters.Add(new MySqlParameter("@NombreFuncion", funciones.NombreFuncion));
                //EJECUTAR EL COMANDO
                funciones.IdFuncionCentrosTrabajos = ToSave(connectionString, funciones, pymeClient.RecursosCg.script_insert_FuncionesCentrosTrabajos, parameters.ToArray(), mySqlConnection, mySqlTransaction);
                // Only a transaction this method began is committed here; an outer transaction is
                // left for its owner.
                if (transaction == null && mySqlTransaction != null) { mySqlTransaction.Commit(); }
                return 1;
            }
            catch (Exception)
            {
                if (transaction == null && mySqlTransaction != null) { mySqlTransaction.Rollback(); }
                throw;
            }
            finally
            {
                // Closes only a connection created in this call, so a shared connection survives
                // for further work.
                if (connection == null && mySqlConnection != null) { mySqlConnection.Close(); }
            }
        }



        /// <summary>
        /// Returns every link through the select-all script, passing no parameters, and binds each
        /// row with BindEntityClass.
        /// </summary>
        public List<FuncionesCentrosTrabajos> ToSelectAll(string connectionString,
          long pageSize = 200,
          MySqlConnection connection = null,
          MySqlTransaction transaction = null)
        {
            List<FuncionesCentrosTrabajos> funcion = ToSelectAll(connectionString, pymeClient.RecursosCg.selectAll__FuncionesCentrosTrabajos, BindEntityClass, pageSize, null, connection, transaction);
            return funcion;
        }
    }
}
