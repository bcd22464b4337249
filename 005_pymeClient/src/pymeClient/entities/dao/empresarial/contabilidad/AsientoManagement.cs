using entities.dao.essentials;
using entities.orm.empresarial;
using entities.orm.empresarial.contabilidad;
using MySql.Data.MySqlClient;
using pymeClient.BussinessObjects;
using pymeClient.utils;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Utility;

namespace pymeClient.entities.dao.empresarial.contabilidad
{
    /// <summary>
    /// Data-access class for Asiento built on the generic Behaviour base; BindEntityClass is the
    /// row mapper the base uses for ToSelectAll and ToSelectById, and every other method here
    /// writes its own SQL.
    /// </summary>
    public class AsientoManagement : brateVex.utils.Behaviour<Asiento>
    {
        /// <summary>
        /// Maps one result row to an Asiento by column name, so the query must return every column
        /// read here or the indexer throws. Numbers and dates are parsed with TryParse and assigned
        /// only when parsing succeeds, so a NULL column (DBNull, whose ToString is "") leaves the
        /// property at its default. Text columns are copied as ToString, so NULL becomes "" rather
        /// than null.
        /// </summary>
        public override Asiento BindEntityClass(DataRow row)
        {
            Asiento asiento = new Asiento();
            // Scratch values reused by the TryParse calls below; their initial values never reach
            // the entity, because each property is assigned only inside a successful parse.
            long longValue = 0;
            DateTime dtValue = DateTime.Now;
            Decimal zValue = new Decimal();
            int intValue = 0;
            if (long.TryParse(row["IdAsiento"].ToString(), out longValue))
                asiento.IdAsiento = longValue;
            // Each row triggers a separate user lookup, made on the connection string from
            // EmpresaSingleton rather than on the caller's, so binding n rows costs n extra
            // queries; a missing or unparsable Empleado leaves the property unset.
            if (long.TryParse(row["Empleado"].ToString(), out longValue))
                asiento.Empleado = new UsuarioManagement().ToSelectDesconectadoByIdUsuario(EmpresaSingleton.GetConnectionStringMYSQL(), longValue);
            // Clave and Descripcion are copied without parsing; a NULL column arrives here as an
            // empty string.
            asiento.Clave = row["Clave"].ToString();
            asiento.Descripcion = row["Descripcion"].ToString();
            if (DateTime.TryParse(row["FechaAsiento"].ToString(), out dtValue))
                asiento.FechaAsiento = dtValue;
            if (DateTime.TryParse(row["FechaRegistro"].ToString(), out dtValue))
                asiento.FechaRegistro = dtValue;
            if (Decimal.TryParse(row["Total"].ToString(), out zValue))
                asiento.Total = zValue;
            if (int.TryParse(row["Tipo"].ToString(), out intValue))
                asiento.Tipo = intValue;
            if (int.TryParse(row["Estado"].ToString(), out intValue))
                asiento.Estado = intValue;
            // Flag columns are compared with the exact text "1"; any other text leaves IsEliminado
            // unset, and the same rule holds for IsCerrado and IsPartidaPresupuestaria below.
            if (row["IsEliminado"].ToString().Equals("1"))
                asiento.IsEliminado = true;
            // NumeroPoliza is the numeric sequence used by the consecutive-number queries further
            // down, while NumeroPolizaCadena is the text form that IsValidForToSave requires to be
            // non-empty.
            if (long.TryParse(row["NumeroPoliza"].ToString(), out longValue))
                asiento.NumeroPoliza = longValue;
            asiento.NumeroPolizaCadena = row["NumeroPolizaCadena"].ToString();
            if (row["IsCerrado"].ToString().Equals("1"))
                asiento.IsCerrado = true;
            if (long.TryParse(row["IdFactura"].ToString(), out longValue))
                asiento.IdFactura = longValue;

            // Only the flags and scalar columns are bound here; Movimientos and PolizaModelo are
            // not loaded by this mapper.
            if (row["IsPartidaPresupuestaria"].ToString().Equals("1"))
                asiento.IsPartidaPresupuestaria = true;
            return asiento;
        }

        /// <summary>
        /// Paged read of all entries: delegates to the base reader with the select-all script and
        /// BindEntityClass, so each row goes through the same mapping and its per-row user lookup;
        /// pageSize is forwarded unchanged.
        /// </summary>
        public void ToSelectAll(string connectionString, brateVex.utils.CustomizeTool.BindEnumerable<Asiento> bindDataSourceProgress, long pageSize = 200)
        {
            base.ToSelectAll(connectionString,
            bindDataSourceProgress,
            Recursos.script_selectAll_polizas,
            BindEntityClass,
                pageSize
            );
        }

        /// <summary>
        /// Single-entry read by id through the base class, using the by-id script and the same row
        /// mapper; what is returned when no row matches is decided by the base method.
        /// </summary>
        public Asiento ToSelectById(string connectionString, long id)
        {
            return base.ToSelectById(
              connectionString,
              Recursos.script_selectById_Poliza,
              id,
              BindEntityClass);
        }

        /// <summary>
        /// Inserts the header through script_insert_poliza, writes the new id back to
        /// entityClass.IdAsiento, then saves every line with the same connection and transaction.
        /// On success it returns that id; on any exception it resets the id to 0, rolls back a
        /// transaction it began, logs BK_07_CONT_002 and throws a CodeException, so a failure never
        /// shows up as a returned 0. A 0 return happens only when the scalar does not parse, and
        /// then the lines are skipped.
        /// </summary>
        public long ToSave(string connectionString, Asiento entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection connectionTransaction = null;
            MySqlTransaction transactionContainer = null;
            long number = 0;
            bool commit = false;
            try
            {
                // The appended option makes the connector pass @names that are not command
                // parameters through to the server as user variables; it is added only to a
                // connection created here, and a caller's connection keeps its own settings.
                connectionTransaction = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");

                // A caller-supplied connection is used as it is and must already be open; only a
                // connection created here is opened.
                if (connection == null)
                    connectionTransaction.Open();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                // A missing employee becomes an empty Nullable<long>, which boxes to null, so the
                // column is written as NULL; otherwise the employee's IdPersona is sent.
                parameters.Add(
                        new MySqlParameter("@Empleado",
                            entityClass.Empleado == null ?
                                new Nullable<long>() :
                            entityClass.Empleado.IdPersona)
                        );
                // Each MySqlParameter takes its database type from the CLR type of the value, so
                // these values go to the server typed rather than as formatted text.
                parameters.Add(new MySqlParameter("@Clave", entityClass.Clave));
                parameters.Add(new MySqlParameter("@Descripcion", entityClass.Descripcion));
                parameters.Add(new MySqlParameter("@FechaAsiento", entityClass.FechaAsiento));
                parameters.Add(new MySqlParameter("@FechaRegistro", entityClass.FechaRegistro));
                parameters.Add(new MySqlParameter("@Total", entityClass.Total));
                parameters.Add(new MySqlParameter("@Tipo", entityClass.Tipo));
                parameters.Add(new MySqlParameter("@Estado", entityClass.Estado));
                parameters.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));
                parameters.Add(new MySqlParameter("@NumeroPoliza", entityClass.NumeroPoliza));
                parameters.Add(new MySqlParameter("@NumeroPolizaCadena", entityClass.NumeroPolizaCadena));
                parameters.Add(new MySqlParameter("@IsCerrado", entityClass.IsCerrado));
                parameters.Add(new MySqlParameter("@IdFactura", entityClass.IdFactura));
                parameters.Add(new MySqlParameter("@IsPartidaPresupuestaria", entityClass.IsPartidaPresupuestaria));
                // Same null rule as Empleado: without a PolizaModelo the column is written as
                // NULL, otherwise its IdPolizaModelo is sent.
                parameters.Add(
                        new MySqlParameter("@PolizaModelo",
                            entityClass.PolizaModelo == null ?
                                new Nullable<long>() :
                            entityClass.PolizaModelo.IdPolizaModelo)
                        );

                // A transaction is started only when the caller gave none; with a caller
                // transaction this method neither commits nor rolls back, and the caller owns the
                // outcome.
                transactionContainer = transaction ?? connectionTransaction.BeginTransaction();
                // The insert script runs on the same connection and transaction that are later
                // handed to MovimientoManagement, so the header and its lines share one unit of
                // work.
                command = new MySqlCommand(
                    Recursos.script_insert_poliza,
                    connectionTransaction,
                    transactionContainer);
                // Parameters are collected first and then copied onto the command, so the command
                // exists only after the transaction has been chosen.
                foreach (MySqlParameter param in parameters)
                    command.Parameters.Add(param);
                // Sin Prepare(): el script lleva el INSERT y el SELECT del id, que Connector/NET 8 no prepara en el servidor.
                // The insert script is expected to return the new id as a scalar. A value that
                // does not parse leaves the id at 0.
                var obj = command.ExecuteScalar();
                // If ExecuteScalar returns null, ToString throws and control goes to the catch
                // block; a non-numeric value leaves number at 0.
                long.TryParse(obj.ToString(), out number);
                entityClass.IdAsiento = number;
                MovimientoManagement movimientoNagement = new MovimientoManagement();
                // Lines are saved only when a positive id came back; with id 0 the header
                // statement has run but no line is written.
                if (entityClass.IdAsiento > 0)
                {
                    // Each line gets this entity as its Poliza before saving, so
                    // MovimientoManagement can take the new IdAsiento from it; if a line save
                    // throws, the catch below rolls back the header too whenever this method owns
                    // the transaction.
                    foreach (var item in entityClass.Movimientos)
                    {
                        item.Poliza = entityClass;
                        movimientoNagement.ToSave(connectionString, item, connectionTransaction, transactionContainer);
                    }
                }

