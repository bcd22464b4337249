/*
 * Reads and writes payment records in the MySQL tables cg_pagos and cg_pagos_partida: it updates,
 * logically deletes and cancels payments, moves partida rows from one comprobante to another, maps
 * result rows into Pago objects and runs the sum queries that feed payment status. Every write
 * method takes an optional caller connection and transaction; when they are absent it opens its
 * own connection, begins and commits or rolls back its own transaction and closes the connection,
 * otherwise it leaves commit and close to the caller. ToUpdate checks the payment before writing
 * and then recalculates the purchase order status inside the same transaction through
 * ActualizaEstatusPagoOc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using brateVex.utils;
using MySql.Data.MySqlClient;
using System.Data;
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using pymeClient.entities.dao.OrdenesCompra;

namespace pymeClient.entities.dao.OrdenesCompra
{
    public partial class PagoManagment : Behaviour<Pago>
    {
        /// <summary>
        /// Moves every non-deleted cg_pagos_partida row from one Comprobante id to another. It
        /// returns true only when it owned the transaction and committed; with a caller transaction
        /// it returns false even after a successful update, so callers in that mode should not
        /// treat false as failure. No matching rows is not an error.
        /// </summary>
        public bool SwapComprobante(string connectionString, long idComprobanteAnterior, long idComprobanteNuevo, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool _result = false;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            MySqlCommand cmd = null;
            try
            {
                // A caller-supplied connection is assumed open; only a connection created here is
                // opened, and only that one is closed in finally.
                conn = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    conn.Open();
                // With no caller transaction a new one is started, so the update can be rolled
                // back if ExecuteNonQuery throws.
                trans = transaction == null ? conn.BeginTransaction() : transaction;

                List<MySqlParameter> items = new List<MySqlParameter>();
                items.Add(new MySqlParameter("@idComprobanteNuevo", idComprobanteNuevo));
                items.Add(new MySqlParameter("@idComprobanteAnterior", idComprobanteAnterior));

                cmd = new MySqlCommand(" update cg_pagos_partida set Comprobante=@idComprobanteNuevo where Comprobante=@idComprobanteAnterior and IsEliminado=false; ", conn, trans);
                cmd.Parameters.AddRange(items.ToArray<MySqlParameter>());
                cmd.Prepare();
                cmd.ExecuteNonQuery();

                if (transaction == null && trans != null)
                {
                    trans.Commit();
                    _result = true;
                }
            }
            catch (Exception)
            {
                // Rollback only touches a transaction this method started; a caller transaction is
                // left for the caller to roll back after the rethrow.
                if (transaction == null && trans != null)
                    trans.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && conn != null)
                    conn.Close();
            }
            return _result;
        }
        /// <summary>
        /// Same pattern as SwapComprobante but on the ComprobantePartida column. The new id comes
        /// before the old id here, the reverse of SwapComprobante, so positional callers must pass
        /// them in this order.
        /// </summary>
        public bool SwapComprobantePartida(string connectionString, long idComprobantePartidaNuevo, long idComprobantePartidaAnterior, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool _result = false;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            MySqlCommand cmd = null;
            try
            {
                conn = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    conn.Open();
                trans = transaction == null ? conn.BeginTransaction() : transaction;

                List<MySqlParameter> items = new List<MySqlParameter>();
                items.Add(new MySqlParameter("@idComprobantePartidaNuevo", idComprobantePartidaNuevo));
                items.Add(new MySqlParameter("@idComprobantePartidaAnterior", idComprobantePartidaAnterior));

                // Only rows with IsEliminado=false are repointed; logically deleted partidas keep
                // the old ComprobantePartida value.
                cmd = new MySqlCommand(" update cg_pagos_partida set ComprobantePartida=@idComprobantePartidaNuevo where ComprobantePartida=@idComprobantePartidaAnterior and IsEliminado=false; ", conn, trans);
                cmd.Parameters.AddRange(items.ToArray<MySqlParameter>());
                cmd.Prepare();
                cmd.ExecuteNonQuery();

                // The true result is set only after a commit made here, so a caller transaction
                // always yields false.
                if (transaction == null && trans != null)
                {
                    trans.Commit();
                    _result = true;
                }
            }
            catch (Exception)
            {
                if (transaction == null && trans != null)
                    trans.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && conn != null)
                    conn.Close();
            }
            return _result;
        }        
        /// <summary>
        /// Saves changes to a payment after a set of checks, then recomputes the purchase order
        /// status. Any failed check throws, which rolls back an owned transaction and rethrows.
        /// With IsEliminada set, the amount and RFC checks are skipped and the payment's partidas
        /// are also marked deleted. It returns true only when it committed its own transaction.
        /// </summary>
        public bool ToUpdate(string connectionString, Pago entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool _result = false;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            MySqlCommand cmd = null;
            try
            {
                conn = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    conn.Open();
                trans = transaction == null ? conn.BeginTransaction() : transaction;
                //validación para corregir numero recepción
                string currentNumeroRecepcion = new OrdenCompraManagment().ToSelectNumeroRecepcionByOc(connectionString, entityClass.Oc);
                // The reception number is checked only when both the stored value for the Oc and
                // the value on the payment are non-empty; either side empty skips the check.
                // Comparison ignores case and surrounding spaces, so " REC1" matches "rec1".
                if (!string.IsNullOrEmpty(currentNumeroRecepcion) && !string.IsNullOrEmpty(entityClass.NumeroDeRecepcion))
                {
                    if (!currentNumeroRecepcion.ToLower().Trim().Equals(entityClass.NumeroDeRecepcion.ToLower().Trim()))
                        throw new Exception(string.Format("La Oc:{0} no corresponde con el numero de recepción: {1} establecido en el pago.", entityClass.Oc, entityClass.NumeroDeRecepcion));
                }
                // A single space keeps the concatenation with the update script harmless when no
                // delete statement is needed.
                string script_IsEliminado = " ";
                // A deleted payment appends a statement that flags all of its cg_pagos_partida
                // rows as deleted, run in the same command as the main update.
                if (entityClass.IsEliminada)
                    script_IsEliminado = string.Format(" update cg_pagos_partida set isEliminado=true where pago={0}; ", entityClass.IdPago);
                else
                {
                    //cambio de importe
                    decimal? pagoImporteCurrent = GetImportePago(connectionString, entityClass.IdPago, conn, trans);
                    // The stored amount must equal the new Importe exactly; for example a stored
                    // 1500.00 against a new 1500.50 throws. Changing the amount requires deleting
                    // the payment and registering it again. A missing stored amount also throws,
                    // because the already-distributed amount cannot be checked.
                    if (pagoImporteCurrent.HasValue)
                    {
                        if (pagoImporteCurrent.Value != entityClass.Importe)
                            throw new Exception("No es posible actualizar el pago ya que se detecto un cambio en el monto del importe original, " +
                                "para realizar este proceso debe eliminar el pago posteriormente registrarlo para generar la dispersión de manera correcta.");

                    }
                    else
                        throw new Exception(string.Format("No es posible actualizar el pago para la oc:{0} ya que no se pudo identificar si tiene un importe previamente ya dispersado.", entityClass.Oc));
                    // A change of beneficiary RFC is blocked only when the amount already paid in
                    // partidas under the old RFC is greater than zero; if either RFC is empty, or
                    // the sum is null or zero, the new RFC is accepted.
                    string rfcCurrent = ToSelectRfcByPago(connectionString, entityClass.IdPago);
                    if (!string.IsNullOrEmpty(entityClass.RfcBeneficiario) && !string.IsNullOrEmpty(rfcCurrent) && !rfcCurrent.Trim().ToLower().Equals(entityClass.RfcBeneficiario.Trim().ToLower()))
                    {
                        decimal? pagoDispersado = GetPagosPartida(connectionString, entityClass.IdPago, rfcCurrent, conn, trans);
                        if (pagoDispersado.HasValue && pagoDispersado.Value > 0)
                            throw new Exception(string.Format("No es posible actualizar el rfc del beneficiario del pago para la oc:{0} debido a que ya estan pagados comprobantes con el anterior rfc:({1}). ", entityClass.Oc, rfcCurrent));
                    }

                }

                List<MySqlParameter> items = new List<MySqlParameter>();
                items.Add(new MySqlParameter("@IdPago", entityClass.IdPago));
                items.Add(new MySqlParameter("@ReferenciaPago", entityClass.ReferenciaPago));
                items.Add(new MySqlParameter("@ClaveBancoSat", entityClass.ClaveBancoSat));
                items.Add(new MySqlParameter("@FechaPago", entityClass.FechaPago));
                items.Add(new MySqlParameter("@Importe", entityClass.Importe));
                items.Add(new MySqlParameter("@Banco", entityClass.Banco));
                items.Add(new MySqlParameter("@NumeroTransferenciaBancaria", entityClass.NumeroTransferenciaBancaria));
                items.Add(new MySqlParameter("@Observaciones", entityClass.Observaciones));
                items.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminada));
                items.Add(new MySqlParameter("@Oc", entityClass.Oc));
                // An OrdenCompra that is missing or has an id of zero or less is stored as NULL
                // instead of an invalid id.
                items.Add(new MySqlParameter("@OrdenCompra", entityClass.OrdenCompra == null || entityClass.OrdenCompra.IdOrdenCompra <= 0 ? null : (long?)entityClass.OrdenCompra.IdOrdenCompra));
                items.Add(new MySqlParameter("@IdUsuarioRegistro", entityClass.IdUsuarioRegistro));
                items.Add(new MySqlParameter("@IdUsuarioActualizo", entityClass.IdUsuarioActualizo));
                items.Add(new MySqlParameter("@NombreUsuarioRegistro", entityClass.NombreUsuarioRegistro));
                items.Add(new MySqlParameter("@NombreUsuarioActualizo", entityClass.NombreUsuarioActualizo));
                items.Add(new MySqlParameter("@RfcBeneficiario", entityClass.RfcBeneficiario));
                items.Add(new MySqlParameter("@RazonSocialBeneficiario", entityClass.RazonSocialBeneficiario));
                items.Add(new MySqlParameter("@ImporteOrigenReferencia", entityClass.ImporteOrigenReferencia));
                items.Add(new MySqlParameter("@FormaDePago", entityClass.FormaDePago));
                items.Add(new MySqlParameter("@NumeroCheque", entityClass.NumeroCheque));
                items.Add(new MySqlParameter("@FechaCheque", entityClass.FechaCheque));
                items.Add(new MySqlParameter("@NumeroDeRecepcion", entityClass.NumeroDeRecepcion));
                // The main update script and the optional delete statement run as a single
                // command, so both succeed or fail together under the transaction.
                cmd = new MySqlCommand(Recursos.script_update_cg_pagos + script_IsEliminado, conn, trans);
                cmd.Parameters.AddRange(items.ToArray<MySqlParameter>());
                cmd.Prepare();
                cmd.ExecuteNonQuery();
                // The status recalculation uses the same connection and transaction, so it sees
                // the row just updated; if it returns false the whole update is rolled back
                // through the catch block.
                if (!ActualizaEstatusPagoOc(connectionString, entityClass, conn, trans))
                    throw new Exception(string.Format("No se pudo actualizar el estatus de pago de la Oc:{0} intente nuevamente para el pago por la cantidad:{1}.", entityClass.Oc, entityClass.Importe));

                if (transaction == null && trans != null)
                {
                    trans.Commit();
                    _result = true;
                }

            }
            catch (Exception)
            {
                if (transaction == null && trans != null)
                    trans.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && conn != null)
                    conn.Close();
            }
            return _result;
        }
        /// <summary>
        /// Sets the purchase order status from its outstanding balance. The balance comes from
        /// GetPorPagarByOc, with null treated as 0. The order id comes from the payment's
        /// OrdenCompra or, failing that, is looked up by Oc. Example with an order total of 1000:
        /// balance 0 gives Pagada, balance 400 gives Parcialmente_Pagada, balance 1000 gives
        /// Por_Pagar. A balance above the total, such as 1200, matches no case, so no status is
        /// written and false is returned.
        /// </summary>
        private bool ActualizaEstatusPagoOc(string connectionString, Pago entityClass, MySqlConnection conexion, MySqlTransaction transaccion)
        {
            bool _result = false;
            OrdenCompraManagment ocManagment = new OrdenCompraManagment();
            decimal? saldo = GetPorPagarByOc(connectionString, entityClass.Oc, conexion, transaccion);
            if (!saldo.HasValue)
                saldo = 0;
            // An OrdenCompra id greater than zero is used directly; otherwise the id is looked up
            // by the Oc text inside the current transaction.
            long? idOrdenCompra = entityClass.OrdenCompra != null && entityClass.OrdenCompra.IdOrdenCompra > 0 ? entityClass.OrdenCompra.IdOrdenCompra : ocManagment.GetIdByOc(connectionString, entityClass.Oc, conexion, transaccion);
            decimal? ocImporte = ocManagment.GetTotalOrdenCompra(connectionString, idOrdenCompra.Value, conexion, transaccion);
            // The exception message includes the Oc, the order id, the balance and the order total
            // so the failing input can be identified.
            if (!saldo.HasValue || !idOrdenCompra.HasValue || !ocImporte.HasValue)
                throw new Exception(string.Format("No se pudo actualizar el estatus de la Oc:{0} ({1}), con Saldo:{2}, Importe de la Oc:{3}", entityClass.Oc, idOrdenCompra, saldo, ocImporte));
            if (saldo.HasValue)
            {
                TypeEstatusOrdenCompra? estatus = null;
                if (saldo.Value == 0)
                    estatus = TypeEstatusOrdenCompra.Pagada;
                if (saldo.Value > 0 && ocImporte.Value > saldo.Value)
                    estatus = TypeEstatusOrdenCompra.Parcialmente_Pagada;
                if (saldo.Value > 0 && ocImporte.Value == saldo.Value)
                    estatus = TypeEstatusOrdenCompra.Por_Pagar;

                // The status is written only when one of the three cases matched; the result of
                // that write becomes the method's return value.
                if (estatus.HasValue)
                    _result = ocManagment.ToUpdateEstatus(connectionString, idOrdenCompra.Value, estatus, conexion, transaccion);

            }
            return _result;
        }

        /// <summary>
        /// Logical delete: it flags the given object as deleted, which changes the caller's
        /// instance, and saves it through ToUpdate with its own connection and transaction. The
        /// delete branch of ToUpdate skips the amount and RFC checks but still runs the reception
        /// number check and the status recalculation.
        /// </summary>
        public bool ToDelete(string connectionString, Pago entityClass)
        {
            entityClass.IsEliminada = true;
            return ToUpdate(connectionString, entityClass);
        }
        /// <summary>
        /// Marks a payment and all of its partidas as cancelled in one command, recording the
        /// reason, the current local time and the logged-in user. When no user is logged in, the
        /// user id and name are stored as NULL.
        /// </summary>
        public bool ToCancel(string connectionString, Pago entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool _result = false;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            MySqlCommand cmd = null;
            try
            {
                conn = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    conn.Open();
                trans = transaction == null ? conn.BeginTransaction() : transaction;
                List<MySqlParameter> items = new List<MySqlParameter>();
                items.Add(new MySqlParameter("@idPago", entityClass.IdPago));
                items.Add(new MySqlParameter("@observacionesCancelacion", entityClass.ObservacionesCancelacion));
                items.Add(new MySqlParameter("@fechaCancelacion", DateTime.Now));
                items.Add(new MySqlParameter("@idUsuarioCancelo", global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado == null ? null : (long?)global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado.IdPersona));
                items.Add(new MySqlParameter("@nombreUsuarioCancelo", global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado == null ? null : global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado.NombreCompleto));
                // Both updates share the @idPago parameter and run under the same transaction, so
                // the payment and its partidas are cancelled together or not at all.
                cmd = new MySqlCommand("  update cg_pagos set IsCancelado=true, ObservacionesCancelacion=@observacionesCancelacion," +
                   " FechaCancelacion=@fechaCancelacion, IdUsuarioCancelo=@idUsuarioCancelo, NombreUsuarioCancelo=@nombreUsuarioCancelo where IdPago=@idPago; " +
                   "update cg_pagos_partida set IsCancelada=true where Pago=@idPago; ", conn, trans);
                cmd.Parameters.AddRange(items.ToArray<MySqlParameter>());
                cmd.ExecuteNonQuery();
                // Unlike the other write methods, success is set before the commit, so with a
                // caller transaction this returns true once the statements have executed.
                _result = true;
                if (transaction == null && trans != null)
                    trans.Commit();

            }
            catch (Exception)
            {
                if (transaction == null && trans != null)
                    trans.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && conn != null)
                    conn.Close();
            }
            return _result;
        }

        /// <summary>
        /// Builds a Pago from one cg_pagos row. Values that fail to parse keep the property's
        /// default instead of throwing. Each row also triggers further queries for the purchase
        /// order, the current checked sum and, optionally, the partidas. Those queries use the
        /// connection string from EmpresaSingleton rather than the one the select was run with.
        /// </summary>
        public override Pago BindEntityClass(DataRow row)
        {
            Pago item = new Pago();
            long _Long = 0;
            int _int = 0;
            decimal _decimal = new decimal();
            DateTime _dateTime = DateTime.Now;
            if (long.TryParse(row["IdPago"].ToString(), out _Long))
                item.IdPago = _Long;
            item.ReferenciaPago = row["ReferenciaPago"].ToString();
            if (int.TryParse(row["ClaveBancoSat"].ToString(), out _int))
                item.ClaveBancoSat = _int;
            if (DateTime.TryParse(row["FechaPago"].ToString(), out _dateTime))
                item.FechaPago = _dateTime;
            if (decimal.TryParse(row["Importe"].ToString(), out _decimal))
                item.Importe = _decimal;
            item.Banco = row["Banco"].ToString();
            item.NumeroTransferenciaBancaria = row["NumeroTransferenciaBancaria"].ToString();
            item.Observaciones = row["Observaciones"].ToString();
            // The flag is set only when the column's text is exactly "1"; any other value leaves
            // IsEliminada at its default.
            if (row["IsEliminada"] != null && row["IsEliminada"].ToString().Equals("1"))
                item.IsEliminada = true;
            item.Oc = row["Oc"].ToString();
            // When OrdenCompra is NULL or not numeric, TryParse leaves _Long at 0, and the lookup
            // below is made with id 0.
            long.TryParse(row["OrdenCompra"].ToString(), out _Long);
            // With LoadOrdenCompra the order is loaded in full. Otherwise a manager with
            // comprobante and pago loading turned off is used, which keeps the order lookup
            // lighter and stops it from loading payments again.
            if (LoadOrdenCompra)
                item.OrdenCompra = new OrdenCompraManagment().ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), _Long);
            else
            {
                OrdenCompraManagment mngr = new OrdenCompraManagment();
                mngr.LoadComprobantes = false;
                mngr.LoadPagos = false;
                item.OrdenCompra = mngr.ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), _Long);
            }
            if (long.TryParse(row["IdUsuarioRegistro"].ToString(), out _Long))
                item.IdUsuarioRegistro = _Long;
            if (long.TryParse(row["IdUsuarioActualizo"].ToString(), out _Long))
                item.IdUsuarioActualizo = _Long;
            item.NombreUsuarioRegistro = row["NombreUsuarioRegistro"].ToString();
            item.NombreUsuarioActualizo = row["NombreUsuarioActualizo"].ToString();
            item.RfcBeneficiario = row["RfcBeneficiario"].ToString();
            item.RazonSocialBeneficiario = row["RazonSocialBeneficiario"].ToString();
            if (decimal.TryParse(row["ImporteOrigenReferencia"].ToString(), out _decimal))
                item.ImporteOrigenReferencia = _decimal;
            item.FormaDePago = row["FormaDePago"].ToString();
            item.NumeroCheque = row["NumeroCheque"].ToString();
            if (DateTime.TryParse(row["FechaCheque"].ToString(), out _dateTime))
                item.FechaCheque = _dateTime;
            item.NumeroDeRecepcion = row["NumeroDeRecepcion"].ToString();
            // The current checked sum is queried once per row; a null result is turned into 0
            // further down.
            item.SumatoriaComprobacionVigente = GetSumPagadoVigenteByIdPago(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), item.IdPago);
            if (row["IsCancelado"] != null && row["IsCancelado"].ToString().Equals("1"))
                item.IsCancelado = true;
            item.ObservacionesCancelacion = row["ObservacionesCancelacion"].ToString();
            if (long.TryParse(row["IdUsuarioCancelo"].ToString(), out _Long))
                item.IdUsuarioCancelo = _Long;
            item.NombreUsuarioCancelo = row["NombreUsuarioCancelo"].ToString();
            if (DateTime.TryParse(row["FechaCancelacion"].ToString(), out _dateTime))
                item.FechaCancelacion = _dateTime;
            if (!item.SumatoriaComprobacionVigente.HasValue)
                item.SumatoriaComprobacionVigente = 0;
            // Partidas are loaded only when LoadPagosPartida is set, adding one more query per
            // payment.
            if (LoadPagosPartida)
                item.PartidaPagos = new PartidaPagoManagment().ToSelectByPago(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), item.IdPago);
            return item;
        }
        
        /// <summary>
        /// Lists the payments of one purchase order by id. By default cancelled payments are
        /// excluded, with a NULL IsCancelado counting as not cancelled.
        /// </summary>
        public List<Pago> ToSelectAllByOrdenCompra(string connectionString, long idOrdenCompra, long pageSize = 200, bool sinCancelados = true)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@OrdenCompra", idOrdenCompra));
            string script = Recursos.script_selectAllByOrdenCompra_List_cg_Pagos;
            // The filter is added to the stored script as text beginning with "and", so that
            // script must end in a condition this clause can extend.
            if (sinCancelados)
                script += " and ifnull(IsCancelado,false)=false ";
            List<Pago> result = this.ToSelectAll(connectionString, script, BindEntityClass, pageSize, parameters.ToArray<MySqlParameter>());
            return result;
        }
        /// <summary>
        /// Loads one payment by its id through the base select, mapping the row with
        /// BindEntityClass.
        /// </summary>
        public Pago ToSelect(string connectionString, long idPago)
        {
            return this.ToSelectById(connectionString, " SELECT * FROM cg_pagos where idPago=@Id ", idPago, BindEntityClass);
        }
        /// <summary>
        /// Streams the payments matching an Oc to the given progress callback in pages of pageSize
        /// rows, with the script and mapping supplied to the base ToSelectAll.
        /// </summary>
        public void ToSelectAllByOC(string connectionString, string oc, CustomizeTool.BindEnumerable<Pago> bindDataSourceProgress, long pageSize = 200, bool incluyeCancelados=false)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@OC", oc));
            this.ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAllByOC_cg_pagos, BindEntityClass, pageSize, parameters.ToArray<MySqlParameter>());
        }
        /// <summary>
        /// Streams the payments matching the given batch date to the callback, paged the same way.
        /// </summary>
        public void ToSelectAllByFechaLote(string connectionString, DateTime fechalote, CustomizeTool.BindEnumerable<Pago> bindDataSourceProgress, long pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@FechaLote", fechalote));
            this.ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAllByFechaLote_cg_pagos, BindEntityClass, pageSize, parameters.ToArray<MySqlParameter>());
        }
        public void ToSelectAllByFechaPago(string connectionString, DateTime fechapagoInicio, DateTime fechapagoFinal, CustomizeTool.BindEnumerable<Pago> bindDataSourceProgress, long pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Inicio", fechapagoInicio));
            parameters.Add(new MySqlParameter("@Fin", fechapagoFinal));
            this.ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAllFechapago, BindEntityClass, pageSize, parameters.ToArray<MySqlParameter>());
        }
        /// <summary>
        /// Total paid for a purchase order id, as a nullable decimal from the scalar query; callers
        /// must handle null, for example when the query returns no value.
        /// </summary>
        public decimal? GetSumPagadoByOrdenCompra(string connectionString, long idOrdenCompra, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> items = new List<MySqlParameter>();
            items.Add(new MySqlParameter("@OrdenCompra", idOrdenCompra));

            decimal? Result = this.ExecuteScalarDecimal(connectionString, Recursos.SumPagosByOrdenCompra, items.ToArray<MySqlParameter>(), connection, transaction);
            return Result;
        }
        /// <summary>
        /// Current checked total for one payment, used by BindEntityClass to fill
        /// SumatoriaComprobacionVigente; a null result is mapped to 0 there.
        /// </summary>
        public decimal? GetSumPagadoVigenteByIdPago(string connectionString, long idPago, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> items = new List<MySqlParameter>();
            items.Add(new MySqlParameter("@idPago", idPago));

            decimal? Result = this.ExecuteScalarDecimal(connectionString, Recursos.SumPagosVigentesByIdPago, items.ToArray<MySqlParameter>(), connection, transaction);
            return Result;
        }
        /// <summary>
        /// Outstanding comprobante total for an Oc, as a nullable decimal; passing the caller's
        /// connection and transaction lets it see uncommitted changes.
        /// </summary>
        public decimal? GetSumPorPagarComprobantes(string connectionString, string oc, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> items = new List<MySqlParameter>();
            items.Add(new MySqlParameter("@Oc", oc));
            decimal? result = this.ExecuteScalarDecimal(connectionString, Recursos.SumPorPagarComprobantes, items.ToArray<MySqlParameter>(), connection, transaction);
            return result;
        }
        /// <summary>
        /// Amount to compensate for an Oc, run through the same nullable scalar helper.
        /// </summary>
        public decimal? GeCompensadoByOc(string connectionString, string oC, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> items = new List<MySqlParameter>();
            items.Add(new MySqlParameter("@Oc", oC));
            decimal? result = this.ExecuteScalarDecimal(connectionString, Recursos.Select_PorCompensarByOc, items.ToArray<MySqlParameter>(), connection, transaction);
            return result;
        }
        /// <summary>
        /// Outstanding balance for an Oc. ActualizaEstatusPagoOc calls it inside the update
        /// transaction so the result includes the payment just saved, and treats a null result as a
        /// balance of 0.
        /// </summary>
        public decimal? GetPorPagarByOc(string connectionString, string oC, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> items = new List<MySqlParameter>();
            items.Add(new MySqlParameter("@Oc", oC));
            decimal? result = this.ExecuteScalarDecimal(connectionString, Recursos.Select_PorPagarByOc, items.ToArray<MySqlParameter>(), connection, transaction);
            return result;
        }
    }
}
