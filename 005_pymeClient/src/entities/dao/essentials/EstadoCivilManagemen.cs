/*
 * Maps civil-status rows from MySQL into EstadoCivil objects and writes them back using SQL
 * scripts held in Recursos. Selects and inserts go through the generic Behaviour base, with
 * BindEntityClass as the row mapper. Updates run their own prepared command and can join a
 * caller's connection and transaction. Deletes reuse the update path as a flag change rather than
 * removing the row.
 */
using System.Collections.Generic;
using System.Data;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClientPerformance.utilsStandalone;

namespace entities.dao.essentials {
    using entities.orm.essentials;

    public class EstadoCivilManagemen : brateVex.utils.Behaviour<orm.essentials.EstadoCivil> {
        public override EstadoCivil BindEntityClass(DataRow row) {
            long _tmp3 = 0;
            var _tmp = new EstadoCivil();

            // If the id does not parse as a long (for example an empty value), IdEstadoCivil stays
            // 0.
            if (long.TryParse(row["IdEstadoCivil"].ToString(), out _tmp3))
                _tmp.IdEstadoCivil = _tmp3;

            _tmp.Nombre = row["Nombre"].ToString();

            // A row value that reads as "1" or a boolean true marks the record as removed; any
            // other value, including DBNull, leaves IsEliminado false.
            if (row["IsEliminado"].ToString().Equals("1") || row["IsEliminado"].ToString().Equals(bool.TrueString, System.StringComparison.OrdinalIgnoreCase)) _tmp.IsEliminado = true;

            return _tmp;
        }

        /// <summary>
        /// Pages through the select-all script, 200 rows at a time by default, passing mapped
        /// results to the progress callback.
        /// </summary>
        public void ToSelectAll(string connectionString, CustomizeTool.BindEnumerable<EstadoCivil> bindDataSourceProgress, long pageSize = 200) {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_EstadoCivil, BindEntityClass, pageSize);
        }

        public EstadoCivil ToSelectById(string connectionString, long id) {
            return ToSelectById(connectionString, Recursos.script_selectById_EstadoCivil, id, BindEntityClass);
        }

        public List<EstadoCivil> ToSelectAllEstadoCivil(string connectionString, long pageSize = 200) {
            return ToSelectAll(connectionString, Recursos.script_selectAll_EstadoCivil, BindEntityClass, pageSize);
        }

        /// <summary>
        /// A soft delete that sets the flag and then writes it through ToUpdate. The caller's
        /// object keeps IsEliminado true even if the update fails.
        /// </summary>
        public bool ToDelete(string connectionString, EstadoCivil estadoCivil) {
            estadoCivil.IsEliminado = true;
            return ToUpdate(connectionString, estadoCivil, null, null);
        }

        public bool ToUpdate(string connectionString, EstadoCivil estadoCivil, MySqlConnection connection = null,
                             MySqlTransaction transaction = null) {
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;
            MySqlCommand _comand = null;

            var _tmp = false;
            try {
                // A supplied connection is used as is and is never opened or closed here. Only a
                // new one is built from the connection string, which gets user variables enabled.
                _connection = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                if(connection == null)
                    _connection.Open();
                _transaction = transaction ?? _connection.BeginTransaction();

                _comand = new MySqlCommand(Recursos.script_update_EstadoCivil, _connection);
                _comand.Parameters.AddWithValue("@IdEstadoCivil", estadoCivil.IdEstadoCivil);
                _comand.Parameters.AddWithValue("@Nombre", estadoCivil.Nombre);
                _comand.Parameters.AddWithValue("@IsEliminado", estadoCivil.IsEliminado);

                _comand.Prepare();

                _tmp = _comand.ExecuteNonQuery() > 0;

                // The commit happens only when this method began the transaction. With a caller's
                // transaction, committing is left to the caller.
                if (transaction == null && _transaction != null) _transaction.Commit();
                // Reaching this line makes the result true whatever ExecuteNonQuery reported, so a
                // true result means no exception was thrown.
                _tmp = true;
            }
            catch (System.Exception ex) {
                // With a caller's transaction, an exception is neither rolled back nor reported
                // here, and the method returns false.
                if (transaction == null && _transaction != null) {
                    _transaction.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                }
            }
            finally {
                if (connection == null && _connection != null) _connection.Close();
            }
            return _tmp;
        }

        public long ToSave(string connectionString, EstadoCivil estadoCivil, MySqlConnection connection = null,
                           MySqlTransaction transaction = null) {
            long _tmpLong = 0;
            List<MySqlParameter> _tmpInsert = new List<MySqlParameter>();
            _tmpInsert.Add(new MySqlParameter("@Nombre", estadoCivil.Nombre));
            _tmpInsert.Add(new MySqlParameter("@IsEliminado", estadoCivil.IsEliminado));

            // No id parameter is sent. The method returns whatever IdEstadoCivil holds after the
            // base call, not the base's own return value.
            _tmpLong = base.ToSave(connectionString, estadoCivil, Recursos.script_insert_EstadoCivil, _tmpInsert.ToArray(), connection, transaction);

            return estadoCivil.IdEstadoCivil;
        }
    }
}
