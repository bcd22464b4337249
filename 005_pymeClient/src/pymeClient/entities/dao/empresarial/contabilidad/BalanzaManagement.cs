/*
 * Keeps per-account monthly rows in the MySQL balanza table and builds balance views from them.
 * Stored posts a movement into its account's row for the month. It opens that row with the closing
 * balance of the latest earlier month of the same year, recomputes the close by the account's
 * nature, and carries that close into every later month up to the year's highest. The roll-up
 * helpers climb from leaf accounts to roots, passing running totals through ref parameters that
 * reset at each root, so each ancestor accumulates its leaves. Several methods take an optional
 * open connection and transaction; when these are null, they open and close their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using brateVex.utils;
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using entities.orm.empresarial.contabilidad;
using entities.dao.empresarial.contabilidad;
using pymeClientPerformance.utilsStandalone;
using pymeClient.BussinessObjects;

namespace pymeClient.entities.dao.empresarial.contabilidad
{
    /// <summary>
    /// Reads and writes Balanza rows through MySqlConnection and also rolls ObjBalanza lists up in
    /// memory, so some members touch the database and others only rearrange sums.
    /// </summary>
    public class BalanzaManagement : Behaviour<Balanza>
    {
        /// <summary>
        /// Holds the month's balance rows, which ActualizaBalanzaByMonth searches by account id.
        /// Both ObjBalanza loaders clear it whenever their query returns rows.
        /// </summary>
        List<Balanza> balanzaSelect;
        /// <summary>
        /// Used by ActualizaBalanzaByMonth to reload an account by id so its SuperCuenta can be
        /// followed up the account tree.
        /// </summary>
        CuentaManagement cuentaDAO;

        /// <summary>
        /// Entity comes from Behaviour&lt;Balanza&gt; and starts as a new Balanza. The cache starts
        /// empty.
        /// </summary>
        public BalanzaManagement() {
            this.cuentaDAO = new CuentaManagement();
            this.balanzaSelect = new List<Balanza>();
            Entity = new Balanza();
        }

        /// <summary>
        /// The opening balance for a month is the closing balance of the latest earlier month of
        /// the same year that has a row for the account, and 0 when there is none. For example,
        /// with rows for months 1 and 3, month 5 opens with month 3's SaldoFinal, and month 1
        /// always opens at 0 because earlier years are never read. No connection is passed on, so
        /// the lookup runs on its own connection, outside any transaction the caller holds.
        /// </summary>
        internal decimal GetSaldoInicial(string connectionString, long idCuenta, int mesEjercicio, int yearEjercicio)
        {

            decimal saldoI = 0;
            Balanza lastBalance = GetBalanzaAnterior(connectionString, idCuenta, yearEjercicio, mesEjercicio);
            if (lastBalance != null) {
                saldoI = lastBalance.SaldoFinal;
            }
            return saldoI;
        }

        /// <summary>
        /// Finds the latest earlier month that has a row for the account in the year, then loads
        /// that row through ToSelect on the same connection and transaction.
        /// </summary>
        protected Balanza GetBalanzaAnterior(string connectionString, long idCuenta, int yearEjercicio, int mesEjercicio, MySqlConnection connection = null, MySql.Data.MySqlClient.MySqlTransaction transaction = null)
        {
            // Despite its name, this holds a month number: the MAX(MesEjercicio) result.
            int idBalanza = 0;
            Balanza balanzaSelected = null;
            MySqlConnection _connection = null;
            MySql.Data.MySqlClient.MySqlTransaction _transaction = null;
            try
            {
                MySqlCommand selectCommand;
                // A caller's connection must already be open, because only a connection created
                // here is opened here, and only that one is closed in finally.
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    _connection.Open();

                // A caller's transaction is joined. Otherwise one is begun, so the MAX query and
                // the following ToSelect share it.
                _transaction = transaction ?? _connection.BeginTransaction();
                // MesEjercicio < mes keeps the asked-for month out, so month 1 never finds a
                // predecessor.
                selectCommand = new MySqlCommand("Select Max(MesEjercicio) as IdBalanza from Balanza where YearEjercicio="
                    + yearEjercicio.ToString() + " and MesEjercicio<" + mesEjercicio.ToString() + " and Cuenta=" + idCuenta.ToString(), _connection, _transaction);

                object idB = selectCommand.ExecuteScalar();
                // When no earlier row exists, MAX yields NULL, which does not parse. idBalanza
                // then stays 0 and the method returns null.
                int.TryParse(idB.ToString(), out idBalanza);
                
                // Only a positive month leads to loading the row.
                if (idBalanza > 0)
                {
                    balanzaSelected = ToSelect(connectionString, idCuenta, idBalanza, yearEjercicio, _connection, _transaction);
                    // Only a transaction begun here is committed. A caller's transaction is left
                    // for the caller to finish.
                    if (transaction == null && _transaction != null)
                        _transaction.Commit();

                }
            }
            catch (Exception ex)
            {
                // Only the transaction this method owns is rolled back before the exception goes
                // to the kernel handler. balanzaSelected stays null unless the load had already
                // finished.
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                // A caller-supplied connection is left open for further work in the same
                // transaction.
                if (connection == null && _connection != null)
                    _connection.Close();
            }
            return balanzaSelected;
        }

        /// <summary>
        /// Returns the highest month with any balance row in the year, across all accounts, and 0
        /// when the year has none. Stored uses it as the last month into which a changed closing
        /// balance is carried.
        /// </summary>
        protected int GetMaxMesByEjercicio(string connectionString, int yearEjercicio, MySqlConnection connection = null, MySql.Data.MySqlClient.MySqlTransaction transaction = null)
        {
            int idMes = 0;
            MySqlCommand selectCommand = null;
            MySqlConnection _connection = null;
            MySql.Data.MySqlClient.MySqlTransaction _transaction = null;
            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    _connection.Open();
                _transaction = transaction ?? _connection.BeginTransaction();
                selectCommand = new MySqlCommand("Select Max(MesEjercicio) as Mes from Balanza where YearEjercicio="
                    + yearEjercicio.ToString(), _connection, _transaction);

                object mM = selectCommand.ExecuteScalar();
                // MAX over no rows gives NULL, which fails TryParse and leaves idMes at 0.
                int.TryParse(mM.ToString(), out idMes);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }
            return idMes;
        }

        /// <summary>
        /// Loads the row for one account, month and year. If the query returns several rows, each
        /// overwrites element and the last one is returned. With no rows, null is returned.
        /// </summary>
        internal Balanza ToSelect(string connectionString, long idCuenta, int mesEjercicio, int yearEjercicio, MySqlConnection connection, MySqlTransaction transaction)
        {
            Balanza element = null;
            MySqlCommand selectCommand = null;
            MySqlConnection _connection = null;
            MySql.Data.MySqlClient.MySqlTransaction _transaction = null;
            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    _connection.Open();
                _transaction = transaction ?? _connection.BeginTransaction();
                // DISTINCT * removes only rows that are identical in every column, so two rows
                // with different ids for the same account and month both come back.
                selectCommand = new MySqlCommand("Select Distinct * From Balanza where Cuenta=" + idCuenta + " and MesEjercicio=" + mesEjercicio + " and YearEjercicio=" + yearEjercicio, _connection, _transaction);
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(selectCommand);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        element = new Balanza();
                        element.IdBalanza = long.Parse(dr["IdBalanza"].ToString());
                        element.SaldoInicial = decimal.Parse(dr["SaldoInicial"].ToString());
                        element.SaldoFinal = decimal.Parse(dr["SaldoFinal"].ToString());
                        element.SumatoriaAbonos = decimal.Parse(dr["SumatoriaAbonos"].ToString());
                        element.SumatoriaCargos = decimal.Parse(dr["SumatoriaCargos"].ToString());
                        element.MesEjercicio = int.Parse(dr["MesEjercicio"].ToString());
                        element.YearEjercicio = int.Parse(dr["YearEjercicio"].ToString());

                        // The idCuenta parameter is reused as the parse target. When the Cuenta
                        // column does not parse to a positive id, element.Cuenta is left unset.
                        long.TryParse(dr["Cuenta"].ToString(), out idCuenta);
                        if (idCuenta > 0)
                        {
                            element.Cuenta = new Cuenta();
                            element.Cuenta.IdCuenta = idCuenta;
                        }
                        element.MinDatePoliza = DateTime.Parse(dr["MinDatePoliza"].ToString());
                        element.MaxDatePoliza = DateTime.Parse(dr["MaxDatePoliza"].ToString());
                        element.LastUpdate = DateTime.Parse(dr["LastUpdate"].ToString());
                        // IsConsistente may arrive as True/False text or as a number. If
                        // bool.Parse rejects it, only the number 1 counts as true, so "1" sets
                        // true while "0" or other text leaves the property as it was.
                        try
                        {
                            element.IsConsistente = bool.Parse(dr["IsConsistente"].ToString());
                        }
                        catch (Exception)
                        {
                            int c = 0;
                            int.TryParse(dr["IsConsistente"].ToString(), out c);
                            if (c == 1)
                                element.IsConsistente = true;
                        }

                        // Uses the same fallback as IsConsistente: True/False text first, then 1
                        // as true.
                        try
                        {
                            element.IsEliminada = bool.Parse(dr["IsEliminada"].ToString());
                        }
                        catch (Exception)
                        {
                            int c = 0;
                            int.TryParse(dr["IsEliminada"].ToString(), out c);
                            if (c == 1)
                                element.IsEliminada = true;
                        }
                    }
                }
                // Commits only a transaction begun here, after the row has been read on it.
                if (transaction == null && _transaction != null)
                    _transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }
            return element;
        }

        /// <summary>
        /// Recomputes and saves one account's monthly row, then recurses into the account's
        /// SuperCuenta. Cargos, abonos and both balances travel in the ref sums, so each ancestor's
        /// entry in balanza receives the running totals from the starting account up to it.
        /// Reaching an account without a SuperCuenta resets all four sums to 0, so the next
        /// starting account begins clean.
        /// </summary>
        private List<Balanza> ActualizaBalanzaByMonth(string connectionString, Cuenta cuenta, List<Cuenta> catalogoCuentas, int mesEjercicio, int yearEjercicio, ref List<Balanza> balanza,
            ref decimal sumatoriaCargos, ref decimal sumatoriaAbonos, ref decimal sumatoriaSaldoInicial, ref decimal sumatoriaSaldoFinal, MySqlConnection connection, MySql.Data.MySqlClient.MySqlTransaction transaction)
        {

            // The existing row for this account comes from the cache. This same object is later
            // written to the database and may also be placed in balanza.
            Balanza balanzaOld = balanzaSelect.FirstOrDefault(e => e.Cuenta.IdCuenta == cuenta.IdCuenta);

            // The entry already present in the output list from an earlier climb through this
            // account. SingleOrDefault throws if two entries share the account, and nothing here
            // catches that.
            Balanza tempBalanza = balanza.SingleOrDefault(e => e.Cuenta.IdCuenta == cuenta.IdCuenta);
            bool isFinded = false;
            if (tempBalanza == null)
                tempBalanza = new Balanza();
            else
                isFinded = true;


            // For an existing row, its own movement sums are added to the running totals, its
            // opening balance is refreshed from the prior month, and it is saved marked consistent
            // and not deleted.
            if (balanzaOld != null)
            {
                balanzaOld.Cuenta = cuenta;
                sumatoriaCargos += balanzaOld.SumatoriaCargos;
                sumatoriaAbonos += balanzaOld.SumatoriaAbonos;
                balanzaOld.SaldoInicial = GetSaldoInicial(connectionString, cuenta.IdCuenta, mesEjercicio, yearEjercicio);
                // Deudora accounts grow with charges: final = initial + cargos - abonos. Any other
                // nature grows with credits. For example, initial 100, cargos 30 and abonos 10
                // give 120 for Deudora and 80 otherwise.
                if (cuenta.IsNaturaleza == TypeNaturaleza.Deudora)
                    balanzaOld.SaldoFinal = balanzaOld.SaldoInicial + balanzaOld.SumatoriaCargos - balanzaOld.SumatoriaAbonos;
                else
                    balanzaOld.SaldoFinal = balanzaOld.SaldoInicial + balanzaOld.SumatoriaAbonos - balanzaOld.SumatoriaCargos;

                balanzaOld.IsConsistente = true;
                balanzaOld.IsEliminada = false;

                // The row is saved with its own figures before the running totals overwrite them
                // below.
                ToUpdateSQL(connectionString, balanzaOld, connection, transaction);
                sumatoriaSaldoInicial += balanzaOld.SaldoInicial;
                sumatoriaSaldoFinal += balanzaOld.SaldoFinal;
            }
            else
            {
                // With no row yet, a new row starts with the prior month's closing balance and
                // zero movement, so its closing balance equals its opening balance. The running
                // cargo and abono sums are left unchanged in this branch.
                balanzaOld = new Balanza();
                decimal saldoInicial = GetSaldoInicial(connectionString, cuenta.IdCuenta, mesEjercicio, yearEjercicio);
                balanzaOld.SaldoInicial = saldoInicial;
                balanzaOld.Cuenta = cuenta;
                balanzaOld.MesEjercicio = mesEjercicio;
                balanzaOld.YearEjercicio = yearEjercicio;
                balanzaOld.IsConsistente = true;
                balanzaOld.IsEliminada = false;

                if (cuenta.IsNaturaleza == TypeNaturaleza.Deudora)
                    balanzaOld.SaldoFinal = balanzaOld.SaldoInicial + balanzaOld.SumatoriaCargos - balanzaOld.SumatoriaAbonos;
                else
                    balanzaOld.SaldoFinal = balanzaOld.SaldoInicial + balanzaOld.SumatoriaAbonos - balanzaOld.SumatoriaCargos;

                sumatoriaSaldoInicial += balanzaOld.SaldoInicial;
                sumatoriaSaldoFinal += balanzaOld.SaldoFinal;

                // A new row is inserted only when it carries a non-zero opening balance. An
                // account with nothing brought forward stays without a row for the month.
                if (saldoInicial != 0)
                    ToSaveSQL(connectionString, balanzaOld, connection, transaction);
            }

            // From here the object holds running totals rather than the account's own figures.
            // Because it may be the cached instance, the cached row now carries those totals too.
            balanzaOld.SumatoriaCargos = sumatoriaCargos;
            balanzaOld.SumatoriaAbonos = sumatoriaAbonos;
            balanzaOld.SaldoInicial = sumatoriaSaldoInicial;
            balanzaOld.SaldoFinal = sumatoriaSaldoFinal;
            // A first visit adds the object to the output list. A repeat visit adds the new
            // running totals onto the stored entry.
            if (!isFinded)
            {
                balanza.Add(balanzaOld);
            }
            else {
                try
                {
                    // The stored entry gets the new running totals added on top of what earlier
                    // climbs left in it.
                    balanza.SingleOrDefault(e => e.Cuenta.IdCuenta == cuenta.IdCuenta).SumatoriaCargos = balanzaOld.SumatoriaCargos + tempBalanza.SumatoriaCargos;
                    balanza.SingleOrDefault(e => e.Cuenta.IdCuenta == cuenta.IdCuenta).SumatoriaAbonos = balanzaOld.SumatoriaAbonos + tempBalanza.SumatoriaAbonos;
                    balanza.SingleOrDefault(e => e.Cuenta.IdCuenta == cuenta.IdCuenta).SaldoInicial = balanzaOld.SaldoInicial + tempBalanza.SaldoInicial;
                    balanza.SingleOrDefault(e => e.Cuenta.IdCuenta == cuenta.IdCuenta).SaldoFinal = balanzaOld.SaldoFinal + tempBalanza.SaldoFinal;
                }
                catch {
                
                }
            }

            // Reloads the account by id so that its SuperCuenta is available for the next step of
            // the climb.
            Cuenta parentCuenta = cuentaDAO.ToSelectDesconectado(connectionString, cuenta.IdCuenta, null, null,"");
            if (parentCuenta.SuperCuenta != null)
            {
                parentCuenta.Nombre = "-"+parentCuenta.Nombre;
                ActualizaBalanzaByMonth(connectionString, parentCuenta.SuperCuenta, catalogoCuentas, mesEjercicio, yearEjercicio, ref balanza,
            ref sumatoriaCargos, ref sumatoriaAbonos, ref sumatoriaSaldoInicial, ref sumatoriaSaldoFinal, connection, transaction);
            }
            else {
                // Root reached: the caller's variables are cleared through ref, so the next leaf
                // starts from zero.
                sumatoriaCargos = 0;
                sumatoriaAbonos = 0;
                sumatoriaSaldoFinal = 0;
                sumatoriaSaldoInicial = 0;

            }
            return balanza;
        }

        /// <summary>
        /// Deletes every row of the balanza table on its own connection, without a transaction.
        /// isDeleted is set only after the DELETE runs, so it stays false when the statement
        /// throws. The affected-row count is not checked.
        /// </summary>
        internal bool DeleteBalanzas(string connectionString)
        {
            bool isDeleted = false;
            MySqlCommand insertCommand = null;
            MySqlConnection _connection = null;
            try
            {
                _connection = new MySqlConnection(connectionString);
                insertCommand = new MySqlCommand("delete from balanza ", _connection);
                _connection.Open();
                int result = insertCommand.ExecuteNonQuery();

                isDeleted = true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (_connection != null)
                    _connection.Close();
            }
            return isDeleted;
        }

        /// <summary>
        /// Adds one movement to its account's row for the month, then carries the new closing
        /// balance forward. A Cargo raises SumatoriaCargos and an Abono raises SumatoriaAbonos; any
        /// other type changes neither sum but still writes the row. The row is flagged not
        /// consistent, and LastUpdate, MinDatePoliza and MaxDatePoliza are all set to now. The
        /// returned flag comes only from ToUpdateSQL when the row already existed; when a new row
        /// is inserted, it stays false.
        /// </summary>
        internal bool Stored(string connectionString, Movimiento movimiento, int mesEjercicio, int yearEjercicio, MySqlConnection connection, MySqlTransaction transaction)
        {
            bool result = false;
            // The lookup by account, month and year decides between the insert branch and the
            // update branch.
            Balanza balanza = ToSelect(connectionString, movimiento.Cuenta.IdCuenta, mesEjercicio, yearEjercicio, connection, transaction);
            long id = 0;

            if (balanza == null)
            {
                balanza = new Balanza();
                balanza.IsConsistente = false;
                balanza.IsEliminada = false;
                balanza.LastUpdate = DateTime.Now;
                balanza.MaxDatePoliza = DateTime.Now;
                balanza.MinDatePoliza = DateTime.Now;
                balanza.Cuenta = movimiento.Cuenta;
                balanza.MesEjercicio = mesEjercicio;
                balanza.YearEjercicio = yearEjercicio;

                if (movimiento.TipoMovimiento == TypeMovimiento.Cargo)
                    balanza.SumatoriaCargos += movimiento.Importe;
                else
                    if (movimiento.TipoMovimiento == TypeMovimiento.Abono)
                        balanza.SumatoriaAbonos += movimiento.Importe;

                // The opening balance comes from the prior month's close, read on a separate
                // connection rather than the caller's transaction.
                balanza.SaldoInicial = GetSaldoInicial(connectionString, movimiento.Cuenta.IdCuenta, mesEjercicio, yearEjercicio);

                if (movimiento.Cuenta.IsNaturaleza == TypeNaturaleza.Deudora)
                    balanza.SaldoFinal = balanza.SaldoInicial + balanza.SumatoriaCargos - balanza.SumatoriaAbonos;
                else
                    balanza.SaldoFinal = balanza.SaldoInicial + balanza.SumatoriaAbonos - balanza.SumatoriaCargos;

                // ToSaveSQL returns the new IdBalanza, or 0 if the insert failed, in which case no
                // later month is touched.
                id = ToSaveSQL(connectionString, balanza, connection, transaction);
                balanza.IdBalanza = id;

                if (id > 0)
                {
                    // The highest month any account has in the year bounds the roll-forward. It is
                    // read inside the caller's transaction, so a row just inserted there counts.
                    int idMax = GetMaxMesByEjercicio(connectionString, yearEjercicio, connection, transaction);
                    decimal saldoAnterior = balanza.SaldoFinal;
                    // Example for a Deudora account: month 3 closes at 330 and the year's highest
                    // month is 5. If month 4 exists with cargos 10 and abonos 0, it becomes 330
                    // opening and 340 closing. If month 5 has no row for this account, one is
                    // created with zero sums and 340 both opening and closing.
                    if (mesEjercicio < idMax)
                    {
                        // En caso de insertar una poliza de mes pasado necesitamos llenar las balanzas de los meses posteriores
                        int idMes = 0;
                        idMes = mesEjercicio + 1;
                        for (int i = idMes; i <= idMax; i++)
                        {
                            // Finds the later month's row for the same account, then reloads it by
                            // IdBalanza before its balances are replaced.
                            Balanza balanzaAux = ToSelect(connectionString, movimiento.Cuenta.IdCuenta, i, yearEjercicio, connection, transaction);
                            if (balanzaAux != null)
                            {
                                balanzaAux = ToSelect(connectionString, balanzaAux.IdBalanza, connection, transaction);
                                // Every later month takes its opening balance from the closing
                                // balance of the month just before it.
                                balanzaAux.SaldoInicial = saldoAnterior;
                                balanzaAux.LastUpdate = DateTime.Now;

                                if (movimiento.Cuenta.IsNaturaleza == TypeNaturaleza.Deudora)
                                    balanzaAux.SaldoFinal = balanzaAux.SaldoInicial + balanzaAux.SumatoriaCargos - balanzaAux.SumatoriaAbonos;
                                else
                                    balanzaAux.SaldoFinal = balanzaAux.SaldoInicial + balanzaAux.SumatoriaAbonos - balanzaAux.SumatoriaCargos;
                                saldoAnterior = balanzaAux.SaldoFinal;

                                ToUpdateSQL(connectionString, balanzaAux, connection, transaction);
                            }
                            else
                            {
                                // A gap month gets its own row so the chain of opening balances
                                // has no holes. With zero sums its close equals its opening, so
                                // saldoAnterior needs no update.
                                balanzaAux = new Balanza();
                                balanzaAux.IsConsistente = false;
                                balanzaAux.IsEliminada = false;
                                balanzaAux.LastUpdate = DateTime.Now;
                                balanzaAux.MaxDatePoliza = DateTime.Now;
                                balanzaAux.MinDatePoliza = DateTime.Now;
                                balanzaAux.Cuenta = movimiento.Cuenta;
                                balanzaAux.MesEjercicio = i;
                                balanzaAux.YearEjercicio = yearEjercicio;
                                balanzaAux.SumatoriaAbonos = 0;
                                balanzaAux.SumatoriaCargos = 0;
                                balanzaAux.SaldoInicial = saldoAnterior;

                                if (movimiento.Cuenta.IsNaturaleza == TypeNaturaleza.Deudora)
                                    balanzaAux.SaldoFinal = balanzaAux.SaldoInicial + balanzaAux.SumatoriaCargos - balanzaAux.SumatoriaAbonos;
                                else
                                    balanzaAux.SaldoFinal = balanzaAux.SaldoInicial + balanzaAux.SumatoriaAbonos - balanzaAux.SumatoriaCargos;

                                // The id returned for a gap row overwrites id, and the loop
                                // carries on even if that insert returned 0.
                                id = ToSaveSQL(connectionString, balanzaAux, connection, transaction);
                                balanzaAux.IdBalanza = id;
                            }
                        }
                    }
                }
            }
            else
            {
                // For an existing row, it is reloaded by id and the movement is applied on top of
                // its stored sums.
                balanza = ToSelect(connectionString, balanza.IdBalanza, connection, transaction);

                // Month and year are set again to the values used for the lookup, and Cuenta is
                // replaced by the movement's account object.
                balanza.IsConsistente = false;
                balanza.IsEliminada = false;
                balanza.LastUpdate = DateTime.Now;
                balanza.MaxDatePoliza = DateTime.Now;
                balanza.MinDatePoliza = DateTime.Now;
                balanza.Cuenta = movimiento.Cuenta;
                balanza.MesEjercicio = mesEjercicio;
                balanza.YearEjercicio = yearEjercicio;

                if (movimiento.TipoMovimiento == TypeMovimiento.Cargo)
                    balanza.SumatoriaCargos += movimiento.Importe;
                else
                    if (movimiento.TipoMovimiento == TypeMovimiento.Abono)
                        balanza.SumatoriaAbonos += movimiento.Importe;

                // The stored opening balance is not kept; it is recomputed from the prior month's
                // close.
                balanza.SaldoInicial = GetSaldoInicial(connectionString, movimiento.Cuenta.IdCuenta, mesEjercicio, yearEjercicio);

                if (movimiento.Cuenta.IsNaturaleza == TypeNaturaleza.Deudora)
                    balanza.SaldoFinal = balanza.SaldoInicial + balanza.SumatoriaCargos - balanza.SumatoriaAbonos;
                else
                    balanza.SaldoFinal = balanza.SaldoInicial + balanza.SumatoriaAbonos - balanza.SumatoriaCargos;


                // Only a successful update leads to the roll-forward below.
                result = ToUpdateSQL(connectionString, balanza, connection, transaction);

                if (result)
                {
                    // Unlike the new-row branch, no connection or transaction is passed here, so
                    // the highest month is read on a separate connection.
                    int idMax = GetMaxMesByEjercicio(connectionString, yearEjercicio);
                    decimal saldoAnterior = balanza.SaldoFinal;
                    if (mesEjercicio < idMax)
                    {
                        // En caso de insertar una poliza de mes pasado necesitamos llenar las balanzas de los meses posteriores
                        int idMes = 0;
                        idMes = mesEjercicio + 1;
                        // Each later month up to the year's highest is refreshed or created
                        // exactly as in the new-row branch.
                        for (int i = idMes; i <= idMax; i++)
                        {
                            Balanza balanzaAux = ToSelect(connectionString, movimiento.Cuenta.IdCuenta, i, yearEjercicio, connection, transaction);
                            if (balanzaAux != null)
                            {
                                balanzaAux = ToSelect(connectionString, balanzaAux.IdBalanza, connection, transaction);
                                balanzaAux.SaldoInicial = saldoAnterior;
                                balanzaAux.LastUpdate = DateTime.Now;

                                if (movimiento.Cuenta.IsNaturaleza == TypeNaturaleza.Deudora)
                                    balanzaAux.SaldoFinal = balanzaAux.SaldoInicial + balanzaAux.SumatoriaCargos - balanzaAux.SumatoriaAbonos;
                                else
                                    balanzaAux.SaldoFinal = balanzaAux.SaldoInicial + balanzaAux.SumatoriaAbonos - balanzaAux.SumatoriaCargos;
                                saldoAnterior = balanzaAux.SaldoFinal;

                                ToUpdateSQL(connectionString, balanzaAux, connection, transaction);
                            }
                            else
                            {
                                balanzaAux = new Balanza();
                                balanzaAux.IsConsistente = false;
                                balanzaAux.IsEliminada = false;
                                balanzaAux.LastUpdate = DateTime.Now;
                                balanzaAux.MaxDatePoliza = DateTime.Now;
                                balanzaAux.MinDatePoliza = DateTime.Now;
                                balanzaAux.Cuenta = movimiento.Cuenta;
                                balanzaAux.MesEjercicio = i;
                                balanzaAux.YearEjercicio = yearEjercicio;
                                balanzaAux.SumatoriaAbonos = 0;
                                balanzaAux.SumatoriaCargos = 0;
                                balanzaAux.SaldoInicial = saldoAnterior;

                                if (movimiento.Cuenta.IsNaturaleza == TypeNaturaleza.Deudora)
                                    balanzaAux.SaldoFinal = balanzaAux.SaldoInicial + balanzaAux.SumatoriaCargos - balanzaAux.SumatoriaAbonos;
                                else
                                    balanzaAux.SaldoFinal = balanzaAux.SaldoInicial + balanzaAux.SumatoriaAbonos - balanzaAux.SumatoriaCargos;
                                id = ToSaveSQL(connectionString, balanzaAux, connection, transaction);
                                balanzaAux.IdBalanza = id;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Inserts the element as a new balanza row and returns its IdBalanza from SELECT
        /// LAST_INSERT_ID(), which runs in the same command. A return of 0 means the insert or the
        /// id read failed. Every value is written as literal SQL text: numbers and booleans through
        /// ToString, and dates through STR_TO_DATE.
        /// </summary>
        private long ToSaveSQL(string connectionString, Balanza element, MySqlConnection connection, MySql.Data.MySqlClient.MySqlTransaction transaction)
        {
            long newId = 0;
            // Each nN holds one column's SQL text and starts as the literal null. Of these, only
            // Cuenta can still be null when the statement is built.
            string n0 = "null";
            string n1 = "null";
            string n2 = "null";
            string n3 = "null";
            string n5 = "null";
            string n6 = "null";
            string n7 = "null";
            string n8 = "null";
            string n9 = "null";
            string n10 = "null";
            string n12 = "null";
            string n13 = "null";
            string n14 = "null";
            MySqlCommand insertCommand = null;
            MySqlConnection _connection = null;
            MySql.Data.MySqlClient.MySqlTransaction _transaction = null;
            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    _connection.Open();

                _transaction = transaction ?? _connection.BeginTransaction();

                // A missing account, or one with a non-positive id, is stored as a NULL Cuenta.
                if ((element.Cuenta != null) && (element.Cuenta.IdCuenta > 0))
                {
                    n7 = element.Cuenta.IdCuenta.ToString();
                }
                DateTime tempFechaCorte = element.FechaCorte;
                // Date parts are joined without zero padding, so a time of nine minutes past five
                // is written as 5:9:0 before STR_TO_DATE parses it with the given pattern.
                n5 = "STR_TO_DATE('" + element.FechaCorte.Year + "-" + element.FechaCorte.Month + "-" + element.FechaCorte.Day +
                    " " + element.FechaCorte.Hour + ":" + element.FechaCorte.Minute + ":" + element.FechaCorte.Second +"', '%Y-%m-%d %H:%i:%s')";

                bool tempIsConsistente = element.IsConsistente;
                // bool.ToString gives True or False, which MySQL reads as boolean literals.
                n14 = element.IsConsistente.ToString();
                bool tempIsEliminada = element.IsEliminada;
                n6 = element.IsEliminada.ToString();
                DateTime tempLastUpdate = element.LastUpdate;
                n8 = "STR_TO_DATE('" + element.LastUpdate.Year + "-" + element.LastUpdate.Month + "-" + element.LastUpdate.Day +
                    " " + element.LastUpdate.Hour + ":" + element.LastUpdate.Minute + ":" + element.LastUpdate.Second + "', '%Y-%m-%d %H:%i:%s')";

                DateTime tempMaxDatePoliza = element.MaxDatePoliza;
                n13 = "STR_TO_DATE('" + element.MaxDatePoliza.Year + "-" + element.MaxDatePoliza.Month + "-" + element.MaxDatePoliza.Day +
                    " " + element.MaxDatePoliza.Hour + ":" + element.MaxDatePoliza.Minute + ":" + element.MaxDatePoliza.Second + "', '%Y-%m-%d %H:%i:%s')";

                int tempMesEjercicio = element.MesEjercicio;
                n9 = element.MesEjercicio.ToString();

                DateTime tempMinDatePoliza = element.MinDatePoliza;
                n12 = "STR_TO_DATE('" + element.MinDatePoliza.Year + "-" + element.MinDatePoliza.Month + "-" + element.MinDatePoliza.Day +
                    " " + element.MinDatePoliza.Hour + ":" + element.MinDatePoliza.Minute + ":" + element.MinDatePoliza.Second + "', '%Y-%m-%d %H:%i:%s')";

                decimal tempSaldoFinal = element.SaldoFinal;
                n2 = element.SaldoFinal.ToString();
                decimal tempSaldoInicial = element.SaldoInicial;
                n0 = element.SaldoInicial.ToString();
                decimal tempSumatoriaAbonos = element.SumatoriaAbonos;
                n3 = element.SumatoriaAbonos.ToString();
                decimal tempSumatoriaCargos = element.SumatoriaCargos;
                n1 = element.SumatoriaCargos.ToString();
                int tempYearEjercicio = element.YearEjercicio;
                n10 = element.YearEjercicio.ToString();

 
                // The values follow the column list order, not the nN numbering: SaldoInicial is
                // n0, SumatoriaCargos is n1, SumatoriaAbonos is n3 and SaldoFinal is n2.
                insertCommand = new MySqlCommand("INSERT INTO balanza ("
                    + "SaldoInicial, SumatoriaCargos, SumatoriaAbonos, SaldoFinal, FechaCorte, IsEliminada, Cuenta, LastUpdate, MesEjercicio, "
                    + "YearEjercicio, MinDatePoliza, MaxDatePoliza, IsConsistente"
                    + ") VALUES ("
                    + n0 + ", " + n1 + ", " + n3 + ", " + n2 + ", " + n5 + ", " + n6 + ", " + n7 + ", " + n8 + ", " + n9 + ", " 
                    + n10 + ", " + n12 + ", " + n13 + ", " + n14 + "); SELECT LAST_INSERT_ID()", _connection, _transaction);
                // The INSERT produces no result set, so ExecuteScalar reads the id from the
                // trailing SELECT.
                object n15 = insertCommand.ExecuteScalar();
                // An id that does not parse leaves newId at 0.
                long.TryParse(n15.ToString(), out newId);

                if (transaction == null && _transaction != null)
                    _transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }
            return newId;
        }

        /// <summary>
        /// Writes every column of the element back to the row with the same IdBalanza, rendering
        /// values the same way as ToSaveSQL. It reports true once the UPDATE runs without throwing,
        /// even when no row matched the id; false is returned only after an exception.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, Balanza element, MySqlConnection connection, MySql.Data.MySqlClient.MySqlTransaction transaction)
        {
            bool isUpdated = false;
            string n0 = "null";
            string n1 = "null";
            string n2 = "null";
            string n3 = "null";
            string n5 = "null";
            string n6 = "null";
            string n7 = "null";
            string n8 = "null";
            string n9 = "null";
            string n10 = "null";
            string n12 = "null";
            string n13 = "null";
            string n14 = "null";
            MySqlCommand updateCommand = null;
            MySqlConnection _connection = null;
            MySql.Data.MySqlClient.MySqlTransaction _transaction = null;
            try
            {
                // The connection is chosen first but opened only after all values are built.
                _connection = connection ?? new MySqlConnection(connectionString);

                if ((element.Cuenta != null) && (element.Cuenta.IdCuenta > 0))
                {
                    n7 = element.Cuenta.IdCuenta.ToString();
                }
                DateTime tempFechaCorte = element.FechaCorte;
                n5 = "STR_TO_DATE('" + element.FechaCorte.Year + "-" + element.FechaCorte.Month + "-" + element.FechaCorte.Day +
                    " " + element.FechaCorte.Hour + ":" + element.FechaCorte.Minute + ":" + element.FechaCorte.Second + "', '%Y-%m-%d %H:%i:%s')";
                bool tempIsConsistente = element.IsConsistente;
                n14 = element.IsConsistente.ToString();
                bool tempIsEliminada = element.IsEliminada;
                n6 = element.IsEliminada.ToString();
                DateTime tempLastUpdate = element.LastUpdate;
                n8 = "STR_TO_DATE('" + element.LastUpdate.Year + "-" + element.LastUpdate.Month + "-" + element.LastUpdate.Day +
                    " " + element.LastUpdate.Hour + ":" + element.LastUpdate.Minute + ":" + element.LastUpdate.Second + "', '%Y-%m-%d %H:%i:%s')";
                DateTime tempMaxDatePoliza = element.MaxDatePoliza;
                n13 = "STR_TO_DATE('" + element.MaxDatePoliza.Year + "-" + element.MaxDatePoliza.Month + "-" + element.MaxDatePoliza.Day +
                    " " + element.MaxDatePoliza.Hour + ":" + element.MaxDatePoliza.Minute + ":" + element.MaxDatePoliza.Second + "', '%Y-%m-%d %H:%i:%s')";
                int tempMesEjercicio = element.MesEjercicio;
                n9 = element.MesEjercicio.ToString();
                DateTime tempMinDatePoliza = element.MinDatePoliza;
                n12 = "STR_TO_DATE('" + element.MinDatePoliza.Year + "-" + element.MinDatePoliza.Month + "-" + element.MinDatePoliza.Day +
                    " " + element.MinDatePoliza.Hour + ":" + element.MinDatePoliza.Minute + ":" + element.MinDatePoliza.Second + "', '%Y-%m-%d %H:%i:%s')";
                decimal tempSaldoFinal = element.SaldoFinal;
                n2 = element.SaldoFinal.ToString();
                decimal tempSaldoInicial = element.SaldoInicial;
                n0 = element.SaldoInicial.ToString();
                decimal tempSumatoriaAbonos = element.SumatoriaAbonos;
                n3 = element.SumatoriaAbonos.ToString();
                decimal tempSumatoriaCargos = element.SumatoriaCargos;
                n1 = element.SumatoriaCargos.ToString();
                int tempYearEjercicio = element.YearEjercicio;
                n10 = element.YearEjercicio.ToString();
 
                if (connection == null)
                    _connection.Open();

                _transaction = transaction ?? _connection.BeginTransaction();

                // IdBalanza is not changed; it only selects the row to overwrite.
                updateCommand = new MySqlCommand("UPDATE balanza SET " 
                    + "SaldoInicial = " + n0 + ", SumatoriaCargos = " + n1 + ", SumatoriaAbonos = " + n3 + ", SaldoFinal = " + n2 + 
                    ", FechaCorte = " + n5 + ", IsEliminada = " + n6 + ", Cuenta = " + n7 + ", LastUpdate = " + n8 + ", " 
                    + "MesEjercicio = " + n9 + ", YearEjercicio = " + n10 + ", MinDatePoliza = " + n12 + ", MaxDatePoliza = " + n13 + ", "
                    + "IsConsistente = " + n14 + " WHERE IdBalanza = " + element.IdBalanza, _connection, _transaction);
                // An UPDATE yields no result set, and the scalar is not used.
                object n15 = updateCommand.ExecuteScalar();

                if (transaction == null && _transaction != null)
                    _transaction.Commit();

                isUpdated = true;
            }
            catch (Exception ex)
            {
                isUpdated = false;
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }
            return isUpdated;
        }

        /// <summary>
        /// Loads a single row by IdBalanza, using the same column parsing as the account-and-month
        /// overload, and returns null when no row matches. Stored calls it to reread a row found by
        /// the other overload before changing it.
        /// </summary>
        internal Balanza ToSelect(string connectionString, long idBalanza, MySqlConnection connection, MySqlTransaction transaction)
        {
            Balanza element = null;
            MySqlCommand selectCommand = null;
            MySqlConnection _connection = null;
            MySql.Data.MySqlClient.MySqlTransaction _transaction = null;
            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    _connection.Open();
                _transaction = transaction ?? _connection.BeginTransaction();
                selectCommand = new MySqlCommand("Select Distinct * From Balanza where IdBalanza=" + idBalanza, _connection, _transaction);
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(selectCommand);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        element = new Balanza();
                        element.IdBalanza = long.Parse(dr["IdBalanza"].ToString());
                        element.SaldoInicial = decimal.Parse(dr["SaldoInicial"].ToString());
                        element.SaldoFinal = decimal.Parse(dr["SaldoFinal"].ToString());
                        element.SumatoriaAbonos = decimal.Parse(dr["SumatoriaAbonos"].ToString());
                        element.SumatoriaCargos = decimal.Parse(dr["SumatoriaCargos"].ToString());
                        element.MesEjercicio = int.Parse(dr["MesEjercicio"].ToString());
                        element.YearEjercicio = int.Parse(dr["YearEjercicio"].ToString());
                        element.MinDatePoliza = DateTime.Parse(dr["MinDatePoliza"].ToString());
                        element.MaxDatePoliza = DateTime.Parse(dr["MaxDatePoliza"].ToString());
                        element.LastUpdate = DateTime.Parse(dr["LastUpdate"].ToString());

                        // The idBalanza parameter is reused to hold the Cuenta column, so after
                        // this line it is an account id.
                        long.TryParse(dr["Cuenta"].ToString(), out idBalanza);
                        if (idBalanza > 0)
                        {
                            element.Cuenta = new Cuenta();
                            element.Cuenta.IdCuenta = idBalanza;
                        }

                        try
                        {
                            element.IsConsistente = bool.Parse(dr["IsConsistente"].ToString());
                        }
                        catch (Exception)
                        {
                            int c = 0;
                            int.TryParse(dr["IsConsistente"].ToString(), out c);
                            if (c == 1)
                                element.IsConsistente = true;
                        }

                        try
                        {
                            element.IsEliminada = bool.Parse(dr["IsEliminada"].ToString());
                        }
                        catch (Exception)
                        {
                            int c = 0;
                            int.TryParse(dr["IsEliminada"].ToString(), out c);
                            if (c == 1)
                                element.IsEliminada = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }
            return element;
        }

        /// <summary>
        /// Builds the month's balance tree in memory from one joined query. For each leaf account,
        /// meaning one that no other account names as its parent, the climbing helper adds the leaf
        /// and every ancestor to the result with accumulated sums. Nothing is written to the
        /// database; only the opening balances are read, one query per account visited.
        /// </summary>
        public List<Balanza> GetBalanzaByMonthPerformance(string connectionString, int mesEjercicio, int yearEjercicio)
        {
            List<ObjBalanza> cuentasPlano = ToSelectAllObjBalanza(connectionString, mesEjercicio, yearEjercicio);
            decimal sumatoriaCargos = 0;
            decimal sumatoriaAbonos = 0;
            decimal sumatoriaSaldoInicial = 0;
            decimal sumatoriaSaldoFinal = 0;
            List<Balanza> balanza = new List<Balanza>();
            foreach (var cuenta in cuentasPlano)
            {
                // The leaf test scans the whole flat list for children, once for each account.
                List<ObjBalanza> cuentaChilds = cuentasPlano.Where(e => e.IdCuentaPadre == cuenta.IdCuenta).ToList<ObjBalanza>();
                if (cuentaChilds == null || cuentaChilds.Count == 0)
                {
                    // The returned list is the same one passed by ref. The ref sums come back as 0
                    // because every completed climb ends at a root.
                    List<Balanza> cuentaBalanzas = ActualizaBalanzaByMonthPerformance(connectionString, cuenta, cuentasPlano, mesEjercicio, yearEjercicio, ref balanza,
                ref sumatoriaCargos, ref sumatoriaAbonos, ref sumatoriaSaldoInicial, ref sumatoriaSaldoFinal);
                }
            }
            return balanza;
        }

        /// <summary>
        /// An in-memory form of ActualizaBalanzaByMonth: it builds a fresh Balanza from the flat
        /// list entry, adds its sums to the running totals and climbs to the parent found by
        /// IdCuentaPadre. Example, with parent P's own figures zero: leaf A (cargos 100, opening
        /// 20, IsNaturaleza true) makes A's entry 100/20/120 and P's 100/20/120. Leaf B (cargos 30,
        /// opening 0) then makes B's entry 30/0/30 and raises P's to 130/20/150.
        /// </summary>
        private List<Balanza> ActualizaBalanzaByMonthPerformance(string connectionString, ObjBalanza cuenta, 
            List<ObjBalanza> balanzaSinSumatorias, int mesEjercicio, int yearEjercicio, ref List<Balanza> balanza,
            ref decimal sumatoriaCargos, ref decimal sumatoriaAbonos, ref decimal sumatoriaSaldoInicial, ref decimal sumatoriaSaldoFinal)
        {
            Balanza tempBalanza = balanza.SingleOrDefault(e => e.Cuenta.IdCuenta == cuenta.IdCuenta);
            bool isFinded = false;
            if (tempBalanza == null)
                tempBalanza = new Balanza();
            else
                isFinded = true;
            // The parent is looked up by id in the flat list. A root has IdCuentaPadre 0, which
            // matches no entry unless an account has IdCuenta 0, so the climb stops there.
            ObjBalanza parentCuenta = balanzaSinSumatorias.FirstOrDefault(e => e.IdCuenta == cuenta.IdCuentaPadre);

            Balanza balanzaOld;
            balanzaOld = new Balanza();
            balanzaOld.Cuenta = new Cuenta();
            balanzaOld.Cuenta.IdCuenta = cuenta.IdCuenta;
            balanzaOld.Cuenta.Nombre = cuenta.Nombre;
            balanzaOld.Cuenta.Codigo = cuenta.Codigo;

            // A root still gets a SuperCuenta object, with id 0 and an empty Codigo, rather than
            // null.
            if (cuenta.IdCuentaPadre > 0)
            {
                balanzaOld.Cuenta.SuperCuenta = new Cuenta();
                balanzaOld.Cuenta.SuperCuenta.IdCuenta = cuenta.IdCuentaPadre;
                balanzaOld.Cuenta.SuperCuenta.Codigo = parentCuenta.Codigo;
            }
            else
            {
                balanzaOld.Cuenta.SuperCuenta = new Cuenta();
                balanzaOld.Cuenta.SuperCuenta.IdCuenta = 0;
                balanzaOld.Cuenta.SuperCuenta.Codigo = string.Empty;
            }

            balanzaOld.MesEjercicio = mesEjercicio;
            balanzaOld.YearEjercicio = yearEjercicio;

            sumatoriaCargos += cuenta.Cargos;
            sumatoriaAbonos += cuenta.Abonos;
                balanzaOld.SaldoInicial = GetSaldoInicial(connectionString, cuenta.IdCuenta, mesEjercicio, yearEjercicio);
                // The fetched opening balance also replaces the value on the shared ObjBalanza,
                // and the closing balance below is computed from it.
                cuenta.SaldoInicial = balanzaOld.SaldoInicial;
                // IsNaturaleza true takes charges as increases (initial + cargos - abonos); false
                // takes credits as increases.
                if (cuenta.IsNaturaleza)
                    balanzaOld.SaldoFinal = cuenta.SaldoInicial + cuenta.Cargos - cuenta.Abonos;
                else
                    balanzaOld.SaldoFinal = cuenta.SaldoInicial + cuenta.Abonos - cuenta.Cargos;
                
                balanzaOld.IsConsistente = true;
                balanzaOld.IsEliminada = false;

                sumatoriaSaldoInicial += balanzaOld.SaldoInicial;
                sumatoriaSaldoFinal += balanzaOld.SaldoFinal;

            balanzaOld.SumatoriaCargos = sumatoriaCargos;
            balanzaOld.SumatoriaAbonos = sumatoriaAbonos;
            balanzaOld.SaldoInicial = sumatoriaSaldoInicial;
            balanzaOld.SaldoFinal = sumatoriaSaldoFinal;
            // A second climb through the same account adds the new running totals to the entry
            // stored by the first climb.
            if (!isFinded)
            {
                balanza.Add(balanzaOld);
            }
            else
            {
                try
                {
                    balanza.SingleOrDefault(e => e.Cuenta.IdCuenta == cuenta.IdCuenta).SumatoriaCargos = balanzaOld.SumatoriaCargos + tempBalanza.SumatoriaCargos;
                    balanza.SingleOrDefault(e => e.Cuenta.IdCuenta == cuenta.IdCuenta).SumatoriaAbonos = balanzaOld.SumatoriaAbonos + tempBalanza.SumatoriaAbonos;
                    balanza.SingleOrDefault(e => e.Cuenta.IdCuenta == cuenta.IdCuenta).SaldoInicial = balanzaOld.SaldoInicial + tempBalanza.SaldoInicial;
                    balanza.SingleOrDefault(e => e.Cuenta.IdCuenta == cuenta.IdCuenta).SaldoFinal = balanzaOld.SaldoFinal + tempBalanza.SaldoFinal;
                }
                catch
                {

                }
            }

            if (parentCuenta != null)
            {
                // Each time a climb enters a parent, that parent's Nombre in the flat list gains
                // one more leading '-'. An entry already in the result keeps the name copied on
                // its first visit.
                parentCuenta.Nombre = "-" + parentCuenta.Nombre;
                ActualizaBalanzaByMonthPerformance(connectionString, parentCuenta, balanzaSinSumatorias, mesEjercicio, yearEjercicio, ref balanza,
            ref sumatoriaCargos, ref sumatoriaAbonos, ref sumatoriaSaldoInicial, ref sumatoriaSaldoFinal);
            }
            else
            {
                // The climb ended at a root, so the totals are zeroed for the next leaf.
                sumatoriaCargos = 0;
                sumatoriaAbonos = 0;
                sumatoriaSaldoFinal = 0;
                sumatoriaSaldoInicial = 0;

            }
            return balanza;
        }

        /// <summary>
        /// Lists every account together with the month's balance row, if it has one. Putting month
        /// and year in the ON clause of the LEFT OUTER JOIN keeps accounts without a row, and
        /// IFNULL turns their missing figures into 0, so they appear with zero sums and IdBalanza
        /// 0. An account joined to several rows for the month appears once per row. Rows come
        /// ordered by Codigo, and the method opens and closes its own connection.
        /// </summary>
        public List<ObjBalanza> ToSelectAllObjBalanza(string connectionString, int mesEjercicio, int yearEjercicio)
        {
            List<ObjBalanza> list = new List<ObjBalanza>();
            ObjBalanza temp = null;
            MySqlCommand newQuery = null;
            MySqlConnection _connection = null;

            try
            {
                _connection = new MySqlConnection(connectionString);
                newQuery = new MySqlCommand("Select IdCuenta, Nombre, Codigo, Nivel, IFNULL(SuperCuenta,0) as SuperCuenta, IFNULL(IdBalanza,0) as IdBalanza, IFNULL(SaldoInicial,0) as SaldoInicial, IFNULL(SumatoriaCargos,0) as SumatoriaCargos, IFNULL(SumatoriaAbonos,0) as SumatoriaAbonos, IFNULL(SaldoFinal,0) as SaldoFinal, IFNULL(Cuenta,0) as Cuenta, IFNULL(MesEjercicio,0) as MesEjercicio, IFNULL(YearEjercicio,0) as YearEjercicio, IFNULL(IsConsistente,false) as IsConsistente, IFNULL(IsNaturaleza,false) as IsNaturaleza from cuenta cta LEFT OUTER JOIN balanza bal "
                    + " ON cta.IdCuenta = bal.Cuenta AND MesEjercicio = "+mesEjercicio+" AND YearEjercicio = "+yearEjercicio+" ORDER BY Codigo", _connection);
                _connection.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(newQuery);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // The cache is cleared only when rows came back, and nothing is added to it
                    // here.
                    balanzaSelect.Clear();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        temp = new ObjBalanza();

                        // Cargos and Abonos come from the row's sums. For accounts without a row,
                        // these are the zeros produced by IFNULL.
                        temp.Abonos = decimal.Parse(dr["SumatoriaAbonos"].ToString());
                        temp.Cargos = decimal.Parse(dr["SumatoriaCargos"].ToString());
                        temp.Codigo = dr["Codigo"].ToString();
                        temp.IdBalanza = long.Parse(dr["IdBalanza"].ToString());
                        temp.IdCuenta = long.Parse(dr["IdCuenta"].ToString());
                        // A NULL SuperCuenta was turned into 0 by the query, so roots get
                        // IdCuentaPadre 0, the value the roll-up methods use to recognise them.
                        temp.IdCuentaPadre = long.Parse(dr["SuperCuenta"].ToString());
                        temp.Nombre = dr["Nombre"].ToString();
                        temp.SaldoInicial = decimal.Parse(dr["SaldoInicial"].ToString());
                        temp.SaldoFinal = decimal.Parse(dr["SaldoFinal"].ToString());
                        // IsNaturaleza is set true only when the value's text is exactly "1".
                        // Anything else leaves the new object's value unchanged.
                        if (dr["IsNaturaleza"] != null && dr["IsNaturaleza"].ToString().Equals("1"))
                            temp.IsNaturaleza = true;

                        list.Add(temp);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (_connection != null)
                    _connection.Close();
            }
            return list;
        }

        /// <summary>
        /// Recomputes each account's charges and credits for the month directly from the movements
        /// instead of from balanza rows. Non-deleted movements of entries dated within the month
        /// are split by type, merged with UNION ALL and summed per account. IdBalanza, both
        /// balances and IsConsistente are fixed at 0, so the result carries movement totals only.
        /// Accounts with no movements still appear, with 0 sums, through the LEFT OUTER JOIN.
        /// </summary>
        public List<ObjBalanza> ToSelectAllObjBalanzaForReview(string connectionString, int mesEjercicio, int yearEjercicio)
        {
            List<ObjBalanza> list = new List<ObjBalanza>();
            ObjBalanza temp = null;
            MySqlCommand newQuery = null;
            MySqlConnection _connection = null;
            // This runs before the try, so a month outside 1 to 12 throws
            // ArgumentOutOfRangeException straight to the caller rather than reaching the handler.
            DateTime dateStart = new DateTime(yearEjercicio, mesEjercicio, 1); //tiene que llevar un uno por que es mensual la consulta
            // The window runs from the first of the month up to, but not including, the first of
            // the next month.
            DateTime dateEnd = dateStart.AddMonths(1);
            try
            {
                _connection = new MySqlConnection(connectionString);

                // The query has three layers: the innermost unions charge lines and credit lines,
                // the middle one joins them to every account, and the outer one sums per account.
                StringBuilder selectMovs = new StringBuilder();
                selectMovs.Append("SELECT ");
                selectMovs.Append("DISTINCT ");
                selectMovs.Append("resumen.IdCuenta,");
                selectMovs.Append("resumen.Nombre,");
                selectMovs.Append("resumen.Codigo,");
                selectMovs.Append("resumen.Nivel,");
                selectMovs.Append("resumen.SuperCuenta,");
                selectMovs.Append("resumen.IdBalanza,");
                selectMovs.Append("resumen.SaldoInicial,");
                selectMovs.Append("IFNULL(SUM(resumen.cargo),0) AS SumatoriaCargos,");
                selectMovs.Append("IFNULL(SUM(resumen.abono),0) AS SumatoriaAbonos,");
                selectMovs.Append("resumen.IsConsistente,");
                selectMovs.Append("resumen.SaldoFinal,");
                selectMovs.Append("resumen.IsNaturaleza ");
                selectMovs.Append("FROM( ");
                selectMovs.Append("SELECT  c.IdCuenta,  c.Nombre,  c.Codigo,  c.Nivel, ");
                selectMovs.Append("IFNULL(SuperCuenta,0) AS SuperCuenta,");
                selectMovs.Append("0 AS IdBalanza, ");
                selectMovs.Append("0 AS SaldoInicial,");
                selectMovs.Append("movs.cargos AS Cargo,");
                selectMovs.Append("movs.abonos AS Abono,");
                selectMovs.Append("0 AS IsConsistente,");
                selectMovs.Append("0 AS SaldoFinal,");
                selectMovs.Append("IFNULL(c.IsNaturaleza,0) AS IsNaturaleza ");
                selectMovs.Append("FROM Cuenta c  ");
                selectMovs.Append("LEFT OUTER JOIN (");
                // On both halves, a NULL Importe counts as 0.
                selectMovs.Append("SELECT poliza.IdAsiento,   poliza.FechaAsiento, mov.Cuenta,  IFNULL(mov.Importe,0) AS cargos,0 AS abonos    FROM Asiento poliza ");
                // Movement type 1 feeds the charges column and type 2 the credits column. The two
                // halves are merged by UNION ALL and then summed per account.
                selectMovs.Append("INNER JOIN movimiento mov  ON poliza.idAsiento = mov.Poliza AND mov.TipoMovimiento=1 AND mov.IsEliminado = false");
                selectMovs.Append(" AND poliza.FechaAsiento");
                selectMovs.Append(" >= ");
                // The start bound is inclusive and the end bound is exclusive, so month 12 runs up
                // to month 1 of the next year, which AddMonths produces.
                selectMovs.Append(ConnectionUtil.GetDateInMysqlToString(dateStart));
                selectMovs.Append(" AND poliza.FechaAsiento < ");
                selectMovs.Append(ConnectionUtil.GetDateInMysqlToString(dateEnd));
                selectMovs.Append(" UNION ALL ");
                selectMovs.Append("SELECT poliza.IdAsiento, poliza.FechaAsiento, mov.Cuenta, 0 AS cargos,IFNULL(mov.Importe,0) AS abonos");
                selectMovs.Append(" FROM Asiento poliza ");
                selectMovs.Append("INNER JOIN movimiento mov");
                selectMovs.Append(" ON poliza.idAsiento = mov.Poliza AND mov.TipoMovimiento=2 AND mov.IsEliminado = false");
                selectMovs.Append(" AND poliza.FechaAsiento");
                selectMovs.Append(" >= ");
                selectMovs.Append(ConnectionUtil.GetDateInMysqlToString(dateStart));
                selectMovs.Append(" AND poliza.FechaAsiento < ");
                selectMovs.Append(ConnectionUtil.GetDateInMysqlToString(dateEnd));
                // Movements are matched to accounts by account id. An account with none gets a
                // single row with NULL cargo and abono, which the outer IFNULL(SUM(...)) turns
                // into 0.
                selectMovs.Append(" ) AS movs  ON c.idcuenta = movs.cuenta ");
                selectMovs.Append(")AS resumen");
                // Grouping by every non-summed column collapses each account's movement lines into
                // one row.
                selectMovs.Append(" GROUP BY resumen.IdCuenta,");
                selectMovs.Append("resumen.Nombre,  ");
                selectMovs.Append("resumen.Codigo,  ");
                selectMovs.Append("resumen.Nivel, ");
                selectMovs.Append("resumen.SuperCuenta,  ");
                selectMovs.Append("resumen.IdBalanza,  ");
                selectMovs.Append("resumen.SaldoInicial,  ");
                selectMovs.Append("resumen.IsConsistente,");
                selectMovs.Append("resumen.SaldoFinal,  ");
                selectMovs.Append("resumen.IsNaturaleza ");

                newQuery = new MySqlCommand(selectMovs.ToString(), _connection);
                _connection.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(newQuery);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // As in ToSelectAllObjBalanza, the cache is cleared only when rows came back.
                    balanzaSelect.Clear();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        temp = new ObjBalanza();

                        temp.Abonos = decimal.Parse(dr["SumatoriaAbonos"].ToString());
                        temp.Cargos = decimal.Parse(dr["SumatoriaCargos"].ToString());
                        temp.Codigo = dr["Codigo"].ToString();
                        temp.IdBalanza = long.Parse(dr["IdBalanza"].ToString());
                        temp.IdCuenta = long.Parse(dr["IdCuenta"].ToString());
                        // IFNULL(SuperCuenta,0) in the inner query gives roots IdCuentaPadre 0.
                        temp.IdCuentaPadre = long.Parse(dr["SuperCuenta"].ToString());
                        temp.Nombre = dr["Nombre"].ToString();
                        temp.SaldoInicial = decimal.Parse(dr["SaldoInicial"].ToString());
                        temp.SaldoFinal = decimal.Parse(dr["SaldoFinal"].ToString());
                        if (dr["IsNaturaleza"] != null && dr["IsNaturaleza"].ToString().Equals("1"))
                            temp.IsNaturaleza = true;

                        list.Add(temp);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (_connection != null)
                    _connection.Close();
            }
            return list;
        }

        /// <summary>
        /// Rolls child figures up into parents in place on the ObjBalanza objects and records each
        /// visited account in listaFinal. A leaf adds its own figures to the ref accumulators. A
        /// parent adds the accumulators into its own fields after each child returns, zeroes them,
        /// and finally loads its own totals into them for its caller. Example: a root R with own
        /// figures zero and leaves A (cargos 10) and B (cargos 5) ends with R.Cargos 15 and
        /// listaFinal ordered A, B, R.
        /// </summary>
        internal void ToSelectAllObjBalanzaFinal(string connectionString, List<ObjBalanza> lista, ObjBalanza balanza, ref decimal saldoI, ref decimal sumCargo, ref decimal sumAbono, ref decimal saldoF, List<ObjBalanza> listaFinal)
        {
            List<ObjBalanza> listHijos = new List<ObjBalanza>();
            try
            {
                // Children are found by scanning the whole list for IdCuentaPadre equal to this
                // account's id.
                foreach (ObjBalanza temp in lista)
                {
                    if (balanza.IdCuenta == temp.IdCuentaPadre)
                    {
                        listHijos.Add(temp);
                    }
                }
                //si tiene hijos manda a llamar de forma recursiva
                if (listHijos != null && listHijos.Count > 0)
                {
                    foreach (ObjBalanza temp in listHijos)
                    {
                        // The child's subtree is summed first; on return, the accumulators hold
                        // what that child contributes.
                        ToSelectAllObjBalanzaFinal(connectionString, lista, temp, ref saldoI, ref sumCargo, ref sumAbono, ref saldoF, listaFinal);
                        // The first child to finish adds into the parent and resets the
                        // accumulators. After that the parent is already listed, and each later
                        // child adds in and resets them the same way.
                        if (!listaFinal.Contains(balanza))
                        {
                            //asignamos los saldos acumulados de los hijos a la cuenta padre 
                            balanza.SaldoFinal += saldoF;
                            balanza.SaldoInicial += saldoI;
                            balanza.Abonos += sumAbono;
                            balanza.Cargos += sumCargo;                            
                            sumCargo = 0;
                            sumAbono = 0;
                            saldoI = 0;
                            saldoF = 0;
                            listaFinal.Add(balanza);
                        }
                        else
                        {
                            {
                                //asignamos los saldos acumulados de los hijos a la cuenta padre 
                                balanza.SaldoFinal += saldoF;
                                balanza.SaldoInicial += saldoI;
                                balanza.Abonos += sumAbono;
                                balanza.Cargos += sumCargo;                            
                                sumCargo = 0;
                                sumAbono = 0;
                                saldoI = 0;
                                saldoF = 0;
                                // On later children, only a root is moved to the end of
                                // listaFinal. A root therefore ends up after all its descendants,
                                // while a lower parent stays right after its first child's
                                // subtree.
                                if (balanza.IdCuentaPadre == 0)
                                {
                                    listaFinal.Remove(balanza);
                                    listaFinal.Add(balanza);
                                }
                            }
                        }

                    }
                    // On return, the accumulators hold this parent's full totals, which its own
                    // parent then adds in.
                    sumAbono = balanza.Abonos;
                    sumCargo = balanza.Cargos;
                    saldoI = balanza.SaldoInicial;
                    saldoF = balanza.SaldoFinal;

                }
                else
                {
                    // A leaf already listed adds nothing, so the same leaf is not counted twice.
                    if (!listaFinal.Contains(balanza))
                    {
                        sumAbono = sumAbono + balanza.Abonos;
                        sumCargo = sumCargo + balanza.Cargos;
                        saldoI = saldoI + balanza.SaldoInicial;
                        saldoF = saldoF + balanza.SaldoFinal;
                        listaFinal.Add(balanza);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs one of three report queries for a year and catalog, chosen by the flags, and
        /// delivers the result page by page to bindDataTableProgress together with a percentage.
        /// isEstadoResultados wins over isBalanceGeneral when both are set, but the result-account
        /// template built for the balance still applies. The first round fetches one row plus a
        /// total; later rounds use LIMIT offset, pageSize until the offset reaches that total.
        /// </summary>
        public void ToSelectBalanzaV2(string connectionString, long idCatalogo, int yearEjercicio, CustomizeTool.BindDataTableProgress bindDataTableProgress, long pageSize = 200, 
            bool isBalanceGeneral = false, bool isEstadoResultados = false,long idCuentaResultados = 0, string balanceDescription = "")
        {
            DataTable dt = null;
            MySqlCommand objCommand = null;
            MySqlConnection objConnection = null;
            DataSet ds = null;

            try
            {
                DataRow dr;
                StringBuilder query = new StringBuilder();
                string tipoRubro = string.Empty;
                // The default account source passed to the templates as their fourth argument: the
                // whole cuenta table ordered by nivel, then posicion.
                string balanzaGeneralTemplate = " (SELECT * FROM cuenta ORDER BY nivel, posicion) as c ";

                if (isBalanceGeneral)
                {
                    // This fragment, placed into the CuentaResultadoDelEjercicio template, filters
                    // on accounts whose codigoAgrupador is NULL or empty. A positive
                    // idCuentaResultados replaces it with a filter on that one account id.
                    string cuentaResutadosAplicada = "   AND IFNULL(c.codigoAgrupador, '') = ''  ";
                    if (idCuentaResultados > 0)
                        cuentaResutadosAplicada = " and c.IdCuenta=" + idCuentaResultados.ToString();
                    // The description is escaped with MySqlHelper.EscapeString before it goes into
                    // the template; a null description stays null.
                    balanzaGeneralTemplate = String.Format(Recursos.CuentaResultadoDelEjercicio, cuentaResutadosAplicada,
                        balanceDescription == null ? null : MySqlHelper.EscapeString(balanceDescription));
                    // Balance general covers TipoRubro 1, 2 and 3, and the estado de resultados
                    // below covers 4, 5 and 6.
                    tipoRubro = " and (c.TipoRubro =1 or c.TipoRubro =2 or c.TipoRubro =3) ";
                }
                if (isEstadoResultados)
                {
                    tipoRubro = " and (c.TipoRubro =4 or c.TipoRubro =5 or c.TipoRubro =6) ";
                    query.Append(String.Format(Recursos.SelectEstadoResultadosAcumuladosV2, yearEjercicio, idCatalogo, tipoRubro,balanzaGeneralTemplate));
                }
                else {
                    if (isBalanceGeneral)
                        query.Append(String.Format(Recursos.SelectBalanceGeneral, yearEjercicio, idCatalogo, tipoRubro,balanzaGeneralTemplate));
                    else
                        query.Append(String.Format(Recursos.SelectBalanzaComprobacionV2, yearEjercicio, idCatalogo, tipoRubro,balanzaGeneralTemplate));
                }
                // The first round asks for a single row, and the second statement returns
                // FOUND_ROWS() as Total in its own result set. Paging relies on that Total.
                query.Append(" limit 1; ");
                query.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");
                // Allow User Variables=True lets the MySql.Data connector accept @ user variables
                // in the statement text.
                objConnection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                objCommand = new MySqlCommand(query.ToString(), objConnection);
                objConnection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(objCommand);
                ds = new DataSet();
                adapter.Fill(ds);

                // totalRows stays -1 until a round returns the Total table. Only the first round
                // has that table, and later rounds keep its value.
                long totalRows = -1;
                long forIndex = 0;
                while (true)
                {
                    // Later rounds rebuild the same query with LIMIT offset, pageSize on the
                    // connection that is still open.
                    if (forIndex > 0)
                    {
                        query.Clear();
                        if (isEstadoResultados)
                        {
                            query.Append(String.Format(Recursos.SelectEstadoResultadosAcumuladosV2, yearEjercicio, idCatalogo, tipoRubro, balanzaGeneralTemplate));
                        }
                        else
                        {
                            if (isBalanceGeneral)
                                query.Append(String.Format(Recursos.SelectBalanceGeneral, yearEjercicio, idCatalogo, tipoRubro, balanzaGeneralTemplate));
                            else
                                query.Append(String.Format(Recursos.SelectBalanzaComprobacionV2, yearEjercicio, idCatalogo, tipoRubro, balanzaGeneralTemplate));
                        }
                        query.Append(String.Format(" limit {0} , {1};", forIndex, pageSize));
                        objCommand = new MySqlCommand(query.ToString(), objConnection);
                        adapter = new MySqlDataAdapter(objCommand);
                        ds = new DataSet();
                        adapter.Fill(ds);
                    }

                    if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables.Count == 2)
                            totalRows = ds.Tables[1].Rows[0].Field<long>("Total");
                        // Integer percentage of rows delivered so far. Example with Total 450 and
                        // pageSize 200: the rounds return 1, 200, 200 and 49 rows and report 0,
                        // 44, 89 and 100, then stop when the offset reaches 450.
                        var l = ((ds.Tables[0].Rows.Count + forIndex) * 100) / totalRows;
                        bindDataTableProgress((float)l, ds.Tables[0]);
                        forIndex += ds.Tables[0].Rows.Count;
                        // An empty page, or an offset that reaches the total, ends the loop.
                        if (forIndex < totalRows)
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
                if (objConnection != null)
                    objConnection.Close();
            }
        }

        /// <summary>
        /// Starts the roll-up at each root, meaning each account with IdCuentaPadre 0, with zeroed
        /// accumulators, so every tree in lista is summed into listaFinal in list order. The
        /// objects in lista are modified in place, and listaFinal only grows.
        /// </summary>
        internal void ToSelectAllObjBalanzaRecursivo(string connectionString, List<ObjBalanza> lista, List<ObjBalanza> listaFinal)
        {
            decimal saldoInicial = 0;
            decimal sumatoriaAbonos = 0;
            decimal sumatoriaCargos = 0;
            decimal saldoFinal = 0;

            foreach (ObjBalanza temp in lista)
            {
                // Non-root accounts are reached through their root's recursion, not from this
                // loop.
                if (temp.IdCuentaPadre == 0)
                {
                    saldoInicial = 0;
                    sumatoriaAbonos = 0;
                    sumatoriaCargos = 0;
                    saldoFinal = 0;
                    ToSelectAllObjBalanzaFinal(connectionString, lista, temp, ref sumatoriaCargos, ref sumatoriaAbonos, ref saldoInicial, ref saldoFinal, listaFinal);

                }
            }
        }
    }
}
