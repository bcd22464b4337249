/*
 * Queries the cg_pagos and cg_pagos_partida tables for payment amounts, payments by reference,
 * duplicate-payment checks and beneficiary RFCs. The amount and existence methods accept an
 * optional open connection and transaction, so they can run inside a caller's unit of work. When
 * these are omitted, the methods open their own connection, and the existence checks also start,
 * commit or roll back their own transaction. ExistePago is the public entry for duplicate
 * detection and routes to the order-based or reception-based check, depending on which key is
 * present. The RFC readers always open and close a private connection.
 */
#region

using System;
using System.Collections.Generic;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data;
using System.Linq;
using Newtonsoft.Json;

using static brateVex.utils.CustomizeTool;
using brateVex.utils;
using pymeClient.entities.orm.empresarial.OrdenesCompra;

#endregion

namespace pymeClient.entities.dao.OrdenesCompra
{   
    public partial class PagoManagment : Behaviour<Pago>
    {
        /// <summary>
        /// Obtiene el importe bruto del pago
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="idPago"></param>
        /// <returns></returns>
        public Decimal? GetImportePago(string connectionString, long idPago, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // idPago is bound through a MySqlParameter instead of being concatenated into the SQL
            // text.
            List<MySqlParameter> _parameters 
                = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@IdPago", idPago));

            // ifnull turns a NULL importe into 0, so an existing payment with no amount reads as
            // 0.
            const string script =
@"Select ifnull(importe,0) as Importe from cg_pagos where IdPago=@IdPago;";

            // When a connection and transaction are passed, the read runs inside them and sees the
            // caller's uncommitted changes.
            return ExecuteScalarDecimal(connectionString, script, _parameters.ToArray(), connection, transaction);
        }

        /// <summary>
        /// Sums the abonos of the payment's partidas for one beneficiary RFC. It skips eliminated
        /// rows and treats a NULL IsCancelada as not cancelled. Example: active partidas with
        /// abonos 100, NULL and 50 give 150. With no matching partidas, the outer ifnull turns the
        /// NULL sum into 0.
        /// </summary>
        public Decimal? GetPagosPartida(string connectionString, long idPago, string rfc, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> _parameters 
                = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@IdPago", idPago));
            _parameters.Add(new MySqlParameter("@RfcBeneficiario", rfc));


            const string script =
@"Select ifnull(sum(ifnull(abono,0)),0) as Importe from cg_pagos_partida where Pago=@IdPago and RfcBeneficiario=@RfcBeneficiario and IsEliminado=false and ifnull(IsCancelada,false)=false;";

            return ExecuteScalarDecimal(connectionString, script, _parameters.ToArray(), connection, transaction);

        }
        public void ToSelectAllByReferenciaPago(string connectionString, string referenciapago, BindEnumerable<Pago> bindDataSourceProgress, long pageSize = 200)
        {

            List<MySqlParameter> _parameters = new List<MySqlParameter>();
            _parameters.Add(new MySqlParameter("@ReferenciaPago", referenciapago));

            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAllByReferenciaPago_cg_pagos, BindEntityClass, pageSize,
                      _parameters.ToArray());
        }
    
 
        /// <summary>
        /// Counts active, non-cancelled payments with the same order number, transfer document and
        /// amount on the same calendar day. The time of fechaPago is ignored because only day,
        /// month and year are compared.
        /// </summary>
        private bool ExistePagoByOc(string connectionString, string oc, string documentoPago, DateTime fechaPago, decimal importe, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool existe = true;
            MySqlCommand _cmdSelect = null;

            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;
            try
            {
                // Only a connection created here is opened, and later only that one is closed. A
                // connection supplied by the caller must already be open.
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    _connection.Open();
                // A transaction is begun only when none was passed. The transaction == null checks
                // below commit or roll back only this self-started one and leave the caller's
                // transaction untouched.
                _transaction = transaction ?? _connection.BeginTransaction();
                _cmdSelect = new MySqlCommand(@"Select Ifnull(count(*),0) as Count from `cg_Pagos` p where p.IsEliminada=false  and p.Oc=@Oc  and p.NumeroTransferenciaBancaria=@DocumentoPago and p.Importe=@Importe and Day(fechaPago)=@Dia and Month(fechaPago)=@Mes and Year(fechaPago)=@Anio and ifnull(p.IsCancelado,false)=false ;",
                    _connection, _transaction);
                // Null keys are bound as empty strings, which match only rows that store an empty
                // value.
                _cmdSelect.Parameters.AddWithValue("@Oc", oc ?? "");
                _cmdSelect.Parameters.AddWithValue("@DocumentoPago", documentoPago ?? "");
                _cmdSelect.Parameters.AddWithValue("@Importe", importe);
                _cmdSelect.Parameters.AddWithValue("@Dia", fechaPago.Day);
                _cmdSelect.Parameters.AddWithValue("@Mes", fechaPago.Month);
                _cmdSelect.Parameters.AddWithValue("@Anio", fechaPago.Year);

                _cmdSelect.CommandTimeout = 36000;

                // ExecuteScalar returns the count. A null result or unparsable text leaves count
                // at 0, so existe is false. Example: a count of 2 gives true.
                var obj = _cmdSelect.ExecuteScalar();
                int count = 0;
                if (obj != null)
                    int.TryParse(obj.ToString(), out count);

                existe = count > 0;

                if (transaction == null && _transaction != null)
                    _transaction.Commit();
            }
            catch
            {
                // The exception is rethrown after the rollback, so the initial true in existe is
                // never returned on failure.
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }
            return existe;
        }

