using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data;
using MySql.Data.MySqlClient;
using static brateVex.utils.CustomizeTool;
using brateVex.utils;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Data access for the links between projects and work centres; rows are mapped only from the
    /// columns each query returns.
    /// </summary>
    public class ProyectosCentrosTrabajosManagement : Behaviour<ProyectosCentrosTrabajos>
    {
        /// <summary>
        /// Mapeo de entidad a datarow
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public override ProyectosCentrosTrabajos BindEntityClass(DataRow row)
        {
            ProyectosCentrosTrabajos entityClass = new ProyectosCentrosTrabajos();
            long entityLong = 0;

            // Every column is checked before it is read, so one mapper serves queries that return
            // different sets of columns.
            if (row.Table.Columns.Contains("idproyectocentrostrabajos") && long.TryParse(row["idproyectocentrostrabajos"].ToString(), out entityLong))
                entityClass.IdProyectoCentroTrabajo = entityLong;

            // entityLong is shared; a failed parse does not assign, so no value leaks from one
            // field into the next.
            if (row.Table.Columns.Contains("idcentrostrabajos") && long.TryParse(row["idcentrostrabajos"].ToString(), out entityLong))
                entityClass.IdCentroTrabajo = entityLong;

            if (row.Table.Columns.Contains("idproyecto") && long.TryParse(row["idproyecto"].ToString(), out entityLong))
                entityClass.IdProyecto = entityLong;

            if (row.Table.Columns.Contains("idfuncion") && long.TryParse(row["idfuncion"].ToString(), out entityLong))
                entityClass.IdFuncion = entityLong;
            
            // A missing nombreproyecto column leaves NombreProyecto unset rather than an empty
            // string.
            if(row.Table.Columns.Contains("nombreproyecto"))
                entityClass.NombreProyecto = row["nombreproyecto"].ToString();

            if(row.Table.Columns.Contains("codeproy"))
                entityClass.Codeproy = row["codeproy"].ToString();

            return entityClass;
        }

        /// <summary>
        /// Capa de acceso a datos para insertar la relacion entre proyecto y centro de trabajo
        /// </summary>
        /// <param name="connectionString">String de conexion a base de datos</param>
        /// <param name="proyectos">Entidad ProyectosCentrosTrabajos que contiene los datos a insertar</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        /// <returns>
        /// 1 si se inserto el registro
        /// </returns>
        public long ToSave(string connectionString, ProyectosCentrosTrabajos proyectos, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            try
            {
                // Crea una conexion y transaccion locales, de ocuparse
                connectionLocal = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    connectionLocal.Open();
                // With no transaction from the caller, one is created here, and only that one is
                // committed or rolled back here.
                transactionLocal = transaction ?? connectionLocal.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@idcentrostrabajos", proyectos.IdCentroTrabajo));
                parameters.Add(new MySqlParameter("@idProyecto", proyectos.IdProyecto));
                parameters.Add(new MySqlParameter("@idFuncion", proyectos.IdFuncion));
                // The value returned by the base insert is stored in IdProyectoCentroTrabajo.
                proyectos.IdProyectoCentroTrabajo = base.ToSave(connectionString, proyectos, pymeClient.RecursosCg.script_insert_proyectoesCentrosTrabajos, parameters.ToArray(), connectionLocal, transactionLocal);
                if (transaction == null && transactionLocal != null)
                    transactionLocal.Commit();
                // Returns 1 whenever no exception was thrown, whatever the base insert returned.
                return 1;
            }
            catch (Exception)
            {
                // A caller's transaction is not rolled back here; the exception is rethrown for
                // the caller to handle.
                if (transaction == null && transactionLocal != null)
                    transactionLocal.Rollback();
                throw;
            }
            finally
            {
                // A shared connection stays open; only one created by this method is closed.
                if (connection == null && connectionLocal != null)
                    connectionLocal.Close();
            }
        }

        /// <summary>
        /// Capa de acceso a datos para obtener todos los registros de la tabla
        /// </summary>
        /// <param name="connectionString">String de conexion a base de datos</param>
        /// <param name="pageSize">Total de elementos a traer, por defecto toca la primera pagina</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        /// <returns></returns>
        public List<ProyectosCentrosTrabajos> ToSelectAll(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // No parameters are sent, so the query returns every link up to pageSize rows, 200 by
            // default.
            List<ProyectosCentrosTrabajos> proyectos = base.ToSelectAll(connectionString, pymeClient.RecursosCg.selectAll_proyectos, BindEntityClass, pageSize, null, connection, transaction);
            return proyectos;
        }

        /// <summary>
        /// Capa de acceso a datos para obtener los registros de un centro de trabajo
        /// </summary>
        /// <param name="connectionString">String de conexion a base de datos</param>
        /// <param name="idCentrosTrabajos">Id del centro de trabajo a buscar</param>
        /// <param name="pageSize">Total de elementos a traer, por defecto toca la primera pagina</param>
        /// <param name="connection">Conexion a base de datos opcional, si no existe se crea una con el connectionString</param>
        /// <param name="transaction">Transaccion de base de datos opcional, si no existe se crea una, de no ser posible y existir una conexion externa, no hace commit</param>
        /// <returns></returns>
        public List<ProyectosCentrosTrabajos> ToSelectAllByIdCentrosTrabajos(string connectionString, long idCentrosTrabajos, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@idcentrostrabajos", idCentrosTrabajos));
            
            // Only the work centre id is sent, so every project linked to that centre is returned,
            // up to pageSize rows.
            List<ProyectosCentrosTrabajos> proyectos = base.ToSelectAll(connectionString, pymeClient.RecursosCg.selectAll_proyectos_byid_proyecto, BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return proyectos;
        }
    }
}
