/*
 * Maps recalendarización rows to PresupuestoRecalendarizaciones entities, writes them to MySQL,
 * and turns a list of parsed string arrays of cargos and abonos into recalendarización records.
 * Every write method follows one ownership rule. A connection passed in is used as it is and left
 * open, and a transaction passed in is neither committed nor rolled back. Anything the method
 * creates itself, it also opens, commits or rolls back, and closes. This lets a caller chain
 * several calls inside one transaction. Inserts and selects go through the Behaviour base class,
 * with SQL text from RecursosCg and BindEntityClass as the row mapper.
 */
namespace PresupuestoGobierno
{
    using brateVex.utils;
    using log4net;
    using MySql.Data.MySqlClient;
    using pymeClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public class RecalendarizacionesManagement : Behaviour<PresupuestoRecalendarizaciones>
    {
        /// <summary>
        /// Builds one entity from a result row and serves as the mapper for
        /// ToSelectAllByNumeroOficio; estado is not read here, so it stays at its default.
        /// </summary>
        public override PresupuestoRecalendarizaciones BindEntityClass(DataRow row)
        {
            var entityClass = new PresupuestoRecalendarizaciones();
            long lValue = 0;
            int value = 0;
            decimal monto = new decimal();
            var fechaHora = DateTime.Now;

            // Optional columns are checked first so the same mapper fits results with fewer
            // columns; a value that fails to parse leaves its property at the default.
            if (row.Table.Columns.Contains("idrecalendarizacion"))
            {
                if (long.TryParse(row["idrecalendarizacion"].ToString(), out lValue))
                    entityClass.IdRecalendarizacion = lValue;
            }

            // Read without a column check, so a result without numerooficio makes the DataRow
            // indexer throw ArgumentException.
            entityClass.NumeroOficio = row["numerooficio"].ToString();
            if (row.Table.Columns.Contains("monto"))
            {
                if (decimal.TryParse(row["monto"].ToString(), out monto))
                    entityClass.Monto = monto;
            }
           
            if (row.Table.Columns.Contains("fecha"))
            {
                // The date goes through its text form and back, both with the current culture.
                if (DateTime.TryParse(row["fecha"].ToString(), out fechaHora))
                    entityClass.Fecha = fechaHora;
            }

            if (row.Table.Columns.Contains("descripcion"))
                entityClass.Descripcion = row["descripcion"].ToString();

            return entityClass;
        }

        /// <summary>
        /// Runs the update script with all six fields, keyed by IdRecalendarizacion. It returns
        /// true only when it committed a transaction it began itself. Under a caller's transaction
        /// it returns false even though the statement ran, so the result is no success flag there.
        /// </summary>
        public bool ToUpdate(string connectionString, PresupuestoRecalendarizaciones entityClass, MySqlConnection connection = null,
            MySqlTransaction transaction = null)
        {
            var isDone = false;
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;

            try
            {
                _connection = connection ??
                              new MySqlConnection(connectionString);

                // Only a connection created here is opened; a caller's connection must already be
                // open.
                if (connection == null) _connection.Open();

                // With a caller's connection but no caller transaction, a transaction is begun
                // here and also committed here.
                _transaction = transaction ?? _connection.BeginTransaction();

                var parameters = new List<MySqlParameter>();

                parameters.Add(new MySqlParameter("@idrecalendarizacion", entityClass.IdRecalendarizacion));
                parameters.Add(new MySqlParameter("@numerooficio", entityClass.NumeroOficio));
                parameters.Add(new MySqlParameter("@monto", entityClass.Monto));
                parameters.Add(new MySqlParameter("@estado", entityClass.Estado));
                parameters.Add(new MySqlParameter("@fecha", entityClass.Fecha));
                parameters.Add(new MySqlParameter("@descripcion", entityClass.Descripcion));
                

                var cmd = new MySqlCommand(
                    RecursosCg.script_update_recalendarizaciones,
                    _connection,
                    _transaction);

                cmd.Parameters.AddRange(parameters.ToArray());
                cmd.Prepare();
                
                cmd.ExecuteNonQuery();

                // Commits only a transaction begun here; a caller's transaction stays open for
                // further work.
                if (transaction == null && _transaction != null)
                {
                    _transaction.Commit();
                    isDone = true;
                }
            }
            catch (Exception)
            {
                // Rolls back only an owned transaction, then rethrows the original exception so
                // the caller can roll back its own.
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();

                throw;
            }
            finally
            {
                // Runs on both the success and failure paths and closes only a connection created
                // here.
                if(connection == null && _connection != null)
                    _connection.Close();
            }
            return isDone;
        }

        /// <summary>
        /// Inserts through the base ToSave, which gets the insert script and five field parameters
        /// but no id. The id it returns is written back onto the entity and also returned, so the
        /// caller's object carries the new key.
        /// </summary>
        public long ToSave(string connectionString, PresupuestoRecalendarizaciones recalendarizaciones, MySqlConnection connection = null,
           MySqlTransaction transaction = null)
        {
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;

            try
            {
                _connection = connection ??
                              new MySqlConnection(connectionString);

                if (connection == null) _connection.Open();

                _transaction = transaction ?? _connection.BeginTransaction();

                var parameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@numerooficio", recalendarizaciones.NumeroOficio),
                    new MySqlParameter("@monto", recalendarizaciones.Monto),
                    new MySqlParameter("@estado", recalendarizaciones.Estado),
                    new MySqlParameter("@fecha", recalendarizaciones.Fecha),
                    new MySqlParameter("@descripcion", recalendarizaciones.Descripcion)
                };

                recalendarizaciones.IdRecalendarizacion = base.ToSave(connectionString,
                    recalendarizaciones,
                     RecursosCg.script_insert_recalendarizaciones,
                     parameters.ToArray(), _connection, _transaction);

                // Commits only when this call began the transaction.
                if (transaction == null && _transaction != null)
                    _transaction.Commit();
            }
            catch (Exception ex)
            {
                
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();

                throw;
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }
            return recalendarizaciones.IdRecalendarizacion;
        }

