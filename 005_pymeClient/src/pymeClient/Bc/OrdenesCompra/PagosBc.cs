/*
 * Turns purchase-order payment data into saved, cancelled, compensated, updated or deleted Pago
 * records, working through the inherited Managment data layer and OrdenCompraManagment. The two
 * spreadsheet readers follow the same path. Each DataRow is parsed and checked into an
 * ObjFilaArchivo, and the row's OrdenCompra is resolved once and cached with its PorPagar balance.
 * Rows are then grouped by OC to build Pago objects, and a running total per OC decides which
 * payments fit that balance. DispersaPagos saves a batch by handing one shared connection and
 * transaction to ToSave, which commits, rolls back and closes only what it opened itself;
 * Cancelar(List) uses the single Cancelar the same way. Progress and per-row error lines go back
 * to the caller through the ReportDescription and ReportDescriptionError delegates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using entities.orm.empresarial;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClient.entities.dao.OrdenesCompra;
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using pymeClientPerformance.utilsStandalone;

namespace pymeClient.Bc.OrdenesCompra
{
    /// <summary>
    /// Specializes CodeBussinessLogic for PagoManagment and Pago; Managment, ConnectionString,
    /// Connection, Transaction, ConnectionFactory and TransactionFactory used throughout come from
    /// that base class.
    /// </summary>
    public class PagosBc : CodeBussinessLogic<PagoManagment, Pago>
    {
        /// <summary>
        /// Saves a batch of payments in one Serializable transaction, reporting each result through
        /// delegadoReport as "message transfer (n/total)". With aseguraGuardadoCompleto true the
        /// batch is all-or-nothing: one failed payment throws, and the catch rolls back every
        /// payment saved so far. With it false, the payments that succeeded are committed and the
        /// failures are only reported. The returned Message is the full per-payment report.
        /// </summary>
        public CodeBussinessResponse DispersaPagos(List<Pago> pagos, ReportDescription delegadoReport, bool aseguraGuardadoCompleto)
        {
            CodeBussinessResponse response = new CodeBussinessResponse();
            OrdenCompraManagment ocManagment = new OrdenCompraManagment();
            StringBuilder sbReport = new StringBuilder();
            StringBuilder sbReportErrores = new StringBuilder();
            // Clears the base-class Connection and Transaction before the factories below are
            // called for this batch.
            this.Connection = null;
            Transaction = null;
            MySqlConnection connection = ConnectionFactory();
            // Serializable isolation keeps the balance reads and inserts done by each ToSave
            // consistent while the whole batch is still open.
            MySqlTransaction transaction = TransactionFactory(IsolationLevel.Serializable);
            try
            {
                bool existeError = false;
                string temporal = string.Empty;
                int contador = 1;
                foreach (Pago pago in pagos)
                {
                    // Passing the shared connection and transaction makes ToSave skip its own
                    // commit, rollback and close, so this method alone decides the outcome of the
                    // batch. A failed ToSave returns a response with IsDone false and does not
                    // throw.
                    response = this.ToSave(pago,connection,transaction);
                    string msg = "";
                    temporal = string.Empty;
                    // Position counter for the report, e.g. the third of ten payments gives
                    // "(3/10)".
                    temporal = string.Format("({0}/{1})", contador, pagos.Count);
                    if (response.IsDone)
                    {
                        delegadoReport(msg = string.Format("{0} {1} {2}", response.Message,pago.NumeroTransferenciaBancaria,temporal));
                    }
                    else
                    {
                        existeError = true;
                        delegadoReport(msg = string.Format("{0} {1} {2}", response.Message, pago.NumeroTransferenciaBancaria, temporal));
                        // Failed lines go both to sbReportErrores, which heads the message if the
                        // batch later fails, and to sbReport, the full report written below.
                        sbReportErrores.AppendLine(msg);
                    }
                    sbReport.AppendLine(msg);
                    contador++;

                }
                // En caso de que se pidiera que todos se guardaran arrojarle exception.
                if (existeError & aseguraGuardadoCompleto)
                {
                    // Thrown inside the try, so the catch below rolls back the whole batch and
                    // puts the failed lines first in the message.
                    throw new Exception("No fue posible guardar todos los pagos, por favor revise el detalle.");
                }
                if (existeError)
                {
                    response.Message = string.Format("Se registraron pagos pero no fue posible almacenar todos por favor revise el detalle,\n{0}", sbReportErrores.ToString());
                }
                // The message returned on this path is the complete report: one line per payment
                // in input order, successes and failures alike.
                response.Message = sbReport.ToString();
                if (transaction != null)
                    transaction.Commit();
                if (!existeError)
                    response.IsDone = true;
            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                response.ExceptionReport = ex;
                // Error lines come first, followed by the full report, so the caller sees the
                // failures at the top of one message.
                sbReportErrores.Append(sbReport);
                response.Message = sbReportErrores.ToString();
            }
            finally
            {
                // The connection is closed here whatever the outcome, after the commit or rollback
                // above.
                if (connection != null)
	                connection.Close();
            }
            return response;
        }

        /// <summary>
        /// Dry run over a batch: for each payment it looks up the order by its Oc number, computes
        /// the balance as registered total minus the sum already paid, and reports whether the
        /// amount fits. It writes nothing. IsDone turns false only when some payment's OC is not
        /// registered; an amount larger than the balance only changes the message. The one-second
        /// pauses make the run take at least (2 + number of partidas) seconds per payment, e.g.
        /// five payments with two partidas each take at least 20 seconds.
        /// </summary>
        public CodeBussinessResponse ValidarDispersion(List<Pago> pagos, ReportDescription delegadoReport)
        {
            CodeBussinessResponse response = new CodeBussinessResponse();
            OrdenCompraManagment ocManagment = new OrdenCompraManagment();
            PagoManagment pagoManagment = new PagoManagment();
            StringBuilder sbReport = new StringBuilder();
            MySqlConnection connection = ConnectionFactory();
            MySqlTransaction transaction = TransactionFactory();
            try
            {
                bool isValido = true;
                for (int i = 0; i < pagos.Count; i++)
                {
                    Pago pago = pagos[i];
                    string msg = string.Empty;
                    // Realizando la busqueda de la orden de compra.
                    long? idOc = ocManagment.GetIdOrdenCompraByOc(this.ConnectionString, pago.Oc, true, connection, transaction);
                    // A null or zero id means the OC number is not registered. The row number i in
                    // the message is zero-based, unlike the file readers, which start at 2.
                    if (idOc == null || idOc == 0)
                    {
                        isValido = false;
                        msg = string.Format("El pago de la fila:{0} no se puede procesar porque la oc con numero:{1} no se encuentra registrada.", i, pago.Oc);
                    }else
                    {
                        decimal? totalOc = ocManagment.GetTotalOrdenCompra(this.ConnectionString, idOc.Value, connection, transaction);
                        if(totalOc == null)
                            totalOc = 0;
                        decimal? pagado = pagoManagment.GetSumPagadoByOrdenCompra(this.ConnectionString, idOc.Value,connection, transaction);
                        if (pagado == null)
                            pagado = 0;
                        // Missing totals count as 0, e.g. total 10,000 with 4,000 already paid
                        // gives a balance of 6,000. A payment of 6,000 can then be processed,
                        // while 6,000.01 is reported as exceeding it.
                        decimal saldoActual = totalOc.Value - pagado.Value;
                        if(saldoActual > 0)
                        {
                            // The comparison is inclusive, so a payment that exactly equals the
                            // balance is accepted.
                            if (pago.Importe <= saldoActual)
                                msg = string.Format("El pago de la fila:{0} por:{1} se puede procesar ya que el saldo actual de la Oc es:{2}",i, pago.Importe,saldoActual);
                            else
                                msg = string.Format("El pago de la fila:{0} por:{1} no se puede procesar ya que supera al saldo actual de la Oc es:{2}",i, pago.Importe, saldoActual);
                        }else
                        {
                            // A balance of zero or below, meaning the order is fully paid or
                            // overpaid, rejects any amount.
                            msg = string.Format("El pago de la fila:{0} por:{1} no se puede registrar ya que el saldo actual de la Oc es:{2}", i, pago.Importe, saldoActual);
                        }
                    }
                    delegadoReport(msg);
                    // Deliberate one-second pause after each report line, repeated for the amount
                    // and for every partida, so each message stays visible to whoever consumes
                    // delegadoReport.
                    Thread.Sleep(1000);

                    delegadoReport(string.Format("validando pago con importe:{0}", pago.Importe));
                    Thread.Sleep(1000);
                    foreach (PagoPartida pagoPartida in pago.PartidaPagos)
                    {
                        delegadoReport(string.Format("validando partida presupuestal:{0}",pagoPartida.CodigoPresupuestal));
                        Thread.Sleep(1000);
                    }

                    sbReport.AppendLine(msg);
                }
                // Only the OC lookup affects IsDone; the per-row messages carry the balance
                // verdicts.
                response.IsDone = isValido;
                response.Message = sbReport.ToString();
                TransactionFactory().Commit();
            }
            catch (Exception)
            {
                TransactionFactory().Rollback();
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return response;
        }

        /// <summary>
        /// Reads the 2016 payment spreadsheet in three phases. First, every DataRow is parsed and
        /// checked into an ObjFilaArchivo, and its OC is resolved once per distinct number into a
        /// cached OrdenCompra carrying Total and PorPagar. Next, for each cached OC, payments are
        /// built from its rows, splitting multi-transfer cells on '$'. Last, every payment is
        /// marked IsValido or not against a running total per OC. Every row is returned, valid or
        /// not, with DescripcionError filled where problems were found; each invalid row is also
        /// sent as a CSV line through delegadoError.
        /// </summary>
        public List<ObjFilaArchivo> LeerValidarArchivoVersion2016(DataTable dataTableDatos, ReportDescription delegadoReport, ReportDescriptionError delegadoError)
        {
            var listFilas = new List<ObjFilaArchivo>();
            string msgError = string.Empty;
            bool isValido = true;
            bool primerError = false;
            var connection = ConnectionFactory();
            var transaction = TransactionFactory();
            List<OrdenCompra> ocAgregadas = new List<OrdenCompra>();
            try
            {
                msgError = string.Empty;
                var ordenManagmen = new OrdenCompraManagment();
                var pagoManagment = new PagoManagment();
                var total = dataTableDatos.Rows.Count;
                var ocRegistrar = new OrdenCompra();
                DateTime dtDatoArchivo;
                string strDato = "";
                string strDato2 = "";
                int datoInt = 0;
                decimal datoDecimal = 0;
                #region Foreach Filas
                foreach (DataRow row in dataTableDatos.Rows)
                { 
                    ObjFilaArchivo fila = new ObjFilaArchivo();
                    // IndexOf is zero-based, so adding 2 reports the first DataRow as fila 2 in
                    // every message and in NumFila.
                    int numFila = dataTableDatos.Rows.IndexOf(row) + 2;
                    delegadoReport(string.Format("Analizando fila [{0}/{1}] ...", numFila, total)); //recomendacion para delegados que reportan avnace
                    string msg = string.Empty;
                    /////////////////////////////////      TIPO PAGO     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("TipoPago") || string.IsNullOrEmpty(row["TipoPago"].ToString()))
                    {
                        // A missing or empty column only appends a message. The row keeps being
                        // processed so that all its problems are reported together.
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a TipoPago.{1}", numFila, System.Environment.NewLine);
                    }
                    // The row is read even when the check above failed. If the column does not
                    // exist at all, the DataRow indexer throws ArgumentException, which ends the
                    // loop through the outer catch and returns only the rows parsed so far.
                    fila.TipoPago = row["TipoPago"].ToString();
                    /////////////////////////////////      BENEFICIARIO     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("Beneficiario") || string.IsNullOrEmpty(row["Beneficiario"].ToString()))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a Beneficiario.{1}", numFila, System.Environment.NewLine);
                    }
                    fila.Beneficiario = row["Beneficiario"].ToString();
                    /////////////////////////////////      FECHA APROBACION     //////////////////////////////////////////////////////
                    dtDatoArchivo = new DateTime();
                    // Unlike TipoPago, an empty FechaAprobacion is not an error; only a present
                    // value is checked.
                    if (!dataTableDatos.Columns.Contains("FechaAprobacion"))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a FechaAprobacion o esta vacia.{1}", numFila, System.Environment.NewLine);
                    }
                    strDato = "";
                    strDato = row["FechaAprobacion"].ToString();
                    if (!string.IsNullOrEmpty(strDato))
                    {
                        // Values shorter than 10 characters are rejected before parsing, e.g.
                        // "1/2/2020" (8 characters) fails here, while "01/02/2020" goes on to
                        // DateTime.TryParse, which uses the current culture's date format.
                        if (strDato.Length < 10)
                        {
                            // Validar que el dato exista la longitud minima esperada de 8 caracteres que serian dd/mm/aa 
                            msg += string.Format("La fila {0}, la columna FechaAprobacion[{1}] no tiene el número de caracteres adecuado para representar una fecha, debe tener minimo 8 caracteres en formato dd/mm/aaaa.{2}", numFila, strDato, System.Environment.NewLine);
                        }
                        else if (!DateTime.TryParse(strDato, out dtDatoArchivo))
                        {
                            // Validar que el dato exista una vez verificada la longitud de no convertirse a fecha mandar error.
                            msg += string.Format("Fila {0}, el datos de la columna FechaAprobacion[{1}] no pudo ser convertido en una fecha.{2}", numFila, strDato, System.Environment.NewLine);
                        }
                        else
                        {
                            fila.FechaAprobacion = dtDatoArchivo;
                        }
                    }                   

                    /////////////////////////////////      TIPO RECURSO     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("TipoRecurso") || string.IsNullOrEmpty(row["TipoRecurso"].ToString()))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a TipoRecurso.{1}", numFila, System.Environment.NewLine);
                    }
                    fila.TipoRecurso = row["TipoRecurso"].ToString();
                    /////////////////////////////////      LINEA     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("Linea"))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a Linea.{1}", numFila, System.Environment.NewLine);
                    }
                    strDato = "";
                    // An empty Linea leaves fila.Linea unassigned; only non-empty text that is not
                    // an Int32 adds a message.
                    strDato = row["Linea"].ToString();
                    datoInt = 0;
                    if (!string.IsNullOrEmpty(strDato))
                    {
                        if (!Int32.TryParse(strDato, out datoInt))
                        {
                            msg += string.Format("La fila {0} en la columna Linea[{1}] no puede ser convertido a un número entero.{2}", numFila, strDato, System.Environment.NewLine);
                        }
                        else
                        {
                            fila.Linea = datoInt;
                        }
                    }
                    /////////////////////////////////      PARTIDA     //////////////////////////////////////////////////////
                    fila.Partida = row["Partida"].ToString();
                    
                    // The budget-key segments from Organizacion to Fuente have no presence check;
                    // their text is concatenated into CodigoContabilidad below, and a missing
                    // column throws like the other indexers.
                    fila.Organizacion = row["Organizacion"].ToString();
                    fila.Funcion = row["Funcion"].ToString();
                    fila.Eje = row["Eje"].ToString();
                    fila.ProgSec = row["ProgSec"].ToString();
                    fila.Modalidad = row["Modalidad"].ToString();
                    fila.ProgPptal = row["ProgPptal"].ToString();
                    fila.BenefPpttal = row["BenefPpttal"].ToString();
                    fila.Fuente = row["Fuente"].ToString();

                    /////////////////////////////////      IMPORTE TOTAL     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("ImporteTotal"))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a ImporteTotal.{1}", numFila, System.Environment.NewLine);
                    }
                    strDato = "";
                    // The same empty-or-parse pattern as Linea, but with Decimal.TryParse under
                    // the current culture.
                    strDato = row["ImporteTotal"].ToString();
                    datoDecimal = 0;
                    if (!string.IsNullOrEmpty(strDato))
                    {
                        if (!Decimal.TryParse(strDato, out datoDecimal))
                        {
                            msg += string.Format("La fila {0}, la columna Linea[{1}] no puede ser convertido a un número decimal.{2}", numFila, strDato, System.Environment.NewLine);
                        }
                        else
                        {
                            fila.ImporteTotal = datoDecimal;
                        }
                    }                    
                    fila.OP = row["OP"].ToString();
                    /////////////////////////////////      CONCEPTO     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("Concepto") || string.IsNullOrEmpty(row["Concepto"].ToString()))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a Concepto.{1}", numFila, System.Environment.NewLine);
                    }
                    fila.Concepto = row["Concepto"].ToString();
                    /////////////////////////////////      OC     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("OC") || string.IsNullOrEmpty(row["OC"].ToString()))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a OC.{1}", numFila, System.Environment.NewLine);
                    }
                    fila.OC = row["OC"].ToString();
                    /////////////////////////////////      Recepcion     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("Recepcion") || string.IsNullOrEmpty(row["Recepcion"].ToString()))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a Recepcion.{1}", numFila, System.Environment.NewLine);
                    }
                    fila.Recepcion = row["Recepcion"].ToString();
                    /////////////////////////////////      FECHA LOTE     //////////////////////////////////////////////////////
                    dtDatoArchivo = new DateTime();
                    if (!dataTableDatos.Columns.Contains("FechaLote"))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a FechaLote o esta vacia.{1}", numFila, System.Environment.NewLine);
                    }
                    strDato = "";
                    strDato = row["FechaLote"].ToString();
                    if (!string.IsNullOrEmpty(strDato))
                    {
                        if (strDato.Length < 10)
                        {
                            // Validar que el dato exista la longitud minima esperada de 8 caracteres que serian dd/mm/aa 
                            msg += string.Format("La fila {0}, la columna FechaLote[{1}] no tiene el número de caracteres adecuado para representar una fecha, debe tener minimo 8 caracteres en formato dd/mm/aaaa.{2}", numFila, strDato, System.Environment.NewLine);
                        }
                        else if (!DateTime.TryParse(strDato, out dtDatoArchivo))
                        {
                            // Validar que el dato exista una vez verificada la longitud de no convertirse a fecha mandar error.
                            msg += string.Format("Fila {0}, el datos de la columna FechaLote[{1}] no pudo ser convertido en una fecha.{2}", numFila, strDato, System.Environment.NewLine);
                        }
                        else
                        {
                            fila.FechaLote = dtDatoArchivo;
                        }
                    }       
                    /////////////////////////////////      IMPORTE PAGADO     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("ImportePagado"))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a ImportePagado.{1}", numFila, System.Environment.NewLine);
                    }
                    strDato = "";
                    // ImportePagado drives the rest of the row: it decides whether Transferencia
                    // fields are required, whether payments are built, and whether the row can be
                    // valid.
                    strDato = row["ImportePagado"].ToString();
                    datoDecimal = 0;
                    if (!string.IsNullOrEmpty(strDato))
                    {
                        if (!Decimal.TryParse(strDato, out datoDecimal))
                        {
                            msg += string.Format("La fila {0}, la columna ImportePagado[{1}] no puede ser convertido a un número decimal.{2}", numFila, strDato, System.Environment.NewLine);
                        }
                        else
                        {
                            fila.ImportePagado = datoDecimal;
                        }
                    }
                    /////////////////////////////////      IMPORTE PENDIENTE DE PAGO     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("ImportePendientePago"))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a ImportePendientePago.{1}", numFila, System.Environment.NewLine);
                    }
                    strDato = "";
                    strDato = row["ImportePendientePago"].ToString();
                    datoDecimal = 0;
                    if (!string.IsNullOrEmpty(strDato))
                    {
                        if (!Decimal.TryParse(strDato, out datoDecimal))
                        {
                            msg += string.Format("La fila {0}, la columna ImportePendientePago[{1}] no puede ser convertido a un número decimal.{2}", numFila, strDato, System.Environment.NewLine);
                        }
                        else
                        {
                            fila.ImportePendientePago = datoDecimal;
                        }
                    }
                    /////////////////////////////////      TRANSFERENCIA     //////////////////////////////////////////////////////
                    if (fila.ImportePagado > 0)
                    {
                        // Transferencia and FechaTransferencia are required only when something
                        // was paid. A row with ImportePagado of 0 or less fails the final check
                        // anyway and gets its own message.
                        if (!dataTableDatos.Columns.Contains("Transferencia") || string.IsNullOrEmpty(row["Transferencia"].ToString()))
                        {
                            msg += string.Format("La fila {0} no contiene la columna correspondiente a Transferencia.{1}", numFila, System.Environment.NewLine);
                        }
                    }
                    // Kept raw and untrimmed, because the payment phase parses it, either as one
                    // transfer number or as '$'-separated "number amount" pairs.
                    fila.Transferencia = row["Transferencia"].ToString();
                    /////////////////////////////////      FECHA TRANSFERENCIA     //////////////////////////////////////////////////////
                    if (fila.ImportePagado > 0)
                    {
                        if (!dataTableDatos.Columns.Contains("FechaTransferencia") || string.IsNullOrEmpty(row["FechaTransferencia"].ToString()))
                        {
                            msg += string.Format("La fila {0} no contiene la columna correspondiente a FechaTransferencia.{1}", numFila, System.Environment.NewLine);
                        }
                    }
                    fila.FechaTransferencia = row["FechaTransferencia"].ToString();
                    ///////////////////////// SEGUNDO BENEFICIARIO //////////////////////////////////////
                    fila.BeneficiarioDos = row["BeneficiarioDos"].ToString();
                    ///////////////////////// AGREGAR NUM FILA NUM FILA PARA EL CONTEO DE PAGOS /////////////
                    fila.NumFila = numFila;
                    ///////////////////////// DEFINIR SI ES VALIDO /////////////////////////////////////////
                    fila.Valida = false;
                    // Valida starts false and becomes true only once the OC is found, either in
                    // the cache or in the database; the final check further below can still clear
                    // it.
                    OrdenCompra ocLocal = null;
                    if (!string.IsNullOrEmpty(fila.OC))
                    {
                        // One OrdenCompra per distinct OC number is kept in ocAgregadas, so the
                        // database lookups below run once per OC rather than once per row.
                        if (ocAgregadas.Count > 0)
                        {
                            // The cache is matched on fila.OC as read, the same value used by the
                            // lookup and the later grouping.
                            ocLocal = ocAgregadas.FirstOrDefault(x => x.Oc.Equals(fila.OC));
                        }
                        // On a cache hit the row is marked valid at once and shares the same
                        // OrdenCompra instance with earlier rows. The comprobación and
                        // lotificación checks ran only for the first row with this OC, so a later
                        // row is valid at this point even if those checks failed for the first
                        // row.
                        if (ocLocal != null)
                        {
                            fila.Valida = true;
                            fila.OcRegistrada = ocLocal;
                        }else
                        {
                            // Realizando la busqueda de la orden de compra.
                            var idOc = ordenManagmen.GetIdOrdenCompraByOc(ConnectionString,fila.OC, true , connection, transaction);
                            // No id, or an id of 0 or below, means the OC is not registered; the
                            // row stays invalid and nothing is cached for it.
                            if (!idOc.HasValue || idOc.Value <= 0)
                            {
                                msg += string.Format("La OC {0} de la fila {1} no esta registrar aún.{2}", fila.OC, numFila, System.Environment.NewLine);
                            }
                            else
                            {
                              fila.Valida = true;
                              //validar que exista comprpbacion.
                              string mensajeError = string.Empty;
                              // Both helpers return an empty string when the check passes. Either
                              // non-empty message clears Valida, but the OrdenCompra is still
                              // built and cached below.
                              mensajeError = ValidaComprobacionOC(fila.OC);
                              if (!string.IsNullOrEmpty(mensajeError))
                              {
                                 msg += string.Format("Fila: {0} {1}{2}", fila.NumFila, mensajeError,System.Environment.NewLine);
                                 fila.Valida = false;
                              }

                              mensajeError = string.Empty;
                              mensajeError = ValidaLotificacionOC(fila.OC);
                              if (!string.IsNullOrEmpty(mensajeError))
                              {
                                 msg += string.Format("Fila: {0} {1}{2}", fila.NumFila, mensajeError, System.Environment.NewLine);
                                 fila.Valida = false;
                              }

                              // Only the id and OC number are filled from the file; Total and
                              // PorPagar come from the database queries that follow, on this
                              // method's connection and transaction.
                              ocLocal = new OrdenCompra {IdOrdenCompra = idOc.Value, Oc = fila.OC};
                              // Agregar subtotlal al fila de la oc.  (en este caso neto es el subtotal)
                              decimal? totalOc = ordenManagmen.GetTotalOrdenCompra(ConnectionString, idOc.Value, connection, transaction);      
                              if (totalOc == null)
                                totalOc = 0;
                              decimal? importePagado =  pagoManagment.GetSumPagadoByOrdenCompra(ConnectionString, idOc.Value, connection, transaction);
                              if (importePagado == null)
                                importePagado = 0;
                              // Balance still owed on the order, e.g. Total 10,000 with 4,000
                              // already paid gives PorPagar 6,000; a null from either query counts
                              // as 0. The validation phase compares the running sum of this file's
                              // payments against this value.
                              decimal porPagar = totalOc.Value - importePagado.Value;
                              ocLocal.PorPagar = porPagar;
                              ocLocal.Total = totalOc.Value;
                              fila.OcRegistrada = ocLocal;
                              ocAgregadas.Add(ocLocal);
                            }
                        }
                    }
                    /*  Validando que el archivo cumpla con lo minimo necesario.
                    /// <summary>
                    ///  por lo menos el monto, mas el codigo de la presupuestal, la oc sea encontrada,
                    ///  y ademas que tenga la fecha de pago y la referencia de pago.
                    /// </summary>
                    */
                    if ((fila.Valida) && (fila.ImportePagado > 0) && !string.IsNullOrEmpty(fila.FechaTransferencia) && !string.IsNullOrEmpty(fila.Transferencia))
                    {
                        // A row stays valid only if its OC was found and checks passed, it has a
                        // positive ImportePagado, and both FechaTransferencia and Transferencia
                        // are non-empty.
                        fila.Valida = true;
                    }
                    else
                    {
                        fila.Valida = false;
                        // Only the missing-amount case adds a message here; the other failed
                        // conditions already added their own messages above.
                        if (fila.ImportePagado <= 0)
                        {
                            msg += string.Format("La fila {0} no tiene un importe por pagar.{1}", numFila, System.Environment.NewLine);
                        }
                    }

                    ///////////////////////// CONSTRUIR CODIGO PARA RECONOCIMIENTO ADMINISTRATIVO /////////////////////////////////
                    string ProgPpptalAux = "";
                    // Only a 12-character Partida contributes, through Substring(4), which keeps
                    // its last eight characters, e.g. "000011112222" gives "11112222". Any other
                    // length adds nothing.
                    if (!string.IsNullOrEmpty(fila.Partida))
                    {
                        int AuxPptal = fila.Partida.Length;
                        if (AuxPptal == 12)
                        {
                            ProgPpptalAux = fila.Partida.Substring(4);                           
                        }
                    }
                    // The code is built in this fixed order: "30", then Organizacion, Funcion,
                    // Eje, ProgSec, Modalidad, ProgPptal and BenefPpttal, then the Partida part,
                    // then Fuente, then a closing "1". It becomes the budget key of each
                    // PagoPartida created later.
                    fila.CodigoContabilidad = "30"+fila.Organizacion+fila.Funcion+fila.Eje+fila.ProgSec+fila.Modalidad+fila.ProgPptal+fila.BenefPpttal+ProgPpptalAux+fila.Fuente+"1";//CAMBIO 31/01/2019                    
                    // A code shorter than 36 characters adds a message but does not change Valida.
                    if (string.IsNullOrEmpty(fila.CodigoContabilidad) || fila.CodigoContabilidad.Length <36)
                    {
                        msg += string.Format("La fila {0} no tiene un codigo presupuestal valido ({1}).{2}", numFila, fila.CodigoContabilidad, System.Environment.NewLine);
                    }
                    fila.DescripcionError = string.Empty;
                    if (!string.IsNullOrEmpty(msg))
                    {
                        // The first row with errors first sends a header line made of every column
                        // name plus OBSERVACIONES, so the error lines form a CSV with a header.
                        if (!primerError)
                        {
                            primerError = true;
                            StringBuilder sb = new StringBuilder();
                            foreach (DataColumn columna in row.Table.Columns)
                            {
                                sb.Append(columna.ColumnName + ",");
                            }
                            sb.Append("OBSERVACIONES\n");
                            delegadoError("", sb.ToString());
                        }
                        // The row's own messages are kept on the row, and are also collected into
                        // msgError for the whole file.
                        fila.DescripcionError = msg;                        
                        msgError += msg;                        
                        StringBuilder sb2 = new StringBuilder();
                        foreach (object s in row.ItemArray)
                        {
                            sb2.Append(s.ToString() + ",");
                        }                        
                        // The message becomes the last CSV field: "ú" is replaced, commas are
                        // removed and line breaks become spaces, so each error stays on one line
                        // with the same column count as the header.
                        sb2.Append(msg.Replace("ú", "u").Replace(",", "").Replace(System.Environment.NewLine, " ") + "\n");
                        delegadoError(msg,sb2.ToString());                        
                    }
                    // Every row is added, valid or not, so the caller receives each row of the
                    // file with its DescripcionError.
                    listFilas.Add(fila);
                }
                #endregion Foreach Filas
                ///////////////////////// AGREGAR OBSERVACIONES A PAGOS UNA VEZ QUE TODOS LOS PAGOS SE HAYAN ASOCIADO A SUS ARCHIVOS /////////////////////////////////
                delegadoReport(string.Format("Generando pagos ..."));
                // Only cached OCs are walked, so rows whose OC was never resolved get no payments,
                // and their Pagos stays null.
                foreach (OrdenCompra oc in ocAgregadas)
                {
                    string msg = "";
                    var filasOc = new List<ObjFilaArchivo>();
                    // Rows are grouped by the same OC text that was used for the cache lookup, so
                    // each row is visited under exactly one OrdenCompra.
                    filasOc = listFilas.Where(x => x.OC == oc.Oc).ToList();
                    foreach (ObjFilaArchivo filaOc in filasOc)
                    {
                        msg = "";
                        // Rows with nothing paid create no Pago, even if they are otherwise valid.
                        if (filaOc.ImportePagado > 0)
                        {
                            if (filaOc.Pagos == null)
                            {
                                filaOc.Pagos = new List<Pago>();
                            }
                            msg = "";

                            List<string> transferencias = new List<string>();
                            string[] datos = new string[0];
                            string[] datosFechaTransferencia = new string[0];
                            List<string> fechasTransferencias = new List<string>();
                            List<DateTime> dtFechasTransferencias = new List<DateTime>();
                            bool varioPagos = false;
                            #region PartirTransferenciasFechas
                            // A '$' in Transferencia marks several payments in one cell, e.g. "T1
                            // 500$T2 300" becomes two payments: T1 for 500 and T2 for 300.
                            if (filaOc.Transferencia.Contains("$"))
                            {
                                varioPagos = true;
                                datos = filaOc.Transferencia.Split('$');
                                // The dates are separated by single spaces after trimming the
                                // ends; a double space yields an empty piece, which the
                                // IsNullOrEmpty check below skips.
                                datosFechaTransferencia = filaOc.FechaTransferencia.TrimStart().TrimEnd().Split(' ');
                                // Validando las fechas de las ransferencias.
                                foreach (string d in datosFechaTransferencia)
                                {
                                    dtDatoArchivo = new DateTime();
                                    if (!string.IsNullOrEmpty(d))
                                    {
                                        // This check only asks for 8 characters, unlike the 10
                                        // required for the row date columns above.
                                        if (d.Length < 8)
                                        {
                                            // Validar que el dato exista la longitud minima esperada de 8 caracteres que serian dd/mm/aa 
                                            msg += string.Format("La OC " + filaOc.OC + " en la columna FechaTransferencia " + d + " no tiene el número de caracteres adecuado para representar una fecha, debe tener minimo 8 caracteres en formato dd/mm/aaaa.{0}", System.Environment.NewLine);
                                        }
                                        else if (!DateTime.TryParse(d, out dtDatoArchivo))
                                        {
                                            // Validar que el dato exista una vez verificada la longitud de no convertirse a fecha mandar error.
                                            msg += string.Format("La OC " + filaOc.OC + " en la columna FechaTransferencia " + d + " no pudo ser convertido en una fecha.{0}", System.Environment.NewLine);
                                        }
                                        else
                                        {
                                            dtFechasTransferencias.Add(dtDatoArchivo);
                                        }
                                    }
                                }
                                // Any unparsable date drops the whole row's payments: the message
                                // goes onto the row and into msgError, and continue moves on to
                                // the next row of this OC.
                                if (!string.IsNullOrEmpty(msg))
                                {
                                    msgError += msg;
                                    filaOc.DescripcionError += msg;
                                    continue;
                                }

                                foreach (string d in datos)
                                {
                                    // Each piece becomes one or two list entries: "T1 500" adds
                                    // "T1" then "500", while a piece with no space adds a single
                                    // entry, which shifts the pairing of every later entry by one.
                                    string transferenciaCompleta = d.TrimEnd().TrimStart();
                                    if (transferenciaCompleta.Contains(" "))
                                    {
                                        // Only the first two tokens are used; with two spaces
                                        // between them the second token is empty, which later
                                        // parses to an amount of 0.
                                        string[] datosCompletos = transferenciaCompleta.Split(' ');
                                        transferencias.Add(datosCompletos[0]);
                                        transferencias.Add(datosCompletos[1]);
                                    }
                                    else
                                    {
                                        transferencias.Add(transferenciaCompleta);
                                    }
                                }
                            }
                            #endregion

                            Pago pago = new Pago();
                            if (varioPagos)
                            {
                                int j = 0;
                                decimal datoDecimalA = 0;
                                // The entries are read as (number, amount) pairs, and the integer
                                // division drops an unpaired last entry, e.g. 5 entries give 2
                                // payments.
                                for (int i = 0; i < (transferencias.Count / 2); i++)
                                {
                                    datoDecimalA = 0;
                                    pago = new Pago();
                                    // With several dates, the i-th date goes to the i-th payment,
                                    // and payments beyond the last date get none. A single date is
                                    // shared by all payments, and no dates leave FechaPago unset.
                                    if (dtFechasTransferencias.Count > 1)
                                    {
                                        if (i < dtFechasTransferencias.Count)
                                            pago.FechaPago = dtFechasTransferencias[i];
                                    }else if (dtFechasTransferencias.Count == 1)
                                    {
                                        pago.FechaPago =  dtFechasTransferencias[0];
                                    }
                                    pago.IdUsuarioRegistro = global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado.IdPersona;
                                    // When the amount text does not parse, datoDecimalA stays 0,
                                    // and the payment later fails the Importe > 0 check.
                                    Decimal.TryParse(transferencias[j + 1], out datoDecimalA);
                                    pago.Importe = datoDecimalA;
                                    pago.IsEliminada = false;
                                    pago.NombreUsuarioRegistro = global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado.NombreCompleto;
                                    pago.NumeroDeRecepcion = filaOc.Recepcion;
                                    pago.NumeroTransferenciaBancaria = transferencias[j];
                                    pago.Observaciones = filaOc.Concepto;
                                    pago.Oc = filaOc.OC;
                                    pago.OrdenCompra = oc;
                                    pago.RazonSocialBeneficiario = filaOc.Beneficiario;

                                    // OP came from the row's ToString(), so it is never null here.
                                    pago.OpImportacion = filaOc.OP.Trim();
                                    if (!string.IsNullOrEmpty(filaOc.BeneficiarioDos))
                                    {
                                        pago.RazonSocialBeneficiario = pago.RazonSocialBeneficiario + " - " + filaOc.BeneficiarioDos;
                                    }
                                    pago.ReferenciaPago = filaOc.Recepcion;
                                    //Agregando la partida a la lista de pagopartida.
                                    pago.PartidaPagos.Add(new PagoPartida(filaOc.CodigoContabilidad,pago.Importe));
                                    //Agregando el pago a la lista de pagos para el fila del archivo.
                                    filaOc.Pagos.Add(pago);
                                    // Advances to the next (number, amount) pair in
                                    // transferencias.
                                    j = j + 2;
                                }
                            } else
                            {
                                // Single-payment path: the whole ImportePagado becomes one Pago.
                                // If FechaTransferencia does not parse, the payment is still built
                                // without FechaPago, and the validation phase then marks it
                                // IsValido = false.
                                pago = new Pago();
                                dtDatoArchivo = new DateTime();
                                if (!string.IsNullOrEmpty(filaOc.FechaTransferencia))
                                {
                                    if (filaOc.FechaTransferencia.Length < 8)
                                    {
                                        // Validar que el dato exista la longitud minima esperada de 8 caracteres que serian dd/mm/aa 
                                        msg += string.Format("La OC " + filaOc.OC + " en la columna FechaTransferencia" + filaOc.FechaTransferencia + " no tiene el número de caracteres adecuado para representar una fecha, debe tener minimo 8 caracteres en formato dd/mm/aaaa.{0}", System.Environment.NewLine);
                                    }
                                    else if (!DateTime.TryParse(filaOc.FechaTransferencia, out dtDatoArchivo))
                                    {
                                        // Validar que el dato exista una vez verificada la longitud de no convertirse a fecha mandar error.
                                        msg += string.Format("La OC " + filaOc.OC + "en la columna FechaTransferencia" + filaOc.FechaTransferencia + " no pudo ser convertido en una fecha.{0}", System.Environment.NewLine);
                                    }
                                    else
                                    {
                                        pago.FechaPago = dtDatoArchivo;
                                    }
                                }
                                pago.IdUsuarioRegistro = global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado.IdPersona;
                                // In the 2016 format, NumeroTransferenciaBancaria holds the raw
                                // Transferencia text and ReferenciaPago repeats the recepción
                                // number.
                                pago.Importe = filaOc.ImportePagado;
                                pago.IsEliminada = false;
                                pago.NombreUsuarioRegistro = global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado.NombreCompleto;
                                pago.NumeroDeRecepcion = filaOc.Recepcion;
                                pago.NumeroTransferenciaBancaria = filaOc.Transferencia;
                                pago.Observaciones = filaOc.Concepto;
                                pago.Oc = filaOc.OC;
                                pago.OrdenCompra = oc;
                                pago.RazonSocialBeneficiario = filaOc.Beneficiario;

                                pago.OpImportacion = filaOc.OP.Trim();
                                if (!string.IsNullOrEmpty(filaOc.BeneficiarioDos))
                                {
                                    pago.RazonSocialBeneficiario = pago.RazonSocialBeneficiario + " - " + filaOc.BeneficiarioDos;
                                }
                                pago.ReferenciaPago = filaOc.Recepcion;
                                //Agregando la partida a la lista de pagopartida.
                                pago.PartidaPagos.Add(new PagoPartida(filaOc.CodigoContabilidad, pago.Importe));
                                //Agregando el pago a la lista de pagos para el fila del archivo.
                                filaOc.Pagos.Add(pago);
                            }
                        }
                    }
                }
                ///////////////////////// VALIDAR QUE SE PUEDAN DISPERSAR TODOS LOS PAGOS CON LA EVALUACION PRESUPUESTAL /////////////////////////////////
                delegadoReport(string.Format("Validando pagos ..."));
                var newPagos = new List<Pago>();
                // The total of NumPagos is used only as the denominator of the progress message.
                int totaPagos = listFilas.Sum(x => x.NumPagos);

                int i2 = 1;
                foreach (ObjFilaArchivo filaOc in listFilas)
                {
                    if (filaOc.Pagos != null)
                    {
                        foreach (Pago p in filaOc.Pagos)
                        {
                            delegadoReport(string.Format("Validando pago {0}/{1}", i2, totaPagos));
                            i2++;
                            // A payment can be applied only if its row is valid, its amount is
                            // positive and FechaPago is set and not the default DateTime; every
                            // other case is marked IsValido = false.
                            if ((filaOc.Valida) && (p.Importe > 0) && (p.FechaPago != null) && (p.FechaPago != new DateTime()))
                            {
                                // The OrdenCompra is the cached instance shared by all payments of
                                // the same OC, so the status and PorPagar changes below are seen
                                // by its later payments.
                                if (p.OrdenCompra != null && p.OrdenCompra.IdOrdenCompra > 0)
                                {
                                    // This reader never queries the database for duplicates;
                                    // IsRepetido is not set anywhere in this method.
                                    if (!p.IsRepetido)
                                    {
                                        // Validar: la sumatoria de los valores.
                                        p.IsValido = true;
                                        // Running sum of this file's accepted payments for the
                                        // same OC plus the current one, e.g. with PorPagar 6,000,
                                        // payments of 4,000 then 2,000 give sums of 4,000 and then
                                        // 6,000.
                                        decimal sumaTotalConciliaPago = newPagos.Where(x => x.IsEliminada == false && x.Oc == p.Oc).Sum(x => x.Importe);
                                        sumaTotalConciliaPago += p.Importe;
                                        // SI la suma es menor a la del osaldo total por pagar o lainformacion del pago.
                                        if (sumaTotalConciliaPago <= p.OrdenCompra.PorPagar)
                                        {
                                            p.ExcedeMonto = false;
                                            p.OrdenCompra.Estatus = TypeEstatusOrdenCompra.Parcialmente_Pagada;
                                            // Once the sum reaches PorPagar exactly, the shared
                                            // order is marked Pagada and its PorPagar is set to 0,
                                            // so any later payment for that OC in the file exceeds
                                            // the balance.
                                            if (sumaTotalConciliaPago == p.OrdenCompra.PorPagar)
                                            {
                                                p.OrdenCompra.Estatus = TypeEstatusOrdenCompra.Pagada;
                                                p.OrdenCompra.PorPagar = 0;
                                            }
                                            newPagos.Add(p);
                                        }
                                        else
                                        {
                                            // A rejected payment is not added to newPagos, so it
                                            // does not count against the balance for the payments
                                            // that follow.
                                            p.ExcedeMonto = true;
                                            p.IsValido = false;
                                        }
                                        p.RefVariosBeneficiarios = false;
                                    }
                                    else
                                    {
                                        p.IsValido = false;
                                    }
                                }else
                                {
                                    p.IsValido = false;
                                }
                            }else
                            {
                                p.IsValido = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a missing column, is handed to HandleKernelException;
                // the finally block closes the connection and the rows built so far are still
                // returned.
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return listFilas;
        }

        /// <summary>
        /// Returns an empty string when the order with this OC number has a comprobación, and
        /// otherwise a ready-to-show message.
        /// </summary>
        public string ValidaComprobacionOC(string OC)
        {
           string message = string.Empty;
           OrdenCompraManagment ordenCompraManagment = new OrdenCompraManagment();
           // Passes null connection and transaction, so the query runs on its own, through the
           // connection string from EmpresaSingleton, outside any transaction the caller holds.
           var tieneComprobacion = ordenCompraManagment.TieneComprobacion(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), OC, null, null);
           if (tieneComprobacion == false)
           {
                message = "El pago no puede ser realizado a la OC " + OC + " porque aun no tiene comprobacion asociada.";
           }
           return message;
        }
        /// <summary>
        /// Returns an empty string when the order is lotificada, and otherwise a ready-to-show
        /// message; like ValidaComprobacionOC, it runs outside the caller's transaction.
        /// </summary>
        public string ValidaLotificacionOC(string OC)
        {
           string message = string.Empty;
           OrdenCompraManagment ordenCompraManagment = new OrdenCompraManagment();
           bool? estaLotificada = false;
           estaLotificada = ordenCompraManagment.EstaLotificada(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), OC);
           // If EstaLotificada returns null, .Value throws InvalidOperationException, which
           // reaches the caller.
           if (!estaLotificada.Value)
           {
                message = "El pago no puede ser realizado a la OC " + OC + " porque aun no ha sido lotificada.";
           }
           return message;
        }
        /// <summary>
        /// Metodo que almacana el importante por pagagar que contiene un certificado compensado.
        /// </summary>
        /// <param name="oc"></param>
        /// <returns></returns>
        public decimal GetSumMaximoPorPagarOc(string oc)
        {
            decimal? result = 0;
            result = Managment.GetSumPorPagarComprobantes(
                this.ConnectionString,
                oc, null, null
                );
            // A null sum, for instance when there are no matching comprobantes, is returned as 0.
            if (result == null)
                result = 0;
            return result.Value;
        }
        /// <summary>
        /// Metodo local que nos permitira limitar ciertas validaciones para el pago.
        /// </summary>
        /// <param name="pago"></param>
        /// <returns></returns>
        private bool ValidaPago( Pago pago )
        {
            // Every rule throws with a message that names the amount, checked in this order: OC
            // and recepción, date, positive amount, transfer number. Callers therefore get either
            // true or an exception, never false.
            bool isValid = false;
            // Validando que se le el numero de la recepcion
            if (string.IsNullOrEmpty(pago.Oc) || string.IsNullOrEmpty(pago.NumeroDeRecepcion))
                throw new Exception(string.Format("El pago por:{0} no se puede registrar debido a que se debe especificar el Número de Oc o Número de Recepcion", pago.Importe));
            // FechaPago is nullable; only its presence is checked here, not its value.
            if (!pago.FechaPago.HasValue)
                throw new Exception(string.Format("El pago por:{0} no se puede registrar debido a que se debe especificar Fecha de Pago", pago.Importe));
            // Zero and negative amounts are both rejected, e.g. 0.00 fails.
            if (pago.Importe <= 0)
                throw new Exception(string.Format("El pago por:{1} para la Oc:{0} con Numero Transferencia Bancaria:{2} no se puede registrar debido a que el importe debe ser mayor a $0.00", pago.Oc, pago.Importe, pago.NumeroTransferenciaBancaria));
            if (string.IsNullOrEmpty(pago.NumeroTransferenciaBancaria))
                throw new Exception(string.Format("El pago por:{0} no se puede registrar debido a que se debe especificar el Número de Documento de Pago (Transferencia, Numero de Cheque)", pago.Importe));
            isValid = true;
            return isValid;
        }

        /// <summary>
        /// Metodo local que nos permitirar realizar de manera atomica el guardado de un pago.
        /// </summary>
        /// <param name="pago"></param>
        /// <param name="connection"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        public override CodeBussinessResponse ToSave(Pago pago, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            CodeBussinessResponse response = new CodeBussinessResponse();
            // Callers that pass a connection and transaction own them: this method then never
            // commits, rolls back or closes them. With nulls it creates and manages its own.
            MySqlConnection con = connection ?? ConnectionFactory();
            // When the transaction is created here it uses Serializable isolation, the same level
            // DispersaPagos uses for its shared transaction.
            MySqlTransaction tran = transaction ?? TransactionFactory(IsolationLevel.Serializable);
            try
            {
                // When ValidaPago throws, the message goes into response.Message through the
                // generic catch below, and IsDone stays false.
                if (ValidaPago(pago))
                {
                    if (string.IsNullOrEmpty(pago.Oc) && !string.IsNullOrEmpty(pago.NumeroDeRecepcion) && (pago.OrdenCompra == null || pago.OrdenCompra.IdOrdenCompra == 0))               
                    {
                        OrdenCompraManagment ordenCompraManagment = new OrdenCompraManagment();
                        ordenCompraManagment.LoadPagos = false;
                        ordenCompraManagment.LoadComprobantes = false;
                        ordenCompraManagment.LoadCfdComprobantes = false;
                        var countOc = ordenCompraManagment.GetCountByNumeroRecepcion(ConnectionString, pago.NumeroDeRecepcion, con, tran);
                        if (countOc > 1)
                        {
                            throw new Exception(string.Format("El pago por:{0} con Número de Recepcion:{1} debido a que existen más de una Orden de Compra con ese número.", pago.Importe, pago.NumeroDeRecepcion));
                        }
                        pago.OrdenCompra = ordenCompraManagment.ToSelectByFolioRecepcion(ConnectionString, pago.NumeroDeRecepcion, true);
                        
                    }        

                    // The order must have a comprobación and be lotificada before anything is
                    // written; the first failing check's message becomes the response, and IsDone
                    // stays false.
                    var msg = ValidaComprobacionOC(pago.Oc);
                    if (string.IsNullOrEmpty(msg))
                    {
                        msg = ValidaLotificacionOC(pago.Oc);
                        if (string.IsNullOrEmpty(msg))
                        {
                            if (!pago.FechaPago.HasValue)
                                pago.FechaPago = DateTime.Now;
                            // A payment matching an existing one on OC, recepción, transfer
                            // number, date and amount is reported as already existing and is not
                            // saved; IsDone stays false.
                            if (Managment.ExistePago(ConnectionString, pago.Oc, pago.NumeroDeRecepcion, pago.NumeroTransferenciaBancaria, pago.FechaPago.Value, pago.Importe, con, tran))
                                response.Message = string.Format("El pago por:{1} para la Oc:{0} con Número de Recepción:{2}, Referencia de Pago:{3}, Fecha de Pago:{4}. ya existe.", pago.Oc, pago.Importe, pago.NumeroDeRecepcion, pago.NumeroTransferenciaBancaria, pago.FechaPago.Value.ToString("dd/MM/yyyy"));
                            else
                            {
                                // obtener saldo actual en Base de datos de la oc.
                                decimal? saldoOc = Managment.GetPorPagarByOc(this.ConnectionString, pago.Oc, con, tran);
                                if(saldoOc != null)
                                {
                                    // The balance read in the same transaction must cover the
                                    // amount, inclusive, e.g. a balance of 1,000 accepts 1,000.00
                                    // and rejects 1,000.01.
                                    if(saldoOc.Value >= pago.Importe)
                                    {
                                        pago.IdPago = Managment.ToSave(this.ConnectionString, pago, con, tran);
                                        // Success requires a positive generated IdPago; a return
                                        // of 0 or less leaves IsDone false with no message.
                                        if (pago.IdPago > 0)
                                        {
                                            response.Message = string.Format("El pago por:{1} ha sido registrado satisfactoriamente para la Oc:{0}.", pago.Oc, pago.Importe);
                                            response.IsDone = true;
                                        }
                                    }else
                                    {
                                        response.Message = string.Format("El pago por:{2} excede el saldo la Oc:{0} que es de {1}.",pago.Oc,saldoOc.Value,pago.Importe);
                                    }
                                }else
                                    response.Message = string.Format("No fue posible determinar el saldo la Oc:{0}", pago.Oc);
                            }
                        }else
                            response.Message = msg;
                    }else
                        response.Message = msg;
                    // Confirma la transaccion que
                    if(response.IsDone && transaction == null)
                        tran.Commit();
                }
            }catch(MySqlException ex)
            {
                // MySQL errors whose message mentions "lock" are reported as a temporary
                // unavailability so the user retries; any other MySQL error gets a generic
                // data-source message.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("lock"))
                    response.Message = string.Format("Servicio no disponible intente nuevamente. {0}",ex.Message);
                else
                    response.Message = string.Format("Sucedio un error con el origen de datos :{0}, intente más tarde por favor.", ex.Message);
                if(transaction == null)
                    tran.Rollback();
            }catch(Exception ex)
            {
                response.Message = ex.Message;
                if (transaction == null)
                    tran.Rollback();
            }
            finally
            {
                // The connection is closed only when this method opened it; a connection supplied
                // by the caller stays open for the caller's next steps.
                if(connection == null)
                    if (con != null)
                        con.Close();
            }
            return response;
        }

        /// <summary>
        /// Convenience overload that always lets ToSave open, commit or roll back, and close its
        /// own connection and transaction.
        /// </summary>
        public CodeBussinessResponse ToSave(Pago pago)
        {
            return ToSave(pago, null, null);
        }

        /// <summary>
        /// Baja lógica del pago (PagoManagment.ToDelete marca IsEliminada y lo actualiza).
        /// </summary>
        public override CodeBussinessResponse ToDelete(Pago entity, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            CodeBussinessResponse response = new CodeBussinessResponse();
            try
            {
                // Only the connection string is passed on; the connection and transaction
                // arguments of this override are not used. Failures become the response message
                // with the exception attached.
                response.IsDone = Managment.ToDelete(ConnectionString, entity);
                response.Message = response.IsDone ? "El pago ha sido eliminado satisfactoriamente" : "El pago no ha podido eliminarse por favor intentelo más tarde.";
            }
            catch (Exception ex)
            {
                response.ExceptionReport = ex;
                response.Message = ex.Message;
            }
            return response;
        }

        public override CodeBussinessResponse ToDelete(long idEntity)
        {
            Pago pago = Managment.ToSelect(ConnectionString, idEntity);
            // Loads the payment first; an unknown id returns IsDone false with "El pago no
            // existe." without calling delete.
            return pago == null ? new CodeBussinessResponse(false, "El pago no existe.") : ToDelete(pago);
        }

        public override CodeBussinessResponse ToUpdate(Pago entity, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            CodeBussinessResponse response = new CodeBussinessResponse();
            try
            {
                // The same rules as ToSave apply before updating; a failed rule becomes the
                // response message through the catch.
                if (ValidaPago(entity))
                {
                    // Unlike ToDelete, the caller's connection and transaction are passed through,
                    // so a null pair leaves connection handling to Managment.
                    response.IsDone = Managment.ToUpdate(ConnectionString, entity, connection, transaction);
                    if (response.IsDone)
                        response.Message = "El pago ha sido actualizado satisfactoriamente";
                    else
                        response.Message = "El pago no ha podido registrarse por favor intentelo más tarde.";
                }
            }
            catch (Exception ex)
            {
                response.ExceptionReport = ex;
                response.Message = ex.Message;
            }
            return response;
        }

        /// <summary>
        /// Metodo quien realizara la carga de un formato mucho mas simple en columnas
        /// pero con las mismas caracteristicas que le archivo de 2016
        /// </summary>
        /// <param name="dataTableDatos"></param>
        /// <param name="delegadoReport"></param>
        /// <param name="delegadoError"></param>
        /// <returns></returns>
        public List<ObjFilaArchivo> LeerValidarArchivoVersionArchivoCorto(DataTable dataTableDatos, ReportDescription delegadoReport, ReportDescriptionError delegadoError)
        {
            // Short-format reader with the same three phases as LeerValidarArchivoVersion2016. It
            // uses only the DocumentoPago, FechaPago, ImportePagado and Recepcion columns, and the
            // OC is resolved from the recepción number instead of being read from the file. The
            // recepción must map to exactly one order. Duplicates are checked against the database
            // during validation, and the error CSV gets an extra OC column.
            var listFilas = new List<ObjFilaArchivo>();
            string msgError = string.Empty;
            bool isValido = true;
            bool primerError = false;
            var connection = ConnectionFactory();
            var transaction = TransactionFactory();
            List<OrdenCompra> ocAgregadas = new List<OrdenCompra>();
            try
            {
                msgError = string.Empty;
                var ordenManagmen = new OrdenCompraManagment();
                var pagoManagment = new PagoManagment();
                var total = dataTableDatos.Rows.Count;
                DateTime dtDatoArchivo;
                string strDato = "";
                decimal datoDecimal = 0;
                #region Foreach Filas
                foreach (DataRow row in dataTableDatos.Rows)
                {
                    ObjFilaArchivo fila = new ObjFilaArchivo();
                    // As in the 2016 reader, the first DataRow is reported as fila 2.
                    int numFila = dataTableDatos.Rows.IndexOf(row) + 2;
                    delegadoReport(string.Format("Analizando fila [{0}/{1}] ...", numFila, total)); //recomendacion para delegados que reportan avnace
                    string msg = string.Empty;
                    /////////////////////////////////      DOCUMENTO DE PAGO     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("DocumentoPago") || string.IsNullOrEmpty(row["DocumentoPago"].ToString()))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a DocumentoPago.{1}", numFila, System.Environment.NewLine);
                    }
                    // DocumentoPago is stored, trimmed, in Transferencia and later becomes both
                    // the bank transfer number and the payment reference.
                    fila.Transferencia = row["DocumentoPago"].ToString().Trim();
                    /////////////////////////////////      FECHA PAGO  //////////////////////////////////////////////////////
                    dtDatoArchivo = new DateTime();
                    if (!dataTableDatos.Columns.Contains("FechaPago"))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a FechaPago o esta vacia.{1}", numFila, System.Environment.NewLine);
                    }
                    strDato = ""; 
                    strDato = row["FechaPago"].ToString();
                    if (!string.IsNullOrEmpty(strDato))
                    {
                        // The same 10-character minimum and culture-dependent parse as the 2016
                        // date columns; an empty FechaPago leaves the default DateTime, which the
                        // final check treats as missing.
                        if (strDato.Length < 10)
                        {
                            // Validar que el dato exista la longitud minima esperada de 8 caracteres que serian dd/mm/aa 
                            msg += string.Format("La fila {0}, la columna FechaPago[{1}] no tiene el número de caracteres adecuado para representar una fecha, debe tener minimo 8 caracteres en formato dd/mm/aaaa.{2}", numFila, strDato, System.Environment.NewLine);
                        }
                        else if (!DateTime.TryParse(strDato, out dtDatoArchivo))
                        {
                            // Validar que el dato exista una vez verificada la longitud de no convertirse a fecha mandar error.
                            msg += string.Format("Fila {0}, el datos de la columna FechaPago[{1}] no pudo ser convertido en una fecha.{2}", numFila, strDato, System.Environment.NewLine);
                        }
                        else
                        {
                            fila.FechaPago = dtDatoArchivo;
                        }
                    }
                    /////////////////////////////////      IMPORTE PAGADO     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("ImportePagado"))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a ImportePagado.{1}", numFila, System.Environment.NewLine);
                    }
                    strDato = "";
                    strDato = row["ImportePagado"].ToString();
                    datoDecimal = 0;
                    if (!string.IsNullOrEmpty(strDato))
                    {
                        if (!Decimal.TryParse(strDato, out datoDecimal))
                        {
                            msg += string.Format("La fila {0}, la columna ImportePagado[{1}] no puede ser convertido a un número decimal.{2}", numFila, strDato, System.Environment.NewLine);
                        }
                        else
                        {
                            fila.ImportePagado = datoDecimal;
                        }
                    }
                    /////////////////////////////////      COLUMNA RECEPCION     //////////////////////////////////////////////////////
                    if (!dataTableDatos.Columns.Contains("Recepcion") || string.IsNullOrEmpty(row["Recepcion"].ToString()))
                    {
                        msg += string.Format("La fila {0} no contiene la columna correspondiente a Recepcion.{1}", numFila, System.Environment.NewLine);
                    }
                    fila.Recepcion = row["Recepcion"].ToString().Trim();
                    ///////////////////////// AGREGAR NUM FILA NUM FILA PARA EL CONTEO DE PAGOS /////////////
                    fila.NumFila = numFila;
                    ///////////////////////// DEFINIR SI ES VALIDO /////////////////////////////////////////
                    fila.Valida = false;
                    OrdenCompra ocLocal = null;
                    // The cache here is keyed by FolioRecepcion rather than by OC number.
                    if (!string.IsNullOrEmpty(fila.Recepcion))
                    {
                        if (ocAgregadas.Count > 0)
                        {
                            // On a cache hit the row also takes its OC number from the cached
                            // order, because this format has no OC column; as in the 2016 reader,
                            // the comprobación and lotificación checks are not repeated.
                            ocLocal = ocAgregadas.FirstOrDefault(x => x.FolioRecepcion.Equals(fila.Recepcion.Trim()));
                        }
                        if (ocLocal != null)
                        {
                            fila.Valida = true;
                            fila.OcRegistrada = ocLocal;
                            fila.OC = ocLocal.Oc;
                        }
                        else
                        {
                            // Que solo tenga una OC la recepciond para que se permita se use para cargar.
                            List<OrdenCompra> ocs = ordenManagmen.ToSelectAllByNumeroRecepcion(ConnectionString,fila.Recepcion,false,200, false);
                            // Only a recepción linked to exactly one order is usable; none or
                            // several are reported below and leave the row invalid.
                            if (ocs != null && ocs.Count == 1)
                            {
                                long idOc = ocs.FirstOrDefault().IdOrdenCompra;
                                if (idOc <= 0)
                                {
                                    msg += string.Format("La OC {0} de la fila {1} no esta registrar aún.{2}", fila.OC, numFila, System.Environment.NewLine);
                                }
                                else
                                {
                                    fila.Valida = true;
                                    //validar que exista comprpbacion.
                                    string mensajeError = string.Empty;
                                    // The OC number comes from the database and is copied into the
                                    // row, so the grouping phase and the error CSV can use it.
                                    fila.OC = ocs.FirstOrDefault().Oc;
                                    mensajeError = ValidaComprobacionOC(fila.OC);
                                    if (!string.IsNullOrEmpty(mensajeError))
                                    {
                                        msg += string.Format("Fila: {0} {1}{2}", fila.NumFila, mensajeError, System.Environment.NewLine);
                                        fila.Valida = false;
                                    }

                                    mensajeError = string.Empty;
                                    mensajeError = ValidaLotificacionOC(fila.OC);
                                    if (!string.IsNullOrEmpty(mensajeError))
                                    {
                                        msg += string.Format("Fila: {0} {1}{2}", fila.NumFila, mensajeError, System.Environment.NewLine);
                                        fila.Valida = false;
                                    }

                                    // FolioRecepcion is stored on the cached order so later rows
                                    // with the same recepción hit the cache; Total and PorPagar
                                    // are computed as in the 2016 reader, e.g. 10,000 minus 4,000
                                    // paid gives 6,000.
                                    ocLocal = new OrdenCompra { IdOrdenCompra = idOc, Oc = fila.OC, FolioRecepcion = fila.Recepcion };
                                    // Agregar subtotlal al fila de la oc.  (en este caso neto es el subtotal)
                                    decimal? totalOc = ordenManagmen.GetTotalOrdenCompra(ConnectionString, idOc, connection, transaction);
                                    if (totalOc == null)
                                        totalOc = 0;
                                    decimal? importePagado = pagoManagment.GetSumPagadoByOrdenCompra(ConnectionString, idOc, connection, transaction);
                                    if (importePagado == null)
                                        importePagado = 0;
                                    decimal porPagar = totalOc.Value - importePagado.Value;
                                    ocLocal.PorPagar = porPagar;
                                    ocLocal.Total = totalOc.Value;
                                    fila.OcRegistrada = ocLocal;
                                    ocAgregadas.Add(ocLocal);
                                }
                            }else
                            {
                                // A null result and an empty list both produce the "not linked to
                                // any OC" message.
                                if(ocs != null && ocs.Count > 1)
                                    msg += string.Format("El numero de recepcion {0} de la fila {1} esta asociado a mas de una OC.{2}", fila.Recepcion, numFila, System.Environment.NewLine);
                                else
                                    msg += string.Format("El numero de recepcion {0} de la fila {1} no esta asociado aun a ninguna OC.{2}", fila.Recepcion, numFila, System.Environment.NewLine);
                            }
                        }
                    }
                    /*  Validando que el archivo cumpla con lo minimo necesario.
                    /// <summary>
                    ///  por lo menos el monto, mas el codigo de la presupuestal, la oc sea encontrada,
                    ///  y ademas que tenga la fecha de pago y la referencia de pago.
                    /// </summary>
                    */
                    if ((fila.Valida) && (fila.ImportePagado > 0) && (fila.FechaPago != new DateTime()) && !string.IsNullOrEmpty(fila.Transferencia))
                    {
                        // The date check here compares against the default DateTime, because
                        // FechaPago is parsed into the row itself rather than kept as text.
                        fila.Valida = true;
                    }
                    else
                    {
                        fila.Valida = false;
                        if (fila.ImportePagado <= 0)
                        {
                            msg += string.Format("La fila {0} no tiene un importe por pagar.{1}", numFila, System.Environment.NewLine);
                        }
                    }
                    ///////////////////////// CONSTRUIR CODIGO PARA RECONOCIMIENTO ADMINISTRATIVO /////////////////////////////////
                    string ProgPpptalAux = "";
                    if (!string.IsNullOrEmpty(fila.Partida))
                    {
                        int AuxPptal = fila.Partida.Length;
                        if (AuxPptal == 12)
                        {
                            ProgPpptalAux = fila.Partida.Substring(4);
                        }
                    }
                    fila.DescripcionError = string.Empty;
                    if (!string.IsNullOrEmpty(msg))
                    {
                        if (!primerError)
                        {
                            primerError = true;
                            StringBuilder sb = new StringBuilder();
                            foreach (DataColumn columna in row.Table.Columns)
                            {
                                sb.Append(columna.ColumnName + ",");
                            }
                            // The header ends with an extra OC column, matching the fila.OC value
                            // placed before the observations on every error line below.
                            sb.Append("OC,OBSERVACIONES\n");
                            delegadoError("", sb.ToString());
                        }
                        fila.DescripcionError = msg;
                        msgError += msg;
                        StringBuilder sb2 = new StringBuilder();
                        foreach (object s in row.ItemArray)
                        {
                            sb2.Append(s.ToString() + ",");
                        }
                        // fila.OC is empty when the recepción could not be resolved, which still
                        // keeps the column count aligned with the header.
                        sb2.Append(fila.OC + "," + msg.Replace("ú", "u").Replace(",", "").Replace(System.Environment.NewLine, " ") + "\n");
                        delegadoError(msg, sb2.ToString());
                    }
                    listFilas.Add(fila);
                }
                #endregion Foreach Filas
                ///////////////////////// AGREGAR OBSERVACIONES A PAGOS UNA VEZ QUE TODOS LOS PAGOS SE HAYAN ASOCIADO A SUS ARCHIVOS /////////////////////////////////
                delegadoReport(string.Format("Generando pagos ..."));
                // Only orders resolved from a recepción are walked, so rows without a resolved
                // order get no payments.
                foreach (OrdenCompra oc in ocAgregadas)
                {
                    string msg = "";
                    var filasOc = new List<ObjFilaArchivo>();
                    filasOc = listFilas.Where(x => x.OC == oc.Oc).ToList();
                    foreach (ObjFilaArchivo filaOc in filasOc)
                    {
                        msg = "";
                        if (filaOc.ImportePagado > 0)
                        {
                            if (filaOc.Pagos == null)
                            {
                                filaOc.Pagos = new List<Pago>();
                            }
                            msg = "";
                            Pago pago = new Pago();
                            // Exactly one Pago per row with a positive amount; there is no '$'
                            // splitting in this format.
                            pago.FechaPago = filaOc.FechaPago;
                            pago.IdUsuarioRegistro = global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado.IdPersona;
                            pago.Importe = filaOc.ImportePagado;
                            pago.IsEliminada = false;
                            pago.NombreUsuarioRegistro = global::entities.orm.empresarial.EmpresaSingleton.UsuarioLogueado.NombreCompleto;
                            pago.NumeroDeRecepcion = filaOc.Recepcion;
                            pago.NumeroTransferenciaBancaria = filaOc.Transferencia;
                            pago.Observaciones = filaOc.Concepto;
                            pago.Oc = filaOc.OC;
                            pago.OrdenCompra = oc;
                            pago.RazonSocialBeneficiario = filaOc.Beneficiario;
                            if (!string.IsNullOrEmpty(filaOc.OP))
                            {
                                pago.OpImportacion = filaOc.OP.Trim();
                            }
                            if (!string.IsNullOrEmpty(filaOc.BeneficiarioDos))
                            {
                                pago.RazonSocialBeneficiario = pago.RazonSocialBeneficiario + " - " + filaOc.BeneficiarioDos;
                            }
                            // Here ReferenciaPago is the payment document, whereas the 2016 reader
                            // stores the recepción number in it.
                            pago.ReferenciaPago = filaOc.Transferencia;
                            //Agregando la partida a la lista de pagopartida.
                            pago.PartidaPagos.Add(new PagoPartida(filaOc.CodigoContabilidad, pago.Importe));
                            //Agregando el pago a la lista de pagos para el fila del archivo.
                            filaOc.Pagos.Add(pago);
                        }
                    }
                }
                ///////////////////////// VALIDAR QUE SE PUEDAN DISPERSAR TODOS LOS PAGOS CON LA EVALUACION PRESUPUESTAL /////////////////////////////////
                delegadoReport(string.Format("Validando pagos ..."));
                var newPagos = new List<Pago>();
                int totaPagos = listFilas.Sum(x => x.NumPagos);

                int i2 = 1;
                foreach (ObjFilaArchivo filaOc in listFilas)
                {
                    if (filaOc.Pagos != null)
                    {
                        foreach (Pago p in filaOc.Pagos)
                        {
                            delegadoReport(string.Format("Validando pago {0}/{1}", i2, totaPagos));
                            i2++;
                            if ((filaOc.Valida) && (p.Importe > 0) && (p.FechaPago != null) && (p.FechaPago != new DateTime()))
                            {
                                if (p.OrdenCompra != null && p.OrdenCompra.IdOrdenCompra > 0)
                                {
                                    if (!p.IsRepetido)
                                    {
                                        // Duplicate detection queries the database with the same
                                        // five fields ToSave uses, on its own connection, so
                                        // payments already registered are marked IsRepetido and
                                        // IsValido = false.
                                        p.IsRepetido = new PagoManagment().ExistePago(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), p.Oc, p.NumeroDeRecepcion, p.NumeroTransferenciaBancaria, p.FechaPago.Value, p.Importe, null, null);
                                    }
                                    if (!p.IsRepetido)
                                    {
                                        // Validar: la sumatoria de los valores.
                                        p.IsValido = true;
                                        decimal sumaTotalConciliaPago = newPagos.Where(x => x.IsEliminada == false && x.Oc == p.Oc).Sum(x => x.Importe);
                                        sumaTotalConciliaPago += p.Importe;
                                        // SI la suma es menor a la del osaldo total por pagar o lainformacion del pago.
                                        if (sumaTotalConciliaPago <= p.OrdenCompra.PorPagar)
                                        {
                                            p.ExcedeMonto = false;
                                            // The same running-sum rule as the 2016 reader: e.g.
                                            // with PorPagar 6,000, payments of 4,000 and 2,000 are
                                            // both accepted, the second marks the order Pagada and
                                            // sets PorPagar to 0.
                                            p.OrdenCompra.Estatus = TypeEstatusOrdenCompra.Parcialmente_Pagada;
                                            if (sumaTotalConciliaPago == p.OrdenCompra.PorPagar)
                                            {
                                                p.OrdenCompra.Estatus = TypeEstatusOrdenCompra.Pagada;
                                                p.OrdenCompra.PorPagar = 0;
                                            }
                                            newPagos.Add(p);
                                        }
                                        else
                                        {
                                            p.ExcedeMonto = true;
                                            p.IsValido = false;
                                        }
                                        p.RefVariosBeneficiarios = false;
                                    }
                                    else
                                    {
                                        p.IsValido = false;
                                    }
                                }
                                else
                                {
                                    p.IsValido = false;
                                }
                            }
                            else
                            {
                                p.IsValido = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the 2016 reader, any exception goes to HandleKernelException and the rows
                // built so far are returned.
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return listFilas;
        }

        /// <summary>
        /// Applies the pending compensation of one payment: the amount to write is PorCompensar,
        /// and zero is rejected. The work is done by PagoManagment.Compensar on a connection and
        /// transaction opened here.
        /// </summary>
        public CodeBussinessResponse Compensar(Pago pago)
        {
            CodeBussinessResponse response = new CodeBussinessResponse();
            PagoManagment pagoManagmen = new PagoManagment();
            //Manejo de transaccion.
            MySqlConnection connection =  ConnectionFactory();
            MySqlTransaction transaction = TransactionFactory();
            string msg = "";
            try
            {
                if (pago == null)
                    throw new Exception("Debe Seleccionar un pago para porder ser compensado.");
                // Only exactly zero is rejected; any non-zero PorCompensar is written as the
                // payment's amount.
                decimal importeCompensar = pago.PorCompensar;
                if (importeCompensar == 0)
                    throw new Exception(string.Format("El pago no se puede actualizar porque no tiene cantidad pendiente por compensar"));
                // Before saving, the payment object is changed in place: RfcBeneficiario is
                // cleared and Importe becomes the amount to compensate, so the caller's instance
                // reflects the compensation.
                pago.RfcBeneficiario = string.Empty;
                pago.Importe = importeCompensar;
                response.IsDone = pagoManagmen.Compensar(this.ConnectionString, pago, connection, transaction);
                if (response.IsDone)
                {
                    // On success the transaction returned by TransactionFactory is committed; on
                    // an exception the catch rolls it back and the response carries the exception.
                    TransactionFactory().Commit();
                    response.Message = "El pago se ha compensado satisfactoriamente";
                }
            }
            catch(Exception ex)
            {
                TransactionFactory().Rollback();
                response.Message = ex.Message;
                response.ExceptionReport = ex;
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return response;
        }

        public CodeBussinessResponse Cancelar(List<Pago> pagos)
        {
            CodeBussinessResponse response = new CodeBussinessResponse();
            PagoManagment pagoManagment = new PagoManagment();
            //Manejo de transaccion.
            MySqlConnection connection = ConnectionFactory();
            MySqlTransaction transaction = TransactionFactory();
            string msg = "";
            try
            {
                int canceladas = 0;
                StringBuilder sb = new StringBuilder();
                foreach (Pago p in pagos)
                {
                    // Each payment is cancelled on the shared connection and transaction, so the
                    // single Cancelar neither commits nor closes; response ends up holding the
                    // last payment's result until the message is replaced below.
                    response = Cancelar(p, connection, transaction);
                    if (response.IsDone)
                        canceladas += 1;
                    else
                        sb.AppendLine(response.Message);
                }
                // The commit happens only when every payment was cancelled, e.g. 3 of 3; with 2 of
                // 3 the message counts the 1 failure and lists each failure message instead.
                if (pagos.Count == canceladas)
                {
                    TransactionFactory().Commit();
                    response.Message = string.Format("Se cancelaron: {0} satisfactoriamente ", canceladas);
                }
                else
                    response.Message = string.Format("No fue posible cancelar:{0} pagos. \\n", (pagos.Count - canceladas))+sb.ToString();
            }
            catch (Exception ex)
            {
                TransactionFactory().Rollback();
                response.Message = ex.Message;
                response.ExceptionReport = ex;
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return response;
        }
        /// <summary>
        /// Meotodo utilizado para cancelar un pago.
        /// </summary>
        /// <param name="pago"></param>
        /// <param name="connection"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        public CodeBussinessResponse Cancelar(Pago pago, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Cancels one payment through PagoManagment.ToCancel. It refuses payments that are
            // already cancelled, that have no IdPago, or that have no ObservacionesCancelacion, in
            // that order, and each refusal reports the amount.
            CodeBussinessResponse response = new CodeBussinessResponse();
            PagoManagment pagoManagment = new PagoManagment();
            //Manejo de transaccion.
            MySqlConnection con = connection != null ? connection : ConnectionFactory();
            MySqlTransaction tran = transaction != null ? transaction : TransactionFactory();
            string msg = "";
            try
            {
                // IsCancelado is read first, so a null pago throws NullReferenceException at this
                // line; the catch turns that into the response message.
                if (pago.IsCancelado)
                    throw new Exception(string.Format("El pago ({0}) ya está cancelado.",pago.Importe));
                if (pago == null || pago.IdPago == 0)
                    throw new Exception(string.Format("No se detecto un identificador unico del pago ({0}) para poder ser cancelado",pago.Importe));
                if (string.IsNullOrEmpty(pago.ObservacionesCancelacion))
                    throw new Exception(string.Format("Debe especificar las observaciones de cancelacion para poder procesar la peticion del pago ({0})",pago.Importe));
                // A false result from ToCancel gives a "try later" message and no commit.
                response.IsDone = pagoManagment.ToCancel(this.ConnectionString, pago, con, tran);
                if (response.IsDone)
                {
                    if(transaction==null)
                        tran.Commit();
                    response.Message = string.Format("El pago ({0}) se ha cancelado satisfactoriamente",pago.Importe);
                }
                else
                    response.Message = string.Format("No se pudo cancelar el pago ({0}) intente más tarde.",pago.Importe);
            }
            catch (Exception ex)
            {
                if(transaction==null)
                    tran.Rollback();
                response.Message = ex.Message;
                response.ExceptionReport = ex;
            }
            finally
            {
                // The connection is closed only when this method created it, which lets
                // Cancelar(List) reuse one connection for the whole batch.
                if (con != null && connection == null)
                    con.Close();
            }
            return response;
        }
    }
}
