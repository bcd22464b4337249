/*
 * Reads and writes the `adm_configuracioncompra` table, which links an item, a supplier and the
 * supplier's own code for that item, with a unit price and an active flag. The two lookups return
 * the first active row for a supplier, matched either by the supplier's item code or by the item
 * id. ToSave deactivates the current active row for that code and supplier and inserts a new
 * active one inside a single transaction. ToUpdate rewrites one row by its id. Each method opens
 * its own connection through MySQLUtil and releases it in finally, so no connection state is
 * shared between calls.
 */
using System;
using System.Text;
using MySql.Data.MySqlClient;
using MySQLCODE;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;

namespace eEmpresaPyME.entities.dao.empresarial.Bodega
{
    class ConfiguracionCompraManagement
    {
        /// <summary>
        /// IF NOT EXISTS makes this DDL safe to run on every start-up. FechaBaja stays NULL while a
        /// row is the active one and is stamped when ToSave supersedes it.
        /// </summary>
        public const string Create =
            "CREATE TABLE IF NOT EXISTS " +
            "`adm_configuracioncompra` (" +
            "`IdConfiguracionCompra` bigint(20) NOT NULL AUTO_INCREMENT," +
            "`IdItem` bigint(20) NOT NULL," +
            "`IdProveedor` bigint(20) NOT NULL," +
            "`CodigoItemProveedor` varchar(255) DEFAULT NULL," +
            "`IsActiva` bit(1) DEFAULT NULL," +
            "`FechaRegistro` datetime DEFAULT NULL," +
            "`FechaBaja` datetime DEFAULT NULL," +
            "`Descripcion` text," +
            "`PrecioUnitario` decimal(18,6) DEFAULT NULL," +
            "PRIMARY KEY (`IdConfiguracionCompra`)" +
            ") ENGINE=InnoDB DEFAULT CHARSET=utf8";

        /// <summary>
        /// IdConfiguracionCompra is left out because it is AUTO_INCREMENT. FechaBaja is left out so
        /// a new row starts with it NULL.
        /// </summary>
        private const string InsetTo =
            "INSERT INTO `adm_configuracioncompra` " +
            "(" +
            "`IdItem`," +
            "`IdProveedor`," +
            "`CodigoItemProveedor`," +
            "`IsActiva`," +
            "`FechaRegistro`," +
            "`Descripcion`," +
            "`PrecioUnitario`" +
            ") VALUES(" +
            "@IdItem," +
            "@IdProveedor," +
            "@CodigoItemProveedor," +
            "@IsActiva," +
            "@FechaRegistro," +
            "@Descripcion," +
            "@PrecioUnitario)";

        /// <summary>
        /// The readers below map columns by position 0 to 8 in exactly this order, so adding or
        /// reordering columns here shifts every GetXxx index. Callers append their own WHERE
        /// clause.
        /// </summary>
        private const string Select =
            "SELECT " +
            "`IdConfiguracionCompra`," +
            "`IdItem`," +
            "`IdProveedor`," +
            "`CodigoItemProveedor`," +
            "`IsActiva`," +
            "`FechaRegistro`," +
            "`FechaBaja`, " +
            "`Descripcion`," +
            "`PrecioUnitario` " +
            "FROM" +
            "`adm_configuracioncompra` ";

        /// <summary>
        /// The statement ends open after "=" so the caller appends the numeric id. FechaRegistro
        /// and FechaBaja are never changed by an update.
        /// </summary>
        private const string Update =
            "UPDATE `adm_configuracioncompra` SET " +
            "`IdItem` = @IdItem," +
            "`IdProveedor` = @IdProveedor," +
            "`CodigoItemProveedor` = @CodigoItemProveedor," +
            "`IsActiva` = @IsActiva," +
            "`Descripcion`=@Descripcion," +
            "`PrecioUnitario`=@PrecioUnitario " +
            "WHERE `IdConfiguracionCompra` =  ";

