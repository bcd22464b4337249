/*
 * Reads and writes purchase orders (OrdenCompra) in MySQL, covering insert, update, status
 * changes, soft delete and cancellation by renaming the Oc value, plus lookups by id, Oc,
 * reception folio, RFC, period and lot date. Almost every write uses the same ownership rule: a
 * caller's connection and transaction are used when given, and otherwise the method opens,
 * commits, rolls back and closes its own, so Persists can chain ToSave and ToUpdate inside one
 * transaction. Reads map rows through BindEntityClass, which loads pagos, the pending amount and
 * comprobantes for each row through other managers, guided by the Load flags. Those flags are
 * instance state, and several query methods overwrite LoadImpuestosComprobantes, so later calls on
 * the same instance see the last value set. Validation failures surface as plain Exceptions with a
 * message, while some lookup helpers swallow errors through ExceptionUtilKernel and return a
 * default value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using entities.orm.empresarial;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using pymeClientPerformance.utilsStandalone;
using MySql.Data;
using pymeClient.entities.orm.empresarial;
using log4net;

namespace pymeClient.entities.dao.OrdenesCompra
{
    /// <summary>
    /// Manager for OrdenCompra rows; relies on the base Behaviour&lt;OrdenCompra&gt; for generic
    /// insert, select-by-id, paged select and scalar helpers, and supplies the row mapping through
    /// the BindEntityClass override.
    /// </summary>
    public class OrdenCompraManagment : Behaviour<OrdenCompra>
    {
        /// <summary>
        /// All four load flags start true, so by default each bound order pulls its pagos,
        /// comprobantes, CFD data and taxes, at the cost of several extra queries per row.
        /// </summary>
        public OrdenCompraManagment()
        {
            LoadCfdComprobantes = true;
            LoadImpuestosComprobantes = true;
            LoadComprobantes = true;
            LoadPagos = true;
        }
        /// <summary>
        /// Set from the loadImpuestosComprobantes argument by the query methods and forwarded as
        /// LoadImpuestos to the comprobante manager in BindEntityClass; the value stays on the
        /// instance after the call returns.
        /// </summary>
        private bool LoadImpuestosComprobantes { get; set; }
       
        /// <summary>
        /// When false, BindEntityClass skips the comprobantes query and adds a single empty
        /// OrdenCompraComprobante in its place.
        /// </summary>
        public bool LoadComprobantes { get; set; }

        /// <summary>
        /// Forwarded as LoadCFd to the OrdenCompraComprobanteManagment built in BindEntityClass.
        /// </summary>
        public bool LoadCfdComprobantes { get; set; }

        /// <summary>
        /// When false, BindEntityClass skips the pagos query and adds a single empty Pago in its
        /// place.
        /// </summary>
        public bool LoadPagos { get; set; }


        
        /// <summary>
        /// Saves a batch inside one transaction: orders with IdOrdenCompra &lt;= 0 are inserted and
        /// the rest updated, each call getting this connection and transaction so none of them
        /// commits on its own. Either every order is written or none is. An empty list commits
        /// nothing, reports no progress and returns true. Any failure rolls back and rethrows, so
        /// the method returns only true or throws.
        /// </summary>
        public bool Persists(string connectionString, List<OrdenCompra> ordenesCompra,ReportProgress reportProgress)
        {

            bool isOk = false;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            // Remembers which orders received an id in this batch, so the ids can be cleared if
            // the transaction is rolled back.
            List<OrdenCompra> nuevas = new List<OrdenCompra>();
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                int progress = 0;
                foreach (OrdenCompra ordenCompra in ordenesCompra)
                {
                    if (ordenCompra.IdOrdenCompra <= 0)
                    {
                        nuevas.Add(ordenCompra);
                        // ToSave also assigns IdOrdenCompra on the entity; the returned value is
                        // the same id.
                        ordenCompra.IdOrdenCompra = ToSave(connectionString, ordenCompra, connection, transaction);
                    }
                    else
                        ToUpdate(connectionString, ordenCompra, connection, transaction);

                    progress++;
                    // Progress is a whole percentage; multiplying before dividing keeps small
                    // batches from reporting zero, e.g. with 3 orders the reports are 100/3 = 33,
                    // 200/3 = 66 and 300/3 = 100.
                    reportProgress((progress * 100)/ordenesCompra.Count);
                }

                if (transaction != null)
                {
                    transaction.Commit();
                    isOk = true;
                }
            }
            catch 
            {

                // Rolled-back inserts leave no rows, so ids go back to 0; otherwise a retry would
                // call ToUpdate on rows that do not exist.
                foreach (OrdenCompra nueva in nuevas)
                    nueva.IdOrdenCompra = 0;
                if (transaction != null)
                    transaction.Rollback();
                // Rethrow keeps the original exception and stack for the caller after the
                // rollback.
                throw;
            }

            finally
            {

                if (connection != null)
                    connection.Close();
            }
            return isOk;
        }
       
        /// <summary>
        /// Delegates to the base select with the by-id script and BindEntityClass as the row
        /// mapper.
        /// </summary>
        public OrdenCompra ToSelectById(string connectionString,long id)
        {

            return ToSelectById(connectionString, Recursos.script_selectByIdOrdenCompra, id, BindEntityClass);
            
        }

        /// <summary>
        /// Looks up one order by its Oc text inside a short-lived transaction that is committed
        /// afterwards. Only the first returned row is bound; with no rows the result is null.
        /// Exceptions roll back and propagate.
        /// </summary>
        public OrdenCompra ToSelectByOc(string connectionString, string oc)
        {

            OrdenCompra element = null;


            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();
                listMySqlParameters.Add(new MySqlParameter("@Oc", oc));


                MySqlCommand cmd = new MySqlCommand(Recursos.script_selectByOc, connection, transaction);
                cmd.Parameters.AddRange(listMySqlParameters.ToArray());
                cmd.Prepare();
                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(cmd);
                DataSet dataSet = new DataSet();
                mySqlDataAdapter.Fill(dataSet);
                // Guards against a script that returns no table or an empty table, both of which
                // leave element null.
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                        {

                            // The break binds only the first row, so the child loads in
                            // BindEntityClass run once even if several rows match.
                            element = BindEntityClass(dataSet.Tables[0].Rows[i]);
                            break;

                        }
                    }
                }

                if (transaction != null)
                    transaction.Commit();
            }
            catch
            {
                if (transaction != null)
                    transaction.Rollback();
                throw;
            }

            finally
            {

                if (connection != null)
                    connection.Close();
            }

            return element;
            
            
        }
        public OrdenCompra ToSelectByNumeroRecepcion(string connectionString, string numeroRecepcion)
        {

            OrdenCompra element = null;


            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();
                listMySqlParameters.Add(new MySqlParameter("@NumeroRecepcion", numeroRecepcion));


                MySqlCommand cmd = new MySqlCommand(Recursos.script_selectByFolioRecepcion, connection, transaction);
                cmd.Parameters.AddRange(listMySqlParameters.ToArray());
                cmd.Prepare();
                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(cmd);
                DataSet dataSet = new DataSet();
                mySqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                        {

                            element = BindEntityClass(dataSet.Tables[0].Rows[i]);
                            break;

                        }
                    }
                }

                if (transaction != null)
                    transaction.Commit();
            }
            catch
            {
                if (transaction != null)
                    transaction.Rollback();
                throw;
            }

            finally
            {

                if (connection != null)
                    connection.Close();
            }

            return element;


        }

        /// <summary>
        /// Inserts the order header, then every comprobante linked to the new id, and returns that
        /// id. Transaction ownership follows the arguments: a caller connection without a
        /// transaction still gets a transaction begun on it here and committed here. With no
        /// connection at all, a new one is opened and closed in finally.
        /// </summary>
        public long ToSave(string connectionString, OrdenCompra entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            MySqlConnection internalConnection = null;
            MySqlTransaction internalTransaction = null;
            try
            {

                // Only the calendar days are compared, so a processing time of 23:00 and a lot
                // time of 08:00 on the same day pass; a later processing day throws before any
                // database work.
                if(entityClass.FechaProcesado  != null && entityClass.FechaLote != null &&  entityClass.FechaProcesado.Value.Date > entityClass.FechaLote.Value.Date)
                    throw new Exception(string.Format("No es posible guardar la orden de compra:{0} debido a que la fecha de proceso no puede ser mayor a la fecha de lote.", entityClass.Oc));
                
                

                // A caller's connection is assumed open; only a connection created here is opened.
                internalConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    internalConnection.Open();
                internalTransaction = transaction != null ? transaction : internalConnection.BeginTransaction();

                

                List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();

                listMySqlParameters.Add(new MySqlParameter("@OC", entityClass.Oc));
                listMySqlParameters.Add(new MySqlParameter("@NumeroTramite", entityClass.NumeroTramite));
                listMySqlParameters.Add(new MySqlParameter("@FolioRecepcion", entityClass.FolioRecepcion));
                listMySqlParameters.Add(new MySqlParameter("@FolioArcag", entityClass.FolioArcag));
                // Null or default(DateTime) is sent as a null parameter, so an unset date is not
                // stored as DateTime.MinValue. The same rule applies to FechaProcesado and
                // FechaLote.
                listMySqlParameters.Add(new MySqlParameter("@FechaElaboracion", entityClass.FechaElaboracion == null || entityClass.FechaElaboracion == default(DateTime) ? (DateTime?)null : entityClass.FechaElaboracion));
                listMySqlParameters.Add(new MySqlParameter("@FechaProcesado", entityClass.FechaProcesado == null || entityClass.FechaProcesado == default(DateTime) ? (DateTime?)null : entityClass.FechaProcesado));
                listMySqlParameters.Add(new MySqlParameter("@Observaciones", entityClass.Observaciones));
                // The enum is cast to int? so the numeric status is stored, and a missing status
                // stays null.
                listMySqlParameters.Add(new MySqlParameter("@Estatus", entityClass.Estatus == null ? (int?)null : (int?)entityClass.Estatus));
                listMySqlParameters.Add(new MySqlParameter("@UsuarioRegistro", entityClass.IdUsuarioRegistro));
                listMySqlParameters.Add(new MySqlParameter("@UsuarioActualizo", entityClass.IdUsuarioActualizo));
                listMySqlParameters.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));
                listMySqlParameters.Add(new MySqlParameter("@FechaLote", entityClass.FechaLote == null || entityClass.FechaLote == default(DateTime) ? (DateTime?)null : entityClass.FechaLote));
                listMySqlParameters.Add(new MySqlParameter("@OP", entityClass.Op));
                listMySqlParameters.Add(new MySqlParameter("@NombreUsuarioRegistro", entityClass.NombreUsuarioRegistro));
                listMySqlParameters.Add(new MySqlParameter("@NombreUsuarioActualizo", entityClass.NombreUsuarioActualizo));
                listMySqlParameters.Add(new MySqlParameter("@Total", entityClass.Total));
                listMySqlParameters.Add(new MySqlParameter("@IsCancelada", entityClass.IsCancelada));
                listMySqlParameters.Add(new MySqlParameter("@DescripcionCancelacion", entityClass.DescripcionCancelacion));
                listMySqlParameters.Add(new MySqlParameter("@IdeUsuarioEspecificoLote", entityClass.IdeUsuarioEspecificoLote));
                listMySqlParameters.Add(new MySqlParameter("@NombreUsuarioEspecificoLote", entityClass.NombreUsuarioEspecificoLote));
                // FechaContabilidad is passed without the default-date check the other dates get.
                listMySqlParameters.Add(new MySqlParameter("@FechaContabilidad", entityClass.FechaContabilidad));

                //Guardar la orden de compra
                entityClass.IdOrdenCompra = (base.ToSave(connectionString, entityClass,
                                                           Recursos.insert_cg_ordenescompra,
                                                           listMySqlParameters.ToArray(),
                                                           internalConnection, internalTransaction));
                //Guadar los comprobantes
                OrdenCompraComprobanteManagment ordenCompraComprobanteManagment = new OrdenCompraComprobanteManagment();
                // Every comprobante in the list is written under the new header, inside the same
                // transaction.
                foreach (OrdenCompraComprobante ordenCompraComprobante in entityClass.Comprobantes)
                {

                    // A comprobante that already has an id is deleted first, through ToDelete with
                    // a false flag, and then saved again, so it always ends up with a fresh Id
                    // bound to this order.
                    if(ordenCompraComprobante.Id > 0) ordenCompraComprobanteManagment.ToDelete(connectionString, ordenCompraComprobante, internalConnection, internalTransaction,false);
                    ordenCompraComprobante.IdOrdenCompra = entityClass.IdOrdenCompra;
                    ordenCompraComprobante.Oc = entityClass.Oc;
                    ordenCompraComprobante.Id = ordenCompraComprobanteManagment.ToSave(connectionString, ordenCompraComprobante, internalConnection, internalTransaction);
                }



                // Commit only when no caller transaction was given; a caller's transaction is left
                // for the caller to commit.
                if (transaction == null && internalTransaction != null) internalTransaction.Commit();
            }
            catch
            {
                // Rollback likewise touches only a transaction created here; with a caller's
                // transaction the exception alone tells the caller to roll back.
                if (transaction == null && internalTransaction != null) internalTransaction.Rollback();
                throw;
            }

            finally
            {

                // Only a connection opened here is closed; a caller's connection stays open.
                if (connection == null && internalConnection != null) internalConnection.Close();
            }


            return entityClass.IdOrdenCompra;
        }

        /// <summary>
        /// Updates an existing order and rebuilds its comprobante links. The steps are: date check,
        /// payment check, header update, marking every comprobante of the order as eliminated, then
        /// saving the current comprobantes again, unless the order itself is eliminated. With its
        /// own transaction the method returns true after commit. Inside a caller's transaction it
        /// returns whether the last UPDATE it ran affected any row.
        /// </summary>
        public  bool ToUpdate(string connectionString, OrdenCompra entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null, bool? deleteOp = null)
        {
            bool isOk = false;
            MySqlConnection internalConnection = null;
            MySqlTransaction internalTransaction = null;
            // Despite its name, this command variable is reused for the header UPDATE and for each
            // later UPDATE statement.
            MySqlCommand cmdDelete = null;

            
            try
            {
                
                if (entityClass.FechaProcesado != null && entityClass.FechaLote != null && entityClass.FechaProcesado.Value.Date > entityClass.FechaLote.Value.Date)
                    throw new Exception(string.Format("No es posible actualizar la orden de compra:{0} debido a que la fecha de proceso no puede ser mayor a la fecha de lote.", entityClass.Oc));
                
                
                
                internalConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    internalConnection.Open();
                internalTransaction = transaction != null ? transaction : internalConnection.BeginTransaction();
                
                //Validar que no sea menor al total de los pagos
                var totalPagos = new PartidaPagoManagment().SumPagadoByOrdenCompra(connectionString, entityClass.IdOrdenCompra,internalConnection,internalTransaction);
                if (totalPagos != null)
                {
                    if(totalPagos.Value > entityClass.Total)
                        throw new Exception(string.Format("No es posible actualizar la orden de compra:{0} ya que tiene pagos registrados por un total de:{1} y el importe de la Oc es:{2} debe eliminarlos previamente.", entityClass.Oc,totalPagos.ToString(),entityClass.Total));
                }
                else
                   throw new Exception(string.Format("No es posible actualizar la orden de compra:{0} ya no fue posible determinar si tiene pagos realizados por favor intente de nuevo mas tarde.", entityClass.Oc));


                List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();

                listMySqlParameters.Add(new MySqlParameter("@IdOrdenCompra", entityClass.IdOrdenCompra));
                listMySqlParameters.Add(new MySqlParameter("@OC", entityClass.Oc));
                listMySqlParameters.Add(new MySqlParameter("@NumeroTramite", entityClass.NumeroTramite));
                listMySqlParameters.Add(new MySqlParameter("@FolioRecepcion", entityClass.FolioRecepcion));
                listMySqlParameters.Add(new MySqlParameter("@FolioArcag", entityClass.FolioArcag));
                listMySqlParameters.Add(new MySqlParameter("@FechaElaboracion", entityClass.FechaElaboracion == null || entityClass.FechaElaboracion == default(DateTime) ? (DateTime?)null : entityClass.FechaElaboracion));
                listMySqlParameters.Add(new MySqlParameter("@FechaProcesado", entityClass.FechaProcesado == null || entityClass.FechaProcesado == default(DateTime) ? (DateTime?)null : entityClass.FechaProcesado));
                listMySqlParameters.Add(new MySqlParameter("@Observaciones", entityClass.Observaciones));
                listMySqlParameters.Add(new MySqlParameter("@Estatus", entityClass.Estatus == null ? (int?)null : (int?)entityClass.Estatus));
                listMySqlParameters.Add(new MySqlParameter("@UsuarioRegistro", entityClass.IdUsuarioRegistro));
                listMySqlParameters.Add(new MySqlParameter("@UsuarioActualizo", entityClass.IdUsuarioActualizo));
                listMySqlParameters.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));
                listMySqlParameters.Add(new MySqlParameter("@FechaLote", entityClass.FechaLote == null || entityClass.FechaLote == default(DateTime) ? (DateTime?)null : entityClass.FechaLote));
                listMySqlParameters.Add(new MySqlParameter("@OP", entityClass.Op));
                listMySqlParameters.Add(new MySqlParameter("@NombreUsuarioRegistro", entityClass.NombreUsuarioRegistro));
                listMySqlParameters.Add(new MySqlParameter("@NombreUsuarioActualizo", entityClass.NombreUsuarioActualizo));
                listMySqlParameters.Add(new MySqlParameter("@Total", entityClass.Total));
                listMySqlParameters.Add(new MySqlParameter("@IsCancelada", entityClass.IsCancelada));
                listMySqlParameters.Add(new MySqlParameter("@DescripcionCancelacion", entityClass.DescripcionCancelacion));
                listMySqlParameters.Add(new MySqlParameter("@IdeUsuarioEspecificoLote", entityClass.IdeUsuarioEspecificoLote));
                listMySqlParameters.Add(new MySqlParameter("@NombreUsuarioEspecificoLote", entityClass.NombreUsuarioEspecificoLote));
                listMySqlParameters.Add(new MySqlParameter("@FechaContabilidad", entityClass.FechaContabilidad));

                //Actualizear la OC
                cmdDelete = new MySqlCommand(Recursos.script_update_cg_ordenescompra, internalConnection, internalTransaction);
                cmdDelete.Parameters.AddRange(listMySqlParameters.ToArray());
                cmdDelete.Prepare();
                cmdDelete.ExecuteNonQuery();
                // Volver a desligar los comprobantes
                cmdDelete = new MySqlCommand(string.Format("UPDATE `cg_odenescompra_comprobantes` SET  `IsEliminado` = TRUE WHERE OrdenCompra= {0};", entityClass.IdOrdenCompra), internalConnection, internalTransaction);
                isOk = cmdDelete.ExecuteNonQuery() > 0;



               
             
                // An eliminated order keeps its comprobantes marked eliminated and gets no new
                // rows.
                if (!entityClass.IsEliminado)
                {
                    //Guardar los comprobantes
                    OrdenCompraComprobanteManagment ordenCompraComprobanteManagment = new OrdenCompraComprobanteManagment();
                    // Same delete-then-save rule as in ToSave, plus special handling of cancelled
                    // orders.
                    foreach (OrdenCompraComprobante ordenCompraComprobante in entityClass.Comprobantes)
                    {
                        if(ordenCompraComprobante.Id > 0) ordenCompraComprobanteManagment.ToDelete(connectionString, ordenCompraComprobante, internalConnection, internalTransaction,false);
                        ordenCompraComprobante.IdOrdenCompra = entityClass.IdOrdenCompra;
                        ordenCompraComprobante.Oc = entityClass.Oc;

                        // Applies only to a cancelled order whose comprobante is tied to an
                        // existing orden de pago (IdOrdenPago > 0).
                        if (entityClass.IsCancelada && ordenCompraComprobante.OrdenPago != null && ordenCompraComprobante.OrdenPago.IdOrdenPago > 0)
                        {
                            // The comprobante is detached from this order (id 0, empty Oc), so
                            // when it is saved again it stays with its orden de pago but no longer
                            // points at the cancelled order.
                            ordenCompraComprobante.IdOrdenCompra = 0;
                            ordenCompraComprobante.Oc = "";
                            
                            // With deleteOp true, the orden de pago and every comprobante that
                            // references it are marked eliminated, and continue skips re-saving
                            // this comprobante.
                            if (deleteOp.HasValue && deleteOp.Value == true)
                            {

                                cmdDelete = new MySqlCommand(string.Format("UPDATE `cg_ordenespago` SET  `IsEliminada` = TRUE WHERE IdOrdenPago= {0};", ordenCompraComprobante.OrdenPago.IdOrdenPago), internalConnection, internalTransaction);
                                isOk = cmdDelete.ExecuteNonQuery() > 0;

                                cmdDelete = new MySqlCommand(string.Format("UPDATE `cg_odenescompra_comprobantes` SET  `IsEliminado` = TRUE WHERE OrdenPago= {0};", ordenCompraComprobante.OrdenPago.IdOrdenPago), internalConnection, internalTransaction);
                                isOk = cmdDelete.ExecuteNonQuery() > 0;

                                continue;
                            }
                        }
                      
                        // Comprobantes saved again always get a new Id from the comprobante
                        // manager.
                        ordenCompraComprobante.Id = ordenCompraComprobanteManagment.ToSave(connectionString, ordenCompraComprobante, internalConnection, internalTransaction);
                    }
                }
                else
                {
                    // Eliminating an order with any payment above zero throws after the header
                    // UPDATE has already run; the rollback below undoes it when the transaction is
                    // owned here, otherwise the caller must roll back.
                    if (totalPagos != null && totalPagos.Value > 0)
                    {
                        throw new Exception(string.Format("No es posible eliminarl la orden de compra:{0} ya que tiene pagos registrados por un total de:{1} y el importe de la Oc es:{2} debe eliminarlos previamente.", entityClass.Oc, totalPagos.ToString(), entityClass.Total));
                    }

                }


                // isOk is forced to true after an owned commit, whatever the earlier row counts
                // were.
                if (transaction == null && internalTransaction != null)
                {
                    internalTransaction.Commit();
                    isOk = true;
                }

                
            }
            catch
            {
                if (transaction == null && internalTransaction != null) internalTransaction.Rollback();
                throw;
            }

            finally
            {

                if (connection == null && internalConnection != null) internalConnection.Close();
            }
            return isOk;
        }

        /// <summary>
        /// Applies each order's Estatus in one transaction through the single-order overload. It
        /// returns true only when it owns and commits the transaction; with a caller's transaction
        /// it returns false even when every UPDATE succeeded.
        /// </summary>
        public bool ToUpdateEstatus(string connectionString, List<OrdenCompra> ordenes, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool isOk = false;
            MySqlConnection internalConnection = null;
            MySqlTransaction internalTransaction = null;

            try
            {

                internalConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    internalConnection.Open();
                internalTransaction = transaction != null ? transaction : internalConnection.BeginTransaction();

                // Each inner call receives this connection and transaction, so none of them
                // commits, and a failure on any order rolls back all of them when the transaction
                // is owned here.
                foreach (OrdenCompra ordenCompra in ordenes)
                    ToUpdateEstatus(connectionString, ordenCompra.IdOrdenCompra, ordenCompra.Estatus, internalConnection, internalTransaction);


                if (transaction == null && internalTransaction != null)
                {
                    internalTransaction.Commit();
                    isOk = true;
                }
            }
            catch
            {
                if (transaction == null && internalTransaction != null) internalTransaction.Rollback();
                throw;
            }

            finally
            {

                if (connection == null && internalConnection != null) internalConnection.Close();
            }

            return isOk;
        }
        /// <summary>
        /// Sets only the Estatus column with a parameterized UPDATE; a null estatus writes null.
        /// The return follows the same rule as the list overload: true only after a commit done
        /// here.
        /// </summary>
        public bool ToUpdateEstatus(string connectionString, long idOrdenCompra, TypeEstatusOrdenCompra? estatus, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool isOk = false;
            MySqlConnection internalConnection = null;
            MySqlTransaction internalTransaction = null;
            MySqlCommand cmdDelete = null;


            try
            {
                internalConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    internalConnection.Open();
                internalTransaction = transaction != null ? transaction : internalConnection.BeginTransaction();


                List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();

                listMySqlParameters.Add(new MySqlParameter("@IdOrdenCompra", idOrdenCompra));
                listMySqlParameters.Add(new MySqlParameter("@Estatus", estatus));
              

                //Actualizear la OC
                cmdDelete = new MySqlCommand("UPDATE `cg_ordenescompra` SET  `Estatus` = @Estatus WHERE IdOrdenCompra= @IdOrdenCompra;", internalConnection, internalTransaction);
                cmdDelete.Parameters.AddRange(listMySqlParameters.ToArray());
                cmdDelete.Prepare();
                cmdDelete.ExecuteNonQuery();

                if (transaction == null && internalTransaction != null)
                {
                    internalTransaction.Commit();
                    isOk = true;
                }

            }
            catch
            {
                if (transaction == null && internalTransaction != null) internalTransaction.Rollback();
                throw;
            }

            finally
            {

                if (connection == null && internalConnection != null) internalConnection.Close();
            }

            return isOk;
        }
        public void ToSelectAllByPeriodo(string connectionString, DateTime periodoInicial, DateTime periodoFinal, BindEnumerable<OrdenCompra> bindDataSourceProgress, bool canceladas = false, long pageSize = 200, bool loadImpuestosComprobantes = true)
        {
            
            LoadImpuestosComprobantes = loadImpuestosComprobantes;
            List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();
            listMySqlParameters.Add(new MySqlParameter("@periodoInicial", periodoInicial));
            listMySqlParameters.Add(new MySqlParameter("@periodoFinal", periodoFinal));
            listMySqlParameters.Add(new MySqlParameter("@IsCancelada", canceladas));

            ToSelectAll(connectionString,
                        bindDataSourceProgress, Recursos.script_selectAll_cg_ordenescompra_FechaElaboracion,
                        BindEntityClass,
                        pageSize,
                        listMySqlParameters.ToArray());
            
            
        }
        public void ToSelectAllByOc(string connectionString, string oc, BindEnumerable<OrdenCompra> bindDataSourceProgress, bool canceladas = false, long pageSize = 200, bool loadImpuestosComprobantes = true)
        {
            LoadImpuestosComprobantes = loadImpuestosComprobantes;
            List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();
            listMySqlParameters.Add(new MySqlParameter("@Oc", oc));
            listMySqlParameters.Add(new MySqlParameter("@IsCancelada", canceladas));

            ToSelectAll(connectionString,
                                    bindDataSourceProgress, Recursos.script_selectAll_cg_ordenescompraBYOrdenDeCompra_sql,
                                    BindEntityClass,
                                    pageSize,
                                    listMySqlParameters.ToArray());


        }
        
        /// <summary>
        /// Returns the orders as a list instead of streaming them; unlike the other list lookups,
        /// impuestos of comprobantes are off by default here.
        /// </summary>
        public List<OrdenCompra> ToSelectAllByNumeroRecepcion(string connectionString, string numeroRecepcion,bool canceladas = false, long pageSize = 200, bool loadImpuestosComprobantes = false)
        {
            LoadImpuestosComprobantes = loadImpuestosComprobantes;
            List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();
            listMySqlParameters.Add(new MySqlParameter("@NumeroRecepcion", numeroRecepcion));
            listMySqlParameters.Add(new MySqlParameter("@IsCancelada", canceladas));

            return ToSelectAll(connectionString,
                                    Recursos.script_selectAll_cg_ordenescompraByNumeroRecepcion,
                                    BindEntityClass,
                                    pageSize,
                                    listMySqlParameters.ToArray());


        }
        /// <summary>
        /// Single-order lookup by reception folio. It uses a select-all script but binds only the
        /// first row, returning null when nothing matches. The impuestos flag is set inside the try
        /// before the query runs.
        /// </summary>
        public OrdenCompra ToSelectByFolioRecepcion(string connectionString, string folioRecepcion, bool loadImpuestosComprobantes = true)
        {

            OrdenCompra element = null;


            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                LoadImpuestosComprobantes = loadImpuestosComprobantes;
                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();
                listMySqlParameters.Add(new MySqlParameter("@FolioRecepcion", folioRecepcion));


                MySqlCommand cmd = new MySqlCommand(Recursos.script_selectAll_cg_ordenescompraByFolioRecepcion, connection, transaction);
                cmd.Parameters.AddRange(listMySqlParameters.ToArray());
                cmd.Prepare();
                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(cmd);
                DataSet dataSet = new DataSet();
                mySqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                        {

                            element = BindEntityClass(dataSet.Tables[0].Rows[i]);
                            break;

                        }
                    }
                }

                if (transaction != null)
                    transaction.Commit();
            }
            catch
            {
                if (transaction != null)
                    transaction.Rollback();
                throw;
            }

            finally
            {

                if (connection != null)
                    connection.Close();
            }

            return element;


        }
        public void ToSelectAllByRfcBeneficiario(string connectionString, string rfcBeneficiario, BindEnumerable<OrdenCompra> bindDataSourceProgress, long pageSize = 200, bool loadImpuestosComprobantes = true)
        {
            LoadImpuestosComprobantes = loadImpuestosComprobantes;
            List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();
            listMySqlParameters.Add(new MySqlParameter("@RfcBeneficiario", rfcBeneficiario));

            ToSelectAll(connectionString,
                                    bindDataSourceProgress, Recursos.script_selectAll_cg_ordenescompraByRfcBeneficiario,
                                    BindEntityClass,
                                    pageSize,
                                    listMySqlParameters.ToArray());


        }
        public void ToSelectAllByFechaLote(string connectionString, DateTime fechaLote, BindEnumerable<OrdenCompra> bindDataSourceProgress,bool canceladas = false, long pageSize = 200, bool loadImpuestosComprobantes = true)
        {
            LoadImpuestosComprobantes = loadImpuestosComprobantes;
            List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();
            listMySqlParameters.Add(new MySqlParameter("@FechaLote", fechaLote));
            listMySqlParameters.Add(new MySqlParameter("@IsCancelada", canceladas));

            ToSelectAll(connectionString,
                                    bindDataSourceProgress, Recursos.script_selectAll_cg_ordenescompraByFechaLote,
                                    BindEntityClass,
                                    pageSize,
                                    listMySqlParameters.ToArray());


        }

        /// <summary>
        /// Soft delete: the Oc gets a "_delete_" suffix with the current timestamp and IsEliminado
        /// is set, then ToUpdate runs in its own transaction. The entity is changed before the
        /// update, so if ToUpdate throws (for example when payments exist) the caller's object
        /// keeps the renamed Oc and the flag.
        /// </summary>
        bool ToDelete(string connectionString, OrdenCompra entityClass)
        {

            // In a .NET custom format, '/' and ':' are replaced by the current culture's date and
            // time separators, so the suffix text depends on the machine culture. The renamed
            // value stops matching exact Oc lookups such as GetIdByOc, which do not filter
            // eliminated rows.
            entityClass.Oc =  entityClass.Oc + "_delete_" + DateTime.Now.ToString("dd/MM/yyyyTHH:mm:ss");
            entityClass.IsEliminado = true;

            return ToUpdate(connectionString, entityClass);

        }
        /// <summary>
        /// Cancels by appending "_cancelada_" and the current timestamp to Oc and setting
        /// IsCancelada before ToUpdate. deleteOp selects whether linked ordenes de pago are
        /// soft-deleted or only detached. As with ToDelete, the entity stays modified if the update
        /// throws.
        /// </summary>
        public bool ToCancel(string connectionString, OrdenCompra entityClass,bool? deleteOp)
        {

            entityClass.Oc = entityClass.Oc + "_cancelada_" + DateTime.Now.ToString("dd/MM/yyyyTHH:mm:ss");
            entityClass.IsCancelada = true;

            return ToUpdate(connectionString, entityClass, null, null, deleteOp);

        }
        
        /// <summary>
        /// Maps one row by column name, always going through ToString and TryParse, so a DBNull
        /// (empty text) or unparsable value leaves the property at its default. Flags are true only
        /// when the text is exactly "1", and dates equal to default(DateTime) are ignored. For a
        /// row with a positive id it then runs child queries on EmpresaSingleton's connection
        /// string, not the one given to the calling select.
        /// </summary>
        public override OrdenCompra BindEntityClass(DataRow row)
        {

            OrdenCompra element = new OrdenCompra();
            
            // temp and temp2 are reused for every column; a failed TryParse resets them, but the
            // property is then left unassigned.
            long temp = 0;
            if (long.TryParse(row["IdOrdenCompra"].ToString(), out temp)) element.IdOrdenCompra = temp;
            element.Oc = row["Oc"].ToString();
            element.NumeroTramite = row["NumeroTramite"].ToString();
            element.FolioRecepcion = row["FolioRecepcion"].ToString();
            element.FolioArcag = row["FolioArcag"].ToString();
            DateTime temp2 = new DateTime();
            // DateTime.TryParse reads the provider's text with the current culture, so a date
            // shown in a different order can fail to parse and be skipped.
            if (DateTime.TryParse(row["FechaElaboracion"].ToString(), out temp2) && temp2 != default(DateTime)) element.FechaElaboracion = temp2;
            if (DateTime.TryParse(row["FechaProcesado"].ToString(), out temp2) && temp2 != default(DateTime)) element.FechaProcesado = temp2;
            element.Observaciones = row["Observaciones"].ToString();
            // The parsed number is cast to the enum without checking that it is a defined member.
            if (long.TryParse(row["Estatus"].ToString(), out temp)) element.Estatus = (TypeEstatusOrdenCompra)temp;
            if (long.TryParse(row["UsuarioRegistro"].ToString(), out temp)) element.IdUsuarioRegistro = temp;
            if (long.TryParse(row["UsuarioActualizo"].ToString(), out temp)) element.IdUsuarioActualizo = temp;
            // Only the exact text "1" marks the row as eliminated; any other text leaves
            // IsEliminado false.
            if (row["IsEliminado"] != null && row["IsEliminado"].ToString().Equals("1")) element.IsEliminado = true;
            if (DateTime.TryParse(row["FechaLote"].ToString(), out temp2) && temp2 != default(DateTime)) element.FechaLote = temp2;
            element.Op = row["OP"].ToString();
            element.NombreUsuarioRegistro = row["NombreUsuarioRegistro"].ToString();
            element.NombreUsuarioActualizo = row["NombreUsuarioActualizo"].ToString();

            decimal temp3 = 0;
            // A Total that fails to parse leaves the entity's default Total, which also feeds the
            // PorPagar fallback below.
            if(decimal.TryParse(row["Total"].ToString(),out temp3)) element.Total = temp3;
            if (row["IsCancelada"] != null && row["IsCancelada"].ToString().Equals("1")) element.IsCancelada = true;
            element.DescripcionCancelacion = row["DescripcionCancelacion"].ToString();
            if (long.TryParse(row["IdeUsuarioEspecificoLote"].ToString(), out temp)) element.IdeUsuarioEspecificoLote = temp;
            element.NombreUsuarioEspecificoLote = row["NombreUsuarioEspecificoLote"].ToString();
            if (DateTime.TryParse(row["FechaContabilidad"].ToString(), out temp2) && temp2 != default(DateTime)) element.FechaContabilidad = temp2;

            // One PagoManagment serves both the pagos load and the pending-amount query.
            var pm = new PagoManagment();



            // Rows without a positive id are returned with only their scalar columns.
            if (element.IdOrdenCompra > 0)
            {


                if (LoadPagos)
                {
                    // Pagos are loaded with LoadOrdenCompra off, and each pago's OrdenCompra is
                    // then set to this element instead, so pagos do not load their order again.
                    pm.LoadOrdenCompra = false;
                    element.Pagos = pm.ToSelectAllByOrdenCompra(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), element.IdOrdenCompra, 200, true);
                    if (element.Pagos != null) element.Pagos.ForEach(e => e.OrdenCompra = element);

                }
                else
                {
                    for (int i = 1; i <= 1; i++) element.Pagos.Add(new Pago());
                }


                
                //Obtener el por pagar de la orden de compra
                var porPagar = pm.GetPorPagarByOc(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), element.Oc);


                // With no value from the query, PorPagar falls back to Total, e.g. Total 1500 and
                // a null result give PorPagar 1500.
                element.PorPagar =   porPagar.HasValue ? porPagar.Value :  element.Total;
               

                // The instance's CFD and impuestos flags are forwarded so the comprobantes follow
                // the same load settings as this query.
                var ocm = new OrdenCompraComprobanteManagment(){LoadCFd = LoadCfdComprobantes,LoadImpuestos = LoadImpuestosComprobantes};
                if (LoadComprobantes)
                    element.Comprobantes = ocm.ToSelectAllByOrdenCompra(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), element.IdOrdenCompra, 200);
                else
                {
                    // As with pagos, one empty comprobante is added when comprobantes are not
                    // loaded.
                    for (int i = 1; i <= 1; i++) element.Comprobantes.Add(new OrdenCompraComprobante());
                }



            }


            return element;

        }

        /// <summary>
        /// Returns the id of the active order (not eliminated, not cancelled) with this exact Oc,
        /// as returned by the base ExecuteScalarLong; a caller's connection and transaction are
        /// passed through.
        /// </summary>
        public long? GetIdOrdenCompraByOc(string connectionString, string oc,bool loadImpuestosComprobantes = true, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();
            listMySqlParameters.Add(new MySqlParameter("@Oc", oc));

            var  result  =  ExecuteScalarLong(connectionString, "Select IdOrdenCompra from `cg_ordenescompra` where OC=@Oc and IsEliminado=false and IsCancelada=false;", listMySqlParameters.ToArray(), connection, transaction);


            return result;
        }
        /// <summary>
        /// Reads only the Total column for one id, through the base decimal scalar helper,
        /// optionally inside a caller's transaction.
        /// </summary>
        public decimal? GetTotalOrdenCompra(string connectionString, long idOrdenCompra,  MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            

            List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();

            listMySqlParameters.Add(new MySqlParameter("@OrdenCompra", idOrdenCompra));


            decimal? result = ExecuteScalarDecimal(connectionString,
                                                       string.Format(
                                                           "SELECT `Total`" +
                                                           "	FROM `cg_ordenescompra` WHERE `IdOrdenCompra`=@OrdenCompra"),
                                                       listMySqlParameters.ToArray(), connection, transaction);
            
            return  result;

        }



        /// <summary>
        /// Collects the distinct RfcBeneficiario values from cg_pagos, not from the orders table.
        /// Errors are passed to ExceptionUtilKernel rather than thrown, and the list gathered so
        /// far, usually empty, is returned. The command timeout is 36000 seconds.
        /// </summary>
        public List<string> ToSelectAllRfcBeneficiario(string connectionString)
        {
            MySqlCommand cmd = null;
            MySqlConnection connection = null;
            List<String> listRfcBeneficiario = new List<string>();

            
              try
              {
                StringBuilder script = new StringBuilder();
                String leftJoin = "Select distinct RfcBeneficiario from `cg_pagos`";
                script.Append(leftJoin);


                connection = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(script.ToString(), connection);
                cmd.CommandTimeout = 36000;
                connection.Open();
                cmd.Prepare();


                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(cmd);
                DataSet dataSet = new DataSet();
                //Cargando datos
                mySqlDataAdapter.Fill(dataSet);


                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                    {
                        // A fresh list replaces the initial one only when rows exist; either way
                        // the caller gets a non-null list.
                        listRfcBeneficiario = new List<string>();
                        for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                        {
                            listRfcBeneficiario.Add(dataSet.Tables[0].Rows[i]["RfcBeneficiario"].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }


            return listRfcBeneficiario;

        }


        /// <summary>
        /// Detaches, without deleting, the non-eliminated comprobantes that link the given order
        /// and orden de pago by clearing Oc and OrdenCompra. With its own transaction it returns
        /// true after commit even if no row matched. Inside a caller's transaction it returns
        /// whether any row changed.
        /// </summary>
        public bool DesligarComprobantesOrdenPago(string connectionString, long idOrdenCompra, long idOrdenPago, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool isOk = false;
            MySqlConnection internalConnection = null;
            MySqlTransaction internalTransaction = null;
            MySqlCommand cmdDelete = null;


            try
            {
                internalConnection = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    internalConnection.Open();
                internalTransaction = transaction != null ? transaction : internalConnection.BeginTransaction();


                List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();

                listMySqlParameters.Add(new MySqlParameter("@IdOrdenCompra", idOrdenCompra));
                listMySqlParameters.Add(new MySqlParameter("@IdOrdenPago", idOrdenPago));


                cmdDelete = new MySqlCommand("UPDATE `cg_odenescompra_comprobantes` SET  `Oc` = '', OrdenCompra=null  WHERE OrdenCompra= @IdOrdenCompra and OrdenPago=@IdOrdenPago and iseliminado=false;", internalConnection, internalTransaction);
                cmdDelete.Parameters.AddRange(listMySqlParameters.ToArray());
                cmdDelete.Prepare();
                isOk = cmdDelete.ExecuteNonQuery() > 0;
                
                if (transaction == null && internalTransaction != null)
                {
                    internalTransaction.Commit();
                    isOk = true;
                }

            }
            catch
            {
                // Clearing isOk here has no effect on the caller, since the exception is rethrown
                // below.
                isOk = false;
                if (transaction == null && internalTransaction != null) internalTransaction.Rollback();
                throw;
            }

            finally
            {

                if (connection == null && internalConnection != null) internalConnection.Close();
            }

            return isOk;
        }

        /// <summary>
        /// Reports whether the active order with this Oc has a lot date. It returns null when no
        /// row matches or the query fails. When the row exists, ExecuteScalar yields DBNull for a
        /// null FechaLote; its empty text fails to parse, so the result is false. A parseable
        /// non-default date gives true.
        /// </summary>
        public bool? EstaLotificada(string connectionString, string oc)
        {

            bool? result = null;

            MySqlConnection connection = null;

            MySqlCommand cmd = null;


                  try
                  {
                      connection = new MySqlConnection(connectionString);
                      cmd = new MySqlCommand("Select FechaLote from `cg_ordenescompra` where OC=@Oc and IsEliminado=false;", connection);
                      cmd.Parameters.Add(new MySqlParameter("@Oc", oc));
                      cmd.CommandTimeout = 36000;
                      connection.Open();


                       DateTime fecha = new DateTime();

                       var temporal = cmd.ExecuteScalar();
                       if (temporal != null)
                       {
                           DateTime.TryParse(temporal.ToString(), out fecha);
                           result = fecha != default(DateTime);
                       }

                  }
                  catch (Exception ex)
                  {
                      // Errors are reported without rethrowing, so callers see null, the same
                      // result as a missing order.
                      ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                  }
                  finally
                  {
                      if (connection != null)
                          connection.Close();
                  }



            return result;


        }

        /// <summary>
        /// Returns true only when the IsCancelada value's text parses with bool.TryParse as "True".
        /// Any other text, a missing row or an error leaves the result false.
        /// </summary>
        public bool IsCanceladaOrdenCompra(string connectionString, long idOrdenCompra)
        {

            bool result = false;

            MySqlConnection connection = null;

            MySqlCommand cmd = null;


            try
            {
                connection = new MySqlConnection(connectionString);
                // The numeric id is formatted straight into the SQL text instead of being sent as
                // a parameter.
                cmd = new MySqlCommand(string.Format("Select IsCancelada from `cg_ordenescompra` where IdOrdenCompra={0};", idOrdenCompra), connection);
                cmd.CommandTimeout = 36000;
                connection.Open();

               
                var temporal = cmd.ExecuteScalar();
                if (temporal != null)
                    bool.TryParse(temporal.ToString(), out result);
                

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }



            return result;


        }

        /// <summary>
        /// True when the Select_PorComprobarOrdenCompra script returns a sum above zero for this
        /// Oc; a null sum, zero, or an error reported through ExceptionUtilKernel gives false.
        /// </summary>
        public bool TieneComprobacion(string connectionString, string oc, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var result = false;
            try
            {
                List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();

                listMySqlParameters.Add(new MySqlParameter("@Oc", oc));

                var  sum = ExecuteScalarDecimal(connectionString, Recursos.Select_PorComprobarOrdenCompra,
                                                   listMySqlParameters.ToArray(), connection, transaction);

                if(sum.HasValue && sum.Value > 0)
                    result = true;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return result;
        }
        /// <summary>
        /// Editing is allowed when the order is not lotificada, or when it is lotificada and the
        /// user holds the PermiteActualizarOcLotificada privilege. A null from EstaLotificada
        /// (order not found or query error) denies editing even to a privileged user.
        /// </summary>
        public bool PuedeEditarOcLotificada(string connectionString,OrdenCompra ordenCompra)
        {
            var result = false;

            // A separate manager instance runs the check, so this instance's load flags are not
            // involved.
            var ocm = new OrdenCompraManagment();
            bool? temp = ocm.EstaLotificada(connectionString, ordenCompra.Oc);
         
            bool esAdmin = EmpresaSingleton.TienePrivilegios("pymeClientPerformance.forms.OrdenesCompra.OrdenesDeCompra_ordenCompra", "PermiteActualizarOcLotificada");

            if (temp.HasValue) result = temp.Value == false || esAdmin;
            
            return result;
        }

        /// <summary>
        /// Same rule as PuedeEditarOcLotificada, but checked against the
        /// PermiteCancelarOcLotificada privilege.
        /// </summary>
        public bool PuedeCancelarOcLotificada(string connectionString, OrdenCompra ordenCompra)
        {
            var result = false;

            var ocm = new OrdenCompraManagment();
            bool? temp = ocm.EstaLotificada(connectionString, ordenCompra.Oc);

            bool esAdmin = EmpresaSingleton.TienePrivilegios("pymeClientPerformance.forms.OrdenesCompra.OrdenesDeCompra_ordenCompra", "PermiteCancelarOcLotificada");

            if (temp.HasValue) result = temp.Value == false || esAdmin;

            return result;
        }

        /// <summary>
        /// Returns the id of the first row with this exact Oc, with no filter on eliminated or
        /// cancelled rows and no ordering. Errors are reported and give null.
        /// </summary>
        public long? GetIdByOc(string connectionString, string oc, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            long? total = null;
            try
            {
                List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();
                listMySqlParameters.Add(new MySqlParameter("@Oc", oc));

                var result = ExecuteScalarLong(connectionString, "select ifnull(IdOrdenCompra,0) from cg_ordenescompra where Oc=@Oc limit 1;",
                                                   listMySqlParameters.ToArray(), connection, transaction);

                total = result;
                
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }

            return total;
        }

        /// <summary>
        /// Counts orders whose FolioRecepcion equals the value; the count always comes back as one
        /// row, so limit 1 does not cap it. Errors are reported and give null.
        /// </summary>
        public long? GetCountByNumeroRecepcion(string connectionString, string numeroRecepcion, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            long? total = null;
            try
            {
                List<MySqlParameter> listMySqlParameters = new List<MySqlParameter>();
                listMySqlParameters.Add(new MySqlParameter("@NumeroRecepcion", numeroRecepcion));

                var result = ExecuteScalarLong(connectionString, "select ifnull(count(IdOrdenCompra),0) from cg_ordenescompra where FolioRecepcion=@NumeroRecepcion limit 1;",
                                                   listMySqlParameters.ToArray(), connection, transaction);

                total = result;

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }

            return total;
        }
        /// <summary>
        /// Returns the FolioRecepcion of the first row with this Oc. Ifnull maps a null folio to an
        /// empty string, and a missing row also leaves the empty default. Unlike the neighbouring
        /// helpers, errors here propagate to the caller.
        /// </summary>
        public string ToSelectNumeroRecepcionByOc(string connectionString, string oc)
        {
            string recepcion = "";

            MySqlCommand cmd = null;
            MySqlConnection connection = null;
            
            try
            {
                connection = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("Select Ifnull(FolioRecepcion,'') as Folio from `cg_ordenescompra` where Oc=@Oc limit 1  ;", connection);
                cmd.Parameters.Add(new MySqlParameter("@Oc", oc));
                cmd.CommandTimeout = 36000;
                connection.Open();


                var temporal = cmd.ExecuteScalar();
                if (temporal != null)
                    recepcion = temporal.ToString();
            }
            catch
            {

                throw;
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }


            return recepcion;
        }

    }
}
