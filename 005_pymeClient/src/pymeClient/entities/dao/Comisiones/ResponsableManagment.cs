/*
 * Reads and writes the records that link an employee to a commission, with deleted and
 * commissioned flags, in MySQL. Inserts and paged selects go through the inherited Behaviour
 * helpers using SQL scripts from Recursos. Updates build and run their own command, and deletion
 * is a soft delete that reuses the update path. Binding each selected row also loads the full
 * employee with a separate query.
 */
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.dao.Nomina;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace pymeClient.entities.dao.Comisiones
{
    public class ResponsableManagment : Behaviour<entities.orm.empresarial.Comisiones.Responsable>
    {
        /// <summary>
        /// A caller-supplied connection or transaction is used as is and is never opened,
        /// committed, rolled back or closed here. Without them, the method opens its own connection
        /// with user variables allowed and commits its own transaction. It returns true when at
        /// least one row changed.
        /// </summary>
        public bool ToUpdate(String connectionString, entities.orm.empresarial.Comisiones.Responsable responsable, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;
            bool isUpdate = false;
            try
            {
                _connection = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                command = new MySqlCommand(Recursos.script_update_responsables, _connection);
                command.Parameters.AddWithValue("@IdResponsable", responsable.IdResponsable);
                // Empleado must be set; a null one throws inside the try and goes to the catch
                // handler.
                command.Parameters.AddWithValue("@Empleado", responsable.Empleado.IdPersona);
                command.Parameters.AddWithValue("@Comision", responsable.IdComision);
                command.Parameters.AddWithValue("@IsEliminado", responsable.IsEliminado);
                command.Parameters.AddWithValue("@IsComisionado", responsable.IsComisionado);
                if (connection == null)
                    _connection.Open();

                command.Prepare();
                // The transaction is started only after the connection is open, because
                // BeginTransaction needs an open connection.
                _transaction = transaction ?? _connection.BeginTransaction();
                isUpdate = command.ExecuteNonQuery() > 0;
                if (transaction == null && _transaction != null)
                    _transaction.Commit();
            }
            catch (Exception e)
            {
                // Only a transaction this method started is rolled back. _transaction is still
                // null if the failure came before BeginTransaction.
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();

                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }
            // Stays false when no row matched or when the exception was handled in the catch
            // block.
            return isUpdate;
        }

        public bool ToDelete(String connectionString, entities.orm.empresarial.Comisiones.Responsable responsable)
        {
            // The flag is set on the caller's object itself, so it stays marked deleted even if
            // the update fails.
            responsable.IsEliminado = true;
            return ToUpdate(connectionString, responsable);
        }

        public long ToSave(String connectionString, entities.orm.empresarial.Comisiones.Responsable responsable, MySqlConnection connection, MySqlTransaction transaction)
        {
            Int64 pKey = 0;
            List<MySqlParameter> mySqlParameters = new List<MySqlParameter>();
            mySqlParameters.Add(new MySqlParameter("@Empleado", responsable.Empleado.IdPersona));
            mySqlParameters.Add(new MySqlParameter("@Comision", responsable.IdComision));
            mySqlParameters.Add(new MySqlParameter("@IsEliminado", responsable.IsEliminado));
            mySqlParameters.Add(new MySqlParameter("@IsComisionado", responsable.IsComisionado));
            pKey = base.ToSave(connectionString, responsable, Recursos.script_insert_responsables, mySqlParameters.ToArray(), connection, transaction);
            return pKey;
        }

        /// <summary>
        /// pageSize, 200 by default, and BindEntityClass are handed to the base ToSelectAll, which
        /// maps each result row.
        /// </summary>
        public List<entities.orm.empresarial.Comisiones.Responsable> ToSelectAllResponsablesByIdComision(String connectionString, long idComision, long pageSize = 200)
        {
            List<MySqlParameter> mySqlParameters = new List<MySqlParameter>();
            mySqlParameters.Add(new MySqlParameter("@Comision", idComision));
            return ToSelectAll(connectionString, Recursos.script_selectByIdcomision_responsable, BindEntityClass, pageSize, mySqlParameters.ToArray());
        }

        public List<entities.orm.empresarial.Comisiones.Responsable> ToSelectAllComisionadosIdComision(String connectionString, long idComision, long pageSize = 200)
        {
            List<MySqlParameter> mySqlParameters = new List<MySqlParameter>();
            mySqlParameters.Add(new MySqlParameter("@Comision", idComision));
            return ToSelectAll(connectionString, Recursos.script_selectAllComisionadosByIdComision, BindEntityClass, pageSize, mySqlParameters.ToArray());
        }

        /// <summary>
        /// A field whose column fails to parse keeps its default value. Each row with a parsable
        /// Empleado runs an extra employee lookup, so a 200-row page can mean 200 more queries.
        /// That lookup uses the company singleton's connection string, not the one given to the
        /// select.
        /// </summary>
        public override entities.orm.empresarial.Comisiones.Responsable BindEntityClass(DataRow row)
        {
            Int64 transitory = 0;
            entities.orm.empresarial.Comisiones.Responsable responsable = new entities.orm.empresarial.Comisiones.Responsable();
            if (Int64.TryParse(row["IdResponsable"].ToString(), out transitory))
                responsable.IdResponsable =  transitory;

            if (Int64.TryParse(row["Empleado"].ToString(), out transitory))
            {
                NomEmpleadoManagment empleadorGerente = new NomEmpleadoManagment();
                responsable.Empleado = empleadorGerente.ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), transitory);
                responsable.IdEmpleado = transitory;
            }
            
            if (Int64.TryParse(row["Comision"].ToString(), out transitory))
                responsable.IdComision = transitory;

            // A flag becomes true only when the column text is exactly "1"; any other text leaves
            // it false.
            if (row["IsEliminado"].ToString().Equals("1")) responsable.IsEliminado = true;
            if (row["IsComisionado"].ToString().Equals("1")) responsable.IsComisionado = true;


            return responsable;
        }
    }
}