        /// <summary>
        /// Returns null when no active row matches. Only the first row is read if several are
        /// active. codigo must not be null because ToUpper is called on it.
        /// </summary>
        public ConfiguracionCompra ToSelectByCodigoItemAndIdProveedor(string codigo, long idProveedor)
        {
            ConfiguracionCompra configuracion = null;
            MySQLUtil util = new MySQLUtil();
            try
            {
                util.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);

                // Throwing here, rather than returning null, lets callers tell "no connection"
                // apart from "no matching row".
                if (util.Conexion == null) throw new Exception("NO SE PUEDE CONECTAR CON LA BASE DE DATOS");

                string sql = Select +
                                    " WHERE CodigoItemProveedor=@codigo " +
                                    "AND IdProveedor=" + idProveedor + " " +
                                    "AND IsActiva=TRUE"
                                    ;
                MySqlCommand command = new MySqlCommand(sql, util.Conexion);
                // The lookup value is upper-cased. A row matches only if its stored code equals
                // the upper-cased form under the column's collation.
                command.Parameters.AddWithValue("@codigo", codigo.ToUpper());
                MySqlDataReader reader = command.ExecuteReader();
                if (reader != null)
                {
                    if (reader.Read())
                    {
                        // NULL columns fall back to defaults: 0 for ids and price, an empty string
                        // for text, false for IsActiva, and default(DateTime) for dates.
                        configuracion = new ConfiguracionCompra()
                        {
                            IdConfiguracionCompra = reader.IsDBNull(0) ? 0 : reader.GetInt64(0),
                            IdItem = reader.IsDBNull(1) ? 0 : reader.GetInt64(1),
                            IdProveedor = reader.IsDBNull(2) ? 0 : reader.GetInt64(2),
                            CodigoItemProveedor = reader.IsDBNull(3) ? string.Empty : reader.GetString(3),
                            IsActiva = !reader.IsDBNull(4) && reader.GetBoolean(4),
                            FechaRegistro = reader.IsDBNull(5) ? default(DateTime) : reader.GetDateTime(5),
                            FechaBaja = reader.IsDBNull(6) ? default(DateTime) : reader.GetDateTime(6),
                            Descripcion = reader.IsDBNull(7) ? "" : reader.GetString(7),
                            PrecioUnitario = reader.IsDBNull(8) ? 0 : reader.GetDecimal(8),
                        };
                    }
                    // The reader is closed before Libera, because the connection cannot be
                    // released cleanly while a reader is still open on it.
                    reader.Close();
                }
            }
            finally
            {
                // There is no catch, so connection and SQL errors reach the caller. The finally
                // block still releases the connection.
                util.Libera();
            }
            return configuracion;
        }

