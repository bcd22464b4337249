using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Data access for budget programmes, built on Behaviour&lt;ProgramaPresupuestal&gt;; every
    /// write method can either run alone or join a caller's connection and transaction.
    /// </summary>
    public class ProgramasPresupuestalesManagement : Behaviour<ProgramaPresupuestal>
    {
        /// <summary>
        /// Saves every programme in the list inside one transaction on one connection, so either
        /// all inserts are kept or none are.
        /// </summary>
        public bool Persists(string connectionString, List<ProgramaPresupuestal> programasPresupuestales, ReportProgress reportProgress)
        {
            bool result = false;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                // The transaction is opened here and handed to each ToSave call, so ToSave never
                // commits on its own inside this loop.
                transaction = connection.BeginTransaction();
                foreach (ProgramaPresupuestal programaPresupuestal in programasPresupuestales)
                {
                    // Each programme gets its new IdProgramaPresupuestal written back during
                    // ToSave, so the caller's list holds the ids after a commit.
                    ToSave(connectionString, programaPresupuestal, connection, transaction);
                }
                if (transaction != null)
                {
                    // The commit happens only after the whole list is inserted; an empty list
                    // still commits and returns true.
                    transaction.Commit();
                    result = true;
                }
            }
            catch
            {
                // Any failure in any item rolls back every earlier insert of this batch before the
                // exception is rethrown.
                if (transaction != null)
                    transaction.Rollback();
                throw;
            }
            finally
            {
                // The connection was opened by this method, so it is always closed here, on
                // success or failure.
                if (connection != null)
                    connection.Close();
            }
            return result;
        }

        //**************************************************
        //CRUD
        //**************************************************

        /// <summary>
        /// Capa de acceso a datos para insertar registros en la tabla cat_programaspresupuestales
        /// </summary>
        /// <param name="connectionString">String de conexion a base de datos</param>
        /// <param name="programasPresupuestales">Entidad ProgramaPresupuestal que contiene los datos a insertar</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        /// <returns>
        /// IdProgramaPresupuestal que fue insertado en la tabla cat_programaspresupuestales
        /// </returns>
        public long ToSave(string connectionString, ProgramaPresupuestal programasPresupuestales, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The local variables hold either the caller's objects or ones created here; the null
            // checks below decide which of them this method owns.
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            try
            {
                // Crea una conexion y transaccion locales, de ocuparse
                connectionLocal = connection ?? new MySqlConnection(connectionString);
                // A connection passed in is taken as already open; only a connection created here
                // is opened.
                if (connection == null)
                    connectionLocal.Open();
                // With no transaction from the caller, a new one is started here, and only that
                // one is committed or rolled back by this method.
                transactionLocal = transaction ?? connectionLocal.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@ClaveProgramapresupuestal", programasPresupuestales.ClaveProgramaPresupuestal));
                parameters.Add(new MySqlParameter("@NombreProgramapresupuestal", programasPresupuestales.NombreProgramaPresupuestal));
                // The id returned by the base insert is stored on the entity, so it is set even
                // when the caller's transaction later rolls back.
                programasPresupuestales.IdProgramaPresupuestal = base.ToSave(connectionString, programasPresupuestales, pymeClient.RecursosCg.script_insert_programaspresupuestales, parameters.ToArray(), connectionLocal, transactionLocal);
                // Commits only a transaction this method started; a caller's transaction is left
                // for the caller to finish.
                if (transaction == null && transactionLocal != null)
                    transactionLocal.Commit();
            }
            catch (Exception)
            {
                // On failure only the local transaction is rolled back; with a caller's
                // transaction the exception is rethrown and the caller must roll back.
                if (transaction == null && transactionLocal != null)
                    transactionLocal.Rollback();
                throw;
            }
            finally
            {
                // Only a connection created here is closed, so a shared connection stays usable
                // for the caller's next steps.
                if (connection == null && connectionLocal != null)
                    connectionLocal.Close();
            }
            return programasPresupuestales.IdProgramaPresupuestal;
        }

        /// <summary>
        /// Capa de acceso a datos para actualizar registros en la tabla cat_programaspresupuestales
        /// </summary>
        /// <param name="connectionString">String de conexion a base de datos</param>
        /// <param name="entityClass">Entidad ProgramaPresupuestal que contiene los datos a actualizar</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        /// <returns>
        /// true si pudo actualizar el registro, false si no pudo por alguna razon de la base de datos
        /// </returns>
        public bool ToUpdate(string connectionString, ProgramaPresupuestal entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Stays false unless this method commits its own transaction; with a caller's
            // transaction it returns false even after the update runs.
            bool result = false;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            try
            {
                // Crea una conexion y transaccion locales, de ocuparse
                connectionLocal = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    connectionLocal.Open();
                // Same ownership rule as ToSave: a caller's transaction is used but never
                // committed or rolled back here.
                transactionLocal = transaction ?? connectionLocal.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@IdProgramapresupuestal", entityClass.IdProgramaPresupuestal));
                parameters.Add(new MySqlParameter("@ClaveProgramapresupuestal", entityClass.ClaveProgramaPresupuestal));
                parameters.Add(new MySqlParameter("@NombreProgramapresupuestal", entityClass.NombreProgramaPresupuestal));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));
                var nonQuery = new MySqlCommand(pymeClient.RecursosCg.script_update_programaspresupuestales, connectionLocal, transactionLocal);
                // El metodo AddRange recibe un arreglo, por ello se utiliza toarray
                nonQuery.Parameters.AddRange(parameters.ToArray());
                // Prepare sends the statement to the server before it runs, using the parameters
                // added above.
                nonQuery.Prepare();
                // The number of affected rows is not checked, so an update matching no row still
                // counts as success.
                nonQuery.ExecuteNonQuery();
                if (transaction == null && transactionLocal != null)
                {
                    transactionLocal.Commit();
                    result = true;
                }
            }
            catch (Exception)
            {
                if (transaction == null && transactionLocal != null)
                    transactionLocal.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && connectionLocal != null)
                    connectionLocal.Close();
            }
            return result;
        }

        /// <summary>
        /// Capa de aceso a datos que marca la entidad como eliminada y la actualiza
        /// </summary>
        /// <param name="connectionString">String de conexion a base de datos</param>
        /// <param name="entityClass">Entidad con el IdProgramaPresupuestal que se desea eliminar</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        /// <returns></returns>
        public bool ToDelete(string connectionString, ProgramaPresupuestal entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Soft delete: the flag is set on the caller's entity before the update, so it stays
            // true even if the update fails.
            entityClass.IsEliminado = true;
            // The return value follows ToUpdate, so it is false whenever a caller's transaction is
            // passed in.
            return ToUpdate(connectionString, entityClass, connection, transaction);
        }

        /// <summary>
        /// Mapeo de entidad a datarow
        /// </summary>
        public override ProgramaPresupuestal BindEntityClass(DataRow row)
        {
            ProgramaPresupuestal entityClass = new ProgramaPresupuestal();
            long entityLong = 0;
            // A missing or non-numeric id leaves IdProgramaPresupuestal at its default instead of
            // throwing.
            if (long.TryParse(row["IdProgramapresupuestal"].ToString(), out entityLong))
                entityClass.IdProgramaPresupuestal = entityLong;
            // Only some queries return IsEliminada; a row without the column, or with any value
            // but "1", leaves the entity not deleted.
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1"))
                entityClass.IsEliminado = true;
            // These columns must exist in every query mapped here; a DBNull value becomes an empty
            // string.
            entityClass.ClaveProgramaPresupuestal = row["ClaveProgramapresupuestal"].ToString();
            entityClass.NombreProgramaPresupuestal = row["NombreProgramapresupuestal"].ToString();
            return entityClass;
        }

        /// <summary>
        /// Capa de acceso a datos para obtener todos los registros de la tabla
        /// </summary>
        /// <param name="connectionString">String de conexion a base de datos</param>
        /// <param name="claveProgramapresupuestal">Clave del programa a buscar</param>
        /// <param name="nombreProgramapresupuestal">Nombre del programa a buscar</param>
        /// <param name="idModalidad">Modalidad a buscar</param>
        /// <param name="bindDataSourceProgress">Metodo que es ejecutado al termino de la busqueda, recibe la coleccion de registros, que se envía</param>
        /// <param name="pageSize">Total de elementos a traer, por defecto toca la primera pagina</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        public void ToSelectAllCollection(string connectionString, string claveProgramapresupuestal, string nombreProgramapresupuestal, string idModalidad, BindEnumerable<ProgramaPresupuestal> bindDataSourceProgress, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveProgramapresupuestal", claveProgramapresupuestal));
            parameters.Add(new MySqlParameter("@NombreProgramapresupuestal", nombreProgramapresupuestal));
            parameters.Add(new MySqlParameter("@IdModalidad", idModalidad));
            // Runs the search through the base class, which hands the mapped rows to
            // bindDataSourceProgress instead of returning them.
            base.ToSelectAll(connectionString, bindDataSourceProgress, pymeClient.RecursosCg.script_selectall_programaspresupuestales, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }

        /// <summary>
        /// Capa de acceso a datos para obtener todos los registros especificos de la tabla
        /// </summary>
        /// <param name="connectionString">String de conexion a base de datos</param>
        /// <param name="idProgramapresupuestal">IdProgramaPresupuestal, del cual deseas buscar los registros</param>
        /// <param name="pageSize">Total de elementos a traer, por defecto toca la primera pagina</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        public List<ProgramaPresupuestal> ToSelectAllByIdProgramaPresupuestal(string connectionString, long idProgramapresupuestal, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdProgramapresupuestal", idProgramapresupuestal));
            // Returns at most pageSize rows, 200 by default; the list is empty when no programme
            // has this id.
            List<ProgramaPresupuestal> pps = base.ToSelectAll(connectionString, pymeClient.RecursosCg.script_selectbyid_programaspresupuestales, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return pps;
        }

        public List<ProgramaPresupuestal> ToSelectAllByClaveProgramaPresupuestal(string connectionString, string claveProgramapresupuestal, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveProgramapresupuestal", claveProgramapresupuestal));
            List<ProgramaPresupuestal> pps = base.ToSelectAll(connectionString, pymeClient.RecursosCg.script_selectbyclave_programaspresupuestales, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return pps;
        }

        public List<ProgramaPresupuestal> ToSelectAllProgramasPresupuestales(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Always runs on a new connection from connectionString, without parameters, whatever
            // connection and transaction the caller passes.
            List<ProgramaPresupuestal> pps = base.ToSelectAll(connectionString, pymeClient.RecursosCg.script_SelectAllProgramasPresupuestales, BindEntityClass, pageSize, null, null, null);
            return pps;
        }

        public List<ProgramaPresupuestal> ToSelectAllByClaveDependienteProgramaPresupuestal(string connectionString, string claveProgramapresupuestal, long idModalidad, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveProgramapresupuestal", claveProgramapresupuestal));
            parameters.Add(new MySqlParameter("@IdModalidad", idModalidad));
            // Both the clave and the modalidad id are sent, so results depend on the two together.
            List<ProgramaPresupuestal> pps = base.ToSelectAll(connectionString, pymeClient.RecursosCg.script_selectbyclavedependiente_programaspresupuestales, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return pps;
        }

        public void ToSelectAllCollection(string connectionString, BindEnumerable<ProgramaPresupuestal> bindDataSourceProgress, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The list is empty, yet an empty array is still passed, as the overload with the
            // search filters does.
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            base.ToSelectAll(connectionString, bindDataSourceProgress, pymeClient.RecursosCg.script_selectall_programaspresupuestalestodo, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }

    }
}