                // The commit is issued only for a transaction begun here; under a caller
                // transaction, header and lines stay pending until the caller commits.
                if (transaction == null && transactionContainer != null)
                {
                    transactionContainer.Commit();
                }

            }
            catch (Exception ex)
            {
                // The id is cleared so the caller's object does not keep the id of a row that was
                // rolled back or never confirmed.
                entityClass.IdAsiento = 0;
                if (transaction == null && transactionContainer != null)
                {
                    transactionContainer.Rollback();
                }
                // The error message is built from the entry itself; Tipo is cast to TipoPoliza,
                // and a value with no named member prints as its number. Movimientos is read here,
                // so it must not be null even on the failure path.
                var parameterException = string.Format(
                    Resources.BK_07_CONT_002,
                    entityClass.NumeroPolizaCadena,
                    ((TipoPoliza)entityClass.Tipo).ToString(),
                    entityClass.Total.ToString(),
                    entityClass.Movimientos.Count.ToString()
                );
                // The failure is logged before being rethrown, so the log entry exists even if the
                // caller catches and ignores the CodeException.
                EmpresaSingleton.ReportInLog(Utility.ELogLevel.ERROR, "BK_07_CONT_002", parameterException, ex);
                throw new Com.TorriVia.Utils.CodeException("BK_07_CONT_002", parameterException, ex);
            }
            finally
            {
                // Only a connection created here is closed; a caller's connection stays open for
                // its later statements.
                if (connection == null && connectionTransaction != null)
                    connectionTransaction.Close();
            }
            return entityClass.IdAsiento;
        }

        /// <summary>
        /// Updates the header, soft-deletes every existing line of the entry together with its
        /// metodoPagoDetalle and movimientocomprobante rows, then hands each line in
        /// asiento.Movimientos to MovimientoManagement.ToSave. It returns true only when it
        /// committed its own transaction, so under a caller transaction it returns false even after
        /// every statement succeeded.
        /// </summary>
        public bool ToUpdate(string connectionString, Asiento asiento, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection connectionTransaction = null;
            MySqlTransaction transactionContainer = null;
            bool commit = false;

            try
            {
                // Same connection rule as ToSave: the user-variables option is added only to a
                // connection created here.
                connectionTransaction = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                // The command is created before the connection is opened and before the
                // transaction is chosen, so at this point transactionContainer is still null and
                // is what the command receives.
                command = new MySqlCommand(Recursos.script_update_poliza, connectionTransaction, transactionContainer);
                // Parameters are added with AddWithValue under names that match the update
                // script's placeholders; IdAsiento selects the row to change.
                command.Parameters.AddWithValue("IdAsiento", asiento.IdAsiento);
                command.Parameters.AddWithValue
                        (
                            "Empleado",
                            asiento.Empleado == null ?
                                new Nullable<long>() :
                            asiento.Empleado.IdPersona
                        );
                command.Parameters.AddWithValue("Clave", asiento.Clave);
                command.Parameters.AddWithValue("Descripcion", asiento.Descripcion);
                command.Parameters.AddWithValue("FechaAsiento", asiento.FechaAsiento);
                command.Parameters.AddWithValue("FechaRegistro", asiento.FechaRegistro);
                command.Parameters.AddWithValue("Total", asiento.Total);
                command.Parameters.AddWithValue("Tipo", asiento.Tipo);
                command.Parameters.AddWithValue("Estado", asiento.Estado);
                command.Parameters.AddWithValue("IsEliminado", asiento.IsEliminado);
                command.Parameters.AddWithValue("NumeroPoliza", asiento.NumeroPoliza);
                command.Parameters.AddWithValue("NumeroPolizaCadena", asiento.NumeroPolizaCadena);
                command.Parameters.AddWithValue("IsCerrado", asiento.IsCerrado);
                command.Parameters.AddWithValue("IdFactura", asiento.IdFactura);
                command.Parameters.AddWithValue("IsPartidaPresupuestaria", asiento.IsPartidaPresupuestaria);
                command.Parameters.AddWithValue
                        (
                            "PolizaModelo",
                            asiento.PolizaModelo == null ?
                                new Nullable<long>() :
                            asiento.PolizaModelo.IdPolizaModelo
                        );

                // Opening happens after the parameters are filled; a caller connection must
                // already be open.
                if (connection == null)
                    connectionTransaction.Open();

                // As in ToSave, a transaction is begun only when the caller gave none.
                transactionContainer = transaction ?? connectionTransaction.BeginTransaction();

                // The header update is prepared before execution; the soft-delete batch that
                // follows is sent as plain text.
                command.Prepare();

                command.ExecuteNonQuery();

                // The soft-delete batch is built as text with the id formatted in; IdAsiento is a
                // long, so only digits enter the SQL.
                StringBuilder cmdText = new StringBuilder();
                // Flags every line of the entry as deleted, whatever its previous state.
                cmdText.Append(string.Format(" update movimiento m set IsELiminado=true Where Poliza = {0}; ", asiento.IdAsiento));
                // Flags the payment-detail rows tied to this entry's lines, reaching them through
                // the join on IdMovimiento.
                cmdText.Append(string.Format(" update movimiento m inner join metodoPagoDetalle mp on m.IdMovimiento=mp.Movimiento set m.IsELiminado=true, mp.IsELiminado=true Where Poliza = {0}; ", asiento.IdAsiento));
                // Flags the line-to-voucher links of this entry's lines the same way, so no child
                // row of an old line stays active.
                cmdText.Append(string.Format(" update movimiento m inner join movimientocomprobante mc on m.IdMovimiento=mc.Movimiento set m.IsELiminado=true, mc.IsELiminado=true Where Poliza = {0}; ", asiento.IdAsiento));

                // The three statements run as one multi-statement command under the same
                // transaction as the header update, so a later failure rolls all of them back when
                // this method owns the transaction.
                command = new MySqlCommand(cmdText.ToString(), connectionTransaction, transactionContainer);
                command.ExecuteNonQuery();

                MovimientoManagement movimientoNagement = new MovimientoManagement();

                // After the old rows are flagged, each line of the in-memory list is handed to
                // MovimientoManagement.ToSave with this entry as its Poliza, on the same
                // connection and transaction.
                foreach (var item in asiento.Movimientos)
                {
                    item.Poliza = asiento;
                    movimientoNagement.ToSave(connectionString, item, connectionTransaction, transactionContainer);
                }
                // commit becomes true only here, which makes the return value report a commit made
                // by this method rather than the success of the statements.
                if (transaction == null && transactionContainer != null)
                {
                    transactionContainer.Commit();
                    commit = true;
                }
            }
            catch (Exception ex)
            {
                // Rolls back only a transaction begun here; a caller transaction is left for the
                // caller to roll back.
                if (transaction == null && transactionContainer != null)
                {
                    transactionContainer.Rollback();
                }
                // A failure under a caller transaction is rethrown so the caller can roll back.
                // Otherwise it is handed to the kernel handler, and the method returns false.
                if (transaction != null)
                    throw;
                // Without a caller transaction the exception goes to the kernel handler, commit
                // stays false, and the method returns false once the handler returns.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection == null && connectionTransaction != null)
                    connectionTransaction.Close();
            }

            // Returns true only after its own commit; false after a failure, and false under a
            // caller transaction even when all statements ran.
            return commit;
        }

        /// <summary>
        /// Soft delete through the full update path: the flag is set on the passed object and
        /// ToUpdate runs, so the entry's current line list goes through the same soft-delete and
        /// re-save step.
        /// </summary>
        public bool ToDelete(string connectionString, Asiento asiento)
        {
            // The flag is set on the caller's object before the update runs and stays set even if
            // ToUpdate fails and returns false.
            asiento.IsEliminado = true;
            return ToUpdate(connectionString, asiento);
        }

        /// <summary>
        /// Gives the base class a blank Asiento in Entity.
        /// </summary>
        public AsientoManagement()
        {
            Entity = new Asiento();
        }

        /// <summary>
        /// Entries that have at least one line posted to the given account, with only id, Clave,
        /// FechaAsiento, Total and Tipo filled. DISTINCT collapses an entry with several lines on
        /// that account into one row. The query has no IsEliminado filter, so flagged entries and
        /// lines are included.
        /// </summary>
        internal List<Asiento> ToSelectAllPolizasByCuenta(string connectionString, long idCuenta)
        {
            List<Asiento> listaAsientos = new List<Asiento>();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                // idCuenta is a long, so its digits are written straight into the WHERE clause.
                sqlCommandQR = new MySqlCommand("Select Distinct IdAsiento, Clave, FechaAsiento, Total, Tipo From asiento as p Inner Join movimiento as m on p.IdAsiento = m.Poliza Where Cuenta = " + idCuenta, sqlConnectionQR);
                sqlConnectionQR.Open();
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);

                // An empty result gives an empty list, never null; an exception is passed to the
                // handler and whatever was added before it is returned.
                if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataSetQR.Tables[0].Rows.Count; i++)
                    {
                        long idAsiento = 0;
                        string claveAsiento = "";
                        DateTime fechaAsiento = new DateTime();
                        decimal totalAsiento = 0;
                        int tipoAsiento = 0;

                        // Columns are read by position, so the indexes follow the order of the
                        // SELECT list and must change with it.
                        long.TryParse(dataSetQR.Tables[0].Rows[i][0].ToString(), out idAsiento);
                        claveAsiento = dataSetQR.Tables[0].Rows[i][1].ToString();
                        DateTime.TryParse(dataSetQR.Tables[0].Rows[i][2].ToString(), out fechaAsiento);
                        decimal.TryParse(dataSetQR.Tables[0].Rows[i][3].ToString(), out totalAsiento);
                        int.TryParse(dataSetQR.Tables[0].Rows[i][4].ToString(), out tipoAsiento);

                        // A fresh Asiento is created per row; fields that failed to parse keep the
                        // zero or empty values the locals started with.
                        Asiento asietoQR = new Asiento();

                        asietoQR.IdAsiento = idAsiento;
                        asietoQR.Clave = claveAsiento;
                        asietoQR.FechaAsiento = fechaAsiento;
                        asietoQR.Total = totalAsiento;
                        asietoQR.Tipo = tipoAsiento;

                        listaAsientos.Add(asietoQR);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return listaAsientos;
        }

        /// <summary>
        /// Like ToSelectAllPolizasByCuenta, but also fills FechaRegistro, Empleado, Descripcion,
        /// IsCerrado and IsPartidaPresupuestaria; lines are not loaded. It also has no IsEliminado
        /// filter.
        /// </summary>
        public List<Asiento> ToSelectAllCompletoPolizasByCuenta(string connectionString, long idCuenta)
        {
            List<Asiento> listaAsientos = new List<Asiento>();

            // One UsuarioManagement serves every row; each row still triggers its own user query.
            UsuarioManagement usuarioManagement = new UsuarioManagement();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                // DISTINCT runs over entry columns only, so an entry with several lines on the
                // account yields one row.
                sqlCommandQR = new MySqlCommand("Select Distinct IdAsiento, Clave, FechaAsiento, Total, Tipo, FechaRegistro, Empleado, p.Descripcion, p.IsCerrado, IsPartidaPresupuestaria From asiento as p Inner Join movimiento as m on p.IdAsiento = m.Poliza Where Cuenta = " + idCuenta, sqlConnectionQR);
                sqlConnectionQR.Open();
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);

                if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataSetQR.Tables[0].Rows.Count; i++)
                    {
                        long idAsiento = 0;
                        string claveAsiento = "";
                        DateTime fechaAsiento = new DateTime();
                        decimal totalAsiento = 0;
                        int tipoAsiento = 0;
                        DateTime fechaRegistro = new DateTime();
                        long idEmpleado = 0;
                        string descripcion = "";
                        bool isCerrado = false;

                        // Positional reads match the SELECT order: 0 IdAsiento through 7
                        // p.Descripcion, 8 IsCerrado; IsPartidaPresupuestaria is read by name
                        // below.
                        long.TryParse(dataSetQR.Tables[0].Rows[i][0].ToString(), out idAsiento);
                        claveAsiento = dataSetQR.Tables[0].Rows[i][1].ToString();
                        DateTime.TryParse(dataSetQR.Tables[0].Rows[i][2].ToString(), out fechaAsiento);
                        decimal.TryParse(dataSetQR.Tables[0].Rows[i][3].ToString(), out totalAsiento);
                        int.TryParse(dataSetQR.Tables[0].Rows[i][4].ToString(), out tipoAsiento);
                        DateTime.TryParse(dataSetQR.Tables[0].Rows[i][5].ToString(), out fechaRegistro);
                        long.TryParse(dataSetQR.Tables[0].Rows[i][6].ToString(), out idEmpleado);
                        descripcion = dataSetQR.Tables[0].Rows[i][7].ToString();

                        // The DataRow indexer returns DBNull for SQL NULL, not null, so this check
                        // passes; DBNull prints as "" and leaves isCerrado false.
                        if (dataSetQR.Tables[0].Rows[i][8] != null)
                        {
                            if (dataSetQR.Tables[0].Rows[i][8].ToString().Equals("1"))
                            {
                                isCerrado = true;
                            }
                        }

                        Asiento asientoQR = new Asiento();

                        asientoQR.IdAsiento = idAsiento;
                        asientoQR.Clave = claveAsiento;
                        asientoQR.FechaAsiento = fechaAsiento;
                        asientoQR.Total = totalAsiento;
                        asientoQR.Tipo = tipoAsiento;
                        asientoQR.FechaRegistro = fechaRegistro;
                        // Resolves the employee with a separate query on the EmpresaSingleton
                        // connection string; an id that failed to parse is sent as 0.
                        asientoQR.Empleado = usuarioManagement.ToSelectDesconectadoByIdUsuario(EmpresaSingleton.GetConnectionStringMYSQL(), idEmpleado);
                        asientoQR.Descripcion = descripcion;
                        asientoQR.IsCerrado = isCerrado;
                        // Only the exact text "1" sets the flag; anything else, including NULL,
                        // leaves it unset.
                        if (dataSetQR.Tables[0].Rows[i]["IsPartidaPresupuestaria"] != null && dataSetQR.Tables[0].Rows[i]["IsPartidaPresupuestaria"].ToString().Equals("1"))
                            asientoQR.IsPartidaPresupuestaria = true;

                        listaAsientos.Add(asientoQR);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return listaAsientos;
        }

        /// <summary>
        /// Highest month number (1 to 12) that has an entry in the given year. IFNULL makes an
        /// empty year return 0. The query has no IsEliminado filter, so flagged entries count, and
        /// on an error 0 is returned.
        /// </summary>
        internal int GetAsientoMaxMesByEjercicio(string connectionString, int yearEjercicio)
        {
            int max = 0;

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                // yearEjercicio is an int and goes into the text as digits; YEAR() is applied to
                // every row's FechaAsiento before comparing.
                sqlCommandQR = new MySqlCommand("SELECT IFNULL(MAX(MONTH(FechaAsiento)),0) AS MaximoMes FROM asiento WHERE YEAR(FechaAsiento)= " + yearEjercicio, sqlConnectionQR);
                sqlConnectionQR.Open();
                object objMax = sqlCommandQR.ExecuteScalar();
                // IFNULL guarantees a row, so ExecuteScalar returns a value and ToString does not
                // hit null here.
                int.TryParse(objMax.ToString(), out max);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return max;
        }

        /// <summary>
        /// Lowest month number with an entry in the year, 0 when there is none; the local called
        /// max holds that minimum. Flagged entries are included just as in the maximum query.
        /// </summary>
        internal int GetAsientoMinMesByEjercicio(string connectionString, int yearEjercicio)
        {
            int max = 0;

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                // Same shape as the maximum query with MIN instead of MAX.
                sqlCommandQR = new MySqlCommand("SELECT IFNULL(Min(MONTH(FechaAsiento)),0) AS MinMes FROM asiento WHERE YEAR(FechaAsiento)= " + yearEjercicio, sqlConnectionQR);
                sqlConnectionQR.Open();
                object objMax = sqlCommandQR.ExecuteScalar();
                int.TryParse(objMax.ToString(), out max);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return max;
        }

        /// <summary>
        /// Non-deleted lines of one entry as Movimiento objects, each with its account and its
        /// entry loaded again by separate queries. Lines whose TipoMovimiento is neither 1 nor 2
        /// keep the default type. The amount goes to Importe, whereas
        /// ToSelectAllMovimientosByPoliza splits it into ImporteCargo or ImporteAbono.
        /// </summary>
        public List<Movimiento> ToSelectAllCompletoMovimientosByPoliza(string connectionString, long idPoliza)
        {

            // Two helpers reused across rows: cuentaManagement loads each line's account, and a
            // second AsientoManagement reloads the entry for every line.
            global::entities.dao.empresarial.contabilidad.CuentaManagement cuentaManagement = new global::entities.dao.empresarial.contabilidad.CuentaManagement();
            AsientoManagement asientoManagement = new AsientoManagement();

            List<Movimiento> listaMovimientos = new List<Movimiento>();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                // Only lines with IsEliminado false are returned; the entry's own flag is not
                // checked in this query.
                sqlCommandQR = new MySqlCommand("Select Distinct IdMovimiento, Clave, FechaAsiento, Importe, TipoMovimiento, Cuenta, m.Descripcion, m.IsCerrado, Poliza From asiento as p Inner Join movimiento as m on p.IdAsiento = m.Poliza where m.IsEliminado = false and Poliza = " + idPoliza, sqlConnectionQR);
                sqlConnectionQR.Open();
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);

                if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataSetQR.Tables[0].Rows.Count; i++)
                    {
                        long idMovimiento = 0;
                        string descripcion = "";
                        DateTime fechaMovimiento = new DateTime();
                        decimal importe = 0;
                        int tipoMovimiento = 0;
                        long referenciaCuenta = 0;
                        string descripcionA = "";
                        bool isCerrado = false;
                        long referenciaPoliza = 0;

                        // Column 1 is the entry's Clave and goes into descripcion first; column 6,
                        // the line's own description, overwrites it below.
                        long.TryParse(dataSetQR.Tables[0].Rows[i][0].ToString(), out idMovimiento);
                        descripcion = dataSetQR.Tables[0].Rows[i][1].ToString();
                        DateTime.TryParse(dataSetQR.Tables[0].Rows[i][2].ToString(), out fechaMovimiento);
                        decimal.TryParse(dataSetQR.Tables[0].Rows[i][3].ToString(), out importe);
                        int.TryParse(dataSetQR.Tables[0].Rows[i][4].ToString(), out tipoMovimiento);
                        long.TryParse(dataSetQR.Tables[0].Rows[i][5].ToString(), out referenciaCuenta);
                        // descripcionA is m.Descripcion, the value Descripcion ends up with.
                        descripcionA = dataSetQR.Tables[0].Rows[i][6].ToString();

                        if (dataSetQR.Tables[0].Rows[i][7] != null)
                        {
                            if (dataSetQR.Tables[0].Rows[i][7].ToString().Equals("1"))
                            {
                                isCerrado = true;
                            }
                        }

                        // Column 8 is the line's Poliza id, used only to reload the entry.
                        long.TryParse(dataSetQR.Tables[0].Rows[i][8].ToString(), out referenciaPoliza);

                        Movimiento movimientoQR = new Movimiento();

                        movimientoQR.IdMovimiento = idMovimiento;
                        movimientoQR.Descripcion = descripcion;
                        movimientoQR.Importe = importe;

                        // 1 maps to Cargo and 2 to Abono; any other code leaves TipoMovimiento
                        // untouched.
                        if (tipoMovimiento == 1)
                        {
                            movimientoQR.TipoMovimiento = TypeMovimiento.Cargo;
                        }
                        else if (tipoMovimiento == 2)
                        {
                            movimientoQR.TipoMovimiento = TypeMovimiento.Abono;
                        }

                        // One account query per line, on connectionString and outside any
                        // transaction.
                        movimientoQR.Cuenta = cuentaManagement.ToSelectDesconectado(connectionString, referenciaCuenta);
                        movimientoQR.Descripcion = descripcionA;
                        movimientoQR.IsCerrado = isCerrado;
                        // ToSelectDesconectado returns null for a flagged or missing entry, so
                        // Poliza can be null; with n lines the same entry is loaded n times.
                        movimientoQR.Poliza = asientoManagement.ToSelectDesconectado(connectionString, referenciaPoliza);

                        listaMovimientos.Add(movimientoQR);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return listaMovimientos;
        }

        /// <summary>
        /// Date-bounded variant of ToSelectAllCompletoPolizasByCuenta. Note the parameter order:
        /// fechaFin comes before fechaInicio. The range is start-inclusive and end-exclusive, so
        /// passing the first day of a month and the first day of the next covers exactly that
        /// month.
        /// </summary>
        public List<Asiento> ToSelectAllCompletoPolizasByCuenta(string connectionString, long idCuenta, string fechaFin, string fechaInicio)
        {
            List<Asiento> listaAsientos = new List<Asiento>();

            UsuarioManagement usuarioManagement = new UsuarioManagement();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                // The dates travel as parameters but the account id is concatenated; the
                // comparison uses >= on the start and < on the end.
                sqlCommandQR = new MySqlCommand("Select Distinct IdAsiento, Clave, FechaAsiento, Total, Tipo, FechaRegistro, Empleado, p.Descripcion, p.IsCerrado, IsPartidaPresupuestaria  From asiento as p Inner Join movimiento as m on p.IdAsiento = m.Poliza Where Cuenta = " + idCuenta + " and p.FechaAsiento >= @fechaInicio and p.FechaAsiento < @fechaFin", sqlConnectionQR);
                // Both dates are passed as strings, so their text must be in a form MySQL can
                // compare with a DATETIME column.
                sqlCommandQR.Parameters.AddWithValue("@fechaInicio", fechaInicio);
                sqlCommandQR.Parameters.AddWithValue("@fechaFin", fechaFin);
                sqlConnectionQR.Open();
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);

                if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataSetQR.Tables[0].Rows.Count; i++)
                    {
                        long idAsiento = 0;
                        string claveAsiento = "";
                        DateTime fechaAsiento = new DateTime();
                        decimal totalAsiento = 0;
                        int tipoAsiento = 0;
                        DateTime fechaRegistro = new DateTime();
                        long idEmpleado = 0;
                        string descripcion = "";
                        bool isCerrado = false;

                        long.TryParse(dataSetQR.Tables[0].Rows[i][0].ToString(), out idAsiento);
                        claveAsiento = dataSetQR.Tables[0].Rows[i][1].ToString();
                        DateTime.TryParse(dataSetQR.Tables[0].Rows[i][2].ToString(), out fechaAsiento);
                        decimal.TryParse(dataSetQR.Tables[0].Rows[i][3].ToString(), out totalAsiento);
                        int.TryParse(dataSetQR.Tables[0].Rows[i][4].ToString(), out tipoAsiento);
                        DateTime.TryParse(dataSetQR.Tables[0].Rows[i][5].ToString(), out fechaRegistro);
                        long.TryParse(dataSetQR.Tables[0].Rows[i][6].ToString(), out idEmpleado);
                        descripcion = dataSetQR.Tables[0].Rows[i][7].ToString();

                        if (dataSetQR.Tables[0].Rows[i][8] != null)
                        {
                            if (dataSetQR.Tables[0].Rows[i][8].ToString().Equals("1"))
                            {
                                isCerrado = true;
                            }
                        }

                        Asiento asientoQR = new Asiento();

                        asientoQR.IdAsiento = idAsiento;
                        asientoQR.Clave = claveAsiento;
                        asientoQR.FechaAsiento = fechaAsiento;
                        asientoQR.Total = totalAsiento;
                        asientoQR.Tipo = tipoAsiento;
                        asientoQR.FechaRegistro = fechaRegistro;
                        // As in the undated overload, each row adds one user query on the
                        // EmpresaSingleton connection string.
                        asientoQR.Empleado = usuarioManagement.ToSelectDesconectadoByIdUsuario(EmpresaSingleton.GetConnectionStringMYSQL(), idEmpleado);
                        asientoQR.Descripcion = descripcion;
                        asientoQR.IsCerrado = isCerrado;
                        if (dataSetQR.Tables[0].Rows[i]["IsPartidaPresupuestaria"] != null && dataSetQR.Tables[0].Rows[i]["IsPartidaPresupuestaria"].ToString().Equals("1"))
                            asientoQR.IsPartidaPresupuestaria = true;

                        listaAsientos.Add(asientoQR);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return listaAsientos;
        }

        /// <summary>
        /// Loads one entry by id, skipping flagged ones, without its lines. It returns null when no
        /// row matches or when an error occurs, unlike ToSelectDesconectadoByIdComprobante, which
        /// returns an empty Asiento. Estado, NumeroPoliza and NumeroPolizaCadena are not read.
        /// </summary>
        public Asiento ToSelectDesconectado(string connectionString, long idPoliza)
        {
            Asiento asiento = null;

            UsuarioManagement usuarioManagement = new UsuarioManagement();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                // The id is a long and goes into the WHERE clause as digits; IsEliminado = false
                // excludes soft-deleted entries.
                sqlCommandQR = new MySqlCommand("Select IdAsiento, Clave, FechaAsiento, Total, Tipo, FechaRegistro, Empleado, p.Descripcion, p.IsCerrado, p.IdFactura From asiento as p Where IsEliminado = false and IdAsiento = " + idPoliza, sqlConnectionQR);
                sqlConnectionQR.Open();
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);

                // Only the first row is read; because IdAsiento selects a single row, there is at
                // most one.
                if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                {
                    long idAsiento = 0;
                    string claveAsiento = "";
                    DateTime fechaAsiento = new DateTime();
                    decimal totalAsiento = 0;
                    int tipoAsiento = 0;
                    DateTime fechaRegistro = new DateTime();
                    long idEmpleado = 0;
                    string descripcion = "";
                    bool isCerrado = false;
                    long iDFactura = 0;

                    // Positional reads follow the SELECT order, with IdFactura at index 9.
                    long.TryParse(dataSetQR.Tables[0].Rows[0][0].ToString(), out idAsiento);
                    claveAsiento = dataSetQR.Tables[0].Rows[0][1].ToString();
                    DateTime.TryParse(dataSetQR.Tables[0].Rows[0][2].ToString(), out fechaAsiento);
                    decimal.TryParse(dataSetQR.Tables[0].Rows[0][3].ToString(), out totalAsiento);
                    int.TryParse(dataSetQR.Tables[0].Rows[0][4].ToString(), out tipoAsiento);
                    DateTime.TryParse(dataSetQR.Tables[0].Rows[0][5].ToString(), out fechaRegistro);
                    long.TryParse(dataSetQR.Tables[0].Rows[0][6].ToString(), out idEmpleado);
                    descripcion = dataSetQR.Tables[0].Rows[0][7].ToString();

                    if (dataSetQR.Tables[0].Rows[0][8] != null)
                    {
                        if (dataSetQR.Tables[0].Rows[0][8].ToString().Equals("1"))
                        {
                            isCerrado = true;
                        }
                    }

                    long.TryParse(dataSetQR.Tables[0].Rows[0][9].ToString(), out iDFactura);

                    asiento = new Asiento();

                    asiento.IdAsiento = idAsiento;
                    asiento.Clave = claveAsiento;
                    asiento.FechaAsiento = fechaAsiento;
                    asiento.Total = totalAsiento;
                    asiento.Tipo = tipoAsiento;
                    asiento.FechaRegistro = fechaRegistro;
                    // The employee comes from a separate query on the EmpresaSingleton connection
                    // string, not on connectionString.
                    asiento.Empleado = usuarioManagement.ToSelectDesconectadoByIdUsuario(EmpresaSingleton.GetConnectionStringMYSQL(), idEmpleado);
                    asiento.Descripcion = descripcion;
                    asiento.IsCerrado = isCerrado;
                    asiento.IdFactura = iDFactura;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            // Still null if no row matched or an exception was handled before the entity was
            // built.
            return asiento;
        }

        /// <summary>
        /// Soft-deletes an entry in one batch: flags the entry, clears balanzasLog.PolizaCierre
        /// references to it, and flags its lines, payment details and voucher links. Ownership of
        /// connection and transaction follows ToSave. It returns true once the batch ran, which
        /// under a caller transaction means executed but not yet committed.
        /// </summary>
        public bool ToDeleteSQL(string connectionString, long idPoliza, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool isDeleted = false;

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;
            MySqlTransaction transactionContainer = null;
            try
            {
                // This connection string gets no extra options; a caller connection must already
                // be open.
                sqlConnectionQR = connection ?? new MySqlConnection(connectionString);

                StringBuilder cmdText = new StringBuilder();
                // idPoliza is a long and is concatenated as digits into each statement.
                cmdText.Append(" UPDATE asiento SET IsEliminado=TRUE WHERE IdAsiento = " + idPoliza + ";");
                // References to the entry in balanzasLog are cleared to NULL rather than deleted.
                cmdText.Append(" UPDATE balanzasLog SET PolizaCierre=null WHERE PolizaCierre = " + idPoliza + ";");
                // All lines of the entry are flagged, whatever their previous state.
                cmdText.Append(" UPDATE movimiento SET IsEliminado=TRUE WHERE Poliza = " + idPoliza + ";");
                // Payment-detail and voucher-link rows are matched here by their own Asiento
                // column, not through the line join used in ToUpdate.
                cmdText.Append(string.Format(" update metodoPagoDetalle set IsEliminado=true WHERE Asiento = {0}; ", idPoliza));
                cmdText.Append(string.Format(" update movimientoComprobante set IsELiminado=true WHERE Asiento = {0}; ", idPoliza));

                // The connection is opened only when created here, after the SQL text is ready.
                if (connection == null)
                    sqlConnectionQR.Open();

                // A transaction is started only when the caller gave none.
                transactionContainer = transaction ?? sqlConnectionQR.BeginTransaction();
                sqlCommandQR = new MySqlCommand(cmdText.ToString(), sqlConnectionQR, transactionContainer);

                sqlCommandQR.ExecuteNonQuery();
                // Commits only a transaction begun here.
                if (transaction == null && transactionContainer != null)
                    transactionContainer.Commit();

                // Set after the commit, or after execution under a caller transaction; an
                // exception skips it and false is returned.
                isDeleted = true;
            }
            catch (Exception ex)
            {
                // Rolls back only its own transaction before handing the error on.
                if (transaction == null && transactionContainer != null)
                    transactionContainer.Rollback();
                // This call passes true as the last argument, unlike most read methods in this
                // class.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection == null && sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return isDeleted;
        }

        /// <summary>
        /// Next NumeroPoliza over all non-deleted entries: highest current value plus one. With 41
        /// as the highest, it returns 42. The value is only computed here; nothing is written, so
        /// the number is taken only when an insert uses it.
        /// </summary>
        internal long ObtenerConsecutivoClaveSQL(string connectionString)
        {
            long consecutivoClave = 0;

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);

                // MAX over no rows gives SQL NULL, which ExecuteScalar returns as DBNull rather
                // than null.
                sqlCommandQR = new MySqlCommand("SELECT MAX(NumeroPoliza) FROM asiento a WHERE a.IsEliminado = false", sqlConnectionQR);
                sqlConnectionQR.Open();
                object obj = sqlCommandQR.ExecuteScalar();
                // DBNull passes this check, prints as "" and fails to parse, leaving 0, and the
                // increment then gives 1, the same as the else branch.
                if (obj != null)
                {
                    long.TryParse(obj.ToString(), out consecutivoClave);
                    ++consecutivoClave;
                }
                else
                {
                    consecutivoClave = 1;
                }
            }
            catch (Exception ex)
            {
                // On any error the result is 1, whatever numbers already exist.
                consecutivoClave = 1;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return consecutivoClave;
        }

        /// <summary>
        /// Private insert path that writes the header SQL as text: numbers and dates are written
        /// into the statement, and Clave, Descripcion and NumeroPolizaCadena travel as parameters.
        /// IsValidForToSave runs inside the transaction first. Lines are stored with
        /// MovimientoManagement.ToStored, not ToSave, and success is logged as BK_07_CONT_001.
        /// Failures follow ToSave: rollback of its own transaction, log BK_07_CONT_002, throw
        /// CodeException.
        /// </summary>
        private long ToSaveSQL(string connectionString, Asiento element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            long new_id = 0;

            // Each field starts as the SQL literal null and is replaced below with a value or a
            // parameter placeholder, so the insert writes NULL for anything left unset.
            string idPersona = "null";
            string clave = "null";
            string descripcion = "null";
            string fechaAsiento = "null";
            string fechaRegistro = "null";
            string total = "null";
            string tipo = "null";
            string estado = "null";
            string isEliminado = "null";
            string numeroPoliza = "null";
            string numeroPolizaCadena = "null";
            string isCerrado = "null";
            string iDFactura = "null";
            MySqlCommand sqlCommandQR = null;
            MySqlConnection connectionTransaction = null;
            MySqlTransaction transactionContainer = null;

            try
            {
                // This connection is created without the user-variables option; LAST_INSERT_ID()
                // is a server function, not a variable.
                connectionTransaction = connection ?? new MySqlConnection(connectionString);

                if (connection == null)
                    connectionTransaction.Open();

                transactionContainer = transaction ?? connectionTransaction.BeginTransaction();
                // IsValidForToSave throws on invalid input and otherwise returns true, so an
                // invalid entry reaches the catch block below, which rolls back, logs and
                // rethrows.
                if (!IsValidForToSave(connectionString, element, connectionTransaction, transactionContainer))
                    return 0;

                // Text fields become parameter names here, and their values are bound just before
                // execution.
                if (element.Clave != null)
                {
                    clave = "@Clave";
                }

                if (element.Descripcion != null)
                {
                    descripcion = "@Descripcion";
                }

                // The employee id is written only when positive; 0 or no employee leaves NULL.
                if (element.Empleado != null && element.Empleado.IdPersona > 0)
                {
                    idPersona = element.Empleado.IdPersona.ToString();
                }

                if (element.Estado != null)
                {
                    estado = element.Estado.ToString();
                }

                if (element.FechaAsiento != null)
                {
                    // The date is written as unpadded components and parsed on the server by
                    // STR_TO_DATE; a time of 9:05:07 on month 3, day 4 becomes "…-3-4 9:5:7".
                    // Milliseconds are dropped.
                    fechaAsiento = @"STR_TO_DATE('" + element.FechaAsiento.Year + "-" + element.FechaAsiento.Month + "-" + element.FechaAsiento.Day + " " + element.FechaAsiento.Hour + ":" + element.FechaAsiento.Minute + ":" + element.FechaAsiento.Second + "', '%Y-%m-%d %H:%i:%s')";
                }

                if (element.FechaRegistro != null)
                {
                    fechaRegistro = @"STR_TO_DATE('" + element.FechaRegistro.Year + "-" + element.FechaRegistro.Month + "-" + element.FechaRegistro.Day + " " + element.FechaRegistro.Hour + ":" + element.FechaRegistro.Minute + ":" + element.FechaRegistro.Second + "', '%Y-%m-%d %H:%i:%s')";
                }

                if (element.IdFactura != null)
                {
                    iDFactura = element.IdFactura.ToString();
                }

                // bool.ToString gives "True" or "False", which MySQL reads as TRUE and FALSE.
                if (element.IsCerrado != null)
                {
                    isCerrado = element.IsCerrado.ToString();
                }

                if (element.IsEliminado != null)
                {
                    isEliminado = element.IsEliminado.ToString();
                }

                if (element.NumeroPoliza != null)
                {
                    numeroPoliza = element.NumeroPoliza.ToString();
                }

                if (element.NumeroPolizaCadena != null)
                {
                    numeroPolizaCadena = "@NumeroPolizaCadena";
                }

                if (element.Tipo != null)
                {
                    tipo = element.Tipo.ToString();
                }

                if (element.Total != null)
                {
                    // Total is written with decimal.ToString, so the text follows the current
                    // culture's number format.
                    total = element.Total.ToString();
                }

                // The INSERT and SELECT LAST_INSERT_ID() run as one batch on the same connection,
                // so the scalar is the id generated by this insert. PolizaModelo is written as 0
                // when missing, whereas ToSave sends NULL.
                sqlCommandQR = new MySqlCommand(@"INSERT INTO asiento (Empleado, 
Clave, 
Descripcion, 
FechaAsiento, 
FechaRegistro, 
Total, 
Tipo, 
Estado, 
IsEliminado, 
NumeroPoliza, 
NumeroPolizaCadena, 
IsCerrado, 
IdFactura,
IsPartidaPresupuestaria, 
PolizaModelo
) VALUES (" 
+ idPersona + ", " 
+ clave + ", " 
+ descripcion + ", " 
+ fechaAsiento + ", " 
+ fechaRegistro + ", " 
+ total + ", " 
+ tipo + ", " 
+ estado + ", " 
+ isEliminado + ", " 
+ numeroPoliza + ", " 
+ numeroPolizaCadena + ", " 
+ isCerrado + ", " 
+ iDFactura + ", " 
+ element.IsPartidaPresupuestaria.ToString() + ", "
+ (element.PolizaModelo != null ? element.PolizaModelo.IdPolizaModelo : 0) + 
"); SELECT LAST_INSERT_ID();", 
connectionTransaction, 
transactionContainer);
                sqlCommandQR.Parameters.AddWithValue("@Clave", element.Clave);
                sqlCommandQR.Parameters.AddWithValue("@Descripcion", element.Descripcion);
                sqlCommandQR.Parameters.AddWithValue("@NumeroPolizaCadena", element.NumeroPolizaCadena);

                // The INSERT produces no result set, so the first value ExecuteScalar sees is the
                // id from the SELECT.
                var obj = sqlCommandQR.ExecuteScalar();
                long.TryParse(obj.ToString(), out new_id);
                element.IdAsiento = new_id;

                pymeClient.entities.dao.empresarial.contabilidad.MovimientoManagement movimientoManagement = new pymeClient.entities.dao.empresarial.contabilidad.MovimientoManagement();

                // Every line gets this entry as Poliza and is stored through ToStored on the same
                // connection and transaction.
                foreach (global::entities.orm.empresarial.contabilidad.Movimiento movimiento in element.Movimientos)
                {
                    movimiento.Poliza = element;
                    movimientoManagement.ToStored(connectionString, movimiento, connectionTransaction, transactionContainer);
                }
                // Commits only a transaction begun here.
                if (transaction == null && transactionContainer != null)
                    transactionContainer.Commit();

                // The success entry is logged after the commit and includes the new id.
                EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "BK_07_CONT_001", string.Format(Resources.BK_07_CONT_001, element.NumeroPolizaCadena, ((TipoPoliza)element.Tipo).ToString(), element.Total.ToString(), element.Movimientos.Count.ToString(), element.IdAsiento.ToString()), null);
            }
            catch (Exception ex)
            {
                // new_id is cleared, but the throw below means the caller gets the exception, not
                // 0.
                new_id = 0;
                if (transaction == null && transactionContainer != null)
                {
                    transactionContainer.Rollback();
                }
                var parameterException = string.Format(
                    Resources.BK_07_CONT_002,
                    element.NumeroPolizaCadena,
                    ((TipoPoliza)element.Tipo).ToString(),
                    element.Total.ToString(),
                    element.Movimientos.Count.ToString()
                );
                EmpresaSingleton.ReportInLog(Utility.ELogLevel.ERROR, "BK_07_CONT_002", parameterException, ex);
                throw new Com.TorriVia.Utils.CodeException("BK_07_CONT_002", parameterException, ex);
            }
            finally
            {
                // Closes only a connection created here.
                if (connection == null && connectionTransaction != null)
                    connectionTransaction.Close();
            }

            return new_id;
        }

        /// <summary>
        /// Private text-SQL update that always uses its own connection and transaction. It
        /// validates, sends the header UPDATE and the same three line soft-delete statements as
        /// ToUpdate in one batch, then stores each line through ToStored and commits. Errors roll
        /// back and go to the kernel handler.
        /// </summary>
        private bool ToUpdateSQL(string connectionString, Asiento element)
        {
            bool isUpdated = false;

            string idPersona = "null";
            string clave = "null";
            string descripcion = "null";
            string fechaAsiento = "null";
            string fechaRegistro = "null";
            string total = "null";
            string tipo = "null";
            string estado = "null";
            string isEliminado = "null";
            string numeroPoliza = "null";
            string numeroPolizaCadena = "null";
            string isCerrado = "null";
            string iDFactura = "null";
            MySqlCommand sqlCommandQR = null;
            MySqlConnection connectionTransaction = null;
            MySqlTransaction transactionContainer = null;

            try
            {
                // No caller connection is accepted, so this update cannot join an outer
                // transaction.
                connectionTransaction = new MySqlConnection(connectionString);
                connectionTransaction.Open();
                transactionContainer = connectionTransaction.BeginTransaction();

                // Validation throws rather than returning false, so an invalid entry goes to the
                // catch block and its rollback.
                if (!IsValidForToSave(connectionString, element, connectionTransaction, transactionContainer))
                    return false;

                if (element.Clave != null)
                {
                    clave = "@Clave";
                }

                if (element.Descripcion != null)
                {
                    descripcion = "@Descripcion";
                }

                if (element.Empleado != null && element.Empleado.IdPersona > 0)
                {
                    idPersona = element.Empleado.IdPersona.ToString();
                }

                if (element.Estado != null)
                {
                    estado = element.Estado.ToString();
                }

                if (element.FechaAsiento != null)
                {
                    fechaAsiento = @"STR_TO_DATE('" + element.FechaAsiento.Year + "-" + element.FechaAsiento.Month + "-" + element.FechaAsiento.Day + " " + element.FechaAsiento.Hour + ":" + element.FechaAsiento.Minute + ":" + element.FechaAsiento.Second + "', '%Y-%m-%d %H:%i:%s')";
                }

                if (element.FechaRegistro != null)
                {
                    fechaRegistro = @"STR_TO_DATE('" + element.FechaRegistro.Year + "-" + element.FechaRegistro.Month + "-" + element.FechaRegistro.Day + " " + element.FechaRegistro.Hour + ":" + element.FechaRegistro.Minute + ":" + element.FechaRegistro.Second + "', '%Y-%m-%d %H:%i:%s')";
                }

                if (element.IdFactura != null)
                {
                    iDFactura = element.IdFactura.ToString();
                }

                if (element.IsCerrado != null)
                {
                    isCerrado = element.IsCerrado.ToString();
                }

                if (element.IsEliminado != null)
                {
                    isEliminado = element.IsEliminado.ToString();
                }

                if (element.NumeroPoliza != null)
                {
                    numeroPoliza = element.NumeroPoliza.ToString();
                }

                if (element.NumeroPolizaCadena != null)
                {
                    numeroPolizaCadena = "@NumeroPolizaCadena";
                }

                if (element.Tipo != null)
                {
                    tipo = element.Tipo.ToString();
                }

                if (element.Total != null)
                {
                    total = element.Total.ToString();
                }

                // The header update and the soft-delete of the old lines are concatenated into one
                // batch and sent in a single call.
                StringBuilder cmdText = new StringBuilder();
                // Field values use the same literals and placeholders as ToSaveSQL, with
                // PolizaModelo written as "0" when missing; the row is selected by IdAsiento.
                cmdText.Append(@" UPDATE asiento SET Empleado = " + idPersona + ", Clave = " + clave + ", Descripcion = " + descripcion + ", FechaAsiento = " + fechaAsiento + ", FechaRegistro = " + fechaRegistro + ", " +
                    "Total = " + total + ", Tipo = " + tipo + ", Estado = " + estado + ", IsEliminado = " + isEliminado + ", NumeroPoliza = " + numeroPoliza + ", NumeroPolizaCadena = " + numeroPolizaCadena + ", " +
                    "IsCerrado = " + isCerrado + ", IdFactura = " + iDFactura + ", IsPartidaPresupuestaria = " + element.IsPartidaPresupuestaria.ToString() + ", PolizaModelo = " + ((element.PolizaModelo != null) ? element.PolizaModelo.IdPolizaModelo.ToString() : "0") + " WHERE idAsiento = " + element.IdAsiento);
                cmdText.Append(" ;");
                // The line statements repeat ToUpdate's batch: all lines of the entry are flagged,
                // then their payment-detail and voucher-link rows through the joins.
                cmdText.Append(string.Format(" update movimiento m set IsELiminado=true Where Poliza = {0}; ", element.IdAsiento));
                cmdText.Append(string.Format(" update movimiento m inner join metodoPagoDetalle mp on m.IdMovimiento=mp.Movimiento set m.IsELiminado=true, mp.IsELiminado=true Where Poliza = {0}; ", element.IdAsiento));
                cmdText.Append(string.Format(" update movimiento m inner join movimientocomprobante mc on m.IdMovimiento=mc.Movimiento set m.IsELiminado=true, mc.IsELiminado=true Where Poliza = {0}; ", element.IdAsiento));

                // One command carries the header UPDATE and the three line updates, with the three
                // text fields bound as parameters.
                sqlCommandQR = new MySqlCommand(cmdText.ToString(), connectionTransaction, transactionContainer);
                sqlCommandQR.Parameters.AddWithValue("@Clave", element.Clave);
                sqlCommandQR.Parameters.AddWithValue("@Descripcion", element.Descripcion);
                sqlCommandQR.Parameters.AddWithValue("@NumeroPolizaCadena", element.NumeroPolizaCadena);
                // isUpdated reflects the rows affected by the whole batch, which includes the line
                // soft-deletes.
                isUpdated = sqlCommandQR.ExecuteNonQuery() > 0;

                pymeClient.entities.dao.empresarial.contabilidad.MovimientoManagement movimientoManagement = new pymeClient.entities.dao.empresarial.contabilidad.MovimientoManagement();

                foreach (global::entities.orm.empresarial.contabilidad.Movimiento movimiento in element.Movimientos)
                {
                    movimiento.Poliza = element;
                    movimientoManagement.ToStored(connectionString, movimiento, connectionTransaction, transactionContainer);
                }
                // Commit is unconditional here because this method always owns the transaction.
                transactionContainer.Commit();
            }
            catch (Exception ex)
            {
                // The rollback covers the header, the soft-delete batch and any lines already
                // stored.
                if (transactionContainer != null)
                    transactionContainer.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connectionTransaction != null)
                    connectionTransaction.Close();
            }

            return isUpdated;
        }

        /// <summary>
        /// Validation shared by ToSaveSQL and ToUpdateSQL: it throws a CodeException on the first
        /// rule that fails and otherwise returns true, so no path returns false. Account checks run
        /// on the connection and transaction passed in.
        /// </summary>
        private bool IsValidForToSave(string connectionString, Asiento element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool isValid = true;

            // First rule: NumeroPolizaCadena must be non-empty, or BK_07_CONT_004 is thrown.
            if (string.IsNullOrEmpty(element.NumeroPolizaCadena))
                throw new Com.TorriVia.Utils.CodeException("BK_07_CONT_004", string.Format(Resources.BK_07_CONT_004, "Numero de Póliza"));


            // Second rule: at least one line, or BK_07_CONT_003; Movimientos itself must not be
            // null, because Count is read directly.
            if (element.Movimientos.Count <= 0)
                throw new Com.TorriVia.Utils.CodeException("BK_07_CONT_003", string.Format(Resources.BK_07_CONT_003, element.NumeroPolizaCadena, ((TipoPoliza)element.Tipo).ToString()));

            global::entities.dao.empresarial.contabilidad.CuentaManagement cuentaManagement = new global::entities.dao.empresarial.contabilidad.CuentaManagement();
            // Third rule: no line may post to an account that has child accounts, checked by
            // account Codigo for every line. The exception carries code BK_07_CONT_003 with the
            // BK_07_CONT_005 message text, and each line must have a Cuenta.
            foreach (global::entities.orm.empresarial.contabilidad.Movimiento item in element.Movimientos)
            {
                if (cuentaManagement.CuentaTieneHijasSQL(connectionString, item.Cuenta.Codigo, connection, transaction) )
                    throw new Com.TorriVia.Utils.CodeException("BK_07_CONT_003", string.Format(Resources.BK_07_CONT_005, item.Cuenta.ToString()));
            }
            // Reached only when every rule passed.
            return isValid;
        }

        /// <summary>
        /// Loads the first non-deleted entry whose IdFactura equals the given id, without lines.
        /// When nothing matches, or an error occurs before binding, it returns a blank Asiento
        /// rather than null, so callers test IdAsiento instead of null.
        /// </summary>
        internal Asiento ToSelectDesconectadoByIdComprobante(string connectionString, long idComprobante)
        {
            // This blank instance is what the caller gets when no row is found.
            Asiento asiento = new Asiento();

            UsuarioManagement usuarioManagement = new UsuarioManagement();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                // idComprobante is matched against IdFactura; only rows not flagged deleted are
                // considered.
                sqlCommandQR = new MySqlCommand("Select IdAsiento, Clave, FechaAsiento, Total, Tipo, FechaRegistro, Empleado, p.Descripcion, p.IsCerrado, p.IdFactura From asiento as p Where IsEliminado = false and p.IdFactura = " + idComprobante, sqlConnectionQR);
                sqlConnectionQR.Open();
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);

                if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                {
                    long idAsiento = 0;
                    string claveAsiento = "";
                    DateTime fechaAsiento = new DateTime();
                    decimal totalAsiento = 0;
                    int tipoAsiento = 0;
                    DateTime fechaRegistro = new DateTime();
                    long idEmpleado = 0;
                    string descripcion = "";
                    bool isCerrado = false;
                    long iDFactura = 0;

                    long.TryParse(dataSetQR.Tables[0].Rows[0][0].ToString(), out idAsiento);
                    claveAsiento = dataSetQR.Tables[0].Rows[0][1].ToString();
                    DateTime.TryParse(dataSetQR.Tables[0].Rows[0][2].ToString(), out fechaAsiento);
                    decimal.TryParse(dataSetQR.Tables[0].Rows[0][3].ToString(), out totalAsiento);
                    int.TryParse(dataSetQR.Tables[0].Rows[0][4].ToString(), out tipoAsiento);
                    DateTime.TryParse(dataSetQR.Tables[0].Rows[0][5].ToString(), out fechaRegistro);
                    long.TryParse(dataSetQR.Tables[0].Rows[0][6].ToString(), out idEmpleado);
                    descripcion = dataSetQR.Tables[0].Rows[0][7].ToString();

                    if (dataSetQR.Tables[0].Rows[0][8] != null)
                    {
                        if (dataSetQR.Tables[0].Rows[0][8].ToString().Equals("1"))
                        {
                            isCerrado = true;
                        }
                    }

                    long.TryParse(dataSetQR.Tables[0].Rows[0][9].ToString(), out iDFactura);

                    // Replaces the blank instance only after every column was read, so a found
                    // entry is returned complete.
                    asiento = new Asiento();

                    asiento.IdAsiento = idAsiento;
                    asiento.Clave = claveAsiento;
                    asiento.FechaAsiento = fechaAsiento;
                    asiento.Total = totalAsiento;
                    asiento.Tipo = tipoAsiento;
                    asiento.FechaRegistro = fechaRegistro;
                    asiento.Empleado = usuarioManagement.ToSelectDesconectadoByIdUsuario(EmpresaSingleton.GetConnectionStringMYSQL(), idEmpleado);
                    asiento.Descripcion = descripcion;
                    asiento.IsCerrado = isCerrado;
                    asiento.IdFactura = iDFactura;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return asiento;
        }

        /// <summary>
        /// Ledger rows for one account in a date range, with a running balance that starts at
        /// saldo. Each row carries entry and account data, the amount in Cargo (type 1) or Abono
        /// (any other type), and SaldoActual after applying it.
        /// </summary>
        internal List<ObjAuxiliarContable> GetAllAuxiliarContableByCuentaAndRangoDeFecha(string connectionString, long idCuenta, DateTime fechaInicio, DateTime fechaFin, decimal saldo)
        {
            List<ObjAuxiliarContable> objAuxiliarContableListaQR = new List<ObjAuxiliarContable>();

            ObjAuxiliarContable objAuxiliarContableQR = new ObjAuxiliarContable();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                // The range covers whole days, from 00:00:00 on fechaInicio to 23:59:59 on
                // fechaFin inclusive; flagged entries and lines are excluded, and rows are ordered
                // by date and then id, which is the order the balance follows.
                sqlCommandQR = new MySqlCommand(
                    "SELECT     a.IdAsiento,     a.FechaAsiento, a.Clave, a.NumeroPoliza, a.NumeroPolizaCadena, m.Cuenta, m.Importe, m.Descripcion, m.TipoMovimiento, m.IdMovimiento, c.Nombre, c.Codigo, IFNULL(c.SuperCuenta, 0) as SuperCuenta, c.IsNaturaleza, c.IsActivoPasivoCapital FROM asiento a INNER JOIN movimiento m ON a.IdAsiento = m.Poliza AND m.IsEliminado = false     INNER JOIN cuenta c ON m.Cuenta = c.IdCuenta WHERE a.IsEliminado = false AND m.Cuenta = " + idCuenta + " AND a.FechaAsiento BETWEEN '" + fechaInicio.Year + "/" + fechaInicio.Month + "/" + fechaInicio.Day + " 00:00:00' AND '" + fechaFin.Year + "/" + fechaFin.Month + "/" + fechaFin.Day + " 23:59:59' ORDER BY a.FechaAsiento, a.IdAsiento",
                    sqlConnectionQR);
                sqlConnectionQR.Open();
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);

                // With no rows the list stays empty and the starting saldo is never reported.
                if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                {
                    string nombreCuenta = "";
                    DateTime fechaPoliza = new DateTime();
                    long idPoliza = 0;
                    string clavePoliza = "";
                    string numeroPoliza = "";
                    long idCuentaR = 0;
                    decimal importeMovimiento = 0;
                    string descripcionMovimiento = "";
                    int tipoMovimiento = 0;
                    long idMovimiento = 0;
                    string codigoCuenta = "";
                    long superCuenta = 0;
                    bool isNaturaleza = false;
                    bool isActivoPasivoCapital = false;

                    // The balance carries from row to row, so each SaldoActual includes every
                    // earlier row of this call.
                    decimal saldoActual = saldo;

                    // Every local is reset at the top of each row, so a value that fails to parse
                    // becomes 0 or "" instead of keeping the previous row's value.
                    for (int i = 0; i < dataSetQR.Tables[0].Rows.Count; i++)
                    {
                        nombreCuenta = "";
                        fechaPoliza = new DateTime();
                        idPoliza = 0;
                        clavePoliza = "";
                        numeroPoliza = "";
                        idCuentaR = 0;
                        importeMovimiento = 0;
                        descripcionMovimiento = "";
                        tipoMovimiento = 0;
                        idMovimiento = 0;
                        codigoCuenta = "";
                        superCuenta = 0;
                        isNaturaleza = false;
                        isActivoPasivoCapital = false;

                        // Columns are read by name, so column order in the SELECT does not matter
                        // here; DBNull passes the null checks and then fails parsing, leaving the
                        // reset defaults.
                        if (dataSetQR.Tables[0].Rows[i]["IdAsiento"] != null)
                        {
                            long.TryParse(dataSetQR.Tables[0].Rows[i]["IdAsiento"].ToString(), out idPoliza);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["FechaAsiento"] != null)
                        {
                            DateTime.TryParse(dataSetQR.Tables[0].Rows[i]["FechaAsiento"].ToString(), out fechaPoliza);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Clave"] != null)
                        {
                            clavePoliza = dataSetQR.Tables[0].Rows[i]["Clave"].ToString();
                        }

                        if (dataSetQR.Tables[0].Rows[i]["NumeroPolizaCadena"] != null)
                        {
                            numeroPoliza = dataSetQR.Tables[0].Rows[i]["NumeroPolizaCadena"].ToString();
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Cuenta"] != null)
                        {
                            long.TryParse(dataSetQR.Tables[0].Rows[i]["Cuenta"].ToString(), out idCuentaR);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Importe"] != null)
                        {
                            decimal.TryParse(dataSetQR.Tables[0].Rows[i]["Importe"].ToString(), out importeMovimiento);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Descripcion"] != null)
                        {
                            descripcionMovimiento = dataSetQR.Tables[0].Rows[i]["Descripcion"].ToString();
                        }

                        if (dataSetQR.Tables[0].Rows[i]["TipoMovimiento"] != null)
                        {
                            int.TryParse(dataSetQR.Tables[0].Rows[i]["TipoMovimiento"].ToString(), out tipoMovimiento);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["IdMovimiento"] != null)
                        {
                            long.TryParse(dataSetQR.Tables[0].Rows[i]["IdMovimiento"].ToString(), out idMovimiento);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Nombre"] != null)
                        {
                            nombreCuenta = dataSetQR.Tables[0].Rows[i]["Nombre"].ToString();
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Codigo"] != null)
                        {
                            codigoCuenta = dataSetQR.Tables[0].Rows[i]["Codigo"].ToString();
                        }

                        if (dataSetQR.Tables[0].Rows[i]["SuperCuenta"] != null)
                        {
                            long.TryParse(dataSetQR.Tables[0].Rows[i]["SuperCuenta"].ToString(), out superCuenta);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["IsNaturaleza"] != null)
                        {
                            if (dataSetQR.Tables[0].Rows[i]["IsNaturaleza"].ToString().Equals("1"))
                            {
                                isNaturaleza = true;
                            }
                        }

                        if (dataSetQR.Tables[0].Rows[i]["IsActivoPasivoCapital"] != null)
                        {
                            if (dataSetQR.Tables[0].Rows[i]["IsActivoPasivoCapital"].ToString().Equals("1"))
                            {
                                isActivoPasivoCapital = true;
                            }
                        }

                        objAuxiliarContableQR = new ObjAuxiliarContable();

                        objAuxiliarContableQR.ClavePoliza = clavePoliza;
                        objAuxiliarContableQR.CodigoCuenta = codigoCuenta;
                        objAuxiliarContableQR.DescripcionMovimiento = descripcionMovimiento;
                        objAuxiliarContableQR.FechaPoliza = fechaPoliza;
                        objAuxiliarContableQR.IdCuenta = idCuentaR;
                        objAuxiliarContableQR.IdMovimiento = idMovimiento;
                        objAuxiliarContableQR.IdPoliza = idPoliza;
                        objAuxiliarContableQR.ImporteMovimiento = importeMovimiento;
                        objAuxiliarContableQR.IsActivoPasivoCapital = isActivoPasivoCapital;
                        objAuxiliarContableQR.IsNaturaleza = isNaturaleza;
                        objAuxiliarContableQR.NombreCuenta = nombreCuenta;
                        objAuxiliarContableQR.NumeroPoliza = numeroPoliza;
                        objAuxiliarContableQR.SuperCuenta = superCuenta;
                        objAuxiliarContableQR.TipoMovimiento = tipoMovimiento;

                        // Type 1 goes to Cargo; every other code, including unknown ones, goes to
                        // Abono.
                        if (tipoMovimiento == 1)
                        {
                            objAuxiliarContableQR.Cargo = importeMovimiento;
                        }
                        else
                        {
                            objAuxiliarContableQR.Abono = importeMovimiento;
                        }

                        // The sign depends on the account: with IsNaturaleza set, a charge adds
                        // and a credit subtracts; otherwise the reverse. Starting at 100 with
                        // IsNaturaleza, a charge of 50 gives 150 and a credit of 30 then gives
                        // 120; without it, a charge of 50 from 100 gives 50. A type other than 1
                        // or 2 is added unchanged.
                        if (isNaturaleza)
                        {
                            //deudora
                            if (tipoMovimiento == 1)
                            { //cargo
                            }
                            else if (tipoMovimiento == 2)
                            { //abono
                                importeMovimiento *= -1;
                            }
                        }
                        else
                        {
                            //acreedora
                            if (tipoMovimiento == 1)
                            { //cargo
                                importeMovimiento *= -1;
                            }
                            else if (tipoMovimiento == 2) //abono
                            {
                            }
                        }
                        // Adds the signed amount; importeMovimiento was already stored above in
                        // ImporteMovimiento, so that property keeps the unsigned value.
                        saldoActual += importeMovimiento;
                        objAuxiliarContableQR.SaldoActual = saldoActual;

                        objAuxiliarContableListaQR.Add(objAuxiliarContableQR);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return objAuxiliarContableListaQR;
        }

        /// <summary>
        /// Paged ledger over several accounts, one account at a time, pushing batches to the
        /// callback. For each account the first query fetches one row plus FOUND_ROWS(), and later
        /// queries fetch LIMIT pivot, pageSize. With 450 rows and pageSize 200, the batches hold 1,
        /// 200, 200 and 49 rows.
        /// </summary>
        public void GetAllAuxiliarContableByCuentaAndRangoDeFecha(string connectionString, List<long> identificadoresCuenta, DateTime fechaInicio, DateTime fechaFin, decimal saldoInicial, brateVex.utils.CustomizeTool.BindEnumerable<ObjAuxiliarContable> bindDataSourceProgress, long pageSize = 200)
        {
            List<ObjAuxiliarContable> objAuxiliarContableListaQR = new List<ObjAuxiliarContable>();

            ObjAuxiliarContable objAuxiliarContableQR = new ObjAuxiliarContable();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {

                // One connection serves every account and page and is closed once in finally.
                sqlConnectionQR = new MySqlConnection(connectionString);
                string sentenciaSQL = string.Empty;
                int counterCuentas = 0;
                // The running balance is declared outside the account loop, so it starts at
                // saldoInicial for the first account and continues from the last balance of one
                // account into the next.
                decimal saldoActual = saldoInicial;
                sqlConnectionQR.Open();

                // Accounts are processed in list order; an empty list produces no callback.
                foreach (long idCuenta in identificadoresCuenta)
                {
                    // Integer percent of accounts already finished, computed once per account:
                    // with three accounts every batch of the first reports 0, the second 33 and
                    // the third 66, and this method never reports 100.
                    float percent = (counterCuentas * 100) / identificadoresCuenta.Count;

                    // sentenciaSQL keeps the base query without any LIMIT, so each later page can
                    // append its own LIMIT to it.
                    StringBuilder sp = new StringBuilder
                        (
                            sentenciaSQL =
                         "SELECT SQL_CALC_FOUND_ROWS " +
                         "     a.IdAsiento,     a.FechaAsiento, a.Clave, a.NumeroPoliza, a.NumeroPolizaCadena, a.Tipo, m.Cuenta, m.Importe, m.Descripcion, m.TipoMovimiento, m.IdMovimiento, c.Nombre, c.Codigo, IFNULL(c.SuperCuenta, 0) as SuperCuenta, c.IsNaturaleza, c.IsActivoPasivoCapital FROM asiento a INNER JOIN movimiento m ON a.IdAsiento = m.Poliza and  m.IsEliminado=false AND m.IsEliminado = false     INNER JOIN cuenta c ON m.Cuenta = c.IdCuenta WHERE a.IsEliminado = false AND m.Cuenta = "
                     + idCuenta + " AND a.FechaAsiento  BETWEEN '" + fechaInicio.Year + "/" + fechaInicio.Month + "/" + fechaInicio.Day + " 00:00:00' AND '" + fechaFin.Year + "/" + fechaFin.Month + "/" + fechaFin.Day + " 23:59:59' ORDER BY a.FechaAsiento, a.IdAsiento"
                        );
                    // The first round trip returns one row as table 0 and the total count as table
                    // 1, read in the same batch.
                    sp.Append(" limit 1; ");
                    sp.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");
                    sqlCommandQR = new MySqlCommand(sp.ToString(), sqlConnectionQR);
                    MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                    DataSet dataSetQR = new DataSet();
                    dataAdapterQR.Fill(dataSetQR);

                    // rows stays -1 until table 1 is read; pivot counts the rows already delivered
                    // for this account.
                    long rows = -1;
                    long pivot = 0;
                    while (true)
                    {
                        // From the second pass on, a new page starting at offset pivot is fetched;
                        // this result has only one table, so rows keeps the total from the first
                        // pass.
                        if (pivot > 0)
                        {
                            sp.Clear();
                            sp.Append(sentenciaSQL);
                            sp.Append(string.Format(" limit {0} , {1};", pivot, pageSize));
                            sqlCommandQR = new MySqlCommand(sp.ToString(), sqlConnectionQR);
                            dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                            dataSetQR = new DataSet();
                            dataAdapterQR.Fill(dataSetQR);
                        }

                        // An empty page ends this account's loop without calling the callback.
                        if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                        {
                            // The total is read only when the count table is present, which is
                            // only on the first pass; Field<long> needs the column to come back as
                            // a 64-bit integer.
                            if (dataSetQR.Tables.Count == 2)
                                rows = dataSetQR.Tables[1].Rows[0].Field<long>("Total");

                            string nombreCuenta = "";
                            DateTime fechaPoliza = new DateTime();
                            long idPoliza = 0;
                            string clavePoliza = "";
                            string numeroPoliza = "";
                            long idCuentaR = 0;
                            decimal importeMovimiento = 0;
                            string descripcionMovimiento = "";
                            int tipoMovimiento = 0;
                            long idMovimiento = 0;
                            string codigoCuenta = "";
                            long superCuenta = 0;
                            bool isNaturaleza = false;
                            bool isActivoPasivoCapital = false;
                            long tipoPoliza = 0;
                            string nombretipoPoliza = string.Empty;

                            for (int i = 0; i < dataSetQR.Tables[0].Rows.Count; i++)
                            {
                                nombreCuenta = "";
                                fechaPoliza = new DateTime();
                                idPoliza = 0;
                                clavePoliza = "";
                                numeroPoliza = "";
                                idCuentaR = 0;
                                importeMovimiento = 0;
                                descripcionMovimiento = "";
                                tipoMovimiento = 0;
                                idMovimiento = 0;
                                codigoCuenta = "";
                                superCuenta = 0;
                                isNaturaleza = false;
                                isActivoPasivoCapital = false;
                                tipoPoliza = 0;
                                nombretipoPoliza = string.Empty;

                                if (dataSetQR.Tables[0].Rows[i]["IdAsiento"] != null)
                                {
                                    long.TryParse(dataSetQR.Tables[0].Rows[i]["IdAsiento"].ToString(), out idPoliza);
                                }

                                if (dataSetQR.Tables[0].Rows[i]["Tipo"] != null)
                                {
                                    long.TryParse(dataSetQR.Tables[0].Rows[i]["Tipo"].ToString(), out tipoPoliza);
                                }

                                if (dataSetQR.Tables[0].Rows[i]["FechaAsiento"] != null)
                                {
                                    DateTime.TryParse(dataSetQR.Tables[0].Rows[i]["FechaAsiento"].ToString(), out fechaPoliza);
                                }

                                if (dataSetQR.Tables[0].Rows[i]["Clave"] != null)
                                {
                                    clavePoliza = dataSetQR.Tables[0].Rows[i]["Clave"].ToString();
                                }

                                if (dataSetQR.Tables[0].Rows[i]["NumeroPolizaCadena"] != null)
                                {
                                    numeroPoliza = dataSetQR.Tables[0].Rows[i]["NumeroPolizaCadena"].ToString();
                                }

                                if (dataSetQR.Tables[0].Rows[i]["Cuenta"] != null)
                                {
                                    long.TryParse(dataSetQR.Tables[0].Rows[i]["Cuenta"].ToString(), out idCuentaR);
                                }

                                if (dataSetQR.Tables[0].Rows[i]["Importe"] != null)
                                {
                                    decimal.TryParse(dataSetQR.Tables[0].Rows[i]["Importe"].ToString(), out importeMovimiento);
                                }

                                if (dataSetQR.Tables[0].Rows[i]["Descripcion"] != null)
                                {
                                    descripcionMovimiento = dataSetQR.Tables[0].Rows[i]["Descripcion"].ToString();
                                }

                                if (dataSetQR.Tables[0].Rows[i]["TipoMovimiento"] != null)
                                {
                                    int.TryParse(dataSetQR.Tables[0].Rows[i]["TipoMovimiento"].ToString(), out tipoMovimiento);
                                }

                                if (dataSetQR.Tables[0].Rows[i]["IdMovimiento"] != null)
                                {
                                    long.TryParse(dataSetQR.Tables[0].Rows[i]["IdMovimiento"].ToString(), out idMovimiento);
                                }

                                if (dataSetQR.Tables[0].Rows[i]["Nombre"] != null)
                                {
                                    nombreCuenta = dataSetQR.Tables[0].Rows[i]["Nombre"].ToString();
                                }

                                if (dataSetQR.Tables[0].Rows[i]["Codigo"] != null)
                                {
                                    codigoCuenta = dataSetQR.Tables[0].Rows[i]["Codigo"].ToString();
                                }

                                if (dataSetQR.Tables[0].Rows[i]["SuperCuenta"] != null)
                                {
                                    long.TryParse(dataSetQR.Tables[0].Rows[i]["SuperCuenta"].ToString(), out superCuenta);
                                }

                                if (dataSetQR.Tables[0].Rows[i]["IsNaturaleza"] != null)
                                {
                                    if (dataSetQR.Tables[0].Rows[i]["IsNaturaleza"].ToString().Equals("1"))
                                    {
                                        isNaturaleza = true;
                                    }
                                }

                                if (dataSetQR.Tables[0].Rows[i]["IsActivoPasivoCapital"] != null)
                                {
                                    if (dataSetQR.Tables[0].Rows[i]["IsActivoPasivoCapital"].ToString().Equals("1"))
                                    {
                                        isActivoPasivoCapital = true;
                                    }
                                }


                                // Tipo 1, 2 and 3 get a name; other values keep the empty name.
                                switch (tipoPoliza)
                                {
                                    case 1:
                                        nombretipoPoliza = "Ingreso";
                                        break;
                                    case 2:
                                        nombretipoPoliza = "Egreso";
                                        break;
                                    case 3:
                                        nombretipoPoliza = "Diario";
                                        break;
                                }

                                objAuxiliarContableQR = new ObjAuxiliarContable();
                                objAuxiliarContableQR.ClavePoliza = clavePoliza;
                                objAuxiliarContableQR.CodigoCuenta = codigoCuenta;
                                objAuxiliarContableQR.DescripcionMovimiento = descripcionMovimiento;
                                objAuxiliarContableQR.FechaPoliza = fechaPoliza;
                                objAuxiliarContableQR.IdCuenta = idCuentaR;
                                objAuxiliarContableQR.IdMovimiento = idMovimiento;
                                objAuxiliarContableQR.IdPoliza = idPoliza;
                                objAuxiliarContableQR.ImporteMovimiento = importeMovimiento;
                                objAuxiliarContableQR.IsActivoPasivoCapital = isActivoPasivoCapital;
                                objAuxiliarContableQR.IsNaturaleza = isNaturaleza;
                                objAuxiliarContableQR.NombreCuenta = nombreCuenta;
                                objAuxiliarContableQR.NumeroPoliza = numeroPoliza;
                                objAuxiliarContableQR.SuperCuenta = superCuenta;
                                objAuxiliarContableQR.TipoMovimiento = tipoMovimiento;
                                objAuxiliarContableQR.NombreTipoPoliza = nombretipoPoliza;

                                // Only one of Cargo and Abono is set per row, and the other keeps
                                // the object's default.
                                if (tipoMovimiento == 1)
                                {
                                    objAuxiliarContableQR.Cargo = importeMovimiento;
                                }
                                else
                                {
                                    objAuxiliarContableQR.Abono = importeMovimiento;
                                }

                                // The balance is recomputed from Cargo and Abono: with
                                // IsNaturaleza it adds Cargo minus Abono, otherwise Abono minus
                                // Cargo. Starting at 100 with IsNaturaleza, a charge of 50 gives
                                // 150.
                                saldoActual = isNaturaleza ?
                                    saldoActual + objAuxiliarContableQR.Cargo - objAuxiliarContableQR.Abono :
                                    saldoActual + objAuxiliarContableQR.Abono - objAuxiliarContableQR.Cargo;
                                objAuxiliarContableQR.SaldoActual = saldoActual;
                                objAuxiliarContableListaQR.Add(objAuxiliarContableQR);

                            }
                            // The same list instance is handed over for every batch and cleared
                            // afterwards, so a callback that keeps the reference sees it emptied;
                            // it must copy what it needs.
                            bindDataSourceProgress(percent, objAuxiliarContableListaQR);
                            // pivot becomes the offset of the next page; after the one-row first
                            // pass it is 1, then 201, then 401.
                            pivot += dataSetQR.Tables[0].Rows.Count;
                            if (pivot < rows)
                            {
                                // More rows remain, so the list is cleared and the loop fetches
                                // the next page.
                                objAuxiliarContableListaQR.Clear();
                                continue;
                            }
                        }
                        // Reached once the page count reaches the total or a page is empty, which
                        // finishes this account.
                        break;
                    }
                    // The account counter feeds the percent of the next account.
                    counterCuentas++;
                    objAuxiliarContableListaQR.Clear();
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }
        }

        /// <summary>
        /// Journal rows for every account in a date range, unpaged. SaldoActual is reset to 0 at
        /// each row, so it holds only that row's signed amount: with IsNaturaleza set an amount of
        /// 50 gives -50, otherwise 50. Tipo names are upper case here, and IdFactura is copied.
        /// </summary>
        internal List<ObjAuxiliarContable> GetAllDiarioGeneralByRangoDeFecha(string connectionString, DateTime fechaInicio, DateTime fechaFin)
        {
            List<ObjAuxiliarContable> objAuxiliarContableListaQR = new List<ObjAuxiliarContable>();

            ObjAuxiliarContable objAuxiliarContableQR = new ObjAuxiliarContable();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                // Whole-day range as in the ledger query, all accounts, flagged entries and lines
                // excluded, ordered by date and id.
                sqlCommandQR = new MySqlCommand(
                    "SELECT a.IdAsiento, a.FechaAsiento, a.Clave, a.NumeroPolizaCadena, a.Tipo, a.IdFactura, m.Cuenta, m.Importe, m.Descripcion, m.TipoMovimiento, m.IdMovimiento, c.Nombre, c.Codigo, IFNULL(c.SuperCuenta, 0) as SuperCuenta, c.IsNaturaleza, c.IsActivoPasivoCapital FROM asiento a INNER JOIN movimiento m ON a.IdAsiento = m.Poliza AND m.IsEliminado = false INNER JOIN cuenta c ON m.Cuenta = c.IdCuenta WHERE a.IsEliminado = false AND a.FechaAsiento BETWEEN '" + fechaInicio.Year + "/" + fechaInicio.Month + "/" + fechaInicio.Day + " 00:00:00' AND '" + fechaFin.Year + "/" + fechaFin.Month + "/" + fechaFin.Day + " 23:59:59' ORDER BY a.FechaAsiento, a.IdAsiento",
                   sqlConnectionQR);
                sqlConnectionQR.Open();
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);

                if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                {
                    string nombreCuenta = "";
                    DateTime fechaPoliza = new DateTime();
                    long idPoliza = 0;
                    string clavePoliza = "";
                    string numeroPoliza = "";
                    long idCuentaR = 0;
                    decimal importeMovimiento = 0;
                    string descripcionMovimiento = "";
                    int tipoMovimiento = 0;
                    long idMovimiento = 0;
                    string codigoCuenta = "";
                    long superCuenta = 0;
                    bool isNaturaleza = false;
                    bool isActivoPasivoCapital = false;
                    int tipoPoliza = 0;
                    long idFactura = 0;

                    decimal saldoActual = 0;
                    for (int i = 0; i < dataSetQR.Tables[0].Rows.Count; i++)
                    {
                        nombreCuenta = "";
                        fechaPoliza = new DateTime();
                        idPoliza = 0;
                        clavePoliza = "";
                        numeroPoliza = "";
                        idCuentaR = 0;
                        importeMovimiento = 0;
                        descripcionMovimiento = "";
                        tipoMovimiento = 0;
                        idMovimiento = 0;
                        codigoCuenta = "";
                        superCuenta = 0;
                        isNaturaleza = false;
                        isActivoPasivoCapital = false;
                        tipoPoliza = 0;
                        idFactura = 0;
                        // The reset here is what keeps SaldoActual per row rather than running.
                        saldoActual = 0;

                        if (dataSetQR.Tables[0].Rows[i]["IdAsiento"] != null)
                        {
                            long.TryParse(dataSetQR.Tables[0].Rows[i]["IdAsiento"].ToString(), out idPoliza);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["FechaAsiento"] != null)
                        {
                            DateTime.TryParse(dataSetQR.Tables[0].Rows[i]["FechaAsiento"].ToString(), out fechaPoliza);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Clave"] != null)
                        {
                            clavePoliza = dataSetQR.Tables[0].Rows[i]["Clave"].ToString();
                        }

                        if (dataSetQR.Tables[0].Rows[i]["NumeroPolizaCadena"] != null)
                        {
                            numeroPoliza = dataSetQR.Tables[0].Rows[i]["NumeroPolizaCadena"].ToString();
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Cuenta"] != null)
                        {
                            long.TryParse(dataSetQR.Tables[0].Rows[i]["Cuenta"].ToString(), out idCuentaR);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Importe"] != null)
                        {
                            decimal.TryParse(dataSetQR.Tables[0].Rows[i]["Importe"].ToString(), out importeMovimiento);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Descripcion"] != null)
                        {
                            descripcionMovimiento = dataSetQR.Tables[0].Rows[i]["Descripcion"].ToString();
                        }

                        if (dataSetQR.Tables[0].Rows[i]["TipoMovimiento"] != null)
                        {
                            int.TryParse(dataSetQR.Tables[0].Rows[i]["TipoMovimiento"].ToString(), out tipoMovimiento);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["IdMovimiento"] != null)
                        {
                            long.TryParse(dataSetQR.Tables[0].Rows[i]["IdMovimiento"].ToString(), out idMovimiento);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Nombre"] != null)
                        {
                            nombreCuenta = dataSetQR.Tables[0].Rows[i]["Nombre"].ToString();
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Codigo"] != null)
                        {
                            codigoCuenta = dataSetQR.Tables[0].Rows[i]["Codigo"].ToString();
                        }

                        if (dataSetQR.Tables[0].Rows[i]["SuperCuenta"] != null)
                        {
                            long.TryParse(dataSetQR.Tables[0].Rows[i]["SuperCuenta"].ToString(), out superCuenta);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["IsNaturaleza"] != null)
                        {
                            if (dataSetQR.Tables[0].Rows[i]["IsNaturaleza"].ToString().Equals("1"))
                            {
                                isNaturaleza = true;
                            }
                        }

                        if (dataSetQR.Tables[0].Rows[i]["IsActivoPasivoCapital"] != null)
                        {
                            if (dataSetQR.Tables[0].Rows[i]["IsActivoPasivoCapital"].ToString().Equals("1"))
                            {
                                isActivoPasivoCapital = true;
                            }
                        }

                        if (dataSetQR.Tables[0].Rows[i]["Tipo"] != null)
                        {
                            int.TryParse(dataSetQR.Tables[0].Rows[i]["Tipo"].ToString(), out tipoPoliza);
                        }

                        if (dataSetQR.Tables[0].Rows[i]["IdFactura"] != null)
                        {
                            long.TryParse(dataSetQR.Tables[0].Rows[i]["IdFactura"].ToString(), out idFactura);
                        }


                        objAuxiliarContableQR = new ObjAuxiliarContable();

                        objAuxiliarContableQR.ClavePoliza = clavePoliza;
                        objAuxiliarContableQR.CodigoCuenta = codigoCuenta;
                        objAuxiliarContableQR.DescripcionMovimiento = descripcionMovimiento;
                        objAuxiliarContableQR.FechaPoliza = fechaPoliza;
                        objAuxiliarContableQR.IdCuenta = idCuentaR;
                        objAuxiliarContableQR.IdMovimiento = idMovimiento;
                        objAuxiliarContableQR.IdPoliza = idPoliza;
                        objAuxiliarContableQR.ImporteMovimiento = importeMovimiento;
                        objAuxiliarContableQR.IsActivoPasivoCapital = isActivoPasivoCapital;
                        objAuxiliarContableQR.IsNaturaleza = isNaturaleza;
                        objAuxiliarContableQR.NombreCuenta = nombreCuenta;
                        objAuxiliarContableQR.NumeroPoliza = numeroPoliza;
                        objAuxiliarContableQR.SuperCuenta = superCuenta;
                        objAuxiliarContableQR.TipoMovimiento = tipoMovimiento;
                        if (tipoMovimiento == 1)
                            objAuxiliarContableQR.Cargo = importeMovimiento;
                        else
                            objAuxiliarContableQR.Abono = importeMovimiento;

                        // The sign depends only on the account's nature, not on the line type:
                        // amounts on IsNaturaleza accounts are subtracted, all others added.
                        if (isNaturaleza)
                        {
                            saldoActual -= importeMovimiento;
                        }
                        else
                        {
                            saldoActual += importeMovimiento;
                        }
                        objAuxiliarContableQR.SaldoActual = saldoActual;

                        objAuxiliarContableQR.TipoPoliza = tipoPoliza;

                        // Only types 1, 2 and 3 get a name.
                        switch (tipoPoliza)
                        {
                            case 3: objAuxiliarContableQR.NombreTipoPoliza = "DIARIO"; break;
                            case 2: objAuxiliarContableQR.NombreTipoPoliza = "EGRESO"; break;
                            case 1: objAuxiliarContableQR.NombreTipoPoliza = "INGRESO"; break;
                        }

                        objAuxiliarContableQR.IdFactura = idFactura;

                        objAuxiliarContableListaQR.Add(objAuxiliarContableQR);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return objAuxiliarContableListaQR;
        }

        /// <summary>
        /// Paged journal with a running entry number per row. tipoP 0 means all types, any other
        /// value filters on a.Tipo; entries with IsPartidaPresupuestaria set are excluded. A new
        /// list is built per batch, so unlike the paged ledger the callback may keep it.
        /// </summary>
        public void GetAllDiarioGeneralByRangoDeFechaAndTipoPoliza(string connectionString, DateTime fechaInicio, DateTime fechaFin, brateVex.utils.CustomizeTool.BindEnumerable<ObjAuxiliarContable> bindDataSourceProgress, int tipoP = 0, int pageSize = 200)
        {
            ObjAuxiliarContable objAuxiliarContableQR = new ObjAuxiliarContable();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                // User variables number the entries: @row_number goes up by one whenever
                // NumeroPolizaCadena differs from the previous row's value held in @custom_no.
                // Rows with cadenas A, A, B, C, C get 1, 1, 2, 3, 3. The numbering runs inside the
                // ordered derived table t over all matching rows before the outer LIMIT is
                // applied.
                string camamdasl = "SELECT SQL_CALC_FOUND_ROWS t.* FROM (SELECT a.IdAsiento, CONVERT(@row_number := CASE WHEN @custom_no != a.NumeroPolizaCadena  THEN @row_number + 1  ELSE @row_number END,UNSIGNED INTEGER) AS Nasiento, @custom_no := a.NumeroPolizaCadena AS NumberA,  a.FechaAsiento, a.Clave, a.NumeroPolizaCadena, a.Tipo, a.IdFactura, m.Cuenta, m.Importe, m.Descripcion, m.TipoMovimiento, m.IdMovimiento, c.Nombre, c.Codigo, IFNULL(c.SuperCuenta, 0) as SuperCuenta, c.IsNaturaleza, c.IsActivoPasivoCapital FROM asiento a INNER JOIN movimiento m ON a.IdAsiento = m.Poliza AND m.IsEliminado = false INNER JOIN cuenta c ON m.Cuenta = c.IdCuenta, (SELECT @custom_no := '', @row_number := 0) r  WHERE  a.IsPartidaPresupuestaria=false and " + (tipoP != 0 ? " a.Tipo = " + tipoP + " AND " : string.Empty) +
                "  a.IsEliminado = false AND a.FechaAsiento BETWEEN '" + fechaInicio.Year + "/" + fechaInicio.Month + "/" + fechaInicio.Day + " 00:00:00' AND '" + fechaFin.Year + "/" + fechaFin.Month + "/" + fechaFin.Day + " 23:59:59' ORDER BY a.FechaAsiento, a.IdAsiento) t";

                // The user-variables option lets @row_number and @custom_no reach the server
                // instead of being read as missing command parameters.
                sqlConnectionQR = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                StringBuilder camamdasl2 = new StringBuilder();
                camamdasl2.Append(camamdasl);
                // First round trip: one row plus the FOUND_ROWS() total as a second table.
                camamdasl2.Append(" limit 1; ");
                camamdasl2.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");
                sqlCommandQR = new MySqlCommand(camamdasl2.ToString(), sqlConnectionQR);
                sqlConnectionQR.Open();
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);
                // rows stays -1 until the count table is read; pivot counts rows already
                // delivered.
                long rows = -1;
                long pivot = 0;
                while (true)
                {
                    // Later passes fetch LIMIT pivot, pageSize from the same numbered query, which
                    // returns a single table.
                    if (pivot > 0)
                    {
                        camamdasl2.Clear();
                        camamdasl2.Append(camamdasl);
                        camamdasl2.Append(string.Format(" limit {0} , {1};", pivot, pageSize));
                        sqlCommandQR = new MySqlCommand(camamdasl2.ToString(), sqlConnectionQR);
                        dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                        dataSetQR = new DataSet();
                        dataAdapterQR.Fill(dataSetQR);
                    }

                    if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                    {
                        // A fresh list per batch, so earlier batches handed to the callback are
                        // not changed later.
                        List<ObjAuxiliarContable> objAuxiliarContableListaQR = new List<ObjAuxiliarContable>();
                        // The total is read only on the first pass, when the count table exists.
                        if (dataSetQR.Tables.Count == 2)
                            rows = dataSetQR.Tables[1].Rows[0].Field<long>("Total");
                        // Integer percent of rows delivered, including this batch. With 450 rows
                        // in pages of 200, the batches report 0 (1 row), 44, 89 and 100.
                        float percent = ((dataSetQR.Tables[0].Rows.Count + pivot) * 100) / rows;
                        string nombreCuenta = "";
                        DateTime fechaPoliza = new DateTime();
                        long idPoliza = 0;
                        string clavePoliza = "";
                        string numeroPoliza = "";
                        long idCuentaR = 0;
                        decimal importeMovimiento = 0;
                        string descripcionMovimiento = "";
                        int tipoMovimiento = 0;
                        long idMovimiento = 0;
                        string codigoCuenta = "";
                        long superCuenta = 0;
                        bool isNaturaleza = false;
                        bool isActivoPasivoCapital = false;
                        int tipoPoliza = 0;
                        long idFactura = 0;
                        int nasiento = 0;
                        decimal saldoActual = 0;
                        for (int i = 0; i < dataSetQR.Tables[0].Rows.Count; i++)
                        {
                            nombreCuenta = "";
                            fechaPoliza = new DateTime();
                            idPoliza = 0;
                            clavePoliza = "";
                            numeroPoliza = "";
                            idCuentaR = 0;
                            importeMovimiento = 0;
                            descripcionMovimiento = "";
                            tipoMovimiento = 0;
                            idMovimiento = 0;
                            codigoCuenta = "";
                            superCuenta = 0;
                            isNaturaleza = false;
                            isActivoPasivoCapital = false;
                            tipoPoliza = 0;
                            idFactura = 0;
                            saldoActual = 0;
                            nasiento = 0;



                            if (dataSetQR.Tables[0].Rows[i]["IdAsiento"] != null)
                            {
                                long.TryParse(dataSetQR.Tables[0].Rows[i]["IdAsiento"].ToString(), out idPoliza);
                            }

                            if (dataSetQR.Tables[0].Rows[i]["FechaAsiento"] != null)
                            {
                                DateTime.TryParse(dataSetQR.Tables[0].Rows[i]["FechaAsiento"].ToString(), out fechaPoliza);
                            }

                            if (dataSetQR.Tables[0].Rows[i]["Clave"] != null)
                            {
                                clavePoliza = dataSetQR.Tables[0].Rows[i]["Clave"].ToString();
                            }

                            if (dataSetQR.Tables[0].Rows[i]["NumeroPolizaCadena"] != null)
                            {
                                numeroPoliza = dataSetQR.Tables[0].Rows[i]["NumeroPolizaCadena"].ToString();
                            }

                            if (dataSetQR.Tables[0].Rows[i]["Cuenta"] != null)
                            {
                                long.TryParse(dataSetQR.Tables[0].Rows[i]["Cuenta"].ToString(), out idCuentaR);
                            }

                            if (dataSetQR.Tables[0].Rows[i]["Importe"] != null)
                            {
                                decimal.TryParse(dataSetQR.Tables[0].Rows[i]["Importe"].ToString(), out importeMovimiento);
                            }

                            if (dataSetQR.Tables[0].Rows[i]["Descripcion"] != null)
                            {
                                descripcionMovimiento = dataSetQR.Tables[0].Rows[i]["Descripcion"].ToString();
                            }

                            if (dataSetQR.Tables[0].Rows[i]["TipoMovimiento"] != null)
                            {
                                int.TryParse(dataSetQR.Tables[0].Rows[i]["TipoMovimiento"].ToString(), out tipoMovimiento);
                            }

                            if (dataSetQR.Tables[0].Rows[i]["IdMovimiento"] != null)
                            {
                                long.TryParse(dataSetQR.Tables[0].Rows[i]["IdMovimiento"].ToString(), out idMovimiento);
                            }

                            if (dataSetQR.Tables[0].Rows[i]["Nombre"] != null)
                            {
                                nombreCuenta = dataSetQR.Tables[0].Rows[i]["Nombre"].ToString();
                            }

                            if (dataSetQR.Tables[0].Rows[i]["Codigo"] != null)
                            {
                                codigoCuenta = dataSetQR.Tables[0].Rows[i]["Codigo"].ToString();
                            }

                            if (dataSetQR.Tables[0].Rows[i]["SuperCuenta"] != null)
                            {
                                long.TryParse(dataSetQR.Tables[0].Rows[i]["SuperCuenta"].ToString(), out superCuenta);
                            }

                            if (dataSetQR.Tables[0].Rows[i]["IsNaturaleza"] != null)
                            {
                                if (dataSetQR.Tables[0].Rows[i]["IsNaturaleza"].ToString().Equals("1"))
                                {
                                    isNaturaleza = true;
                                }
                            }

                            if (dataSetQR.Tables[0].Rows[i]["IsActivoPasivoCapital"] != null)
                            {
                                if (dataSetQR.Tables[0].Rows[i]["IsActivoPasivoCapital"].ToString().Equals("1"))
                                {
                                    isActivoPasivoCapital = true;
                                }
                            }

                            if (dataSetQR.Tables[0].Rows[i]["Tipo"] != null)
                            {
                                int.TryParse(dataSetQR.Tables[0].Rows[i]["Tipo"].ToString(), out tipoPoliza);
                            }

                            if (dataSetQR.Tables[0].Rows[i]["IdFactura"] != null)
                            {
                                long.TryParse(dataSetQR.Tables[0].Rows[i]["IdFactura"].ToString(), out idFactura);
                            }


                            // Nasiento comes from the user-variable numbering; a 0 value is shown
                            // as 1.
                            if (dataSetQR.Tables[0].Rows[i]["Nasiento"] != null)
                            {
                                int.TryParse(dataSetQR.Tables[0].Rows[i]["Nasiento"].ToString(), out nasiento);
                                if (nasiento == 0)
                                {
                                    nasiento = 1;
                                }
                            }
                            objAuxiliarContableQR = new ObjAuxiliarContable();

                            objAuxiliarContableQR.ClavePoliza = clavePoliza;
                            objAuxiliarContableQR.CodigoCuenta = codigoCuenta;
                            objAuxiliarContableQR.DescripcionMovimiento = descripcionMovimiento;
                            objAuxiliarContableQR.FechaPoliza = fechaPoliza;
                            objAuxiliarContableQR.IdCuenta = idCuentaR;
                            objAuxiliarContableQR.IdMovimiento = idMovimiento;
                            objAuxiliarContableQR.IdPoliza = idPoliza;
                            objAuxiliarContableQR.ImporteMovimiento = importeMovimiento;
                            objAuxiliarContableQR.IsActivoPasivoCapital = isActivoPasivoCapital;
                            objAuxiliarContableQR.IsNaturaleza = isNaturaleza;
                            objAuxiliarContableQR.NombreCuenta = nombreCuenta;
                            objAuxiliarContableQR.NumeroPoliza = numeroPoliza;
                            objAuxiliarContableQR.SuperCuenta = superCuenta;
                            objAuxiliarContableQR.TipoMovimiento = tipoMovimiento;
                            objAuxiliarContableQR.NumConsecutivoAsiento = nasiento;


                            if (tipoMovimiento == 1)
                                objAuxiliarContableQR.Cargo = importeMovimiento;
                            else
                                objAuxiliarContableQR.Abono = importeMovimiento;
                            // As in GetAllDiarioGeneralByRangoDeFecha, SaldoActual is reset per
                            // row and holds only this row's signed amount.
                            if (isNaturaleza)
                            {
                                saldoActual -= importeMovimiento;
                            }
                            else
                            {
                                saldoActual += importeMovimiento;
                            }
                            objAuxiliarContableQR.SaldoActual = saldoActual;
                            objAuxiliarContableQR.TipoPoliza = tipoPoliza;

                            switch (tipoPoliza)
                            {
                                case 3: objAuxiliarContableQR.NombreTipoPoliza = "DIARIO"; break;
                                case 2: objAuxiliarContableQR.NombreTipoPoliza = "EGRESO"; break;
                                case 1: objAuxiliarContableQR.NombreTipoPoliza = "INGRESO"; break;
                            }

                            objAuxiliarContableQR.IdFactura = idFactura;

                            objAuxiliarContableListaQR.Add(objAuxiliarContableQR);
                        }
                        // Each batch is delivered before pivot moves, so the callback receives
                        // rows in query order.
                        bindDataSourceProgress(percent, objAuxiliarContableListaQR);
                        pivot += dataSetQR.Tables[0].Rows.Count;
                        if (pivot < rows)
                            continue;
                    }
                    // An empty page or reaching the total ends the loop.
                    break;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }
        }

        /// <summary>
        /// Finds the first non-deleted entry with the given Clave, type, month and year, without
        /// lines. Clave is trimmed and sent as a parameter. When nothing matches it returns a blank
        /// Asiento, not null.
        /// </summary>
        public Asiento ToSelectDesconectadoByClaveAsientoAndTipoAsientoAndMonthAndYear(string connectionString, string claveAsiento, int tipoPoliza, int month, int year)
        {
            Asiento asiento = new Asiento();

            UsuarioManagement usuarioManagement = new UsuarioManagement();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                // Type, month and year are ints written into the text; MONTH() and YEAR() are
                // applied to FechaAsiento for the match.
                sqlCommandQR = new MySqlCommand("Select IdAsiento, Clave, FechaAsiento, Total, Tipo, FechaRegistro, Empleado, p.Descripcion, p.IsCerrado, p.IdFactura From asiento as p Where IsEliminado = false and p.Clave = @Clave" + " AND Tipo = " + tipoPoliza + " AND MONTH(FechaAsiento) = " + month + " AND YEAR(FechaAsiento) = " + year, sqlConnectionQR);
                // Surrounding spaces are removed from the key before matching, so " A1 " matches a
                // stored "A1".
                sqlCommandQR.Parameters.AddWithValue("@Clave", claveAsiento.Trim());
                sqlConnectionQR.Open();
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);

                // Only the first row is bound if several entries share key, type, month and year.
                if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                {
                    long idAsiento = 0;
                    string claveAsientoQR = "";
                    DateTime fechaAsiento = new DateTime();
                    decimal totalAsiento = 0;
                    int tipoAsiento = 0;
                    DateTime fechaRegistro = new DateTime();
                    long idEmpleado = 0;
                    string descripcion = "";
                    bool isCerrado = false;
                    long iDFactura = 0;

                    long.TryParse(dataSetQR.Tables[0].Rows[0][0].ToString(), out idAsiento);
                    claveAsientoQR = dataSetQR.Tables[0].Rows[0][1].ToString();
                    DateTime.TryParse(dataSetQR.Tables[0].Rows[0][2].ToString(), out fechaAsiento);
                    decimal.TryParse(dataSetQR.Tables[0].Rows[0][3].ToString(), out totalAsiento);
                    int.TryParse(dataSetQR.Tables[0].Rows[0][4].ToString(), out tipoAsiento);
                    DateTime.TryParse(dataSetQR.Tables[0].Rows[0][5].ToString(), out fechaRegistro);
                    long.TryParse(dataSetQR.Tables[0].Rows[0][6].ToString(), out idEmpleado);
                    descripcion = dataSetQR.Tables[0].Rows[0][7].ToString();

                    if (dataSetQR.Tables[0].Rows[0][8] != null)
                    {
                        if (dataSetQR.Tables[0].Rows[0][8].ToString().Equals("1"))
                        {
                            isCerrado = true;
                        }
                    }

                    long.TryParse(dataSetQR.Tables[0].Rows[0][9].ToString(), out iDFactura);

                    asiento = new Asiento();

                    asiento.IdAsiento = idAsiento;
                    asiento.Clave = claveAsientoQR;
                    asiento.FechaAsiento = fechaAsiento;
                    asiento.Total = totalAsiento;
                    asiento.Tipo = tipoAsiento;
                    asiento.FechaRegistro = fechaRegistro;
                    asiento.Empleado = usuarioManagement.ToSelectDesconectadoByIdUsuario(EmpresaSingleton.GetConnectionStringMYSQL(), idEmpleado);
                    asiento.Descripcion = descripcion;
                    asiento.IsCerrado = isCerrado;
                    asiento.IdFactura = iDFactura;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return asiento;
        }

        /// <summary>
        /// Next NumeroPoliza within one type, month and year: highest non-deleted value plus one,
        /// or 1 when there is none. With 7 as the highest for that scope, it returns 8. An error
        /// also yields 1.
        /// </summary>
        internal long ObtenerConsecutivoClaveSQLByTipoAsientoAndMonthAndYear(string connectionString, int tipo, int month, int year)
        {
            long consecutivoClave = 0;

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);

                // Month and year are ints concatenated as digits; flagged entries are left out of
                // the maximum.
                sqlCommandQR = new MySqlCommand("SELECT MAX(NumeroPoliza) FROM asiento a WHERE a.IsEliminado = false AND a.Tipo = " + tipo + " AND MONTH(FechaAsiento) = " + month + " AND YEAR(FechaAsiento) = " + year, sqlConnectionQR);
                sqlConnectionQR.Open();
                object obj = sqlCommandQR.ExecuteScalar();
                // A NULL maximum comes back as DBNull, which fails to parse and gives 0 + 1 = 1.
                if (obj != null)
                {
                    long.TryParse(obj.ToString(), out consecutivoClave);
                    ++consecutivoClave;
                }
                else
                {
                    consecutivoClave = 1;
                }
            }
            catch (Exception ex)
            {
                consecutivoClave = 1;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return consecutivoClave;
        }

        /// <summary>
        /// Next NumeroPoliza for a type, counted per month (MENSUAL) or per year (EJERCICIO) of
        /// fechaAsiento. IFNULL turns an empty scope into 0, so the first number is 1, and with 12
        /// as the highest it returns 13.
        /// </summary>
        public long GetConsecutivoPoliza(string connectionString, int tipoPoliza, DateTime fechaAsiento, global::entities.orm.empresarial.contabilidad.TypeEnum tipoEnumeracion)
        {
            long value = 0;

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                string queryString = string.Empty;
                // The enumeration chooses the scope: MENSUAL matches month and year, EJERCICIO
                // only the year.
                switch (tipoEnumeracion)
                {
                    case global::entities.orm.empresarial.contabilidad.TypeEnum.MENSUAL:
                        queryString = "SELECT IfNull(MAX(NumeroPoliza),0) as MAX FROM asiento a WHERE a.IsEliminado = false AND a.Tipo = " + tipoPoliza + " AND MONTH(FechaAsiento) = " + fechaAsiento.Month + " AND YEAR(FechaAsiento) = " + fechaAsiento.Year;
                        break;
                    case global::entities.orm.empresarial.contabilidad.TypeEnum.EJERCICIO:
                        queryString = "SELECT IfNull(MAX(NumeroPoliza),0) as MAX FROM asiento a WHERE a.IsEliminado = false AND a.Tipo = " + tipoPoliza + " AND YEAR(FechaAsiento) = " + fechaAsiento.Year;
                        break;
                    // Any other value leaves queryString empty; if running it throws, the
                    // increment is skipped and 0 is returned after the handler.
                    default:
                        break;
                }

                sqlCommandQR = new MySqlCommand(queryString, sqlConnectionQR);
                sqlConnectionQR.Open();
                // IFNULL makes the scalar a number whenever the query runs.
                object obj = sqlCommandQR.ExecuteScalar();
                if (obj != null)
                    long.TryParse(obj.ToString(), out value);
                // The increment runs only when no exception occurred earlier in the try block.
                value++;
            }
            catch (Exception ex)
            {
                // This call passes true as the last argument, as do the other number helpers that
                // return a value the caller relies on.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return value;
        }

        /// <summary>
        /// Lowest NumeroPoliza among entries flagged as deleted (IsEliminado = true) for a type, in
        /// the month or year chosen by the enumeration; 0 when there is none. Unlike
        /// GetConsecutivoPoliza, no increment is applied.
        /// </summary>
        public long GetMinPoliza(string connectionString, int tipoPoliza, DateTime fechaAsiento, global::entities.orm.empresarial.contabilidad.TypeEnum tipoEnumeracion)
        {
            long value = 0;

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);
                string queryString = string.Empty;
                switch (tipoEnumeracion)
                {
                    case global::entities.orm.empresarial.contabilidad.TypeEnum.MENSUAL:
                        // Scope filters mirror GetConsecutivoPoliza, but with IsEliminado = true.
                        queryString = "SELECT IfNull(Min(NumeroPoliza),0) as Min FROM asiento a WHERE a.IsEliminado = true AND a.Tipo = " + tipoPoliza + " AND MONTH(FechaAsiento) = " + fechaAsiento.Month + " AND YEAR(FechaAsiento) = " + fechaAsiento.Year;
                        break;
                    case global::entities.orm.empresarial.contabilidad.TypeEnum.EJERCICIO:
                        queryString = "SELECT IfNull(Min(NumeroPoliza),0) as Min FROM asiento a WHERE a.IsEliminado = true AND a.Tipo = " + tipoPoliza + " AND YEAR(FechaAsiento) = " + fechaAsiento.Year;
                        break;
                    default:
                        break;
                }

                sqlCommandQR = new MySqlCommand(queryString, sqlConnectionQR);
                sqlConnectionQR.Open();
                object obj = sqlCommandQR.ExecuteScalar();
                // IFNULL keeps the result numeric; any other enumeration value leaves value at 0.
                if (obj != null)
                    long.TryParse(obj.ToString(), out value);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return value;
        }

        /// <summary>
        /// Journal lines for one calendar month, ordered by account, with the type names spelled
        /// out. The range runs from the first of the month up to, but not including, the first of
        /// the next month; for month 12 the bound rolls to January of the next year.
        /// </summary>
        internal List<ObjLibroDiario> ToSelectAllLibroDiarioByMonthYear(string connectionString, int month, int year)
        {
            List<ObjLibroDiario> listaLibroDiario = new List<ObjLibroDiario>();

            ObjLibroDiario libroDiario = new ObjLibroDiario();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                string date, beginDate;
                // beginDate holds the exclusive upper bound: month 5 of year Y gives "Y-6-1", and
                // month 12 gives "(Y+1)-1-1".
                if (month < 12)
                {
                    beginDate = year + "-" + (month + 1) + "-1";
                }
                else
                {
                    beginDate = (year + 1) + "-1-1";
                }

                // date is the inclusive lower bound, the first day of the requested month, written
                // without zero padding.
                date = year + "-" + month + "-1";

                sqlConnectionQR = new MySqlConnection(connectionString);
                // Both bounds are written as quoted text; the filters on p.IsEliminado,
                // m.IsEliminado and the inner join to cuenta mean only entries with active lines
                // on existing accounts are returned.
                sqlCommandQR = new MySqlCommand("Select Distinct IdAsiento, Clave, FechaAsiento, Total, Tipo, p.Descripcion,m.Cuenta, m.Importe,m.TipoMovimiento, cta.Nombre, cta.Codigo From asiento as p Left Outer Join movimiento as m on p.IdAsiento = m.Poliza Inner Join cuenta as cta on m.Cuenta = cta.IdCuenta Where p.IsEliminado = false and m.IsEliminado = false and p.FechaAsiento >= '" + date + "' and p.FechaAsiento < '" + beginDate + "' ORDER BY m.Cuenta", sqlConnectionQR);
                sqlConnectionQR.Open();
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);

                if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataSetQR.Tables[0].Rows.Count; i++)
                    {

                        long idPoliza = 0;
                        string clavePoliza = "";
                        DateTime fechaPoliza = new DateTime();
                        decimal importePoliza = 0;
                        int tipoPoliza = 0;
                        string descripcionPoliza = "";
                        long idCuentaMovimiento = 0;
                        decimal importeMovimiento = 0;
                        int tipoMovimiento = 0;
                        string nombreCuentaMovimiento = "";
                        string codigoCuentaMovimiento = "";

                        long.TryParse(dataSetQR.Tables[0].Rows[i][0].ToString(), out idPoliza);
                        clavePoliza = dataSetQR.Tables[0].Rows[i][1].ToString();
                        DateTime.TryParse(dataSetQR.Tables[0].Rows[i][2].ToString(), out fechaPoliza);
                        decimal.TryParse(dataSetQR.Tables[0].Rows[i][3].ToString(), out importePoliza);
                        int.TryParse(dataSetQR.Tables[0].Rows[i][4].ToString(), out tipoPoliza);
                        descripcionPoliza = dataSetQR.Tables[0].Rows[i][5].ToString();
                        long.TryParse(dataSetQR.Tables[0].Rows[i][6].ToString(), out idCuentaMovimiento);
                        decimal.TryParse(dataSetQR.Tables[0].Rows[i][7].ToString(), out importeMovimiento);
                        int.TryParse(dataSetQR.Tables[0].Rows[i][8].ToString(), out tipoMovimiento);
                        nombreCuentaMovimiento = dataSetQR.Tables[0].Rows[i][9].ToString();
                        codigoCuentaMovimiento = dataSetQR.Tables[0].Rows[i][10].ToString();

                        libroDiario = new ObjLibroDiario();
                        libroDiario.ClavePoliza = clavePoliza;
                        libroDiario.CodigoCuentaMovimiento = codigoCuentaMovimiento;
                        libroDiario.DescripcionPoliza = descripcionPoliza;
                        libroDiario.FechaAsiento = fechaPoliza;
                        libroDiario.IdCuentaMovimiento = idCuentaMovimiento;
                        libroDiario.IdPoliza = idPoliza;
                        libroDiario.ImporteMovimiento = importeMovimiento;
                        libroDiario.ImportePoliza = importePoliza;
                        libroDiario.NombreCuentaMovimiento = nombreCuentaMovimiento;
                        libroDiario.TipoMovimiento = tipoMovimiento;
                        libroDiario.TipoPoliza = tipoPoliza;

                        // Types 1, 2 and 3 get a name; other values leave STipoPoliza unset.
                        switch (tipoPoliza)
                        {
                            case 1: libroDiario.STipoPoliza = "Ingreso"; break;
                            case 2: libroDiario.STipoPoliza = "Egreso"; break;
                            case 3: libroDiario.STipoPoliza = "Diario"; break;
                        }

                        // Line type 1 is named Cargo and 2 Abono; other codes leave
                        // STipoMovimiento unset.
                        if (tipoMovimiento == 1)
                        {
                            libroDiario.STipoMovimiento = "Cargo";
                        }
                        else if (tipoMovimiento == 2)
                        {
                            libroDiario.STipoMovimiento = "Abono";
                        }

                        listaLibroDiario.Add(libroDiario);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return listaLibroDiario;
        }

        /// <summary>
        /// Non-deleted entries of one calendar month with employee and flags, without their lines.
        /// The bounds come from DateTime, so month 12 rolls into the next year through AddMonths,
        /// and a month outside 1 to 12 throws in the constructor, which the handler receives,
        /// leaving an empty list.
        /// </summary>
        private List<Asiento> ToSelectAllCompletoPolizasByMonthYear(string connectionString, int month, int year)
        {
            List<Asiento> listaAsientos = new List<Asiento>();

            UsuarioManagement usuarioManagement = new UsuarioManagement();

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                // date is the inclusive start and beginDate the exclusive end one month later.
                DateTime date = new DateTime(year, month, 1);
                DateTime beginDate = date.AddMonths(1);

                sqlConnectionQR = new MySqlConnection(connectionString);
                // The left join keeps entries that have no lines, and DISTINCT collapses the rows
                // of entries that have several.
                sqlCommandQR = new MySqlCommand("Select Distinct IdAsiento, Clave, FechaAsiento, Total, Tipo, FechaRegistro, Empleado, p.Descripcion, p.IsCerrado, IsPartidaPresupuestaria  From asiento as p Left Outer Join movimiento as m on p.IdAsiento = m.Poliza Where p.IsEliminado = false and p.FechaAsiento >= " + brateVex.utils.ConnectionUtil.GetDateInMysqlToString(date) + " and p.FechaAsiento < " + brateVex.utils.ConnectionUtil.GetDateInMysqlToString(beginDate), sqlConnectionQR);
                sqlConnectionQR.Open();
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);

                if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataSetQR.Tables[0].Rows.Count; i++)
                    {
                        long idAsiento = 0;
                        string claveAsiento = "";
                        DateTime fechaAsiento = new DateTime();
                        decimal totalAsiento = 0;
                        int tipoAsiento = 0;
                        DateTime fechaRegistro = new DateTime();
                        long idEmpleado = 0;
                        string descripcion = "";
                        bool isCerrado = false;

                        long.TryParse(dataSetQR.Tables[0].Rows[i][0].ToString(), out idAsiento);
                        claveAsiento = dataSetQR.Tables[0].Rows[i][1].ToString();
                        DateTime.TryParse(dataSetQR.Tables[0].Rows[i][2].ToString(), out fechaAsiento);
                        decimal.TryParse(dataSetQR.Tables[0].Rows[i][3].ToString(), out totalAsiento);
                        int.TryParse(dataSetQR.Tables[0].Rows[i][4].ToString(), out tipoAsiento);
                        DateTime.TryParse(dataSetQR.Tables[0].Rows[i][5].ToString(), out fechaRegistro);
                        long.TryParse(dataSetQR.Tables[0].Rows[i][6].ToString(), out idEmpleado);
                        descripcion = dataSetQR.Tables[0].Rows[i][7].ToString();

                        if (dataSetQR.Tables[0].Rows[i][8] != null)
                        {
                            if (dataSetQR.Tables[0].Rows[i][8].ToString().Equals("1"))
                            {
                                isCerrado = true;
                            }
                        }

                        Asiento asientoQR = new Asiento();

                        asientoQR.IdAsiento = idAsiento;
                        asientoQR.Clave = claveAsiento;
                        asientoQR.FechaAsiento = fechaAsiento;
                        asientoQR.Total = totalAsiento;
                        asientoQR.Tipo = tipoAsiento;
                        // TipoString takes the TipoPoliza member name for types 1 to 3 and is left
                        // unset for others.
                        switch (tipoAsiento)
                        {
                            case 1: asientoQR.TipoString = TipoPoliza.Ingreso.ToString(); break;
                            case 2: asientoQR.TipoString = TipoPoliza.Egreso.ToString(); break;
                            case 3: asientoQR.TipoString = TipoPoliza.Diario.ToString(); break;
                        }
                        asientoQR.FechaRegistro = fechaRegistro;
                        asientoQR.Empleado = usuarioManagement.ToSelectDesconectadoByIdUsuario(EmpresaSingleton.GetConnectionStringMYSQL(), idEmpleado);
                        asientoQR.Descripcion = descripcion;
                        asientoQR.IsCerrado = isCerrado;
                        if (dataSetQR.Tables[0].Rows[i]["IsPartidaPresupuestaria"] != null && dataSetQR.Tables[0].Rows[i]["IsPartidaPresupuestaria"].ToString().Equals("1"))
                            asientoQR.IsPartidaPresupuestaria = true;

                        listaAsientos.Add(asientoQR);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return listaAsientos;
        }

        /// <summary>
        /// Loads the non-deleted lines of one entry with their account, cheque, transfer and other
        /// payment details, and CFDI links. Every nested lookup runs on the same connection and
        /// transaction. When no transaction is passed, one is begun here and never committed; only
        /// SELECTs run under it, and it ends when the connection closes.
        /// </summary>
        private List<Movimiento> ToSelectAllMovimientosByPoliza(string connectionString, Asiento poliza, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<Movimiento> listaMovimientos = new List<Movimiento>();

            global::entities.dao.empresarial.contabilidad.CuentaManagement cuentaManagement = new global::entities.dao.empresarial.contabilidad.CuentaManagement();


            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;
            MySqlTransaction transactionContainer = null;


            try
            {
                // With a caller connection, it is used as it is and left open; otherwise a new one
                // is opened here.
                sqlConnectionQR = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    sqlConnectionQR.Open();
                // The transaction is passed to every helper below so their commands can run on
                // this connection.
                transactionContainer = transaction ?? sqlConnectionQR.BeginTransaction();

                // The entry id is concatenated as digits; IfNull turns a missing TipoCambio into 0
                // so it can be parsed below.
                sqlCommandQR = new MySqlCommand("Select Distinct IdMovimiento, m.Descripcion , FechaAsiento, Importe, TipoMovimiento, Cuenta, m.IsEliminado, m.IsCerrado, Poliza, UiddCFDI, m.Moneda, IfNull(m.TipoCambio,0) as TipoCambio , m.NumeroCuenta From asiento as p Inner Join movimiento as m on p.IdAsiento = m.Poliza where m.IsEliminado=false and Poliza = " + poliza.IdAsiento, sqlConnectionQR, transactionContainer);
                // The timeout is set to 3600 seconds, raised from the driver's default, for
                // entries with many lines.
                sqlCommandQR.CommandTimeout = 3600;
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                DataSet dataSetQR = new DataSet();
                dataAdapterQR.Fill(dataSetQR);

                if (dataSetQR.Tables != null && dataSetQR.Tables.Count > 0 && dataSetQR.Tables[0].Rows != null && dataSetQR.Tables[0].Rows.Count > 0)
                {
                    MetodoPagoDetalleManagment metodoPagoDetalleManagment = new MetodoPagoDetalleManagment();
                    MovimientoComprobanteManagment movimientoComprobanteManagment = new MovimientoComprobanteManagment();

                    for (int i = 0; i < dataSetQR.Tables[0].Rows.Count; i++)
                    {
                        long idMovimiento = 0;
                        string descripcion = "";
                        DateTime fechaMovimiento = new DateTime();
                        decimal importe = 0;
                        int tipoMovimiento = 0;
                        long referenciaCuenta = 0;
                        bool isEliminado = false;
                        bool isCerrado = false;
                        long referenciaPoliza = 0;

                        // Columns are read by name here, so their order in the SELECT can change
                        // freely.
                        long.TryParse(dataSetQR.Tables[0].Rows[i]["IdMovimiento"].ToString(), out idMovimiento);
                        descripcion = dataSetQR.Tables[0].Rows[i]["Descripcion"].ToString();
                        DateTime.TryParse(dataSetQR.Tables[0].Rows[i]["FechaAsiento"].ToString(), out fechaMovimiento);
                        decimal.TryParse(dataSetQR.Tables[0].Rows[i]["Importe"].ToString(), out importe);
                        int.TryParse(dataSetQR.Tables[0].Rows[i]["TipoMovimiento"].ToString(), out tipoMovimiento);
                        long.TryParse(dataSetQR.Tables[0].Rows[i]["Cuenta"].ToString(), out referenciaCuenta);

                        if (dataSetQR.Tables[0].Rows[i]["IsEliminado"] != null)
                        {
                            if (dataSetQR.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            {
                                isEliminado = true;
                            }
                        }

                        if (dataSetQR.Tables[0].Rows[i]["IsCerrado"] != null)
                        {
                            if (dataSetQR.Tables[0].Rows[i]["IsCerrado"].ToString().Equals("1"))
                            {
                                isCerrado = true;
                            }
                        }

                        long.TryParse(dataSetQR.Tables[0].Rows[i]["Poliza"].ToString(), out referenciaPoliza);

                        Movimiento movimientoQR = new Movimiento();

                        movimientoQR.IdMovimiento = idMovimiento;
                        movimientoQR.Descripcion = descripcion;
                        // The stored code is cast straight to TypeMovimiento, so an unknown number
                        // becomes an unnamed enum value.
                        movimientoQR.TipoMovimiento = (TypeMovimiento)tipoMovimiento;

                        // The amount goes to ImporteCargo for type 1 and ImporteAbono for type 2;
                        // other types leave both unset.
                        if (tipoMovimiento == 1)
                        {
                            movimientoQR.ImporteCargo = importe;
                        }
                        else if (tipoMovimiento == 2)
                        {
                            movimientoQR.ImporteAbono = importe;
                        }

                        // Fill has already read the whole result, so the connection has no open
                        // reader and the nested account query can run on it.
                        movimientoQR.Cuenta = cuentaManagement.ToSelectDesconectado(connectionString, referenciaCuenta, sqlConnectionQR, transactionContainer);
                        movimientoQR.IsEliminado = isEliminado;
                        movimientoQR.IsCerrado = isCerrado;
                        movimientoQR.Poliza = poliza;
                        movimientoQR.UiddCFDI = dataSetQR.Tables[0].Rows[i]["UiddCFDI"].ToString();
                        movimientoQR.Moneda = dataSetQR.Tables[0].Rows[i]["Moneda"].ToString();
                        // decimal.Parse, not TryParse: a value it cannot read throws and ends the
                        // whole load in the handler.
                        movimientoQR.TipoCambio = decimal.Parse(dataSetQR.Tables[0].Rows[i]["TipoCambio"].ToString());
                        movimientoQR.NumeroCuenta = dataSetQR.Tables[0].Rows[i]["NumeroCuenta"].ToString();
                        // Three payment-detail lookups per line, by method: Cheque_Nominativo,
                        // Transferencia_electrónica_de_fondos and Otros; with n lines this is 3n
                        // extra queries plus the CFDI and account lookups.
                        movimientoQR.Cheques = metodoPagoDetalleManagment.ToSelectAllByTipo(connectionString, movimientoQR.IdMovimiento, global::entities.dao.empresarial.facturacion.MetodoDePago.Cheque_Nominativo, sqlConnectionQR, transactionContainer);
                        movimientoQR.Transferencias = metodoPagoDetalleManagment.ToSelectAllByTipo(connectionString, movimientoQR.IdMovimiento, global::entities.dao.empresarial.facturacion.MetodoDePago.Transferencia_electrónica_de_fondos, sqlConnectionQR, transactionContainer);
                        // CFDI links for the line come from MovimientoComprobanteManagment on the
                        // same connection and transaction.
                        movimientoQR.Cfdis = movimientoComprobanteManagment.ToSelectAllByMovimiento(connectionString, movimientoQR.IdMovimiento, sqlConnectionQR, transactionContainer);
                        movimientoQR.OtroMetodoPago = metodoPagoDetalleManagment.ToSelectAllByTipo(connectionString, movimientoQR.IdMovimiento, global::entities.dao.empresarial.facturacion.MetodoDePago.Otros, sqlConnectionQR, transactionContainer);
                        listaMovimientos.Add(movimientoQR);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Only a connection opened here is closed.
                if (connection == null && sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return listaMovimientos;
        }

        /// <summary>
        /// Month overload: builds the first day of the month and the first day of the next month
        /// and calls the generic reader. Because that reader uses BETWEEN, an entry stamped exactly
        /// at midnight on the first of the next month is also included.
        /// </summary>
        private void ToSelectAllByPeriodo(string connectionString, int mesEjercicio, int yearEjercicio, brateVex.utils.CustomizeTool.BindEnumerable<Asiento> bindDataSourceProgress, long pageSize = 200)
        {
            DateTime periodoInicial = new DateTime(yearEjercicio, mesEjercicio, 1);
            DateTime periodoFinal = periodoInicial.AddMonths(1);
            ToSelectAllByPeriodo(connectionString, periodoInicial, periodoFinal, bindDataSourceProgress, pageSize);
        }

        /// <summary>
        /// Year overload: the first of January of the year through the first of January of the
        /// next, passed to the generic reader with the same inclusive upper bound.
        /// </summary>
        private void ToSelectAllByPeriodo(string connectionString, int yearEjercicio, brateVex.utils.CustomizeTool.BindEnumerable<Asiento> bindDataSourceProgress, long pageSize = 200)
        {
            DateTime periodoInicial = new DateTime(yearEjercicio, 1, 1);
            DateTime periodoFinal = periodoInicial.AddYears(1);
            ToSelectAllByPeriodo(connectionString, periodoInicial, periodoFinal, bindDataSourceProgress, pageSize);
        }

        /// <summary>
        /// Year of entries that have at least one non-deleted line on an account whose TipoRubro is
        /// 4, 5 or 6. It supplies its own query to the generic reader, so its date bounds are the
        /// ones written here, start-inclusive and end-exclusive.
        /// </summary>
        public void ToSelectAllByPeriodoIngresosCostoGastos(string connectionString, int yearEjercicio, brateVex.utils.CustomizeTool.BindEnumerable<Asiento> bindDataSourceProgress, long pageSize = 200)
        {
            DateTime periodoInicial = new DateTime(yearEjercicio, 1, 1);
            DateTime periodoFinal = periodoInicial.AddYears(1);
            // The replacement keeps SQL_CALC_FOUND_ROWS and the FechaAsiento and IdAsiento
            // columns, because the generic reader appends ORDER BY and LIMIT and reads the total;
            // DISTINCT collapses entries with several matching lines.
            string queryReplace =
                " Select Distinct SQL_CALC_FOUND_ROWS IdAsiento, Clave, p.FechaAsiento, Total, p.Tipo, p.FechaRegistro, p.Empleado, p.Descripcion, p.IsCerrado, p.IsPartidaPresupuestaria, p.NumeroPoliza, p.NumeroPolizaCadena From asiento as p " +
                " inner Join movimiento as m on  m.IsEliminado=false and p.IdAsiento = m.Poliza " +
                " inner Join Cuenta as c on m.cuenta = c.IdCuenta and (c.TipoRubro=4  or c.TipoRubro=5 or c.TipoRubro=6)" +
                " Where p.IsEliminado = false and p.FechaAsiento >= " + brateVex.utils.ConnectionUtil.GetDateInMysqlToString(periodoInicial) + " and p.FechaAsiento < " + brateVex.utils.ConnectionUtil.GetDateInMysqlToString(periodoFinal);

            // The period arguments are passed along, but with a non-empty queryReplace the generic
            // reader ignores them.
            ToSelectAllByPeriodo(connectionString, periodoInicial, periodoFinal, bindDataSourceProgress, pageSize, queryReplace);
        }

        /// <summary>
        /// Entries linked to a CFDI UUID, loaded through the generic paged reader with a query
        /// taken from a resource script.
        /// </summary>
        public void ToSelectAllByUiddCfdi(string connectionString, string uidd, brateVex.utils.CustomizeTool.BindEnumerable<Asiento> bindDataSourceProgress, long pageSize = 200)
        {
            // The UUID is escaped with MySqlHelper.EscapeString before being formatted into the
            // script; null is turned into an empty string first.
            string queryReplace = string.Format(Recursos.ScriptSelectAsientosByUiddCFDI, MySqlHelper.EscapeString(uidd ?? string.Empty));
            // DateTime.Now is only a filler for the period arguments, which the generic reader
            // ignores when queryReplace is set.
            ToSelectAllByPeriodo(connectionString, DateTime.Now, DateTime.Now, bindDataSourceProgress, pageSize, queryReplace);
        }

        /// <summary>
        /// Generic paged reader for entries. queryReplace, when given, replaces the whole SELECT
        /// and must keep SQL_CALC_FOUND_ROWS and FechaAsiento and IdAsiento columns, because ORDER BY
        /// FechaAsiento, IdAsiento and LIMIT are appended to it. The period bounds apply only to the default
        /// query, and BETWEEN includes both ends.
        /// </summary>
        public void ToSelectAllByPeriodo(string connectionString, DateTime periodoInicial, DateTime periodoFinal, brateVex.utils.CustomizeTool.BindEnumerable<Asiento> bindDataSourceProgress, long pageSize = 200, string queryReplace = "")
        {
            DataTable dt = null;
            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;
            MySqlTransaction transactionContainer = null;
            DataSet set = null;
            try
            {
                // iph holds the first-pass query: the base SELECT, the fixed ordering, LIMIT 1 and
                // the FOUND_ROWS() count.
                string iph;
                {
                    StringBuilder cmdText = new StringBuilder();
                    // An empty queryReplace, the default, selects the built-in period query; any
                    // other text is used as the whole SELECT.
                    string queryPart1 = string.IsNullOrEmpty(queryReplace) ?
                         "Select Distinct SQL_CALC_FOUND_ROWS IdAsiento, Clave, FechaAsiento, Total, Tipo, FechaRegistro, Empleado, p.Descripcion, p.IsCerrado, IsPartidaPresupuestaria, p.NumeroPoliza From asiento as p Where p.IsEliminado = false and p.FechaAsiento between " + brateVex.utils.ConnectionUtil.GetDateInMysqlToString(periodoInicial) + " and  " + brateVex.utils.ConnectionUtil.GetDateInMysqlToString(periodoFinal) : queryReplace;
                    cmdText.Append(queryPart1);
                    cmdText.Append(" order by FechaAsiento, IdAsiento");
                    // The first pass returns one row plus the total, so the first callback batch
                    // holds a single entry.
                    cmdText.Append(" limit 1; ");
                    cmdText.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");
                    iph = cmdText.ToString();
                }

                sqlConnectionQR = new MySqlConnection(connectionString);

                sqlConnectionQR.Open();
                // The transaction is used for the first query and for the line lookups, while
                // later page commands are created without it; it is never committed and ends when
                // the connection closes in finally.
                transactionContainer = sqlConnectionQR.BeginTransaction();
                sqlCommandQR = new MySqlCommand(
                   iph,
                    sqlConnectionQR, transactionContainer
                    );
                // The timeout is raised to 3600 seconds for both the count query and every page.
                sqlCommandQR.CommandTimeout = 3600;
                MySqlDataAdapter dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                set = new DataSet();
                dataAdapterQR.Fill(set);
                // rows stays -1 until the count table arrives; pivot counts entries already
                // delivered.
                long rows = -1;
                long pivot = 0;
                while (true)
                {
                    // Pages after the first are built from the same base query with LIMIT pivot,
                    // pageSize.
                    if (pivot > 0)
                    {
                        StringBuilder cmdText = new StringBuilder();
                        string queryPart1 = string.IsNullOrEmpty(queryReplace) ?
                         "Select Distinct SQL_CALC_FOUND_ROWS IdAsiento, Clave, FechaAsiento, Total, Tipo, FechaRegistro, Empleado, p.Descripcion, p.IsCerrado, IsPartidaPresupuestaria, p.NumeroPoliza From asiento as p Where p.IsEliminado = false and p.FechaAsiento between " + brateVex.utils.ConnectionUtil.GetDateInMysqlToString(periodoInicial) + " and  " + brateVex.utils.ConnectionUtil.GetDateInMysqlToString(periodoFinal) : queryReplace;
                        cmdText.Append(queryPart1);
                        cmdText.Append(" order by FechaAsiento, IdAsiento");
                        cmdText.Append(string.Format(" limit {0} , {1};", pivot, pageSize));
                        // Later page commands get the connection but no transaction argument.
                        sqlCommandQR = new MySqlCommand(
                        cmdText.ToString(),
                       sqlConnectionQR
                        );
                        sqlCommandQR.CommandTimeout = 3600;
                        dataAdapterQR = new MySqlDataAdapter(sqlCommandQR);
                        set = new DataSet();
                        dataAdapterQR.Fill(set);
                    }

                    // An empty first result ends the method without any callback.
                    if (set.Tables.Count > 0 && set.Tables[0].Rows != null && set.Tables[0].Rows.Count > 0)
                    {
                        // The total is taken only from the first pass, the only one with two
                        // tables.
                        if (set.Tables.Count == 2)
                            rows = set.Tables[1].Rows[0].Field<long>("Total");

                        // Integer percent of rows delivered including this page: with 450 rows and
                        // pageSize 200 the batches report 0, 44, 89 and 100.
                        float percent = ((set.Tables[0].Rows.Count + pivot) * 100) / rows;
                        // A new list per batch, so the callback may keep each one.
                        List<Asiento> listaAsientos = new List<Asiento>();
                        foreach (DataRow dataSetQR in set.Tables[0].Rows)
                        {
                            long idAsiento = 0;
                            string claveAsiento = "";
                            DateTime fechaAsiento = new DateTime();
                            decimal totalAsiento = 0;
                            int tipoAsiento = 0;
                            DateTime fechaRegistro = new DateTime();
                            long idEmpleado = 0;
                            string descripcion = "";
                            bool isCerrado = false;

                            long.TryParse(dataSetQR["IdAsiento"].ToString(), out idAsiento);
                            claveAsiento = dataSetQR["Clave"].ToString();
                            DateTime.TryParse(dataSetQR["FechaAsiento"].ToString(), out fechaAsiento);
                            decimal.TryParse(dataSetQR["Total"].ToString(), out totalAsiento);
                            int.TryParse(dataSetQR["Tipo"].ToString(), out tipoAsiento);
                            DateTime.TryParse(dataSetQR["FechaRegistro"].ToString(), out fechaRegistro);
                            long.TryParse(dataSetQR["Empleado"].ToString(), out idEmpleado);
                            descripcion = dataSetQR["Descripcion"].ToString();

                            if (dataSetQR["IsCerrado"] != null)
                            {
                                if (dataSetQR["IsCerrado"].ToString().Equals("1"))
                                {
                                    isCerrado = true;
                                }
                            }

                            long numeroPoliza = 0;
                            if (dataSetQR["NumeroPoliza"] != null) long.TryParse(dataSetQR["NumeroPoliza"].ToString(), out numeroPoliza);
                            Asiento asientoQR = new Asiento();

                            asientoQR.IdAsiento = idAsiento;
                            asientoQR.Clave = claveAsiento;
                            asientoQR.FechaAsiento = fechaAsiento;
                            asientoQR.Total = totalAsiento;
                            asientoQR.Tipo = tipoAsiento;
                            asientoQR.NumeroPoliza = numeroPoliza;
                            switch (tipoAsiento)
                            {
                                case 1: asientoQR.TipoString = TipoPoliza.Ingreso.ToString(); break;
                                case 2: asientoQR.TipoString = TipoPoliza.Egreso.ToString(); break;
                                case 3: asientoQR.TipoString = TipoPoliza.Diario.ToString(); break;
                            }
                            asientoQR.FechaRegistro = fechaRegistro;
                            asientoQR.Descripcion = descripcion;
                            asientoQR.IsCerrado = isCerrado;
                            if (dataSetQR["IsPartidaPresupuestaria"] != null && dataSetQR["IsPartidaPresupuestaria"].ToString().Equals("1"))
                                asientoQR.IsPartidaPresupuestaria = true;
                            // Rows whose IdAsiento did not parse are left out of the batch, yet
                            // they still count toward pivot below.
                            if (asientoQR.IdAsiento > 0)
                            {
                                // Lines are loaded per entry on the same connection and
                                // transaction; Fill has finished, so no reader is open on it.
                                asientoQR.Movimientos = ToSelectAllMovimientosByPoliza(connectionString, asientoQR, sqlConnectionQR, transactionContainer);
                                listaAsientos.Add(asientoQR);
                            }
                        }
                        // The batch is delivered before pivot moves, so entries reach the callback
                        // in date and id order.
                        bindDataSourceProgress(percent, listaAsientos);
                        // pivot advances by rows read, not by entries kept, so the offsets stay
                        // aligned with the query.
                        pivot += set.Tables[0].Rows.Count;
                        if (pivot < rows)
                            continue;
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }
        }

        /// <summary>
        /// Counts the entries linked to a CFDI UUID by running a resource script that returns one
        /// scalar. A null or unparsable scalar, or an error, leaves the count at 0.
        /// </summary>
        public long GetCountAsientosByUidd(string connectionString, string uiddCfdi)
        {
            long count = 0;

            MySqlCommand sqlCommandQR = null;
            MySqlConnection sqlConnectionQR = null;

            try
            {
                sqlConnectionQR = new MySqlConnection(connectionString);

                // The UUID is escaped and null becomes empty before formatting, as in
                // ToSelectAllByUiddCfdi.
                string queryReplace = string.Format(Recursos.ScriptCountTotalPolizasAsociadasByUidd, MySqlHelper.EscapeString(uiddCfdi ?? string.Empty));
                sqlCommandQR = new MySqlCommand(queryReplace, sqlConnectionQR);
                sqlConnectionQR.Open();
                object obj = sqlCommandQR.ExecuteScalar();
                // DBNull passes this check but fails to parse, leaving 0.
                if (obj != null)
                    long.TryParse(obj.ToString(), out count);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (sqlConnectionQR != null)
                    sqlConnectionQR.Close();
            }

            return count;
        }

    }
}