        /// <summary>
        /// Same mapping as the code lookup. idItem is written as a quoted literal, and MySQL
        /// compares it numerically against the bigint column.
        /// </summary>
        public ConfiguracionCompra ToSelectByIdItemAndIdProveedor(long idItem, long idProveedor)
        {
            ConfiguracionCompra configuracion = null;
            MySQLUtil util = new MySQLUtil();
            try
            {
                util.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);

                if (util.Conexion == null) throw new Exception("NO SE PUEDE CONECTAR CON LA BASE DE DATOS");

                string sql = Select +
                                    " WHERE IdItem='" + idItem + "' " +
                                    "AND IdProveedor=" + idProveedor + " " +
                                    "AND IsActiva=TRUE"
                                    ;
                MySqlCommand command = new MySqlCommand(sql, util.Conexion);
                // No parameters are bound because both ids are long values concatenated into the
                // SQL.
                MySqlDataReader reader = command.ExecuteReader();
                if (reader != null)
                {
                    if (reader.Read())
                    {
                        configuracion = new ConfiguracionCompra()
                                 {
                            IdConfiguracionCompra = reader.IsDBNull(0) ? 0 : reader.GetInt64(0),
                            IdItem = reader.IsDBNull(1) ? 0 : reader.GetInt64(1),
                            IdProveedor = reader.IsDBNull(2) ? 0 : reader.GetInt64(2),
                            CodigoItemProveedor = reader.IsDBNull(3) ? string.Empty : reader.GetString(3),
                            IsActiva = !reader.IsDBNull(4) && reader.GetBoolean(4),
                            FechaRegistro = reader.IsDBNull(5) ? default(DateTime) : reader.GetDateTime(5),
                            FechaBaja = reader.IsDBNull(6) ? default(DateTime) : reader.GetDateTime(6),
                            Descripcion = reader.IsDBNull(7) ? "" : reader.GetString(7),
                            PrecioUnitario = reader.IsDBNull(8) ? 0 : reader.GetDecimal(8),
                        };
                    }
                    reader.Close();
                }
            }
            finally
            {
                util.Libera();
            }
            return configuracion;
        }

        /// <summary>
        /// Returns true only after commit. Any exception rolls back, is reported through
        /// HandleKernelException and yields false. The generated id is written back into
        /// configuracion.
        /// </summary>
        public bool ToSave(ConfiguracionCompra configuracion)
        {
            MySQLUtil util = new MySQLUtil();
            MySqlTransaction trans = null;                    
            try
            {                
                util.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                // The deactivate and insert steps share this transaction. If the insert fails, the
                // rollback leaves the previous active row untouched.
                trans = util.Conexion.BeginTransaction();
                
                // Example: with supplier 7 and code "ab-1", every row with code "AB-1", supplier 7
                // and IsActiva TRUE gets IsActiva FALSE and FechaBaja set to now. This keeps one
                // active row per code and supplier along this path.
                string sql = String.Format("UPDATE `adm_configuracioncompra` SET `IsActiva`=FALSE, `FechaBaja`=@fecha WHERE `CodigoItemProveedor`=@codigo AND" +
                    " `IdProveedor`={0} AND `IsActiva`=TRUE", configuracion.IdProveedor);
                MySqlCommand command = new MySqlCommand(sql, util.Conexion,trans);
                command.Parameters.AddWithValue("@fecha", DateTime.Now);
                command.Parameters.AddWithValue("@codigo", configuracion.CodigoItemProveedor.ToUpper());
                command.ExecuteNonQuery();

                command = new MySqlCommand(ConfiguracionCompraManagement.InsetTo, util.Conexion, trans);            
                command.Parameters.AddWithValue("@IdItem", configuracion.IdItem);
                command.Parameters.AddWithValue("@IdProveedor", configuracion.IdProveedor);
                command.Parameters.AddWithValue("@CodigoItemProveedor", configuracion.CodigoItemProveedor);
                // The new row is always stored as active, whatever configuracion.IsActiva holds.
                command.Parameters.AddWithValue("@IsActiva", true);
                // FechaRegistro comes from the caller's object and is not set to the current time
                // here.
                command.Parameters.AddWithValue("@FechaRegistro", configuracion.FechaRegistro);
                command.Parameters.AddWithValue("@Descripcion", configuracion.Descripcion);
                command.Parameters.AddWithValue("@PrecioUnitario", configuracion.PrecioUnitario);

                if (command.ExecuteNonQuery() > 0)
                {
                    // LAST_INSERT_ID is scoped to the connection, so running it on the same
                    // connection and transaction returns the id of the row just inserted.
                    command = new MySqlCommand("SELECT  LAST_INSERT_ID()", util.Conexion, trans);
                    MySqlDataReader readerCon = command.ExecuteReader();
                    if (readerCon != null)
                    {
                        if (readerCon.Read()) configuracion.IdConfiguracionCompra = readerCon.IsDBNull(0) ? 0 : readerCon.GetInt64(0);                        
                        readerCon.Close();
                    }
                }
                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // trans is still null if connecting or BeginTransaction threw, and then there is
                // nothing to roll back.
                if (trans != null) trans.Rollback(); 
                // The exception is handled here and not rethrown, so the caller only sees the
                // false return.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);                
            }
            finally
            {
                util.Libera();
            }
            return false;
        }

        /// <summary>
        /// Runs a single statement with no transaction. It returns true when MySQL reports at least
        /// one affected row, which requires the given id to exist.
        /// </summary>
        public bool ToUpdate(ConfiguracionCompra configuracion)
        {
            MySQLUtil util = new MySQLUtil();              
            try
            {
                util.ConectaMySqlFromCSB(EmpresaSingleton.GetMySqlConnectionStringBuilder);
                                
                // The id is concatenated onto the end of the Update text.
                MySqlCommand command = new MySqlCommand(ConfiguracionCompraManagement.Update + configuracion.IdConfiguracionCompra, util.Conexion);
                command.Parameters.AddWithValue("@IdItem", configuracion.IdItem);
                command.Parameters.AddWithValue("@IdProveedor", configuracion.IdProveedor);
                command.Parameters.AddWithValue("@CodigoItemProveedor", configuracion.CodigoItemProveedor);            
                // IsActiva is forced to true, so updating a superseded row makes it active again
                // while its FechaBaja keeps its old value.
                command.Parameters.AddWithValue("@IsActiva", true);            
                command.Parameters.AddWithValue("@Descripcion", configuracion.Descripcion);            
                command.Parameters.AddWithValue("@PrecioUnitario", configuracion.PrecioUnitario);            
                return command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                // Errors are reported and swallowed here, and the method then returns false after
                // the finally block releases the connection.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);                
            }
            finally
            {
                util.Libera();
            }
            return false;
        }
        
    }

}