        /// <summary>
        /// Runs the same check as ExistePagoByOc, keyed on NumeroRecepcion instead of the order
        /// number. It follows the same connection and transaction ownership rules.
        /// </summary>
        private bool ExistePagoByNumeroRecepcion(string connectionString, string numeroRecepcion, string documentoPago, DateTime fechaPago, decimal importe, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool existe = true;
            MySqlCommand _cmdSelect = null;

            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;
            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    _connection.Open();
                _transaction = transaction ?? _connection.BeginTransaction();
                _cmdSelect = new MySqlCommand(@"Select Ifnull(count(*),0) as Count from `cg_Pagos` p where p.IsEliminada=false and ifnull(p.IsCancelado,false)=false  and p.NumeroRecepcion=@NumeroRecepcion  and p.NumeroTransferenciaBancaria=@DocumentoPago and p.Importe=@Importe and Day(fechaPago)=@Dia and Month(fechaPago)=@Mes and Year(fechaPago)=@Anio ;",
                    _connection, _transaction);
                _cmdSelect.Parameters.AddWithValue("@NumeroRecepcion", numeroRecepcion ?? "");
                _cmdSelect.Parameters.AddWithValue("@DocumentoPago", documentoPago ?? "");
                _cmdSelect.Parameters.AddWithValue("@Importe", importe);
                _cmdSelect.Parameters.AddWithValue("@Dia", fechaPago.Day);
                _cmdSelect.Parameters.AddWithValue("@Mes", fechaPago.Month);
                _cmdSelect.Parameters.AddWithValue("@Anio", fechaPago.Year);

                _cmdSelect.CommandTimeout = 36000;

                var obj = _cmdSelect.ExecuteScalar();
                int count = 0;
                if (obj != null)
                    int.TryParse(obj.ToString(), out count);

                existe = count > 0;

                if (transaction == null && _transaction != null)
                    _transaction.Commit();
            }
            catch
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
            return existe;
        }



        /// <summary>
        /// Busca si hay algún pago aplicado a la oc o número de recepción.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="oc"></param>
        /// <param name="numeroRecepcion"></param>
        /// <returns></returns>
        public bool ExistePago(string connectionString, string oc, string numeroRecepcion, string documentoPago, DateTime fechaPago, decimal importe, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool existe = false;
            // At least one key is required. When both oc and numeroRecepcion are given, oc wins
            // and numeroRecepcion is ignored.
            if (string.IsNullOrEmpty(oc) && string.IsNullOrEmpty(numeroRecepcion))
                throw new Exception("Es necesario un número de oc o número de recepción para consultar si existen pagos aplicados");

            if (!string.IsNullOrEmpty(oc))
                existe = ExistePagoByOc(connectionString, oc, documentoPago, fechaPago, importe, connection, transaction);
            else
            {
                existe = ExistePagoByNumeroRecepcion(connectionString, numeroRecepcion, documentoPago, fechaPago, importe, connection, transaction);
            }

            return existe;
        }

        /// <summary>
        /// Returns the beneficiary RFC of a payment. It returns an empty string when the payment
        /// does not exist, because ExecuteScalar gives null, or when its RFC is NULL, because
        /// Ifnull gives ''.
        /// </summary>
        private string ToSelectRfcByPago(string connectionString, long idPago)
        {
            string rfcAux = "";
            MySqlCommand _cmdSelect = null;
            MySqlConnection _connection = null;
            try
            {
                _connection = new MySqlConnection(connectionString);

                _cmdSelect = new MySqlCommand(string.Format(@"Select Ifnull(RfcBeneficiario,'') as RFC from `cg_Pagos` where IdPago='{0}'  ;", idPago), _connection);
                _cmdSelect.CommandTimeout = 36000;

                _connection.Open();
                var obj = _cmdSelect.ExecuteScalar();
                if (obj != null)
                    rfcAux = obj.ToString();

            }
            catch
            {

                throw;
            }
            finally
            {
                if (_connection != null)
                    _connection.Close();
            }
            return rfcAux;
        }

        /// <summary>
        /// Returns every distinct RfcBeneficiario in cg_pagos as a string. A NULL RFC appears as an
        /// empty string because DBNull.ToString returns one.
        /// </summary>
        public List<string> ToSelectAllRfcBeneficiario(string connectionString)
        {
            MySqlCommand mysqlCommand = null;
            MySqlConnection mysqlConnection = null;
            List<string> clean = new List<string>();
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                string selectCommandText = @"Select distinct RfcBeneficiario from `cg_pagos`";

                stringBuilder.Append(selectCommandText);

                mysqlConnection = new MySqlConnection(connectionString);

                mysqlCommand = new MySqlCommand(stringBuilder.ToString(), mysqlConnection);
                mysqlCommand.CommandTimeout = 36000;

                mysqlConnection.Open();
                mysqlCommand.Prepare();
                MySqlDataAdapter adapter = new MySqlDataAdapter(mysqlCommand);
                DataSet data = new DataSet();
                // Fill loads the whole result into memory as one table of the DataSet.
                adapter.Fill(data);

                if (data.Tables.Count > 0 && data.Tables[0].Rows != null && data.Tables[0].Rows.Count > 0)
                {
                    clean = new List<string>();
                    for (int i = 0; i < data.Tables[0].Rows.Count; i++)
                        clean.Add(data.Tables[0].Rows[i]["RfcBeneficiario"].ToString());
                }

            }
            catch (Exception ex)
            {
                // Errors go to HandleKernelException instead of propagating. If it returns, the
                // caller gets the list as built so far, which is empty when the failure came
                // before the loop.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                // The connection is always created in this method, so it is closed on both the
                // success and failure paths.
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }
            return clean;
        }
    }
}
