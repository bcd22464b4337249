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
    /// Data access for the Organismo catalogue. It follows the same connection and transaction
    /// ownership rules as ModalidadesManagement, and each record also carries a reference to its
    /// dependencia.
    /// </summary>
    public class OrganismosManagement : Behaviour<Organismo> 
    {

        /// <summary>
        /// Método encargado de persistir la información en la base de datos de acuerdo al parámetro connectionString
        /// y a los registros de la lista de objetos enumerables de Organismo
        /// </summary>
        /// <param name="connectionString">Propiedad de la conexión a Base de Datos</param>
        /// <param name="organismos">Lista de Organismo a persistir</param>
        /// <param name="connection">Conexión a base de datos</param>
        /// <param name="transaction">Transacción a base de datos</param>
        /// <returns>Verdadero en caso de almacenar la información correctamente</returns> 
        public bool Persists(string connectionString, List<Organismo> organismos, CustomizeTool.ReportProgress reportProgress, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool saveSuccessful = false;

            MySqlConnection localConnection = null;
            MySqlTransaction localTransaction = null;

            try
            {
                // The batch joins the caller's connection and transaction when given; otherwise it
                // opens its own from connectionString, so all records commit together or none do.
                localConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    localConnection.Open();
                localTransaction = transaction ?? localConnection.BeginTransaction();

                // One failing insert rolls back every earlier insert in this batch. An empty list
                // still commits and returns true.
                foreach (Organismo organismo in organismos) 
                {
                    ToSave(connectionString, organismo, localConnection, localTransaction);
                }
                
                if (transaction == null && localTransaction != null)
                {
                    localTransaction.Commit();
                }
                saveSuccessful = true;
                
            }
            catch
            {
                 // A null transaction means the connection open or the transaction begin failed,
                 // so there is nothing to undo.
                 if (transaction == null && localTransaction != null)
                    localTransaction.Rollback();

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
        /// y al objeto de tipo Organismo, se puede realizar la operación en una transacción
        /// </summary>
        /// <param name="connectionString">Propiedad de la conexión a Base de Datos</param>
        /// <param name="organismos">Registro de Organismo a persistir</param>
        /// <param name="connection">Conexión a base de datos</param>
        /// <param name="transaction">Transacción a base de datos</param>
        /// <returns>Identificador del Organismo almacenado</returns> 
        public long ToSave(string connectionString, Organismo organismos, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection localConnection = null;
            MySqlTransaction localTransaction = null;

            try
            {
                // A supplied connection must already be open. Only a connection created here is
                // opened, and later closed.
                localConnection =  connection ?? new MySqlConnection(connectionString);
                             
                if (connection == null)
                    localConnection.Open();
                
                // Joining the caller's transaction lets a batch commit or roll back every
                // organismo as one unit.
                localTransaction = transaction ?? localConnection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@ClaveOrganismo", organismos.ClaveOrganismo));
                parameters.Add(new MySqlParameter("@NombreOrganismo", organismos.NombreOrganismo));
                // DependenciaRefId is written as @IdDependencia, so the insert script binds the
                // parent body by that name.
                parameters.Add(new MySqlParameter("@IdDependencia", organismos.DependenciaRefId));

                // The new key is written back into the passed object and also returned.
                organismos.IdOrganismo = ToSave(connectionString, organismos, RecursosCg.script_insert_organismos, parameters.ToArray(), localConnection, localTransaction);

                // Commit only when this method owns the transaction. A caller's transaction is
                // left open for its later steps.
                if (transaction == null && localTransaction != null)
                    localTransaction.Commit();

            }
            catch(Exception)
            {
                // A caller's transaction is not rolled back here. The rethrown exception tells the
                // caller to do it.
                if (transaction == null && localTransaction != null)
                    localTransaction.Rollback();

                throw;
            }
            finally
            {
                // A caller's connection stays open for the rest of its work.
                if (connection == null && localConnection != null)
                    localConnection.Close();
            }

            return organismos.IdOrganismo;
        }


        /// <summary>
        /// Encargado de actualizar la información en la base de datos de acuerdo al parámetro connectionString
        /// y al objeto de tipo Organismo.
        /// </summary>
        /// <param name="connectionString">Propiedad de la conexión a Base de Datos</param>
        /// <param name="entityClass">Registro de Organismo  a actualizar</param>
        /// <param name="connection">Conexión a base de datos</param>
        /// <param name="transaction">Transacción a base de datos</param>
        /// <returns>Verdadero en caso de almacenar la información correctamente</returns>
        public bool ToUpdate(string connectionString, Organismo entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool saveSuccessful = false;
            MySqlConnection localConnection = null;
            MySqlTransaction localTransaction = null;

            try
            {
                localConnection =  connection ?? new MySqlConnection(connectionString);
                
                if (connection == null)
                    localConnection.Open();
                
                localTransaction = transaction ?? localConnection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@IdOrganismo", entityClass.IdOrganismo));
                parameters.Add(new MySqlParameter("@ClaveOrganismo", entityClass.ClaveOrganismo));
                parameters.Add(new MySqlParameter("@NombreOrganismo", entityClass.NombreOrganismo));
                // The update script receives the same @IdDependencia name the insert uses.
                parameters.Add(new MySqlParameter("@IdDependencia", entityClass.DependenciaRefId));
                parameters.Add(new MySqlParameter("@IdSector", MySqlDbType.Decimal));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));

                MySqlCommand command = new MySqlCommand(RecursosCg.script_update_organismos, localConnection, localTransaction);
                command.Parameters.AddRange(parameters.ToArray());
                command.Prepare();
                command.ExecuteNonQuery();
                // Set right after the update runs, so the method returns true both for its own
                // commit and when it runs inside a caller's transaction.
                saveSuccessful = true;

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
        /// y al objeto de tipo Organismo.
        /// </summary>
        /// <param name="connectionString">Propiedad de la conexión a Base de Datos</param>
        /// <param name="entityClass">Organismo a eliminar</param>
        /// <param name="connection">Conexión a base de datos</param>
        /// <param name="transaction">Transacción a base de datos</param>
        /// <returns>Verdadero en caso de almacenar la información correctamente</returns>
        public bool ToDelete(string connectionString, Organismo entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The flag is set on the caller's object before the update runs, so it stays set even
            // if the update throws. The row stays in the table.
            entityClass.IsEliminado = true;
            return ToUpdate(connectionString, entityClass, connection, transaction);
        }


        /// <summary>
        /// Método encargado de separar o clasificar las propiedades de la clase Organismo de acuerdo a los datos obtenidos del parámetro
        /// que recibe DataRow
        /// </summary>
        /// <param name="row">Columnas de la tabla Organismo</param>
        /// <returns>Nuevo objeto del tipo Organismo</returns> 
        public override Organismo BindEntityClass(DataRow row)
        {
            Organismo tmpEntity = new Organismo();

            long longValue;
            // A null or non-numeric id leaves the default value instead of throwing.
            if (long.TryParse(row["IdOrganismo"].ToString(), out longValue))
                tmpEntity.IdOrganismo = longValue;

            /*for bindDataSource with and without isEliminada*/
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1"))
                tmpEntity.IsEliminado = true;

            // These columns, and IdDependencia below, must exist in every result set bound here,
            // or the indexer throws.
            tmpEntity.ClaveOrganismo = row["ClaveOrganismo"].ToString();
            tmpEntity.NombreOrganismo = row["NombreOrganismo"].ToString();
            // A null dependencia leaves DependenciaRefId at its default rather than failing the
            // whole row.
            if (long.TryParse(row["IdDependencia"].ToString(), out longValue))
            {
                tmpEntity.DependenciaRefId = longValue;
            }

            return tmpEntity;
        }


        /// <summary>
        /// Método encargado de buscar todos los Organismos en la base de datos de acuerdo a los parámetros ingresados en la búsqueda
        /// </summary>
        /// <param name="connectionString">Propiedad de la conexión a Base de Datos</param>
        /// <param name="claveOrganismo">Parámetro de Clave de Organismo ingresada en la búsqueda</param>
        /// <param name="nombreOrganismo">Parámetro de nombre de Organismo ingresado en la búsqueda</param>
        /// <param name="bindDataSourceProgress">binging para asociar datos</param>
        /// <param name="pageSize">Tamaño de la colección de básqueda</param>
        /// <param name="connection">Conexión a base de datos</param>
        /// <param name="transaction">Transacción a base de datos</param>
        public void ToSelectAllCollection(string connectionString, string claveOrganismo, string nombreOrganismo, 
            CustomizeTool.BindEnumerable<Organismo> bindDataSourceProgress, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveOrganismo", claveOrganismo));
            parameters.Add(new MySqlParameter("@NombreOrganismo", nombreOrganismo));


            // Results are delivered to the caller through bindDataSourceProgress in pages of
            // pageSize rows.
            ToSelectAll(connectionString, bindDataSourceProgress, RecursosCg.script_selectall_organismos, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }

        /*Busqueda por ID*/
        public Organismo ToSelectAllByIdOrganismo(string connectionString, long idOrganismo, long pageSize = 200)
        {
            // Always runs outside any caller transaction, on a connection of its own.
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdOrganismo", idOrganismo));

            List<Organismo> entityCollection = ToSelectAll(connectionString, RecursosCg.script_selectbyid_organismos, BindEntityClass, pageSize, parameters.ToArray(), null, null);
            // Returns the first match, or null when no row has this id.
            return entityCollection.FirstOrDefault();
        }


        /*Busqueda por Clave*/
        public List<Organismo> ToSelectAllByClaveOrganismo(string connectionString, string claveOrganismo, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Returns every row with this clave, as a list that is empty when nothing matches.
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveOrganismo", claveOrganismo));

            List<Organismo> entityCollection = ToSelectAll(connectionString, RecursosCg.script_selectbyclave_organismos, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return entityCollection;
        }

        /// <summary>
        /// Returns a single Organismo. The clave is handed to the inherited ToSelectByString
        /// directly.
        /// </summary>
        public Organismo ToSelectByClaveOrganismo(string connectionString, string claveOrganismo, long pageSize = 200 , MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveOrganismo", claveOrganismo));

            var entityCollection = ToSelectByString(connectionString,RecursosCg.script_selectByClaveOrganismos,claveOrganismo, BindEntityClass, pageSize, connection, transaction);
            return entityCollection;
        }

        /// <summary>
        /// Shorthand overload that uses page size 0 and its own connection.
        /// </summary>
        public Organismo ToSelectByClaveOrganismo(string connectionString, string clave)
        {
            return ToSelectByString(connectionString,RecursosCg.script_selectByClaveOrganismos, clave,BindEntityClass, 0, null, null);
        }

        /*Busqueda por Selecionar Todo*/
        public List<Organismo> ToSelectAllOrganismo(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // No parameters are passed, so every row the script returns is loaded into memory in
            // pages of pageSize.
            List<Organismo> entityCollection = ToSelectAll(connectionString, RecursosCg.script_selectAllOrganismos, BindEntityClass, pageSize, null, connection, transaction);
            return entityCollection;
        }     
    }
}
