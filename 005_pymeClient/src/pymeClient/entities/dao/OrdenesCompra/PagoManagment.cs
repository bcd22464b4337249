/*
 * Saves a batch of Pago records inside one MySQL transaction and builds paged selects of payments
 * for a purchase order. Persists inserts records that have no positive id and updates the rest,
 * reporting percent progress after each one. The two private selects take a SQL template from
 * Recursos, fill in an optional Op filter and, in compensating mode, turn on a commented-out
 * cancellation filter before paging through ToSelectAll.
 */
namespace pymeClient.entities.dao.OrdenesCompra
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using MySql.Data.MySqlClient;
    using pymeClient.entities.orm.empresarial.OrdenesCompra;
    using brateVex.utils;

    public partial class PagoManagment : Behaviour<Pago>
    {
        public bool LoadOrdenCompra { get; set; }

        public bool LoadPagosPartida { get; set; }

        public bool Persists(string connectionString, List<Pago> pagos, CustomizeTool.ReportProgress reportProgress)
        {
            var result = false;

            MySqlConnection connection = null;
            MySqlTransaction transaction = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                // Every save and update shares this connection and transaction, so one failure
                // rolls back the whole batch.
                transaction = connection.BeginTransaction();

                var i = 0;
                foreach (var pago in pagos)
                {
                    // A zero or negative id marks a new record, and the id returned by ToSave is
                    // written back onto the entity.
                    if (pago.IdPago <= 0)
                    {
                        pago.IdPago = ToSave(connectionString, pago, connection, transaction);
                    }
                    else
                    {
                        ToUpdate(connectionString, pago, connection, transaction);
                    }
                    
                    i++;
                    // Integer percent: with 4 payments, the third gives 3*100/4 = 75. An empty
                    // list never enters the loop, so there is no division by zero and the empty
                    // transaction still commits.
                    reportProgress(i * 100 / pagos.Count);
                }

                if (transaction != null)
                {
                    transaction.Commit();
                    // Result turns true only after the commit; failures rethrow instead of
                    // returning false.
                    result = true;
                }
            }
            catch
            {
                // The original exception is rethrown after the rollback, and finally still closes
                // the connection.
                if (transaction != null) transaction.Rollback();

                throw;
            }
            finally
            {
                if (connection != null) connection.Close();
            }

            return result;
        }


        public PagoManagment()
        {
            LoadOrdenCompra = true;
            LoadPagosPartida = true;
        }

        private DataTable ToSelectPagosByComprobantePartida(string connectionString, long idOrdenCompra, string op, int pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null, bool isCompensar = false)
        {
            var param = new List<MySqlParameter>();

            param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@idOrdenCompra", idOrdenCompra));
            if (!string.IsNullOrEmpty(op)) param.Add(new MySqlParameter("@op", op));

            // With op "A" the placeholder becomes " and occ.Op=@op", bound to the @op parameter;
            // with an empty op both the text and the parameter are left out.
            var sql =
                Recursos.Select_PorPagarByComprobantePartida
                .Replace("@filtroOp", !string.IsNullOrEmpty(op) ? " and occ.Op=@op" : "");
                // Compensating mode uncomments a where clause that drops cancelled comprobantes.
                sql = isCompensar ? sql.Replace("/*where Ifnull(c.IsCancelada,false)=false*/", "where Ifnull(c.IsCancelada,false)=false") : sql;
            var select =
                ToSelectAll(connectionString, sql, pageSize, param.ToArray(), connection, transaction);

            return select;
        }

        private DataTable ToSelectPagosByComprobante(string connectionString, long idOrdenCompra, string op, int pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null, bool isCompensar = false)
        {
            var param = new List<MySqlParameter>();

            param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@idOrdenCompra", idOrdenCompra));
            if (!string.IsNullOrEmpty(op)) param.Add(new MySqlParameter("@op", op));

            var sql =
                Recursos.Select_SaldoByComprobanteOrdenCompra
                .Replace("@filtroOp", !string.IsNullOrEmpty(op) ? " and occ.Op=@op" : "");
                // This template needs "and" rather than "where" for the same cancellation filter.
                sql = isCompensar ? sql.Replace("/*and Ifnull(c.IsCancelada,false)=false*/", "and Ifnull(c.IsCancelada,false)=false") : sql;
            var select =
                ToSelectAll(connectionString, sql, pageSize, param.ToArray(), connection, transaction);

            return select;
        }
    }
}
