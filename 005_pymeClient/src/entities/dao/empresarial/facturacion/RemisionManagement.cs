/*
 * Reads and writes remisión records in MySQL, each one a comprobante row joined with its remision
 * columns. The two select-all methods pass a stored script and BindEntityClass to the inherited
 * paging overloads, and BindEntityClass turns each DataRow into a Remision. ToDelete is a soft
 * delete: it sets IsEliminada and then runs ToUpdate. ToUpdate either joins the caller's
 * connection and transaction or opens, commits and closes its own. ToSelectAllByPeriodoTest builds
 * its SQL inline. It first fetches one row together with the full match count, then pages through
 * the rest, passing each batch to a callback that can stop the loop.
 */
using System;
using System.Collections.Generic;


using System.Data;
using System.Text;
using entities.orm.empresarial;
using entities.orm.empresarial.facturacion;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClientPerformance.utilsStandalone;

namespace entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Administrador de Remision (Entidad) en la Base de datos.
    /// </summary>
    public partial class RemisionManagement : Behaviour<Remision>
    {
        /// <summary>
        /// Starts with the inherited Entity set to a new, empty Remision instead of null.
        /// </summary>
        public RemisionManagement()
        {
            Entity = new Remision();
        }

        /// <summary>
        /// Obtiene todos los registros de Remision (Entidad), de la Base de datos.
        /// </summary>
        /// <param name="connectionString">Cadena de Conexión</param>
        /// <param name="bindDataSourceProgress">Delegado que maneja el progreso del BackgroundWorker</param>
        /// <param name="pageSize">Tamaño de paginado</param>
        
        public void ToSelectAll(string connectionString, CustomizeTool.BindEnumerable<Remision> bindDataSourceProgress, long pageSize = 200)
        {
            // Hands the select-all script and BindEntityClass, as the row mapper, to the inherited
            // overload together with pageSize, which defaults to 200.
            ToSelectAll(connectionString, bindDataSourceProgress,Recursos.script_selectAll_ComrpobanteRemision, BindEntityClass, pageSize);
        }

        /// <summary>
        /// Limits the listing to one branch and an expedition period. totalRowsAppend goes by ref
        /// to the inherited overload, which can update the caller's counter. rowIndexResume is
        /// forwarded unchanged.
        /// </summary>
        public void ToSelectAllRemisionesPeriodo(ref long totalRowsAppend, string connectionString, long idSucursal, DateTime periodoInicial, DateTime periodoFinal, CustomizeTool.BindEnumerableBreak<Remision> bindDataSourceProgress, long pageSize = 200, bool breakBind = false, int rowIndexResume = 0)
        {
            // The dates and branch id are sent as typed parameters rather than spliced into the
            // SQL text. Their names must match the placeholders in
            // script_selectAllPeriodo_Remisiones.
            var parametros = new List<MySqlParameter>
                                 {
                                     new MySqlParameter("@PeriodoInicial", periodoInicial),
                                     new MySqlParameter("@PeriodoFinal", periodoFinal),
                                     new MySqlParameter("@Sucursal", idSucursal)
                                 };
            ToSelectAll(ref totalRowsAppend, connectionString, bindDataSourceProgress, Recursos.script_selectAllPeriodo_Remisiones, BindEntityClass, pageSize, parametros.ToArray(), rowIndexResume);
        }

        /// <summary>
        /// Maps one result row to a Remision in two stages: shared comprobante fields first, then
        /// the columns specific to the remision. Every column named below must exist in the row, or
        /// the DataRow indexer throws ArgumentException, so each script that uses this mapper must
        /// select all of them.
        /// </summary>
        public override Remision BindEntityClass(DataRow row)
        {
            var remision = new Remision();

            // Reuses the comprobante mapper on the same row, so the row must also carry every
            // column that mapper reads.
            var comprobante = new ComprobanteManagement().BindEntityClass(row);
            long number = 0;
            decimal numero;

            // When no comprobante comes back, the shared fields stay at their defaults, but the
            // remision columns below are still read.
            if (comprobante != null)
            {
                remision.IdComprobante = comprobante.IdComprobante;
                remision.FechaExpedicion = comprobante.FechaExpedicion;
                remision.Total = comprobante.Total;
                remision.DescGral = comprobante.DescGral;
                remision.TasaIVA = comprobante.TasaIVA;
                remision.Sucursal = comprobante.Sucursal;
                remision.Login = comprobante.Login;
                remision.IdUsuarioVendio= comprobante.IdUsuarioVendio;
                remision.IdTerminal = comprobante.IdTerminal;
                remision.IdSistemaExterno = comprobante.IdSistemaExterno;
                remision.IdVentaExterna = comprobante.IdVentaExterna;
                remision.IdClienteGral = comprobante.IdClienteGral;
                remision.NotaGral = comprobante.NotaGral;
                remision.IsPagado = comprobante.IsPagado;
                remision.FechaVencimiento = comprobante.FechaVencimiento;
                remision.IdTipoPago = comprobante.IdTipoPago;
                remision.PersonalizacionHeader = comprobante.PersonalizacionHeader;
                remision.PersonalizacionFooter = comprobante.PersonalizacionFooter;
                remision.DosMillar = comprobante.DosMillar;
                remision.CincoMillar = comprobante.CincoMillar;
                remision.PorcentajeAmortizacion = comprobante.PorcentajeAmortizacion;
                remision.CantidadAmortizacion = comprobante.CantidadAmortizacion;
                remision.IsEntregado = comprobante.IsEntregado;
                remision.FechaEntrega = comprobante.FechaVencimiento;
                remision.Anticipo = comprobante.Anticipo;
                remision.IdUsuarioCompletoPago = comprobante.IdUsuarioCompletoPago;
                remision.FechaCompletoPago = comprobante.FechaCompletoPago;
                remision.TipoDeCambio = comprobante.TipoDeCambio;
                remision.Moneda = comprobante.Moneda;
                remision.LugarDeExpedicion = comprobante.LugarDeExpedicion;
                remision.MetodoDePago = comprobante.MetodoDePago;
                remision.IdMetodoDePago = comprobante.IdMetodoDePago;
                remision.NumeroDeCuenta = comprobante.NumeroDeCuenta;
                remision.ObservacionesMetodoDePago = comprobante.ObservacionesMetodoDePago;
                remision.Banco = comprobante.Banco;
                remision.ISH = comprobante.ISH;
                remision.Importe = comprobante.Importe;
                remision.ReciboNomina = comprobante.ReciboNomina;
                remision.Empleado = comprobante.Empleado;
                remision.MotivoDescuento = comprobante.MotivoDescuento;
                remision.CondicionesDePago = comprobante.CondicionesDePago;
                remision.NaturalezaComprobante = comprobante.NaturalezaComprobante;
            }

           

            // A NULL column arrives as DBNull, whose ToString() is empty. TryParse then fails, so
            // the property keeps its default instead of being set to zero.
            if (Decimal.TryParse(row["Subtotal"].ToString(), out numero)) remision.Subtotal = numero;

            if (Decimal.TryParse(row["Descuento"].ToString(), out numero)) remision.Descuento = numero;

            if (Decimal.TryParse(row["IVA"].ToString(), out numero)) remision.IVA = numero;

            // Each flag turns true only when the column text is exactly "1". NULL, "0" or any
            // other text leaves the default.
            if (row["IsUtilizada"].ToString().Equals("1")) remision.IsUtilizada = true;
            if (row["IsEliminada"].ToString().Equals("1")) remision.IsEliminada = true;
            if (row["IsCancelada"].ToString().Equals("1")) remision.IsCancelada = true;

            DateTime fechaCancelacion = DateTime.Now;
            // TryParse overwrites the DateTime.Now start value whether it succeeds or not, so that
            // value never reaches the entity. On failure FechaCancelacion is left untouched.
            if (DateTime.TryParse(row["FechaCancelacion"].ToString(), out fechaCancelacion)) remision.FechaCancelacion = fechaCancelacion;

            // A NULL login becomes an empty string, not null, because DBNull.ToString() returns
            // "".
            remision.LoginCancelo = row["LoginCancelo"].ToString();

            if (long.TryParse(row["IdUsuarioCancelo"].ToString(), out number)) remision.IdUsuarioCancelo = number;

            // Whether the Factura column parses as a long is the only thing that decides if a
            // FacturaElectronica instance is attached.
            if (long.TryParse(row["Factura"].ToString(), out number)) remision.Factura = new FacturaElectronica();

            remision.ClienteString = row["ClienteString"].ToString();
            remision.EmpresaString = row["EmpresaString"].ToString();
            remision.Direccion = row["Direccion"].ToString();
            remision.Telefonos = row["Telefonos"].ToString();
            remision.Email = row["Email"].ToString();

            // The same exact-"1" rule as the flags above applies to IsCotizacion and GeneraIva.
            if (row["IsCotizacion"].ToString().Equals("1")) remision.IsCotizacion = true;
            if (row["GeneraIva"].ToString().Equals("1")) remision.GeneraIva = true;
            remision.RfcString = row["RfcString"].ToString();



            return remision;
        }

        /// <summary>
        /// Elimina un registro de Remision (Entidad) en la Base de datos, cambiando su propiedad IsEliminada a true
        /// </summary>
        /// <param name="connectionString">Cadena de Conexión</param>
        /// <returns>True si no ocurrió ningún error.</returns>
        
        public bool ToDelete(string connectionString, Remision remision)
        {
            // The flag is set on the caller's object before the update, so it stays true even if
            // ToUpdate returns false.
            remision.IsEliminada = true;
            return ToUpdate(connectionString, remision);
        }

        /// <summary>
        /// Actualiza todos los datos un registro de Remision en la Base de datos
        /// </summary>
        /// <param name="connectionString">Cadena de Conexión</param>
        /// <param name="connection">Existing Connection</param>
        /// <param name="transaction">Existing Transaction</param>
        /// <returns>True si no ocurrió ningún error.</returns>
        
        public bool ToUpdate(string connectionString, Remision remision, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // conn and trx hold whatever this call uses. When the caller passes no connection or
            // transaction, this method owns them: it opens, commits, rolls back and closes them
            // itself. A supplied connection must already be open, and a supplied transaction is
            // left for the caller to finish.
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trx = null;
            bool update = false;
            try
            {
                // Allow User Variables is added only to connections this method opens. It lets the
                // update script use MySQL @variables without Connector/NET treating them as
                // missing parameters.
                conn = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                // Every property of the remision is bound, so the update rewrites the whole
                // record. Each parameter name must match a placeholder in script_update_remision.
                command = new MySqlCommand(Recursos.script_update_remision, conn);
                command.Parameters.AddWithValue("@IdComprobante", remision.IdComprobante);
                command.Parameters.AddWithValue("@FechaExpedicion", remision.FechaExpedicion);
                command.Parameters.AddWithValue("@Total", remision.Total);
                command.Parameters.AddWithValue("@DescGral", remision.DescGral);
                command.Parameters.AddWithValue("@TasaIVA", remision.TasaIVA);
                command.Parameters.AddWithValue("@Sucursal", remision.Sucursal);
                command.Parameters.AddWithValue("@Login", remision.Login);
                command.Parameters.AddWithValue("@IdUsuarioVendio", remision.IdUsuarioVendio);
                command.Parameters.AddWithValue("@IdTerminal", remision.IdTerminal);
                command.Parameters.AddWithValue("@IdSistemaExterno", remision.IdSistemaExterno);
                command.Parameters.AddWithValue("@IdVentaExterna", remision.IdVentaExterna);
                command.Parameters.AddWithValue("@IdClienteGral", remision.IdClienteGral);
                command.Parameters.AddWithValue("@NotaGral", remision.NotaGral);
                command.Parameters.AddWithValue("@IsPagado", remision.IsPagado);
                command.Parameters.AddWithValue("@FechaVencimiento", remision.FechaVencimiento);
                command.Parameters.AddWithValue("@IdTipoPago", remision.IdTipoPago);
                command.Parameters.AddWithValue("@PersonalizacionHeader", remision.PersonalizacionHeader);
                command.Parameters.AddWithValue("@PersonalizacionFooter", remision.PersonalizacionFooter);
                command.Parameters.AddWithValue("@DosMillar", remision.DosMillar);
                command.Parameters.AddWithValue("@CincoMillar", remision.CincoMillar);
                command.Parameters.AddWithValue("@PorcentajeAmortizacion", remision.PorcentajeAmortizacion);
                command.Parameters.AddWithValue("@CantidadAmortizacion", remision.CantidadAmortizacion);
                command.Parameters.AddWithValue("@IsEntregado", remision.IsEntregado);
                command.Parameters.AddWithValue("@FechaEntrega", remision.FechaEntrega);
                command.Parameters.AddWithValue("@Anticipo", remision.Anticipo);
                command.Parameters.AddWithValue("@IdUsuarioCompletoPago", remision.IdUsuarioCompletoPago);
                command.Parameters.AddWithValue("@FechaCompletoPago", remision.FechaCompletoPago);
                command.Parameters.AddWithValue("@TipoDeCambio", remision.TipoDeCambio);
                command.Parameters.AddWithValue("@Moneda", remision.Moneda);
                command.Parameters.AddWithValue("@LugarDeExpedicion", remision.LugarDeExpedicion);
                command.Parameters.AddWithValue("@MetodoDePago", remision.MetodoDePago);
                command.Parameters.AddWithValue("@IdMetodoDePago", remision.IdMetodoDePago);
                command.Parameters.AddWithValue("@NumeroDeCuenta", remision.NumeroDeCuenta);
                command.Parameters.AddWithValue("@ObservacionesMetodoDePago", remision.ObservacionesMetodoDePago);
                command.Parameters.AddWithValue("@Banco", remision.Banco);
                command.Parameters.AddWithValue("@ISH", remision.ISH);
                command.Parameters.AddWithValue("@Importe", remision.Importe);
                command.Parameters.AddWithValue("@ReciboNomina", remision.ReciboNomina);
                command.Parameters.AddWithValue("@Empleado", remision.Empleado);
                command.Parameters.AddWithValue("@MotivoDescuento", remision.MotivoDescuento);
                command.Parameters.AddWithValue("@CondicionesDePago", remision.CondicionesDePago);
                command.Parameters.AddWithValue("@NaturalezaComprobante", remision.NaturalezaComprobante);
                command.Parameters.AddWithValue("@Subtotal", remision.Subtotal);
                command.Parameters.AddWithValue("@Descuento", remision.Descuento);
                command.Parameters.AddWithValue("@IVA", remision.IVA);
                command.Parameters.AddWithValue("@IsUtilizada", remision.IsUtilizada);
                command.Parameters.AddWithValue("@IsEliminada", remision.IsEliminada);
                command.Parameters.AddWithValue("@IsCancelada", remision.IsCancelada);
                command.Parameters.AddWithValue("@FechaCancelacion", remision.FechaCancelacion);
                command.Parameters.AddWithValue("@LoginCancelo", remision.LoginCancelo);
                command.Parameters.AddWithValue("@IdUsuarioCancelo", remision.IdUsuarioCancelo);
                command.Parameters.AddWithValue("@Factura", remision.Factura);
                command.Parameters.AddWithValue("@ClienteString", remision.ClienteString);
                command.Parameters.AddWithValue("@EmpresaString", remision.EmpresaString);
                command.Parameters.AddWithValue("@Direccion", remision.Direccion);
                command.Parameters.AddWithValue("@Telefonos", remision.Telefonos);
                command.Parameters.AddWithValue("@Email", remision.Email);
                command.Parameters.AddWithValue("@IsCotizacion", remision.IsCotizacion);
                command.Parameters.AddWithValue("@GeneraIva", remision.GeneraIva);
                command.Parameters.AddWithValue("@RfcString", remision.RfcString);
                // A connection this method created is still closed at this point and must be
                // opened before Prepare, which needs a live connection.
                if (connection == null) conn.Open();
                command.Prepare();
                // The transaction is started after Prepare. When the caller passed one in, that
                // transaction is reused instead.
                trx = transaction ?? conn.BeginTransaction();
                // Returns true only when at least one row was affected. An update that matches no
                // IdComprobante gives false without any exception.
                update = command.ExecuteNonQuery() > 0;
                // Commits only a transaction this method started. A caller's transaction stays
                // open for the caller to commit.
                if (transaction == null && trx != null) trx.Commit();
            }
            catch (Exception ex)
            {
                // With a caller's transaction, the exception is swallowed without a rollback or a
                // report. The method returns false, and the caller must check that value and
                // decide.
                if (transaction == null && trx != null)
                {
                    trx.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                }
            }
            finally
            {
                // Closes only a connection this method opened, and does so on both success and
                // failure.
                if (connection == null && conn != null) conn.Close();
            }

            return update;
        }

        /// <summary>
        /// Pages remisiones of a period to a callback with SQL built inline. Only rows neither used
        /// nor deleted are included, and the newest expedition date comes first. pageSize sets how
        /// many rows each later batch holds.
        /// </summary>
        public void ToSelectAllByPeriodoTest(string connectionString, long idSucursal, DateTime periodoInicial, DateTime periodoFinal, CustomizeTool.BindEnumerableBreak<Remision> bindDataSourceProgress, long pageSize = 200, bool breakBind = false, int rowIndexResume = 0)
        {
            DataTable dt = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trx = null;
            DataSet set = null;
            try
            {
                var query = new StringBuilder();
                // SQL_CALC_FOUND_ROWS with limit 1 plus FOUND_ROWS() in the same batch returns, in
                // one round trip, the first row and the count of all matches regardless of the
                // limit. FOUND_ROWS must run on the same connection right after that select, which
                // is why both statements are sent together.
                query.Append("SELECT DISTINCT SQL_CALC_FOUND_ROWS Comprobante,Subtotal,Descuento,IVA,IsUtilizada,Factura,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,IsCancelada,Login, IFNULL(s.Nombre, 'SIN SUCURSAL') as NombreS, IFNULL(cte.CodigoCliente, 'SIN CÓDIGO') as CodigoCliente, RfcString, ClienteString, IdClienteGral, IdTerminal FROM remision re INNER JOIN comprobante c ON re.Comprobante = c.IdComprobante LEFT OUTER JOIN sucursal s ON c.Sucursal = s.IdSucursal LEFT OUTER JOIN cliente cte ON c.IdClienteGral = cte.Persona  ");
                // The dates are formatted by ConnectionUtil and joined into the text. BETWEEN
                // includes both ends of the period. The clause ends in AND because the fixed
                // conditions follow.
                query.Append("WHERE c.FechaExpedicion between  " + ConnectionUtil.GetDateInMysqlToString(periodoInicial) + " AND  " + ConnectionUtil.GetDateInMysqlToString(periodoFinal) + " AND  ");
                // The branch filter is added only for a positive id. For example, idSucursal 3
                // adds "IfNull(Sucursal,0)=3 And", so rows with a NULL branch are compared as 0
                // and never match.
                if (idSucursal > 0) query.Append(" IfNull(Sucursal,0)=" + idSucursal + " And ");
                // IFNULL makes a NULL flag count as false, so such rows stay in the list.
                query.Append(" IFNULL(re.IsUtilizada, false) = FALSE and IFNULL(re.IsEliminada, false) = FALSE ORDER BY FechaExpedicion desc");
                query.Append(" limit 1; ");
                query.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");
                conn = new MySqlConnection(connectionString);
                conn.Open();
                trx = conn.BeginTransaction();
                command = new MySqlCommand(query.ToString(), conn, trx);
                var da = new MySqlDataAdapter(command);
                set = new DataSet();
                // Both statements fill the DataSet. Tables[0] holds at most one remision row, and
                // Tables[1] holds the Total count.
                da.Fill(set);
                // rowTotal stays -1 until it is read from the count table. rowIndex counts the
                // rows already passed to the callback and serves as the next offset.
                long rowTotal = -1;
                long rowIndex = 0;

                while (true)
                {
                    // The first pass uses the set filled above. Later passes query without
                    // SQL_CALC_FOUND_ROWS, so they return a single table and rowTotal keeps its
                    // first value.
                    if (rowIndex > 0)
                    {
                        query.Clear();
                        query.Append("SELECT DISTINCT Comprobante,Subtotal,Descuento,IVA,IsUtilizada,Factura,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,IsCancelada,Login, IFNULL(s.Nombre, 'SIN SUCURSAL') as NombreS, IFNULL(cte.CodigoCliente, 'SIN CÓDIGO') as CodigoCliente, RfcString, ClienteString, IdClienteGral, IdTerminal FROM remision re INNER JOIN comprobante c ON re.Comprobante = c.IdComprobante LEFT OUTER JOIN sucursal s ON c.Sucursal = s.IdSucursal LEFT OUTER JOIN cliente cte ON c.IdClienteGral = cte.Persona  ");
                        query.Append("WHERE c.FechaExpedicion between  " + ConnectionUtil.GetDateInMysqlToString(periodoInicial) + " AND  " + ConnectionUtil.GetDateInMysqlToString(periodoFinal) + " AND  ");
                        if (idSucursal > 0) query.Append(" IfNull(Sucursal,0)=" + idSucursal + " And ");
                        query.Append(" IFNULL(re.IsUtilizada, false) = FALSE and IFNULL(re.IsEliminada, false) = FALSE ORDER BY FechaExpedicion desc");
                        // MySQL's limit takes offset and count. With rowIndex 1 and pageSize 200
                        // this gives "limit 1 , 200;", which returns rows 2 through 201.
                        query.Append(string.Format(" limit {0} , {1};", rowIndex, pageSize));
                        command = new MySqlCommand(query.ToString(), conn);
                        da = new MySqlDataAdapter(command);
                        set = new DataSet();
                        da.Fill(set);
                    }

                    // An empty page ends the loop. When nothing matches at all, the callback is
                    // never called.
                    if (set.Tables.Count > 0 && set.Tables[0].Rows != null && set.Tables[0].Rows.Count > 0)
                    {
                        // Only the first fill has two tables, so the total is read once.
                        if (set.Tables.Count == 2) rowTotal = set.Tables[1].Rows[0].Field<long>("Total");

                        // The division runs on long values before the result becomes a float, so
                        // the percentage is whole. For example, with 450 matches and pageSize 200
                        // the batches reach 1, 201, 401 and 450 rows, and report 0, 44, 89 and
                        // 100.
                        float percentage = ((set.Tables[0].Rows.Count + rowIndex) * 100) / rowTotal;
                        var lstComprobante = new List<Remision>();
                        for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                        {
                            var remision = new Remision { IdComprobante = 0 };
                            Int64 idComprobante;
                            // If Comprobante does not parse, TryParse writes 0 into idComprobante.
                            Int64.TryParse(set.Tables[0].Rows[i]["Comprobante"].ToString(), out idComprobante);
                            remision.IdComprobante = idComprobante;

                            // The DataRow indexer returns DBNull.Value rather than null, so these
                            // checks pass. "" then fails to parse and TryParse writes 0, which
                            // means a NULL Subtotal ends up as 0, not decimal.MinValue. The same
                            // holds for Descuento, IVA, Total, DescGral and TasaIVA.
                            decimal subtotal = decimal.MinValue;
                            if (set.Tables[0].Rows[i]["Subtotal"] != null) decimal.TryParse(set.Tables[0].Rows[i]["Subtotal"].ToString(), out subtotal);
                            remision.Subtotal = subtotal;

                            decimal Descuento = decimal.MinValue;
                            if (set.Tables[0].Rows[i]["Descuento"] != null) decimal.TryParse(set.Tables[0].Rows[i]["Descuento"].ToString(), out Descuento);
                            remision.Descuento = Descuento;

                            decimal IVA = decimal.MinValue;
                            if (set.Tables[0].Rows[i]["IVA"] != null) decimal.TryParse(set.Tables[0].Rows[i]["IVA"].ToString(), out IVA);
                            remision.IVA = IVA;

                            if (set.Tables[0].Rows[i]["IsUtilizada"] != null && set.Tables[0].Rows[i]["IsUtilizada"].ToString().Equals("1")) remision.IsUtilizada = true;

                            long intFactura = 0;
                            if (set.Tables[0].Rows[i]["Factura"] != null) Int64.TryParse(set.Tables[0].Rows[i]["Factura"].ToString(), out intFactura);
                            // A FacturaElectronica is attached only for a positive id, and that id
                            // is stored as its IdComprobante. Zero or NULL leaves Factura as the
                            // default of the Remision.
                            if (intFactura > 0)
                            {
                                remision.Factura = new FacturaElectronica();
                                remision.Factura.IdComprobante = intFactura;
                            }

                            // A failed parse makes TryParse write DateTime.MinValue, so the
                            // DateTime.Now start value does not survive.
                            var fechaExpedicion = DateTime.Now;
                            if (set.Tables[0].Rows[i]["FechaExpedicion"] != null) DateTime.TryParse(set.Tables[0].Rows[i]["FechaExpedicion"].ToString(), out fechaExpedicion);
                            remision.FechaExpedicion = fechaExpedicion;

                            decimal Total = decimal.MinValue;
                            if (set.Tables[0].Rows[i]["Total"] != null) decimal.TryParse(set.Tables[0].Rows[i]["Total"].ToString(), out Total);
                            remision.Total = Total;

                            decimal DescGral = decimal.MinValue;
                            if (set.Tables[0].Rows[i]["DescGral"] != null) decimal.TryParse(set.Tables[0].Rows[i]["DescGral"].ToString(), out DescGral);
                            remision.DescGral = DescGral;

                            decimal TasaIVA = decimal.MinValue;
                            if (set.Tables[0].Rows[i]["TasaIVA"] != null) decimal.TryParse(set.Tables[0].Rows[i]["TasaIVA"].ToString(), out TasaIVA);
                            remision.TasaIVA = TasaIVA;

                            long Sucursal = 0;
                            if (set.Tables[0].Rows[i]["Sucursal"] != null) Int64.TryParse(set.Tables[0].Rows[i]["Sucursal"].ToString(), out Sucursal);

                            string NombreS = "";
                            if (set.Tables[0].Rows[i]["NombreS"] != null) NombreS = set.Tables[0].Rows[i]["NombreS"].ToString();

                            // Because the sucursal join is LEFT OUTER, a remision without a branch
                            // still gets a Sucursal object, with id 0 and the name 'SIN SUCURSAL'
                            // from the query.
                            remision.Sucursal = new Sucursal();
                            remision.Sucursal.IdSucursal = Sucursal;
                            remision.Sucursal.Nombre = NombreS;

                            if (set.Tables[0].Rows[i]["IsCancelada"] != null && set.Tables[0].Rows[i]["IsCancelada"].ToString().Equals("1")) remision.IsCancelada = true;

                            if (set.Tables[0].Rows[i]["Login"] != null) remision.Login = set.Tables[0].Rows[i]["Login"].ToString();

                            string CodigoCliente = "";
                            if (set.Tables[0].Rows[i]["CodigoCliente"] != null) CodigoCliente = set.Tables[0].Rows[i]["CodigoCliente"].ToString();

                            string RfcString = "";
                            if (set.Tables[0].Rows[i]["RfcString"] != null) RfcString = set.Tables[0].Rows[i]["RfcString"].ToString();

                            string cte = "";
                            if (set.Tables[0].Rows[i]["ClienteString"] != null) cte = set.Tables[0].Rows[i]["ClienteString"].ToString();

                            // A NULL client id parses to 0.
                            long idClienteGral = 0;
                            if (set.Tables[0].Rows[i]["IdClienteGral"] != null) Int64.TryParse(set.Tables[0].Rows[i]["IdClienteGral"].ToString(), out idClienteGral);

                            remision.IdClienteGral = idClienteGral;
                            remision.RfcString = RfcString;
                            remision.ClienteString = cte;

                            long idTerminal = 0;
                            if (set.Tables[0].Rows[i]["IdTerminal"] != null) Int64.TryParse(set.Tables[0].Rows[i]["IdTerminal"].ToString(), out idTerminal);
                            remision.IdTerminal = idTerminal;

                            // Only the columns read above are filled. Other Remision properties
                            // keep their defaults in this listing.
                            lstComprobante.Add(remision);

                        }
                        { bindDataSourceProgress.Invoke(percentage, lstComprobante, ref breakBind, ref rowTotal); }
                        // The callback gets breakBind and rowTotal by ref and may change either
                        // one. After it returns, the offset moves forward by the size of the
                        // batch.
                        rowIndex = rowIndex + set.Tables[0].Rows.Count;
                        // The loop stops once every counted row has been delivered or the callback
                        // has set breakBind. For example, 450 matches stop after the batch that
                        // brings rowIndex to 450.
                        if (rowIndex >= rowTotal || breakBind) break;
                    }
                    else break;

                }

            }
            catch (Exception ex)
            {
                // Errors are reported through ExceptionUtilKernel and the method just returns.
                // Batches already passed to the callback stay with the caller.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {

                // The connection is closed whether the loop finished, broke off or failed.
                if (conn != null) conn.Close();
            }

        }
    }
}