         /// <summary>
         /// Walks the list and pairs cargo rows with abono rows by budget code. It writes a record
         /// through CodigoPresupuestalManagement.CreaRecalendarizacionLocal whenever both sides
         /// hold a positive code and a positive overlapping amount. All writes share one connection
         /// and transaction, so with an owned transaction the whole list is stored or none of it.
         /// </summary>
         public void MetodoHacerRecalendarizacion(List<string[]> lista, string connectionString, MySqlConnection connection = null,
           MySqlTransaction transaction = null)
        {
                 MySqlConnection _connection = null;
                 MySqlTransaction _transaction = null;
                
                // Running state carried across rows: each side keeps its accumulated amount,
                // current code id and period. It also keeps the code id it held before a partial
                // match (anterior), which later tells the loop to restart that side.
                decimal monto_debe = 0;
                decimal monto_haber = 0;
                long id_cpresupuestal_debe = 0;
                long id_cpresupuestal_haber = 0;
                long anterior_id_debe = 0;
                long anterior_id_haber = 0;
                decimal monto_calendarizacion = 0;
                string periodo_debe = string.Empty;
                string periodo_haber = string.Empty;
                string fecha = string.Empty;
                int saldoReferencia = 0;
              

                var mmn = new CodigoPresupuestalManagement();
                CodigoPresupuestalManagement.lecturaArchivoCSV entityClassLectura = new CodigoPresupuestalManagement.lecturaArchivoCSV();
                var lista_one = lista;
                var listaInserta = new List<CodigoPresupuestalManagement.CodigosPresupuestalesMontoMeno>();
                var listaEliminar = new List<CodigoPresupuestalManagement.CodigosPresupuestalesMontoMeno>();
                var bc = new pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc();

                try
                {
                    _connection = connection ??
                                  new MySqlConnection(connectionString);

                    if (connection == null) _connection.Open();
                    _transaction = transaction ?? _connection.BeginTransaction();

                    // Starts at index 1, so the first array is never processed; a list with one
                    // entry or none only commits an empty owned transaction.
                    for (int i = 1; i < lista_one.Count; i++)
                    {
                        entityClassLectura = mmn.RegresaStructura(lista_one[i]);

                        // Looks the code id up from the structure built by CodigoPresupuestalBc
                        // and its EntityContext. A result of 0 or less adds the row's amount to
                        // its side and becomes that side's tracked id, so the closing block cannot
                        // run for it.
                        var id_codigoPresupuestal =
                            mmn.BuscaCodigPresupuestal(
                                bc.RegresaStructura(lista_one[i]),
                                bc.EntityContext);

                        decimal monto_tmp = new decimal();
                        
                        //es un cargo, debe
                        if (entityClassLectura.vCargo > 0)
                        {
                            monto_tmp = entityClassLectura.vCargo;
                            // Records which side the current row fed, 1 for cargo and 2 for abono;
                            // it picks the queue below.
                            saldoReferencia = 1;
                            // The cargo amount replaces monto_debe only when a new positive code
                            // arrives after a partial match has set anterior_id_debe; otherwise
                            // consecutive cargo amounts add up.
                            if (id_codigoPresupuestal > 0 &&
                                id_cpresupuestal_debe != id_codigoPresupuestal && anterior_id_debe != 0)
                                monto_debe = monto_tmp;
                            else
                                monto_debe += monto_tmp;
                            periodo_debe = entityClassLectura.vPeriodo;
                        }
                        else //es un abono, haber
                        {
                            // Any row without a positive cargo lands here and adds vAbono, zero
                            // included. Only this branch updates fecha, so queued cargo entries
                            // carry the date of the latest abono row.
                            monto_tmp = entityClassLectura.vAbono;
                            saldoReferencia = 2;
                            if (id_codigoPresupuestal > 0 &&
                                id_cpresupuestal_haber != id_codigoPresupuestal && anterior_id_haber != 0)
                                monto_haber = monto_tmp;
                            else
                                monto_haber += monto_tmp;
                            periodo_haber = entityClassLectura.vPeriodo;
                            fecha = entityClassLectura.vFecha;
                        }

                      
                        //SALDOXCORRENTE - debe - haber
                        if (monto_debe > 0 && monto_haber > 0)
                        {
                            // The overlap is the smaller side: debe 150 and haber 100 give 100. If
                            // either side is zero, the previous value stays, which is 0 after any
                            // reset.
                            if (monto_debe < monto_haber)
                            {
                                monto_calendarizacion = monto_debe;
                            }
                            else
                            {
                                monto_calendarizacion = monto_haber;
                            }
                        }

                        //agregaciòn a la lista
                        if (saldoReferencia == 2)//haber es menor y es sobrante en lista
                        {
                            // An abono for a new positive code after a partial match is queued
                            // with its replaced amount. The closing block of the same row flushes
                            // the queue if the cargo side is still set.
                            if (id_codigoPresupuestal > 0)
                            {
                                if (id_cpresupuestal_haber != id_codigoPresupuestal && anterior_id_haber != 0)
                                    listaInserta.Add(new CodigoPresupuestalManagement.CodigosPresupuestalesMontoMeno
                                    {
                                        Vidcpo = id_codigoPresupuestal,
                                        VMontoMenor = monto_haber,
                                        VFecha = fecha,
                                        VPeriodoo = periodo_haber
                                    });
                            }
                                // The tracked abono id always becomes the current row's id,
                                // including 0 or a negative lookup result.
                                id_cpresupuestal_haber = id_codigoPresupuestal == 0 ? 0 : id_codigoPresupuestal;
                            
                        }
                        else
                        {
                            // Same rule for cargo rows, which are queued into listaEliminar with
                            // the cargo amount and period.
                            if (id_codigoPresupuestal > 0)
                            {
                                if (id_cpresupuestal_debe != id_codigoPresupuestal && anterior_id_debe != 0)
                                    listaEliminar.Add(new CodigoPresupuestalManagement.CodigosPresupuestalesMontoMeno
                                    {
                                        Vidcpd = id_codigoPresupuestal,
                                        VMontoMenor = monto_debe,
                                        VFecha = fecha,
                                        VPeriodod = periodo_debe
                                    });
                            }
                                id_cpresupuestal_debe = id_codigoPresupuestal == 0 ? 0 : id_codigoPresupuestal;
                        }


                        //condicion de cierre primero
                        //ya no tenemos datos suficientes como para relacionarlos... se realiza la inserción y limpiar datos de cache
                        if (id_cpresupuestal_debe > 0 && id_cpresupuestal_haber > 0 && monto_calendarizacion > 0)
                        {
                            // With empty queues the pair is written directly for the abono code,
                            // using the current row's date and both periods. Example: cargo 100 on
                            // code 5, then abono 100 on code 7, writes one record for code 7 with
                            // 100, and the equal sides reset everything. When a queue holds
                            // entries, this direct write is skipped.
                            if(listaEliminar.Count<1 && listaInserta.Count<1)
                            {
                                mmn.CreaRecalendarizacionLocal(id_cpresupuestal_haber, entityClassLectura.vFecha, periodo_haber,
                                periodo_debe, monto_calendarizacion, _connection, _transaction);
                            }
                            
                            if (listaInserta.Count > 0)
                            {
                                foreach (var Item_inserta in listaInserta)
                                {
                                    // Queued abono entries keep their own date and period but take
                                    // the cargo period current at flush time.
                                    mmn.CreaRecalendarizacionLocal(Item_inserta.Vidcpo, Item_inserta.VFecha, Item_inserta.VPeriodoo,
                                 periodo_debe, Item_inserta.VMontoMenor, _connection, _transaction);
                                }
                                
                                listaInserta.Clear();
                            }

                            if (listaEliminar.Count > 0)
                            {
                                foreach (var Item_eliminar in listaEliminar)
                                {
                                    // Queued cargo entries keep their own period and their queued
                                    // date, but take the abono period current at flush time.
                                    mmn.CreaRecalendarizacionLocal(Item_eliminar.Vidcpd, Item_eliminar.VFecha, periodo_haber,
                                 Item_eliminar.VPeriodod, Item_eliminar.VMontoMenor, _connection, _transaction);
                                }

                                listaEliminar.Clear();
                            }
                            

                            //ya realizada al menos una operación - reserear la variable
                            if (monto_debe == monto_haber)
                            {
                                // Equal sides mean the pair is fully matched, so all running state
                                // returns to its start and the next row begins a new group.
                                monto_calendarizacion = 0;
                                monto_debe = 0;
                                monto_haber = 0;

                                id_cpresupuestal_debe = 0;
                                id_cpresupuestal_haber = 0;
                                periodo_debe = 0.ToString();
                                periodo_haber = 0.ToString();
                                anterior_id_debe = 0;
                                anterior_id_haber = 0;

                            }
                            else
                            {
                                // On a partial match only the smaller side is cleared, and its id
                                // moves into anterior. Example: cargo 150 on code 5 and abono 100
                                // on code 7 write 100 for code 7. A later abono of 50 on code 8
                                // then replaces monto_haber with 50, is queued, and is written for
                                // code 8 with 50.
                                if (monto_debe < monto_haber)
                                {
                                    monto_calendarizacion = 0;
                                    anterior_id_debe = id_cpresupuestal_debe;
                                    id_cpresupuestal_debe = 0;
                                    periodo_debe = 0.ToString();
                                }
                                    
                                if (monto_debe > monto_haber)
                                {
                                    monto_calendarizacion = 0;
                                    anterior_id_haber = id_cpresupuestal_haber;
                                    id_cpresupuestal_haber = 0;
                                    periodo_haber = 0.ToString();
                                }
                                    
                            }

                        }

                    }


                    // Commits an owned transaction only after every row has been processed.
                    if (transaction == null && _transaction != null)
                    {
                        _transaction.Commit();
                    }

                }
                catch (Exception ex)
                {
                    // Any failed lookup or write rolls back all records written for the list when
                    // the transaction is owned.
                    if (transaction == null && _transaction != null) _transaction.Rollback();
                    throw;
                }
                finally
                {
                    if (connection == null && _connection != null) _connection.Close();
                }
        }

