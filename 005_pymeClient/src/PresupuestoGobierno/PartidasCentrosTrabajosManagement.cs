/*
 * Maps and stores PartidasCentrosTrabajos records, which tie an Idpartidapresupuestal to
 * Idcentrostrabajos, Idfuncion and Idproyecto values, on the generic Behaviour base.
 * BindEntityClass turns lower-case result columns into the entity for the inherited ToSelectAll.
 * ToSave inserts one record under the same ownership rule as the other management classes: it
 * joins what the caller passes, and otherwise opens, commits and closes its own connection and
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClient.utils;
using System.Data;
using static brateVex.utils.CustomizeTool;

namespace PresupuestoGobierno
{
    public class PartidasCentrosTrabajosManagement : Behaviour<PartidasCentrosTrabajos>
    {

          /// <summary>
          /// The idpartidascentrostrabajos and codeproy columns are optional; the others must be
          /// present or the row indexer throws. The id variable is reused for every parse, and a
          /// failed parse leaves that field at its default.
          /// </summary>
          public override PartidasCentrosTrabajos BindEntityClass(DataRow row)
        {
            PartidasCentrosTrabajos entityClass = new PartidasCentrosTrabajos();
            long id;
            if (long.TryParse(row["idpartidapresupuestal"].ToString(), out id))
                entityClass.Idpartidapresupuestal = id;
              if (row.Table.Columns.Contains("idpartidascentrostrabajos") && long.TryParse(row["idpartidascentrostrabajos"].ToString(), out id))
                entityClass.Idpartidascentrostrabajos = id;
            if (long.TryParse(row["idcentrostrabajos"].ToString(), out id))
                entityClass.Idcentrostrabajos = id;
            if (long.TryParse(row["idfuncion"].ToString(), out id))
                entityClass.Idfuncion = id;
            if (long.TryParse(row["idproyecto"].ToString(), out id))
                entityClass.Idproyecto = id;
            entityClass.Clavepartidapresupuestal = row["clavepartidapresupuestal"].ToString();
            entityClass.Nombrepartidapresupuestal = row["nombrepartidapresupuestal"].ToString();
            entityClass.CodeP = row["codeP"].ToString();
            if(row.Table.Columns.Contains("codeproy"))
            entityClass.CodeProyecto = row["codeproy"].ToString();
          


            return entityClass;
        }

        /// <summary>
        /// The value returned by the inherited ToSave is discarded. The method returns 1 only when
        /// it began and committed its own transaction. Inside a caller's transaction it commits
        /// nothing and returns 0, and failures surface as rethrown exceptions, never as 0.
        /// </summary>
        public long ToSave(string connectionString, PartidasCentrosTrabajos partidasCentros, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;

            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) _connection.Open();
                _transaction = transaction ?? _connection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@idpartidapresupuestal", partidasCentros.Idpartidapresupuestal));
                parameters.Add(new MySqlParameter("@idcentrostrabajos", partidasCentros.Idcentrostrabajos));
                parameters.Add(new MySqlParameter("@idfuncion", partidasCentros.Idfuncion));
                parameters.Add(new MySqlParameter("@idproyecto", partidasCentros.Idproyecto));
              
                 // This call resolves to the inherited overload that executes a script, not to
                 // this method.
                 ToSave(connectionString, partidasCentros, RecursosCg.insert_partidasCentrosTrabajoManagement,
                    parameters.ToArray(), _connection, _transaction);

                if (transaction == null && _transaction != null)
                {
                    _transaction.Commit();
                    return 1;
                }
            }
            catch (Exception)
            {
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }
            
            return 0;
        }

        /// <summary>
        /// This method shares the name of the inherited ToSelectAll, but the seven-argument call
        /// below reaches the base overload with no parameters bound, so it is not recursive.
        /// </summary>
        public List<PartidasCentrosTrabajos> ToSelectAll(string connectionString,
           Int64 pageSize = 200,
           MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            List<PartidasCentrosTrabajos> listPartidasCentrosTrabajos = ToSelectAll(connectionString, RecursosCg.script_selectAllCodigoPresupuestal,
                BindEntityClass, pageSize,null, connection, transaction);
            return listPartidasCentrosTrabajos;
        }
    }
}
