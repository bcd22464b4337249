namespace PresupuestoGobierno
{
    using brateVex.utils;

    using MySql.Data.MySqlClient;

    using pymeClient;

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// Data access for the Modalidad catalogue. Each write method either joins a connection and
    /// transaction the caller supplies or opens and finishes its own, and only closes or commits
    /// what it opened itself.
    /// </summary>
    public class ModalidadesManagement : Behaviour<Modalidad> 
    {
        /// <summary>
        /// Método encargado de persistir la información en la base de datos de acuerdo al parámetro connectionString
        /// y a los registros de la lista de objetos enumerables de Modalidad
        /// </summary>
        /// <param name="connectionString">Propiedad de la conexión a Base de Datos</param>
        /// <param name="modalidades">Lista de modalidades</param>
        /// <param name="reportProgress"></param>
        /// <param name="connection">Conexión a base de datos</param>
        /// <param name="transaction">Transacción a base de datos</param>
        /// <returns>Verdadero en caso de almacenar la información correctamente</returns> 
        public bool Persists(string connectionString, List<Modalidad> modalidades, CustomizeTool.ReportProgress reportProgress, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Stays false unless the end of the batch below is reached. Any exception is rethrown
            // rather than reported through this value.
            bool saveSuccessful = false;

            MySqlConnection localConnection = null;
            MySqlTransaction localTransaction = null;

            try
            {
                // The batch joins the caller's connection and transaction when given, otherwise it
                // runs on a fresh connection built from connectionString as one unit of its own.
                localConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    localConnection.Open();
                localTransaction = transaction ?? localConnection.BeginTransaction();

                // Every record goes through the same connection and transaction. If record number
                // 3 of 5 fails, the rollback below also discards records 1 and 2. An empty list
                // commits an empty transaction and still returns true.
                foreach (Modalidad modalidad in modalidades) 
                {
                    // Passing the shared transaction makes ToSave skip its own commit and close,
                    // leaving the single commit to this method.
                    ToSave(connectionString, modalidad, localConnection, localTransaction);
                }

                if (localTransaction != null)
                {
                    if (transaction == null)
                        localTransaction.Commit();
                    saveSuccessful = true;
                }

            }
            catch
            {
                // The transaction is null only if opening the connection or beginning the
                // transaction failed, so there is nothing to roll back in that case.
                if (transaction == null && localTransaction != null)
                    localTransaction.Rollback();

                // The original exception is passed on, so callers see the database error rather
                // than a false result.
                throw;
            }
            finally
            {
                // Always runs, on success and on failure. Closing returns the connection to the
                // pool.
                if (connection == null && localConnection != null)
                    localConnection.Close();
            }

            return saveSuccessful;
        }

        /// <summary>
        /// Encargado de almacenar la inforamción en la base de datos de acuerdo al parámetro connectionString
        /// y al objeto de tipo Modalidad, se puede realizar la operación en una transacción
        /// </summary>
        /// <param name="connectionString">Propiedad de la conexión a Base de Datos</param>
        /// <param name="modalidad">Registro de modalidad</param>
        /// <param name="connection">Conexión a base de datos</param>
        /// <param name="transaction">Transacción a base de datos</param>
        /// <returns>Identificador de la modalidad almacenada</returns> 
        public long ToSave(string connectionString, Modalidad modalidad, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection localConnection = null;
            MySqlTransaction localTransaction = null;

            try
            {
                // A caller-supplied connection is used as is and is expected to be already open.
                // Only a connection created here is opened, and later closed.
                localConnection = connection ?? new MySqlConnection(connectionString);

                if (connection == null)
                    localConnection.Open();

                // Reusing the caller's transaction makes this insert part of the caller's unit of
                // work. Without one, the insert gets a transaction of its own.
                localTransaction = transaction ?? localConnection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@ClaveModalidad", modalidad.ClaveModalidad));
                parameters.Add(new MySqlParameter("@NombreModalidad", modalidad.NombreModalidad));

                // The inherited ToSave runs the insert script and returns the new key. The key is
                // stored on the object itself, so callers holding the same Modalidad see its id
                // after the call.
                modalidad.IdModalidad = ToSave(connectionString, modalidad, RecursosCg.script_insert_modalidades, parameters.ToArray(), localConnection, localTransaction);

                // Commit only when this method started the transaction. Committing a caller's
                // transaction here would end it before the caller's remaining steps.
                if (transaction == null && localTransaction != null)
                    localTransaction.Commit();

            }
            catch (Exception)
            {
                // Same ownership rule for rollback. A caller's transaction is left for the caller
                // to roll back when it catches the rethrown exception.
                if (transaction == null && localTransaction != null)
                    localTransaction.Rollback();

                throw;
            }
            finally
            {
                // A caller's connection stays open, because the caller may still need it for
                // further statements in the same transaction.
                if (connection == null && localConnection != null)
                    localConnection.Close();
            }

            return modalidad.IdModalidad;
        }

        /// <summary>
        /// Encargado de actualizar la información en la base de datos de acuerdo al parámetro connectionString
        /// y al objeto de tipo Modalidad.
        /// </summary>
        /// <param name="connectionString">Propiedad de la conexión a Base de Datos</param>
        /// <param name="entityClass">Registro de Modalidad a actualizar</param>
        /// <param name="connection">Conexión a base de datos</param>
        /// <param name="transaction">Transacción a base de datos</param>
        /// <returns>Verdadero en caso de almacenar la información correctamente</returns>
        public bool ToUpdate(string connectionString, Modalidad entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Becomes true only when this method commits its own transaction. When a caller's
            // transaction is passed in, the update still runs but the method returns false, so
            // that result does not mean failure.
            bool saveSuccessful = false;
            MySqlConnection localConnection = null;
            MySqlTransaction localTransaction = null;

            try
            {
                localConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    localConnection.Open();

                localTransaction = transaction ?? localConnection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                // The id selects the row to change. Clave, nombre and the deletion flag are the new
                // values written to it.
                parameters.Add(new MySqlParameter("@IdModalidad", entityClass.IdModalidad));
                parameters.Add(new MySqlParameter("@ClaveModalidad", entityClass.ClaveModalidad));
                parameters.Add(new MySqlParameter("@NombreModalidad", entityClass.NombreModalidad));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));

                MySqlCommand command = new MySqlCommand(RecursosCg.script_update_modalidades, localConnection, localTransaction);
                command.Parameters.AddRange(parameters.ToArray());
                // Prepare runs on the same connection and transaction as the execute. The
                // statement needs an open connection at this point.
                command.Prepare();
                command.ExecuteNonQuery();

                if (transaction == null && localTransaction != null)
                {
                    localTransaction.Commit();
                    saveSuccessful = true;
                }
            }
            catch (Exception)
            {
                if (transaction == null && localTransaction != null)
                    localTransaction.Rollback();

                throw;
            }
            finally
            {
                if (connection == null && localConnection != null)
                    localConnection.Close();
            }

            return saveSuccessful;
        }

        /// <summary>
        /// Encargado de marcar como eliminado el registro en la base de datos de acuerdo al parámetro connectionString
        /// y al objeto de tipo Modalidad.
        /// </summary>
        /// <param name="connectionString">Propiedad de la conexión a Base de Datos</param>
        /// <param name="entityClass">Modalidad a eliminar</param>
        /// <param name="connection">Conexión a base de datos</param>
        /// <param name="transaction">Transacción a base de datos</param>
        /// <returns>Verdadero en caso de almacenar la información correctamente</returns>
        public bool ToDelete(string connectionString, Modalidad entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The flag is set on the caller's object before the update runs, so it stays set even
            // if the update throws. The row is kept in the table and goes through the normal
            // update path.
            entityClass.IsEliminado = true;
            return ToUpdate(connectionString, entityClass, connection, transaction);
        }

        /// <summary>
        /// Método encargado de separar o clasificar las propiedades de la clase Modalidad de acuerdo a los datos obtenidos del parámetro
        /// que recibe DataRow
        /// </summary>
        /// <param name="row">Columnas de la tabla Modalidad</param>
        /// <returns>Nuevo objeto del tipo Modalidad</returns> 
        public override Modalidad BindEntityClass(DataRow row)
        {
            Modalidad tmpEntity = new Modalidad();

            long longValue;
            // TryParse leaves the id at its default when the column is null (DBNull renders as an
            // empty string) or not numeric, instead of throwing.
            if (long.TryParse(row["IdModalidad"].ToString(), out longValue))
                tmpEntity.IdModalidad = longValue;

            /*for bindDataSource with and without isEliminada*/
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1"))
                tmpEntity.IsEliminado = true;

            // These two columns must exist in every result set bound here. A missing column
            // throws, while a null value becomes an empty string.
            tmpEntity.ClaveModalidad = row["ClaveModalidad"].ToString();
            tmpEntity.NombreModalidad = row["NombreModalidad"].ToString();

            return tmpEntity;
        }


        /// <summary>
        /// Método encargado de buscar todas las Modalidades en la base de datos de acuerdo a los parámetros ingresados en la búsqueda
        /// </summary>
        /// <param name="connectionString">Propiedad de la conexión a Base de Datos</param>
        /// <param name="claveModalidad">Parámetro de Clave de Modalidad ingresada en la búsqueda</param>
        /// <param name="nombreModalidad">Parámetro de nombre de Modalidad ingresado en la búsqueda</param>
        /// <param name="idEje">Parámetro de Eje de la búsqueda</param>
        /// <param name="idPlansectorial">Parámetro de Plan sectorial de la búsqueda</param>
        /// <param name="bindDataSourceProgress">binging para asociar datos</param>
        /// <param name="pageSize">Tamaño de la colección de básqueda</param>
        /// <param name="connection">Conexión a base de datos</param>
        /// <param name="transaction">Transacción a base de datos</param>
        public void ToSelectAllCollection(string connectionString, string claveModalidad, string nombreModalidad,string idEje,string idPlansectorial, 
            CustomizeTool.BindEnumerable<Modalidad> bindDataSourceProgress, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The filters are passed as given, including null or empty strings. How an empty
            // filter narrows or widens the search is decided by the script.
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveModalidad", claveModalidad));
            parameters.Add(new MySqlParameter("@NombreModalidad", nombreModalidad));
            parameters.Add(new MySqlParameter("@IdEje", idEje));
            parameters.Add(new MySqlParameter("@IdPlansectorial", idPlansectorial));
        
            // Rows reach the caller through bindDataSourceProgress, in pages of pageSize rows (200
            // by default), instead of being returned.
            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_modalidades, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }



        public List<Modalidad> ToSelectAllModalidades(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<Modalidad> entityCollection = ToSelectAll(connectionString, RecursosCg.script_selectAllModalidades, BindEntityClass, pageSize, null, null, null);
            return entityCollection;
        }

        /*Busqueda por ID*/
        public List<Modalidad> ToSelectAllByIdModalidad(string connectionString, long idModalidad, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Searches by the numeric key. The result is a list, so no match gives an empty list
            // rather than null.
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdModalidad", idModalidad));

            List<Modalidad> entityCollection = ToSelectAll(connectionString, RecursosCg.script_selectbyid_modalidades, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return entityCollection;
        }


        /*Busqueda por Clave*/
        public List<Modalidad> ToSelectAllByClaveModalidad(string connectionString, string claveModalidad, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveModalidad", claveModalidad));

            List<Modalidad> entityCollection = ToSelectAll(connectionString, RecursosCg.script_selectbyclave_modalidades, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return entityCollection;
        }

        /// <summary>
        /// The same clave within the given idPlansectorial, so one key can be checked within a
        /// single sectoral plan.
        /// </summary>
        public List<Modalidad> ToSelectAllByClaveClaveModalidad(string connectionString, string claveModalidad, long idPlansectorial, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveModalidad", claveModalidad));
            parameters.Add(new MySqlParameter("@IdPlansectorial", idPlansectorial));

            List<Modalidad> entityCollection = ToSelectAll(connectionString, RecursosCg.script_selectbyclaveclave_modalidades, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return entityCollection;
        }

        /// <summary>
        /// Narrows the clave search by both idEje and idPlansectorial.
        /// </summary>
        public List<Modalidad> ToSelectAllByClaveDependienteModalidad(string connectionString, string claveModalidad, long idEje, long idPlansectorial, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveModalidad", claveModalidad));
            parameters.Add(new MySqlParameter("@IdPlansectorial", idPlansectorial));
            parameters.Add(new MySqlParameter("@IdEje", idEje));

            List<Modalidad> entityCollection = ToSelectAll(connectionString, RecursosCg.script_selectbyclavedependiente_modalidades, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return entityCollection;
        }

        /// <summary>
        /// Results are bound by ModalidadesBeneficiarios through its own GetCombinacion binder, not
        /// by BindEntityClass in this class.
        /// </summary>
        public List<ModalidadesBeneficiarios> ToSelectAllModalidadesBeneficiarios(string connectionString, long ideje, long idplansectorial, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdEje", ideje));
            parameters.Add(new MySqlParameter("@IdPlansectorial", idplansectorial));

            ModalidadesBeneficiarios beneficiario = new ModalidadesBeneficiarios();
            var entityCollection = beneficiario.ToSelectAll(connectionString, RecursosCg.script_selectby_modalidadesbeneficiarios, beneficiario.GetCombinacion(), pageSize, parameters.ToArray(), connection, transaction);
            return entityCollection;

        }
        /// <summary>
        /// Adds idModalidad to the eje and plan filters of the query above.
        /// </summary>
        public List<ModalidadesBeneficiarios> ToSelectAllModalidadesBeneficiariosProgramasPresupuestales(string connectionString, long ideje, long idplansectorial, long idmodalidad, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdEje", ideje));
            parameters.Add(new MySqlParameter("@IdPlansectorial", idplansectorial));
            parameters.Add(new MySqlParameter("@IdModalidad", idmodalidad));


            ModalidadesBeneficiarios beneficiario = new ModalidadesBeneficiarios();
            var entityCollection = beneficiario.ToSelectAll(connectionString, RecursosCg.script_selectby_modalidadesbeneficiariosprogramaspresupuestales, beneficiario.GetCombinacion(), pageSize, parameters.ToArray(), connection, transaction);
            return entityCollection;

        }

        
        /*Busqueda por Selecionar Todo*/
        public void ToSelectAllCollectionTodo(string connectionString, CustomizeTool.BindEnumerable<Modalidad> bindDataSourceProgress, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // No filters are added. The list is passed so the paged call receives an empty array
            // rather than null.
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_modalidades_todo, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }     
    }
}