	    /// <summary>
	    /// Fetches the recalendarizaciones for one numero de oficio through the base ToSelectAll,
	    /// with BindEntityClass as mapper and pageSize (200 by default).
	    /// </summary>
	    public List<PresupuestoRecalendarizaciones> ToSelectAllByNumeroOficio(string connectionString,
            string numerooficio, long pageSize = 200, MySqlConnection connection =
            null,
            MySqlTransaction transaction = null)
        {
            var parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@numerooficio", numerooficio));

            var entitysClass = ToSelectAll(connectionString, RecursosCg.script_selectbyclave_recalendarizaciones_ByNumeroOficio, BindEntityClass,
                pageSize, parameters.ToArray(), connection, transaction);

            return entitysClass;
        }

        /// <summary>
        /// Physically deletes one row by id with inline DELETE text. Unlike ToUpdate, it returns
        /// true once the statement has run, whether or not it owns the transaction; failures
        /// rethrow rather than return false.
        /// </summary>
        public bool ToDeleteBYidRecalendarizacion(string connectionString, long idrecalendarizacion, MySqlConnection connection = null,
           MySqlTransaction transaction = null)
        {
            var isDone = false;
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;

            try
            {
                _connection = connection ??
                              new MySqlConnection(connectionString + "; Allow User Variables=True;");
                if (connection == null) _connection.Open();

                _transaction = transaction ?? _connection.BeginTransaction();

             
                MySqlCommand cmd = new MySqlCommand("DELETE FROM presupuestorecalendarizaciones WHERE idrecalendarizacion=@idrecalendarizacion", _connection,
                    _transaction);
                cmd.Parameters.Add(new MySqlParameter("@idrecalendarizacion", idrecalendarizacion));

                cmd.ExecuteNonQuery();

                if (transaction == null && _transaction != null)
                    _transaction.Commit();

                isDone = true;
            }
            catch (Exception ex)
            {
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();

                throw;
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }
            return isDone;
        }

    }
}
