/*
 * Builds a per-client sales analysis for a calendar year, or for one month of it, from a MySQL
 * database. Each call opens its own connection and runs two grouped SELECT statements in a single
 * command. The results are filled into a DataSet as an invoice table and a delivery-note table.
 * Each invoice row becomes one ObjAnalisisCliente. Each delivery-note row then either adds its
 * counts and totals to the entry with the same IdCliente or is appended as a new entry. No state
 * is shared between calls, the connection is closed in a finally block on every path, and the two
 * overloads differ only in the extra MONTH filter.
 */
using brateVex.utils;
using log4net;
using MySql.Data.MySqlClient;
using pymeClient.BussinessObjects;
using pymeClientPerformance;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;

namespace entities.dao.empresarial
{
    public partial class ClienteManagement : Behaviour<orm.empresarial.Cliente>
    {
        #region SELECT, INSERT, UPDATE, DELETE

        /// <summary>
        /// Returns one entry per client with valid invoices or delivery notes whose comprobante was
        /// issued in the given year. Invoice clients come first, followed by delivery-only clients.
        /// Returns an empty list if nothing matches or an error occurs.
        /// </summary>
        public List<ObjAnalisisCliente> ToSelectAllAnalisis(string connectionString, int year)
        {
            // This list is the method's only result and is returned even after an error. It is
            // filled first from the invoice table and then updated or extended from the
            // delivery-note table, and it is also the collection the delivery loop searches for
            // matching clients.
            List<ObjAnalisisCliente> listaResultados = new List<ObjAnalisisCliente>();
            ObjAnalisisCliente objAnalisisCliente = new ObjAnalisisCliente();
            ObjAnalisisCliente objAnalisisClienteBuscado = new ObjAnalisisCliente();

            // An invoice counts only when IsCancelada is false or NULL, while a delivery note also
            // needs IsUtilizada false or NULL. IFNULL turns a NULL flag into FALSE, so an unset
            // flag counts as valid. The year filter sits in the ON clause of an INNER JOIN, so it
            // drops rows just as a WHERE would. The other inner joins leave out documents whose
            // client has no Cliente or Persona row.
            MySqlCommand command = null;

            // Declared before the try so the finally block can reach it. It stays null if the
            // constructor throws, which is why the finally block tests for null before closing.
            MySqlConnection connection = null;

            try
            {
                // The connection string is used as given. If the constructor rejects it, the
                // exception lands in the catch and the method returns an empty list.
                connection = new MySqlConnection(connectionString);

                // Both SELECT statements go in one command, so Fill yields two tables in order:
                // Tables[0] holds invoice totals per client and Tables[1] holds delivery-note
                // totals per client. Any code reading the tables by index depends on this
                // statement order.
                command = new MySqlCommand("SELECT p.CorreoElectronico, p.NombreCompleto, cte.RFC, cte.CodigoCliente, fe.Cliente, COUNT(Comprobante) AS TotalFacturasValidas, SUM(c.Total) AS TotalFacturado " +
                                            "FROM facturaElectronica fe " +
                                            "INNER JOIN Cliente cte ON fe.Cliente = cte.Persona " +
                                            "INNER JOIN Persona p ON cte.Persona = p.IdPersona " +
                                            "INNER JOIN comprobante c ON IFNULL(fe.IsCancelada, FALSE) = FALSE AND fe.Comprobante = c.IdComprobante " +
                                            "AND YEAR(c.FechaExpedicion) = " + year + " " +
                                            "GROUP BY fe.Cliente; " +
                                            "SELECT p.CorreoElectronico, p.NombreCompleto, cte.RFC, cte.CodigoCliente, c.IdClienteGral, COUNT(Comprobante) AS TotalRemisionesValidas, SUM(c.Total) AS TotalRemisionado " +
                                            "FROM remision fe " +
                                            "INNER JOIN comprobante c ON IFNULL(fe.IsCancelada, FALSE) = FALSE AND IFNULL(fe.IsUtilizada, FALSE) = FALSE AND fe.Comprobante = c.IdComprobante " +
                                            "AND YEAR(c.FechaExpedicion) = " + year + " " +
                                            "INNER JOIN Cliente cte ON c.IdClienteGral = cte.Persona " +
                                            "INNER JOIN Persona p ON cte.Persona = p.IdPersona " +
                                            "GROUP BY c.IdClienteGral;", connection);

                // Because the connection is opened explicitly, Fill leaves it open afterwards,
                // since a data adapter only closes connections that it opened itself. The close in
                // the finally block is what releases it.
                connection.Open();

                // The adapter is used only for Fill and runs the command as its select command.
                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(command);

                DataSet dataSet = new DataSet();
                // Fill executes both statements and stores each result set as its own DataTable,
                // in statement order. A SQL error in either statement throws here and skips all
                // mapping.
                mySqlDataAdapter.Fill(dataSet);

                // These working values are declared once, shared by both loops and reset at the
                // top of every row, so each entry is built only from its own row plus the fixed
                // placeholders.
                long idCliente = 0;
                string emailCliente = "";
                string nombreCliente = "";
                string rfcCliente = "";
                string codigoCliente = "";
                decimal numFacturas = 0;
                decimal numRemisiones = 0;
                decimal totalFacturado = 0;
                decimal totalRemisionado = 0;
                decimal totalGeneral = 0;

                // These Count checks make the method return an empty list, rather than throw, when
                // fewer tables come back than the two statements would produce.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0)
                {
                    // When no invoice matched, the list stays empty here, and every delivery-note
                    // row later goes through a branch that creates a new entry for it.
                    if (dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                    {
                        // Neither statement has an ORDER BY, so rows are taken in the order the
                        // server returns them. For example, invoice rows for clients 10 and 12
                        // become the first two entries in that order.
                        for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                        {
                            // Every field is reset for each row, so a blank column in this row
                            // falls back to the default instead of keeping the previous client's
                            // value.
                            idCliente = 0;
                            // A NULL column comes back as DBNull, not null, and DBNull.ToString()
                            // is an empty string. Because of that, the empty-string test is what
                            // applies these placeholders to NULL emails and client codes.
                            emailCliente = "SIN CORREO ELECTRÓNICO";
                            nombreCliente = "";
                            rfcCliente = "";
                            codigoCliente = "SIN CÓDIGO";
                            numFacturas = 0;
                            totalFacturado = 0;
                            numRemisiones = 0;
                            totalRemisionado = 0;
                            totalGeneral = 0;

                            // Unlike the delivery-note loop, an invoice row is added even when the
                            // client id fails to parse and stays 0.
                            long.TryParse(dataSet.Tables[0].Rows[i]["Cliente"].ToString(), out idCliente);

                            // Only the exact empty string is rejected, so an email made of spaces
                            // is kept as is, and a real value is copied without trimming.
                            if (dataSet.Tables[0].Rows[i]["CorreoElectronico"] != null && !dataSet.Tables[0].Rows[i]["CorreoElectronico"].ToString().Equals(string.Empty))
                            {
                                emailCliente = dataSet.Tables[0].Rows[i]["CorreoElectronico"].ToString();
                            }

                            // Unlike email and client code, the name defaults to an empty string,
                            // so a client without NombreCompleto gets an empty RazonSocial rather
                            // than a placeholder.
                            if (dataSet.Tables[0].Rows[i]["NombreCompleto"] != null && !dataSet.Tables[0].Rows[i]["NombreCompleto"].ToString().Equals(string.Empty))
                            {
                                nombreCliente = dataSet.Tables[0].Rows[i]["NombreCompleto"].ToString();
                            }

                            // RFC likewise stays an empty string when the column is NULL or empty.
                            if (dataSet.Tables[0].Rows[i]["RFC"] != null && !dataSet.Tables[0].Rows[i]["RFC"].ToString().Equals(string.Empty))
                            {
                                rfcCliente = dataSet.Tables[0].Rows[i]["RFC"].ToString();
                            }

                            // A missing client code leaves the placeholder set in the reset above.
                            if (dataSet.Tables[0].Rows[i]["CodigoCliente"] != null && !dataSet.Tables[0].Rows[i]["CodigoCliente"].ToString().Equals(string.Empty))
                            {
                                codigoCliente = dataSet.Tables[0].Rows[i]["CodigoCliente"].ToString();
                            }

                            // The count is kept as a decimal. If parsing fails, for example
                            // because SUM over all-NULL totals gives an empty string, the value
                            // stays 0.
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["TotalFacturasValidas"].ToString(), out numFacturas);
                            // The sum is turned into text and parsed back with the same current
                            // culture, so a value such as 1500.50 comes back unchanged. A failed
                            // parse leaves TotalFacturado at 0, and the entry is still added.
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["TotalFacturado"].ToString(), out totalFacturado);

                            // Creating a new object per row makes each list entry a distinct
                            // reference, which the delivery loop relies on when it updates a found
                            // entry in place.
                            objAnalisisCliente = new ObjAnalisisCliente();
                            objAnalisisCliente.CodigoCliente = codigoCliente;
                            objAnalisisCliente.Email = emailCliente;
                            // IdCliente is the key the delivery loop searches by. An entry left at
                            // 0 by a failed parse can never be matched, because only positive
                            // delivery ids reach the search.
                            objAnalisisCliente.IdCliente = idCliente;
                            objAnalisisCliente.NumFacturas = numFacturas;
                            // The delivery-note fields start at zero and are overwritten only if
                            // the same client appears in the second table.
                            objAnalisisCliente.NumRemisiones = 0;
                            objAnalisisCliente.RazonSocial = nombreCliente;
                            objAnalisisCliente.Rfc = rfcCliente;
                            objAnalisisCliente.TotalFacturado = totalFacturado;
                            // At this point the client has only invoices, so the general total
                            // equals the invoiced total. It is recomputed if the same client
                            // appears among the delivery notes.
                            objAnalisisCliente.TotalGeneral = totalFacturado;
                            objAnalisisCliente.TotalRemisionado = 0;
                            listaResultados.Add(objAnalisisCliente);
                        }
                    }

                    // If only one table came back, merging is skipped and the list holds only
                    // invoice entries.
                    if (dataSet.Tables != null && dataSet.Tables.Count > 1)
                    {
                        if (dataSet.Tables[1].Rows != null && dataSet.Tables[1].Rows.Count > 0)
                        {
                            // This loop must run after the invoice loop. Every invoice entry is
                            // already in the list when a delivery row is looked up, and reversing
                            // the order would create separate entries instead of merging them.
                            for (int i = 0; i < dataSet.Tables[1].Rows.Count; i++)
                            {
                                // The reset also restores the placeholders that a delivery-only
                                // entry picks up below when its columns are empty.
                                idCliente = 0;
                                emailCliente = "SIN CORREO ELECTRÓNICO";
                                nombreCliente = "";
                                rfcCliente = "";
                                codigoCliente = "SIN CÓDIGO";
                                numFacturas = 0;
                                totalFacturado = 0;
                                numRemisiones = 0;
                                totalRemisionado = 0;
                                totalGeneral = 0;

                                // The delivery-note query groups by c.IdClienteGral, so this is
                                // the comprobante's client id rather than fe.Cliente. It is
                                // matched against the invoice ids by plain equality.
                                long.TryParse(dataSet.Tables[1].Rows[i]["IdClienteGral"].ToString(), out idCliente);

                                // Delivery-note rows whose client id is missing or unparsable are
                                // skipped, so their amounts appear in no total.
                                if (idCliente > 0)
                                {
                                    // The list also holds delivery-only entries appended earlier
                                    // in this loop. After the first such entry, this test is true
                                    // even when there were no invoices, and since both branches
                                    // build the same entry, the result does not change.
                                    if (listaResultados.Count > 0)
                                    {
                                        objAnalisisClienteBuscado = new ObjAnalisisCliente();
                                        // GROUP BY makes each client appear at most once per
                                        // table, so Find returns at most the single entry created
                                        // from the invoice table.
                                        objAnalisisClienteBuscado = listaResultados.Find(x => x.IdCliente == idCliente);

                                        // Find returns null when no entry has this id, which sends
                                        // the row to the else branch. Invoice and delivery ids
                                        // both come from joins on cte.Persona, so equal values
                                        // refer to the same person.
                                        if (objAnalisisClienteBuscado != null && objAnalisisClienteBuscado.IdCliente > 0)
                                        {
                                            // In the merge branch only counts and amounts are read
                                            // from the delivery row. The email, name, RFC and code
                                            // already taken from the invoice row are kept.
                                            decimal.TryParse(dataSet.Tables[1].Rows[i]["TotalRemisionesValidas"].ToString(), out numRemisiones);
                                            decimal.TryParse(dataSet.Tables[1].Rows[i]["TotalRemisionado"].ToString(), out totalRemisionado);

                                            // The found entry is the same object held in the list,
                                            // so setting its fields updates the report without
                                            // adding or replacing anything.
                                            objAnalisisClienteBuscado.NumRemisiones = numRemisiones;
                                            objAnalisisClienteBuscado.TotalRemisionado = totalRemisionado;
                                            // Totals merge for a client with both document types.
                                            // For example, 3 invoices for 1500.00 plus 2 delivery
                                            // notes for 400.00 give NumFacturas 3, NumRemisiones 2
                                            // and TotalGeneral 1900.00.
                                            objAnalisisClienteBuscado.TotalGeneral = objAnalisisClienteBuscado.TotalFacturado + objAnalisisClienteBuscado.TotalRemisionado;
                                        }
                                        else
                                        {
                                            // This client has delivery notes but no valid invoices
                                            // in the period, so it gets its own entry with zero
                                            // invoice figures. Such entries follow all invoice
                                            // clients in the list.
                                            objAnalisisCliente = new ObjAnalisisCliente();

                                            // Contact data for a delivery-only client comes from
                                            // the delivery row, with the same empty-string tests
                                            // and placeholders as the invoice loop.
                                            if (dataSet.Tables[1].Rows[i]["CorreoElectronico"] != null && !dataSet.Tables[1].Rows[i]["CorreoElectronico"].ToString().Equals(string.Empty))
                                            {
                                                emailCliente = dataSet.Tables[1].Rows[i]["CorreoElectronico"].ToString();
                                            }

                                            if (dataSet.Tables[1].Rows[i]["NombreCompleto"] != null && !dataSet.Tables[1].Rows[i]["NombreCompleto"].ToString().Equals(string.Empty))
                                            {
                                                nombreCliente = dataSet.Tables[1].Rows[i]["NombreCompleto"].ToString();
                                            }

                                            if (dataSet.Tables[1].Rows[i]["RFC"] != null && !dataSet.Tables[1].Rows[i]["RFC"].ToString().Equals(string.Empty))
                                            {
                                                rfcCliente = dataSet.Tables[1].Rows[i]["RFC"].ToString();
                                            }

                                            if (dataSet.Tables[1].Rows[i]["CodigoCliente"] != null && !dataSet.Tables[1].Rows[i]["CodigoCliente"].ToString().Equals(string.Empty))
                                            {
                                                codigoCliente = dataSet.Tables[1].Rows[i]["CodigoCliente"].ToString();
                                            }

                                            // These values are parsed as in the invoice loop. A
                                            // failed parse leaves the count or amount at 0, and
                                            // the entry is still added.
                                            decimal.TryParse(dataSet.Tables[1].Rows[i]["TotalRemisionesValidas"].ToString(), out numRemisiones);
                                            decimal.TryParse(dataSet.Tables[1].Rows[i]["TotalRemisionado"].ToString(), out totalRemisionado);

                                            objAnalisisCliente.CodigoCliente = codigoCliente;
                                            objAnalisisCliente.Email = emailCliente;
                                            objAnalisisCliente.IdCliente = idCliente;
                                            // Zero invoice figures mark the client as having only
                                            // delivery notes in the period.
                                            objAnalisisCliente.NumFacturas = 0;
                                            objAnalisisCliente.NumRemisiones = numRemisiones;
                                            objAnalisisCliente.RazonSocial = nombreCliente;
                                            objAnalisisCliente.Rfc = rfcCliente;
                                            objAnalisisCliente.TotalFacturado = 0;
                                            objAnalisisCliente.TotalRemisionado = totalRemisionado;
                                            // With no invoices, the general total is just the
                                            // delivery amount. For example, 2 delivery notes for
                                            // 400.00 give TotalRemisionado and TotalGeneral both
                                            // 400.00.
                                            objAnalisisCliente.TotalGeneral = totalRemisionado;
                                            // Once appended, this entry is also searched by Find
                                            // for the remaining delivery rows.
                                            listaResultados.Add(objAnalisisCliente);
                                        }
                                    }
                                    else
                                    {
                                        // This branch is reached when no invoice rows exist at
                                        // all. It builds the same delivery-only entry as the
                                        // branch above.
                                        objAnalisisCliente = new ObjAnalisisCliente();

                                        // The same column tests apply as in the other
                                        // delivery-only branch, and the placeholders from the row
                                        // reset apply here too.
                                        if (dataSet.Tables[1].Rows[i]["CorreoElectronico"] != null && !dataSet.Tables[1].Rows[i]["CorreoElectronico"].ToString().Equals(string.Empty))
                                        {
                                            emailCliente = dataSet.Tables[1].Rows[i]["CorreoElectronico"].ToString();
                                        }

                                        if (dataSet.Tables[1].Rows[i]["NombreCompleto"] != null && !dataSet.Tables[1].Rows[i]["NombreCompleto"].ToString().Equals(string.Empty))
                                        {
                                            nombreCliente = dataSet.Tables[1].Rows[i]["NombreCompleto"].ToString();
                                        }

                                        if (dataSet.Tables[1].Rows[i]["RFC"] != null && !dataSet.Tables[1].Rows[i]["RFC"].ToString().Equals(string.Empty))
                                        {
                                            rfcCliente = dataSet.Tables[1].Rows[i]["RFC"].ToString();
                                        }

                                        if (dataSet.Tables[1].Rows[i]["CodigoCliente"] != null && !dataSet.Tables[1].Rows[i]["CodigoCliente"].ToString().Equals(string.Empty))
                                        {
                                            codigoCliente = dataSet.Tables[1].Rows[i]["CodigoCliente"].ToString();
                                        }

                                        // A NULL TotalRemisionado leaves the amount at 0, so such
                                        // a client shows a delivery-note count with zero totals.
                                        decimal.TryParse(dataSet.Tables[1].Rows[i]["TotalRemisionesValidas"].ToString(), out numRemisiones);
                                        decimal.TryParse(dataSet.Tables[1].Rows[i]["TotalRemisionado"].ToString(), out totalRemisionado);

                                        objAnalisisCliente.CodigoCliente = codigoCliente;
                                        objAnalisisCliente.Email = emailCliente;
                                        // Only positive ids get this far, so every delivery-only
                                        // entry has a usable IdCliente, unlike invoice entries
                                        // whose parse may have failed.
                                        objAnalisisCliente.IdCliente = idCliente;
                                        objAnalisisCliente.NumFacturas = 0;
                                        objAnalisisCliente.NumRemisiones = numRemisiones;
                                        objAnalisisCliente.RazonSocial = nombreCliente;
                                        objAnalisisCliente.Rfc = rfcCliente;
                                        objAnalisisCliente.TotalFacturado = 0;
                                        objAnalisisCliente.TotalRemisionado = totalRemisionado;
                                        objAnalisisCliente.TotalGeneral = totalRemisionado;
                                        // Entries from this branch keep the order of the
                                        // delivery-note rows.
                                        listaResultados.Add(objAnalisisCliente);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure in connecting, querying or reading goes to the kernel handler
                // instead of propagating. The caller then receives whatever entries were built
                // before the failure, possibly none.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                // The connection is closed whether the query succeeded or failed, so a failed
                // report does not keep a pooled connection open.
                if (connection != null) connection.Close();
            }

            // The list is never null. Callers get an empty list both when nothing matched and when
            // the error handler took an exception before any entry was built.
            return listaResultados;
        }

        /// <summary>
        /// Same report as the year overload, restricted to one month of that year. MySQL's MONTH()
        /// only yields 1 to 12, so any other month value matches no rows and returns an empty list.
        /// </summary>
        public List<ObjAnalisisCliente> ToSelectAllAnalisis(string connectionString, int year, int month)
        {
            // This list plays the same role as in the year report. It is built from the invoice
            // table, then updated or extended from the delivery-note table, and returned even
            // after an error.
            List<ObjAnalisisCliente> listaResultados = new List<ObjAnalisisCliente>();
            ObjAnalisisCliente objAnalisisCliente = new ObjAnalisisCliente();
            ObjAnalisisCliente objAnalisisClienteBuscado = new ObjAnalisisCliente();

            MySqlCommand command = null;

            // Kept outside the try so the finally block can close it. A null value means
            // construction never completed.
            MySqlConnection connection = null;

            try
            {
                // Year and month are appended as plain integers into both statements. For month 3,
                // each statement keeps only comprobantes whose FechaExpedicion falls in the third
                // month of the given year.
                connection = new MySqlConnection(connectionString);

                // The invoice and delivery-note filters must both carry the MONTH condition. If
                // only one has it, the merged totals would mix a month with a whole year.
                command = new MySqlCommand("SELECT p.CorreoElectronico, p.NombreCompleto, cte.RFC, cte.CodigoCliente, fe.Cliente, COUNT(Comprobante) AS TotalFacturasValidas, SUM(c.Total) AS TotalFacturado " +
                                            "FROM facturaElectronica fe " +
                                            "INNER JOIN Cliente cte ON fe.Cliente = cte.Persona " +
                                            "INNER JOIN Persona p ON cte.Persona = p.IdPersona " +
                                            "INNER JOIN comprobante c ON IFNULL(fe.IsCancelada, FALSE) = FALSE AND fe.Comprobante = c.IdComprobante " +
                                            "AND YEAR(c.FechaExpedicion) = " + year + " " +
                                            "AND MONTH(c.FechaExpedicion) = " + month + " " +
                                            "GROUP BY fe.Cliente; " +
                                            "SELECT p.CorreoElectronico, p.NombreCompleto, cte.RFC, cte.CodigoCliente, c.IdClienteGral, COUNT(Comprobante) AS TotalRemisionesValidas, SUM(c.Total) AS TotalRemisionado " +
                                            "FROM remision fe " +
                                            "INNER JOIN comprobante c ON IFNULL(fe.IsCancelada, FALSE) = FALSE AND IFNULL(fe.IsUtilizada, FALSE) = FALSE AND fe.Comprobante = c.IdComprobante " +
                                            "AND YEAR(c.FechaExpedicion) = " + year + " " +
                                            "AND MONTH(c.FechaExpedicion) = " + month + " " +
                                            "INNER JOIN Cliente cte ON c.IdClienteGral = cte.Persona " +
                                            "INNER JOIN Persona p ON cte.Persona = p.IdPersona " +
                                            "GROUP BY c.IdClienteGral;", connection);

                // Because the connection is opened explicitly, Fill leaves it open, so the finally
                // block must close it.
                connection.Open();

                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(command);

                DataSet dataSet = new DataSet();
                // Fill runs both statements and yields the invoice table at index 0 and the
                // delivery-note table at index 1, in statement order.
                mySqlDataAdapter.Fill(dataSet);

                // These working values are shared by both loops and reset per row, as in the year
                // report.
                long idCliente = 0;
                string emailCliente = "";
                string nombreCliente = "";
                string rfcCliente = "";
                string codigoCliente = "";
                decimal numFacturas = 0;
                decimal numRemisiones = 0;
                decimal totalFacturado = 0;
                decimal totalRemisionado = 0;
                decimal totalGeneral = 0;

                // When fewer tables come back than expected, the matching loop is skipped instead
                // of throwing.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0)
                {
                    // An empty invoice table for the month leaves the list empty, so all
                    // delivery-note clients become new entries.
                    if (dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                    {
                        // There is no ORDER BY, so entry order follows the server's row order.
                        for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                        {
                            idCliente = 0;
                            // Resetting per row keeps blank columns from inheriting the previous
                            // client's values. NULL columns read as empty strings through DBNull
                            // and so take these placeholders.
                            emailCliente = "SIN CORREO ELECTRÓNICO";
                            nombreCliente = "";
                            rfcCliente = "";
                            codigoCliente = "SIN CÓDIGO";
                            numFacturas = 0;
                            totalFacturado = 0;
                            numRemisiones = 0;
                            totalRemisionado = 0;
                            totalGeneral = 0;

                            // As in the year report, invoice rows are added even when the id stays
                            // 0 after a failed parse.
                            long.TryParse(dataSet.Tables[0].Rows[i]["Cliente"].ToString(), out idCliente);

                            // The email is kept as is unless it is the exact empty string, in
                            // which case the placeholder stays.
                            if (dataSet.Tables[0].Rows[i]["CorreoElectronico"] != null && !dataSet.Tables[0].Rows[i]["CorreoElectronico"].ToString().Equals(string.Empty))
                            {
                                emailCliente = dataSet.Tables[0].Rows[i]["CorreoElectronico"].ToString();
                            }

                            // A missing name leaves RazonSocial empty, with no placeholder.
                            if (dataSet.Tables[0].Rows[i]["NombreCompleto"] != null && !dataSet.Tables[0].Rows[i]["NombreCompleto"].ToString().Equals(string.Empty))
                            {
                                nombreCliente = dataSet.Tables[0].Rows[i]["NombreCompleto"].ToString();
                            }

                            if (dataSet.Tables[0].Rows[i]["RFC"] != null && !dataSet.Tables[0].Rows[i]["RFC"].ToString().Equals(string.Empty))
                            {
                                rfcCliente = dataSet.Tables[0].Rows[i]["RFC"].ToString();
                            }

                            // An empty code column leaves the SIN CÓDIGO placeholder in place.
                            if (dataSet.Tables[0].Rows[i]["CodigoCliente"] != null && !dataSet.Tables[0].Rows[i]["CodigoCliente"].ToString().Equals(string.Empty))
                            {
                                codigoCliente = dataSet.Tables[0].Rows[i]["CodigoCliente"].ToString();
                            }

                            // Both numbers are parsed with the current culture. A NULL sum leaves
                            // the value at 0.
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["TotalFacturasValidas"].ToString(), out numFacturas);
                            // A failed parse leaves TotalFacturado at 0, and the row is still
                            // reported.
                            decimal.TryParse(dataSet.Tables[0].Rows[i]["TotalFacturado"].ToString(), out totalFacturado);

                            // A new object per row lets the later lookup update this exact entry
                            // in place.
                            objAnalisisCliente = new ObjAnalisisCliente();
                            objAnalisisCliente.CodigoCliente = codigoCliente;
                            objAnalisisCliente.Email = emailCliente;
                            // IdCliente is the match key for delivery rows, and a 0 here can never
                            // match.
                            objAnalisisCliente.IdCliente = idCliente;
                            objAnalisisCliente.NumFacturas = numFacturas;
                            objAnalisisCliente.NumRemisiones = 0;
                            objAnalisisCliente.RazonSocial = nombreCliente;
                            objAnalisisCliente.Rfc = rfcCliente;
                            objAnalisisCliente.TotalFacturado = totalFacturado;
                            // Until a delivery row for the same client is found, the general total
                            // is the monthly invoiced amount alone.
                            objAnalisisCliente.TotalGeneral = totalFacturado;
                            objAnalisisCliente.TotalRemisionado = 0;
                            listaResultados.Add(objAnalisisCliente);
                        }
                    }

                    // A missing second table leaves only invoice entries.
                    if (dataSet.Tables != null && dataSet.Tables.Count > 1)
                    {
                        if (dataSet.Tables[1].Rows != null && dataSet.Tables[1].Rows.Count > 0)
                        {
                            // This loop must follow the invoice loop so that lookups see every
                            // invoice entry for the month.
                            for (int i = 0; i < dataSet.Tables[1].Rows.Count; i++)
                            {
                                // The reset restores the placeholders used by delivery-only
                                // entries.
                                idCliente = 0;
                                emailCliente = "SIN CORREO ELECTRÓNICO";
                                nombreCliente = "";
                                rfcCliente = "";
                                codigoCliente = "SIN CÓDIGO";
                                numFacturas = 0;
                                totalFacturado = 0;
                                numRemisiones = 0;
                                totalRemisionado = 0;
                                totalGeneral = 0;

                                // The id comes from c.IdClienteGral, the comprobante's client, and
                                // is compared with the invoice client ids by equality.
                                long.TryParse(dataSet.Tables[1].Rows[i]["IdClienteGral"].ToString(), out idCliente);

                                // Rows without a positive client id are dropped from the report.
                                if (idCliente > 0)
                                {
                                    // This test is also true once a delivery-only entry has been
                                    // appended in this loop, and both branches build the same
                                    // entry.
                                    if (listaResultados.Count > 0)
                                    {
                                        objAnalisisClienteBuscado = new ObjAnalisisCliente();
                                        // Find returns the first entry with this id, or null.
                                        // GROUP BY keeps ids unique within each table, so at most
                                        // one entry can match.
                                        objAnalisisClienteBuscado = listaResultados.Find(x => x.IdCliente == idCliente);

                                        // A null result sends the row to the else branch, which
                                        // creates a new entry.
                                        if (objAnalisisClienteBuscado != null && objAnalisisClienteBuscado.IdCliente > 0)
                                        {
                                            // Only the count and amount are taken from the
                                            // delivery row here, and the contact data stays as
                                            // read from the invoice row.
                                            decimal.TryParse(dataSet.Tables[1].Rows[i]["TotalRemisionesValidas"].ToString(), out numRemisiones);
                                            decimal.TryParse(dataSet.Tables[1].Rows[i]["TotalRemisionado"].ToString(), out totalRemisionado);

                                            // These writes change the object already in the list,
                                            // so no re-add is needed.
                                            objAnalisisClienteBuscado.NumRemisiones = numRemisiones;
                                            objAnalisisClienteBuscado.TotalRemisionado = totalRemisionado;
                                            // Combined total, for example 1500.00 invoiced plus
                                            // 400.00 in delivery notes gives 1900.00.
                                            objAnalisisClienteBuscado.TotalGeneral = objAnalisisClienteBuscado.TotalFacturado + objAnalisisClienteBuscado.TotalRemisionado;
                                        }
                                        else
                                        {
                                            // A client with only delivery notes in the month gets
                                            // a new entry with zero invoice figures, added after
                                            // the invoice clients.
                                            objAnalisisCliente = new ObjAnalisisCliente();

                                            // Contact columns get the same empty-string tests and
                                            // placeholders as in the invoice loop.
                                            if (dataSet.Tables[1].Rows[i]["CorreoElectronico"] != null && !dataSet.Tables[1].Rows[i]["CorreoElectronico"].ToString().Equals(string.Empty))
                                            {
                                                emailCliente = dataSet.Tables[1].Rows[i]["CorreoElectronico"].ToString();
                                            }

                                            if (dataSet.Tables[1].Rows[i]["NombreCompleto"] != null && !dataSet.Tables[1].Rows[i]["NombreCompleto"].ToString().Equals(string.Empty))
                                            {
                                                nombreCliente = dataSet.Tables[1].Rows[i]["NombreCompleto"].ToString();
                                            }

                                            if (dataSet.Tables[1].Rows[i]["RFC"] != null && !dataSet.Tables[1].Rows[i]["RFC"].ToString().Equals(string.Empty))
                                            {
                                                rfcCliente = dataSet.Tables[1].Rows[i]["RFC"].ToString();
                                            }

                                            if (dataSet.Tables[1].Rows[i]["CodigoCliente"] != null && !dataSet.Tables[1].Rows[i]["CodigoCliente"].ToString().Equals(string.Empty))
                                            {
                                                codigoCliente = dataSet.Tables[1].Rows[i]["CodigoCliente"].ToString();
                                            }

                                            // NULL or unparsable values leave the count or amount
                                            // at 0.
                                            decimal.TryParse(dataSet.Tables[1].Rows[i]["TotalRemisionesValidas"].ToString(), out numRemisiones);
                                            decimal.TryParse(dataSet.Tables[1].Rows[i]["TotalRemisionado"].ToString(), out totalRemisionado);

                                            // IdCliente here is always positive, because
                                            // non-positive ids were dropped earlier.
                                            objAnalisisCliente.CodigoCliente = codigoCliente;
                                            objAnalisisCliente.Email = emailCliente;
                                            objAnalisisCliente.IdCliente = idCliente;
                                            objAnalisisCliente.NumFacturas = 0;
                                            objAnalisisCliente.NumRemisiones = numRemisiones;
                                            objAnalisisCliente.RazonSocial = nombreCliente;
                                            objAnalisisCliente.Rfc = rfcCliente;
                                            objAnalisisCliente.TotalFacturado = 0;
                                            objAnalisisCliente.TotalRemisionado = totalRemisionado;
                                            // For example, 2 delivery notes for 400.00 in a month
                                            // with no invoices give TotalFacturado 0 and
                                            // TotalGeneral 400.00.
                                            objAnalisisCliente.TotalGeneral = totalRemisionado;
                                            // This entry is appended after all invoice entries,
                                            // and later delivery rows can find it through Find.
                                            listaResultados.Add(objAnalisisCliente);
                                        }
                                    }
                                    else
                                    {
                                        // No invoices matched the month, so every delivery-note
                                        // client gets a new entry here.
                                        objAnalisisCliente = new ObjAnalisisCliente();

                                        // Contact data is handled the same way as in the other
                                        // delivery-only branch.
                                        if (dataSet.Tables[1].Rows[i]["CorreoElectronico"] != null && !dataSet.Tables[1].Rows[i]["CorreoElectronico"].ToString().Equals(string.Empty))
                                        {
                                            emailCliente = dataSet.Tables[1].Rows[i]["CorreoElectronico"].ToString();
                                        }

                                        if (dataSet.Tables[1].Rows[i]["NombreCompleto"] != null && !dataSet.Tables[1].Rows[i]["NombreCompleto"].ToString().Equals(string.Empty))
                                        {
                                            nombreCliente = dataSet.Tables[1].Rows[i]["NombreCompleto"].ToString();
                                        }

                                        if (dataSet.Tables[1].Rows[i]["RFC"] != null && !dataSet.Tables[1].Rows[i]["RFC"].ToString().Equals(string.Empty))
                                        {
                                            rfcCliente = dataSet.Tables[1].Rows[i]["RFC"].ToString();
                                        }

                                        if (dataSet.Tables[1].Rows[i]["CodigoCliente"] != null && !dataSet.Tables[1].Rows[i]["CodigoCliente"].ToString().Equals(string.Empty))
                                        {
                                            codigoCliente = dataSet.Tables[1].Rows[i]["CodigoCliente"].ToString();
                                        }

                                        // A failed parse leaves 0, and the entry is still added.
                                        decimal.TryParse(dataSet.Tables[1].Rows[i]["TotalRemisionesValidas"].ToString(), out numRemisiones);
                                        decimal.TryParse(dataSet.Tables[1].Rows[i]["TotalRemisionado"].ToString(), out totalRemisionado);

                                        objAnalisisCliente.CodigoCliente = codigoCliente;
                                        objAnalisisCliente.Email = emailCliente;
                                        objAnalisisCliente.IdCliente = idCliente;
                                        objAnalisisCliente.NumFacturas = 0;
                                        objAnalisisCliente.NumRemisiones = numRemisiones;
                                        objAnalisisCliente.RazonSocial = nombreCliente;
                                        objAnalisisCliente.Rfc = rfcCliente;
                                        objAnalisisCliente.TotalFacturado = 0;
                                        objAnalisisCliente.TotalRemisionado = totalRemisionado;
                                        // TotalGeneral is the delivery amount alone, since the
                                        // client had no invoices in the month.
                                        objAnalisisCliente.TotalGeneral = totalRemisionado;
                                        listaResultados.Add(objAnalisisCliente);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors go to the kernel handler. The list built so far, possibly empty, is still
                // returned.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                // The connection is closed on every path, including after a handled exception.
                if (connection != null) connection.Close();
            }

            // The list is never null. It is empty when the month had no matching documents or when
            // an error was handled before any entry was built.
            return listaResultados;
        }
        #endregion

    }
}
