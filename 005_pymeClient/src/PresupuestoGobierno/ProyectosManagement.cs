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
    /// Data access for projects, built on Behaviour&lt;Proyecto&gt;, with the same shared
    /// connection and transaction rules as the programme class.
    /// </summary>
    public class ProyectosManagement : Behaviour<Proyecto>
    {
        /// <summary>
        /// Saves all projects in one transaction on one connection; one failed insert undoes the
        /// whole batch.
        /// </summary>
        public bool Persists(string connectionString, List<Proyecto> proyectos, ReportProgress reportProgress)
        {
            bool result = false;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                foreach (Proyecto proyecto in proyectos)
                {
                    // Each call joins this connection and transaction, so no single project is
                    // committed on its own.
                    ToSave(connectionString, proyecto, connection, transaction);
                }
                if (transaction != null)
                {
                    // The commit comes only after every project is inserted; an empty list commits
                    // nothing and returns true.
                    transaction.Commit();
                    result = true;
                }
            }
            catch
            {
                // The rollback covers every insert made so far in this batch, then the exception
                // is rethrown.
                if (transaction != null)
                    transaction.Rollback();
                throw;
            }
            finally
            {
                // This method opened the connection, so it always closes it.
                if (connection != null)
                    connection.Close();
            }
            return result;
        }

        /// <summary>
        /// Capa de acceso a datos para insertar registros en la tabla proyectos
        /// </summary>
        /// <param name="connectionString">String de conexion a base de datos</param>
        /// <param name="proyectos">Entidad Proyecto que contiene los datos a insertar</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        /// <returns>
        /// IdProyecto que fue insertado en la tabla proyectos
        /// </returns>
        public long ToSave(string connectionString, Proyecto proyectos, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            try
            {
                // Crea una conexion y transaccion locales, de ocuparse
                connectionLocal = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    connectionLocal.Open();
                // Only a transaction started here is committed or rolled back by this method.
                transactionLocal = transaction ?? connectionLocal.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@ClaveProyecto", proyectos.ClaveProyecto));
                parameters.Add(new MySqlParameter("@NombreProyecto", proyectos.NombreProyecto));
                // This parameter is built from a database type with no value set, unlike the other
                // fields taken from the entity.
                parameters.Add(new MySqlParameter("@IdPrograma", MySqlDbType.Decimal));
                // The subprogramme link is taken from SubProgramaRefId.
                parameters.Add(new MySqlParameter("@IdSubprograma", proyectos.SubProgramaRefId));
                // The new IdProyecto is written onto the entity before any commit, so a later
                // rollback by the caller leaves it set.
                proyectos.IdProyecto = base.ToSave(connectionString, proyectos, pymeClient.RecursosCg.script_insert_proyectos, parameters.ToArray(), connectionLocal, transactionLocal);
                // A caller's transaction is not committed here; the caller decides when the insert
                // becomes permanent.
                if (transaction == null && transactionLocal != null)
                    transactionLocal.Commit();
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
            // Returns the id stored on the entity, the same value set by the insert above.
            return proyectos.IdProyecto;
        }

        /// <summary>
        /// Capa de acceso a datos para actualizar registros en la tabla proyecto
        /// </summary>
        /// <param name="connectionString">String de conexion a base de datos</param>
        /// <param name="entityClass">Entidad Proyecto que contiene los datos a actualizar</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        /// <returns>
        /// true si pudo actualizar el registro, false si no pudo por alguna razon de la base de datos
        /// </returns>
        public bool ToUpdate(string connectionString, Proyecto entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Becomes true only when this method commits its own transaction; with a caller's
            // transaction it stays false.
            bool result = false;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            try
            {
                // Crea una conexion y transaccion locales, de ocuparse
                connectionLocal = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    connectionLocal.Open();
                transactionLocal = transaction ?? connectionLocal.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@IdProyecto", entityClass.IdProyecto));
                parameters.Add(new MySqlParameter("@ClaveProyecto", entityClass.ClaveProyecto));
                parameters.Add(new MySqlParameter("@NombreProyecto", entityClass.NombreProyecto));
                // As in ToSave, this parameter is built from a database type with no value set.
                parameters.Add(new MySqlParameter("@IdPrograma", MySqlDbType.Decimal));
                parameters.Add(new MySqlParameter("@IdSubprograma", entityClass.SubProgramaRefId));
                parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminado));
                var nonQuery = new MySqlCommand(pymeClient.RecursosCg.script_update_proyectos, connectionLocal, transactionLocal);
                // El metodo AddRange recibe un arreglo, por ello se utiliza toarray
                nonQuery.Parameters.AddRange(parameters.ToArray());
                nonQuery.Prepare();
                // Affected rows are not checked, so an update of a missing IdProyecto is not
                // reported.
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
        /// <param name="entityClass">Entidad con el IdProyecto que se desea eliminar</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        /// <returns></returns>
        public bool ToDelete(string connectionString, Proyecto entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Soft delete: the flag changes the caller's entity first and stays set even if the
            // update throws.
            entityClass.IsEliminado = true;
            return ToUpdate(connectionString, entityClass, connection, transaction);
        }

        /// <summary>
        /// Mapeo de entidad a datarow
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public override Proyecto BindEntityClass(DataRow row)
        {
            Proyecto entityClass = new Proyecto();
            long entityLong = 0;
            // A missing or non-numeric IdProyecto leaves the default id in place.
            if (long.TryParse(row["IdProyecto"].ToString(), out entityLong))
                entityClass.IdProyecto = entityLong;
            // A row without IsEliminada, or with any value but "1", is mapped as not deleted.
            if (row.Table.Columns.Contains("IsEliminada") && row["IsEliminada"].ToString().Equals("1"))
                entityClass.IsEliminado = true;
            entityClass.ClaveProyecto = row["ClaveProyecto"].ToString();
            entityClass.NombreProyecto = row["NombreProyecto"].ToString();
            // IdSubprograma must be a column of the row; a value that does not parse leaves
            // SubProgramaRefId unchanged.
            if (long.TryParse(row["IdSubprograma"].ToString(), out entityLong))
                entityClass.SubProgramaRefId = entityLong;
            return entityClass;
        }

        /// <summary>
        /// Capa de acceso a datos para obtener todos los registros de la tabla
        /// </summary>
        /// <param name="connectionString">String de conexion a base de datos</param>
        /// <param name="claveProyecto">Clave del proyecto a buscar </param>
        /// <param name="nombreProyecto">nombre del proyecto</param>
        /// <param name="idPrograma">Id del programa</param>
        /// <param name="idSubPrograma">Id del subprograma</param>
        /// <param name="bindDataSourceProgress">Metodo que es ejecutado al termino de la busqueda, recibe la coleccion de registros, que se envía</param>
        /// <param name="pageSize">Total de elementos a traer, por defecto toca la primera pagina</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        public void ToSelectAllCollection(string connectionString, string claveProyecto, string nombreProyecto, long idPrograma, long idSubPrograma, BindEnumerable<Proyecto> bindDataSourceProgress, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveProyecto", claveProyecto));
            parameters.Add(new MySqlParameter("@NombreProyecto", nombreProyecto));

            parameters.Add(new MySqlParameter("@IdPrograma", idPrograma));
            // The parameter is named @IdSubPrograma here, while ToSave and ToUpdate use
            // @IdSubprograma.
            parameters.Add(new MySqlParameter("@IdSubPrograma", idSubPrograma));
            // Results reach bindDataSourceProgress through the base class; nothing is returned to
            // the caller.
            base.ToSelectAll(connectionString, bindDataSourceProgress, pymeClient.RecursosCg.script_selectall_proyectos, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
        }

        /// <summary>
        /// Capa de acceso a datos para obtener todos los registros especificos de la tabla
        /// </summary>
        /// <param name="connectionString">String de conexion a base de datos</param>
        /// <param name="idProyecto">IdProyecto, del cual deseas buscar los registros</param>
        /// <param name="pageSize">Total de elementos a traer, por defecto toca la primera pagina</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        public List<Proyecto> ToSelectAllByIdProyecto(string connectionString, long idProyecto, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdProyecto", idProyecto));
            // Returns at most pageSize rows; the list is empty when the id does not exist.
            List<Proyecto> proyectos = base.ToSelectAll(connectionString, pymeClient.RecursosCg.script_selectbyid_proyectos, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return proyectos;
        }

        public List<Proyecto> ToSelectAllByClaveProyecto(string connectionString, string claveProyecto, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveProyecto", claveProyecto));
            List<Proyecto> proyectos = base.ToSelectAll(connectionString, pymeClient.RecursosCg.script_selectbyclave_proyectos, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return proyectos;
        }

        /// <summary>
        /// Looks up projects by the three claves of project, programme and subprogramme together.
        /// </summary>
        public List<Proyecto> ToSelectProyectoByProyectosProgramasSubProgramas(string connectionString, string claveProyecto, string clavePrograma, string claveSubPrograma, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveProyecto", claveProyecto));
            parameters.Add(new MySqlParameter("@ClavePrograma", clavePrograma));
            parameters.Add(new MySqlParameter("@ClaveSubPrograma", claveSubPrograma));
            List<Proyecto> proyectos = base.ToSelectAll(connectionString, pymeClient.RecursosCg.script_selectproyecto_proyectosprogramassubprogramas, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return proyectos;
        }

        /// <summary>
        /// Sends the same three claves as the method above but runs a different script, so only the
        /// SQL text sets how they are matched.
        /// </summary>
        public List<Proyecto> ToSelectProyectoByProyectosProgramasSubProgramasUltimoCaracter(string connectionString, string claveProyecto, string clavePrograma, string claveSubPrograma, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@ClaveProyecto", claveProyecto));
            parameters.Add(new MySqlParameter("@ClavePrograma", clavePrograma));
            parameters.Add(new MySqlParameter("@ClaveSubPrograma", claveSubPrograma));
            List<Proyecto> proyectos = base.ToSelectAll(connectionString, pymeClient.RecursosCg.script_selectproyecto_proyectosprogramassubprogramasultimocaracter, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return proyectos;
        }
    }
}
