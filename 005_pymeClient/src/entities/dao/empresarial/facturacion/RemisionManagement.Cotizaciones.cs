/*
 * Reads and writes rows of the MySQL remision table and its joined comprobante rows. Each method
 * opens its own MySqlConnection, runs one SQL text built by string concatenation, and closes the
 * connection in a finally block. The first three methods build their connection string from
 * EmpresaSingleton.Configuracion, and the rest take one from the caller. Read methods map each
 * result row into ObjImportacionRemision or Remision objects, falling back to zero, empty or
 * default values when a column fails to parse. Errors go to
 * ExceptionUtilKernel.HandleKernelException instead of propagating, so callers get an empty or
 * partial list, 0 or false. The only exception a caller sees is the id check thrown by the update
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using entities.orm.empresarial;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using entities.orm.empresarial.facturacion;
using pymeClient.BussinessObjects;


namespace entities.dao.empresarial.facturacion
{
    public partial class RemisionManagement : brateVex.utils.Behaviour<Remision>
    {


        /// <summary>
        /// Lists comprobante/remision pairs for one calendar month and one id window, skipping any
        /// comprobante already in importacionescuenta as a remision. Each row becomes an
        /// ObjImportacionRemision, and the list comes back in ascending date order.
        /// </summary>
        public List<ObjImportacionRemision> ToSelectAllDesconectadoByYearMonthPaginacion(int year, int month, long rangoMenor, long rangoMayor)
        {
            List<ObjImportacionRemision> lst = new List<ObjImportacionRemision>();
            ObjImportacionRemision obj = new ObjImportacionRemision();
            MySqlCommand cmd = null;
            MySqlConnection MyConection = null;
            // A configured port of 0 means "not set" and falls back to 3306. For example, PuertoBD
            // = 0 yields ";Port=3306;", while PuertoBD = 3307 is used as given.
            string connectionString = "Server=" + EmpresaSingleton.Configuracion.IpServidorBD + ";Port=" + (EmpresaSingleton.Configuracion.PuertoBD == 0 ? 3306 : EmpresaSingleton.Configuracion.PuertoBD) + ";Database=" + EmpresaSingleton.Configuracion.NombreBD + ";UID=" + EmpresaSingleton.Configuracion.UsuarioBD + ";Password=" + EmpresaSingleton.Configuracion.PasswordBD + ";";

            try
            {
                MyConection = new MySqlConnection(connectionString);
                // The id window is half-open: rangoMenor is included and rangoMayor is not, so
                // 1000 and 1500 cover ids 1000 to 1499. Remisiones that are used or cancelled are
                // excluded in the join condition. Year and month are compared on FechaExpedicion,
                // so month must be 1 to 12 to match anything.
                cmd = new MySqlCommand("SELECT DISTINCT c.IdComprobante, c.FechaExpedicion, c.Total, r.Subtotal, r.Descuento, r.IVA FROM comprobante c INNER JOIN remision r ON c.IdComprobante = r.Comprobante AND r.IsUtilizada = false AND r.IsCancelada = false Where c.IdComprobante  NOT IN (SELECT IdCltSerPro FROM importacionescuenta ic WHERE ic.IsRemision = true ) AND c.IdComprobante >= " + rangoMenor + " AND c.IdComprobante < " + rangoMayor + " AND YEAR(c.FechaExpedicion) = " + year + " AND MONTH(c.FechaExpedicion) = " + month + " ORDER BY c.FechaExpedicion ASC ", MyConection);
                MyConection.Open();
                MySqlDataAdapter mAdapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                mAdapter.Fill(ds);
                // If the query returns no rows, the loop is skipped and an empty list is returned.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long Id = 0;
                    DateTime fecha = new DateTime();
                    decimal total = 0;
                    decimal subtotal = 0;
                    decimal descuento = 0;
                    decimal iva = 0;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Every field is reset so that a skipped column for one row cannot carry
                        // over the previous row's value.
                        Id = 0;
                        fecha = new DateTime();
                        total = 0;
                        subtotal = 0;
                        descuento = 0;
                        iva = 0;
                        // A SQL NULL arrives as DBNull.Value, not null, so this check passes.
                        // DBNull's ToString() is an empty string, TryParse then fails, and the
                        // field ends up 0 or DateTime.MinValue.
                        if (ds.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out Id);
                        }
                        if (ds.Tables[0].Rows[i][1] != null)
                        {
                            DateTime.TryParse(ds.Tables[0].Rows[i][1].ToString(), out fecha);
                        }
                        if (ds.Tables[0].Rows[i][2] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i][2].ToString(), out total);
                        }
                        if (ds.Tables[0].Rows[i][3] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i][3].ToString(), out subtotal);
                        }
                        if (ds.Tables[0].Rows[i][4] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i][4].ToString(), out descuento);
                        }
                        if (ds.Tables[0].Rows[i][5] != null)
                        {
                            decimal.TryParse(ds.Tables[0].Rows[i][5].ToString(), out iva);
                        }
                        obj = new ObjImportacionRemision();
                        obj.Descuento = descuento;
                        // The single FechaExpedicion value is split into a date part and a time
                        // part. Both are strings formatted by the current thread culture.
                        obj.Fecha = fecha.ToShortDateString();
                        obj.Hora = fecha.ToLongTimeString();
                        obj.IdRemision = Id;
                        obj.Iva = iva;
                        obj.Subtotal = subtotal;
                        obj.Total = total;
                        // IdRemision and ID both carry the comprobante id read from column 0.
                        obj.ID = Id;
                        lst.Add(obj);
                    }
                }

            }
            catch (Exception e)
            {
                // Errors are logged by the kernel handler and not rethrown. Rows added before the
                // failure remain in the returned list.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                // The connection is null only if its constructor failed, so this guard keeps Close
                // from running on a connection that was never created.
                if (MyConection != null)
                {
                    MyConection.Close();
                }
            }
            return lst;
        }

        /// <summary>
        /// Returns the highest Comprobante value in remision, using the configured database.
        /// </summary>
        public long MaxIdDesconectado()
        {
            long IdComprobante = 0;
            MySqlCommand cmd = null;
            MySqlConnection MyConection = null;
            string connectionString = "Server=" + EmpresaSingleton.Configuracion.IpServidorBD + ";Port=" + (EmpresaSingleton.Configuracion.PuertoBD == 0 ? 3306 : EmpresaSingleton.Configuracion.PuertoBD) + ";Database=" + EmpresaSingleton.Configuracion.NombreBD + ";UID=" + EmpresaSingleton.Configuracion.UsuarioBD + ";Password=" + EmpresaSingleton.Configuracion.PasswordBD + ";";

            try
            {
                MyConection = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("SELECT max(Comprobante) from remision", MyConection);
                MyConection.Open();
                object ID = cmd.ExecuteScalar();
                // On an empty table MAX returns NULL, which ExecuteScalar gives back as DBNull.
                // Its text is empty, TryParse fails, and the method returns 0.
                long.TryParse(ID.ToString(), out IdComprobante);
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (MyConection != null)
                {
                    MyConection.Close();
                }
            }
            return IdComprobante;
        }
        /// <summary>
        /// Returns true when at least one remision row with this Comprobante has IsUtilizada false.
        /// It returns false when no row matches or the query fails.
        /// </summary>
        public bool existsRemisionNoFacturaSQL(long IdComprobante)
        {
            bool encontro = false;
            MySqlCommand cmd = null;
            MySqlConnection MyConection = null;
            string connectionString = "Server=" + EmpresaSingleton.Configuracion.IpServidorBD + ";Port=" + (EmpresaSingleton.Configuracion.PuertoBD == 0 ? 3306 : EmpresaSingleton.Configuracion.PuertoBD) + ";Database=" + EmpresaSingleton.Configuracion.NombreBD + ";UID=" + EmpresaSingleton.Configuracion.UsuarioBD + ";Password=" + EmpresaSingleton.Configuracion.PasswordBD + ";";
            try
            {
                MyConection = new MySqlConnection(connectionString);
                // In SQL a NULL IsUtilizada does not equal false, so such rows do not count as
                // found here. The cotización readers below treat NULL as false through IFNULL.
                cmd = new MySqlCommand("SELECT Comprobante FROM remision WHERE IsUtilizada = false AND Comprobante = " + IdComprobante, MyConection);
                MyConection.Open();
                MySqlDataAdapter mAdapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                mAdapter.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    encontro = true;
                }
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (MyConection != null)
                {
                    MyConection.Close();
                }
            }
            return encontro;
        }
        /// <summary>
        /// Inserts one remision row inside a transaction and returns the value of LAST_INSERT_ID()
        /// from the same connection. It returns 0 if anything fails.
        /// </summary>
        public long ToSaveOnlyRemisionSQL(string connectionString, Remision remision)
        {
            long id = 0;
            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            StringBuilder stbSql = new StringBuilder();
            stbSql.Append(" INSERT INTO remision ");
            stbSql.Append(" (Comprobante,Subtotal, Descuento, IVA, IsUtilizada, IsEliminada, IsCancelada, FechaCancelacion, LoginCancelo, IdUsuarioCancelo, Factura) ");


            stbSql.Append(" values(");
            stbSql.Append(remision.IdComprobante.ToString());
            stbSql.Append(",");
            stbSql.Append(remision.Subtotal.ToString());
            stbSql.Append(",");
            stbSql.Append(remision.Descuento.ToString());
            stbSql.Append(",");
            stbSql.Append(remision.IVA.ToString());
            stbSql.Append(",");
            // bool.ToString() yields True or False, and MySQL reads these as the keywords TRUE and
            // FALSE, so the flags are stored as 1 or 0.
            stbSql.Append(remision.IsUtilizada.ToString());


            stbSql.Append(",");
            stbSql.Append(remision.IsEliminada.ToString());

            stbSql.Append(",");
            stbSql.Append(remision.IsCancelada.ToString());

            stbSql.Append(",");
            // FechaCancelacion is written as whatever SQL literal text this helper returns. It is
            // not passed as a parameter.
            stbSql.Append(brateVex.utils.ConnectionUtil.GetDateInMysqlToString(remision.FechaCancelacion));

            stbSql.Append(",");
            // LoginCancelo is the only value sent as a command parameter; every other value is
            // inlined into the SQL text.
            stbSql.Append("@LoginCancelo");

            stbSql.Append(",");
            stbSql.Append(remision.IdUsuarioCancelo);

            stbSql.Append(",");
            // A missing Factura, or one whose id is 0 or negative, stores NULL instead of a
            // reference.
            if (remision.Factura != null && remision.Factura.IdComprobante > 0)
                stbSql.Append(remision.Factura.IdComprobante);
            else
                stbSql.Append("null");
            stbSql.Append(");");
            // The INSERT is followed by a second statement in the same command. The INSERT returns
            // no result set, so ExecuteScalar reads the single value produced by SELECT
            // LAST_INSERT_ID().
            stbSql.Append(" SELECT LAST_INSERT_ID();");

            MySqlTransaction tran = null;

            try
            {
                cnn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(stbSql.ToString(), cnn);
                // A null login is stored as an empty string rather than NULL.
                cmd.Parameters.AddWithValue("@LoginCancelo", remision.LoginCancelo ?? string.Empty);
                cnn.Open();
                // The transaction begins before the command runs, so the insert can be rolled back
                // in the catch block.
                tran = cnn.BeginTransaction();
                Object ID = cmd.ExecuteScalar();
                // A failed parse leaves id at 0, the same value the caller gets when an error
                // occurs.
                long.TryParse(ID.ToString(), out id);

                tran.Commit();
            }
            catch (Exception e)
            {
                // Rollback runs only if BeginTransaction succeeded. A failure while opening the
                // connection goes straight to the handler.
                if (tran != null)
                {
                    tran.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (cnn != null)
                {
                    cnn.Close();
                }
            }
            return id;
        }

        /// <summary>
        /// Pages through remisiones flagged as cotización by comprobante id, starting at IdBase. It
        /// returns full Remision objects ordered by FechaExpedicion, newest first.
        /// </summary>
        public List<Remision> CotizacionesDesconectadoIndexadoSimple(string connectionString, long IdBase, long paginacion)
        {

            List<Remision> lstObjetos = new List<Remision>();
            MySqlCommand cmd = null;
            MySqlConnection cnn = null;
            // The upper bound is inclusive because the query uses BETWEEN. IdBase = 100 and
            // paginacion = 50 cover ids 100 through 150, which is 51 ids. A caller stepping by
            // paginacion therefore sees the boundary id twice.
            long Limit = IdBase + paginacion;
            try
            {
                cnn = new MySqlConnection(connectionString);
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("SELECT DISTINCT Comprobante,Subtotal,Descuento,IVA,IsUtilizada,Factura,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,IsCancelada, Login, IsPagado FROM remision re ");
                sbSql.Append("INNER JOIN comprobante c ON re.Comprobante = c.IdComprobante ");
                // IFNULL makes a NULL flag count as false. A row is returned only when it is not
                // used, not deleted and explicitly marked as cotización.
                sbSql.Append("WHERE IFNULL(re.IsUtilizada, false) = FALSE and IFNULL(re.IsEliminada, false) = FALSE and IFNULL(re.IsCotizacion, false) = TRUE and Comprobante between " + IdBase + " and " + Limit + " ORDER BY FechaExpedicion DESC");

                cmd = new MySqlCommand(sbSql.ToString(), cnn);
                cnn.Open();
                MySqlDataAdapter mAdapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                mAdapter.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        Remision value = new Remision();
                        value.IdComprobante = 0;
                        long tempLong;

                        // Comprobante has no null check; an unparsable value gives IdComprobante
                        // 0.
                        long.TryParse(ds.Tables[0].Rows[i]["Comprobante"].ToString(), out tempLong);
                        value.IdComprobante = tempLong;

                        decimal tempDecimal = 0;
                        if (ds.Tables[0].Rows[i]["Subtotal"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["Subtotal"].ToString(), out tempDecimal);
                        value.Subtotal = tempDecimal;

                        tempDecimal = 0;
                        if (ds.Tables[0].Rows[i]["Descuento"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["Descuento"].ToString(), out tempDecimal);
                        value.Descuento = tempDecimal;

                        tempDecimal = 0;
                        if (ds.Tables[0].Rows[i]["IVA"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["IVA"].ToString(), out tempDecimal);
                        value.IVA = tempDecimal;

                        // The flag is set only when the column text is exactly "1". Any other text
                        // leaves the value Remision gives by default.
                        if (ds.Tables[0].Rows[i]["IsUtilizada"] != null && ds.Tables[0].Rows[i]["IsUtilizada"].ToString().Equals("1"))
                            value.IsUtilizada = true;

                        long IdParent = 0;
                        if (ds.Tables[0].Rows[i]["Factura"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["Factura"].ToString(), out IdParent);
                        // A Factura object holding only its id is attached when the column parses
                        // to a positive number. Otherwise Factura is not assigned here.
                        if (IdParent > 0)
                        {
                            value.Factura = new FacturaElectronica();
                            value.Factura.IdComprobante = IdParent;
                        }

                        // DateTime.Now survives only if the null check fails. TryParse always
                        // assigns its out argument, so a NULL or unparsable date becomes
                        // DateTime.MinValue.
                        DateTime tempDate = DateTime.Now;

                        if (ds.Tables[0].Rows[i]["FechaExpedicion"] != null)
                            DateTime.TryParse(ds.Tables[0].Rows[i]["FechaExpedicion"].ToString(), out tempDate);
                        value.FechaExpedicion = tempDate;

                        tempDecimal = 0;
                        if (ds.Tables[0].Rows[i]["Total"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["Total"].ToString(), out tempDecimal);
                        value.Total = tempDecimal;

                        tempDecimal = 0;
                        if (ds.Tables[0].Rows[i]["DescGral"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["DescGral"].ToString(), out tempDecimal);
                        value.DescGral = tempDecimal;

                        tempDecimal = 0;
                        if (ds.Tables[0].Rows[i]["TasaIVA"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["TasaIVA"].ToString(), out tempDecimal);
                        value.TasaIVA = tempDecimal;

                        long tempSucursal = 0;
                        if (ds.Tables[0].Rows[i]["Sucursal"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["Sucursal"].ToString(), out tempSucursal);
                        // Sucursal is filled in only for a positive id, and then holds nothing but
                        // IdSucursal.
                        if (tempSucursal > 0)
                        {
                            value.Sucursal = new Sucursal();
                            value.Sucursal.IdSucursal = tempSucursal;
                        }

                        if (ds.Tables[0].Rows[i]["IsCancelada"] != null && ds.Tables[0].Rows[i]["IsCancelada"].ToString().Equals("1"))
                            value.IsCancelada = true;

                        // A NULL Login becomes an empty string, because DBNull's ToString() is
                        // empty.
                        if (ds.Tables[0].Rows[i]["Login"] != null)
                            value.Login = ds.Tables[0].Rows[i]["Login"].ToString();
                        bool estaPagado = false;
                        // Empty text (a NULL column) and any text other than "1" both give false;
                        // only "1" gives true.
                        if (ds.Tables[0].Rows[i]["IsPagado"] != null && !ds.Tables[0].Rows[i]["IsPagado"].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsPagado"].ToString().Equals("1"))
                            {
                                estaPagado = true;
                            }
                            else
                            {
                                estaPagado = false;
                            }
                        }
                        value.IsPagado = estaPagado;


                        lstObjetos.Add(value);

                    }
                }
            }
            catch (Exception e)
            {
                // On error the rows mapped so far are still returned.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (cnn != null)
                {
                    cnn.Close();
                }
            }
            return lstObjetos;
        }

        /// <summary>
        /// Returns the cotización remisiones issued on the calendar day of dia. It applies the same
        /// flag filters, column mapping and newest-first order as
        /// CotizacionesDesconectadoIndexadoSimple.
        /// </summary>
        public List<Remision> CotizacionesDesconectadoPorDia(string connectionString, DateTime dia)
        {
            List<Remision> lstObjetos = new List<Remision>();
            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                cnn = new MySqlConnection(connectionString);
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append("SELECT DISTINCT Comprobante,Subtotal,Descuento,IVA,IsUtilizada,Factura,FechaExpedicion,Total,DescGral,TasaIVA,Sucursal,IsCancelada,Login, IsPagado FROM remision re ");
                sbSql.Append("INNER JOIN comprobante c ON re.Comprobante = c.IdComprobante ");
                // The day is bounded by text literals without zero padding. For example, month 3
                // and day 5 produce ".../3/5 00:00:00" to ".../3/5 23:59:59", and dia's own time
                // of day is ignored.
                sbSql.Append("WHERE c.FechaExpedicion BETWEEN '" + dia.Year + "/" + dia.Month + "/" + dia.Day + " 00:00:00' and '" + dia.Year + "/" + dia.Month + "/" + dia.Day + " 23:59:59' ");
                sbSql.Append(" AND IFNULL(re.IsUtilizada, false) = FALSE and IFNULL(re.IsEliminada, false) = FALSE and IFNULL(re.IsCotizacion, false) = TRUE ORDER BY FechaExpedicion DESC");

                cmd = new MySqlCommand(sbSql.ToString(), cnn);
                cnn.Open();

                MySqlDataAdapter mAdapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                mAdapter.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // Each row goes through the same mapping as in
                    // CotizacionesDesconectadoIndexadoSimple: parse failures give 0, flags need
                    // the text "1", and Factura and Sucursal are attached only for positive ids.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        Remision value = new Remision();
                        value.IdComprobante = 0;
                        long tempLong;

                        long.TryParse(ds.Tables[0].Rows[i]["Comprobante"].ToString(), out tempLong);
                        value.IdComprobante = tempLong;

                        decimal tempDecimal = 0;

                        if (ds.Tables[0].Rows[i]["Subtotal"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["Subtotal"].ToString(), out tempDecimal);
                        value.Subtotal = tempDecimal;

                        tempDecimal = 0;

                        if (ds.Tables[0].Rows[i]["Descuento"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["Descuento"].ToString(), out tempDecimal);
                        value.Descuento = tempDecimal;

                        tempDecimal = 0;

                        if (ds.Tables[0].Rows[i]["IVA"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["IVA"].ToString(), out tempDecimal);
                        value.IVA = tempDecimal;

                        if (ds.Tables[0].Rows[i]["IsUtilizada"] != null && ds.Tables[0].Rows[i]["IsUtilizada"].ToString().Equals("1"))
                            value.IsUtilizada = true;

                        long IdParent = 0;

                        if (ds.Tables[0].Rows[i]["Factura"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["Factura"].ToString(), out IdParent);

                        if (IdParent > 0)
                        {
                            value.Factura = new FacturaElectronica();
                            value.Factura.IdComprobante = IdParent;
                        }

                        // As in the paged reader, a NULL or unparsable FechaExpedicion ends up as
                        // DateTime.MinValue, not DateTime.Now.
                        DateTime tempDate = DateTime.Now;

                        if (ds.Tables[0].Rows[i]["FechaExpedicion"] != null)
                            DateTime.TryParse(ds.Tables[0].Rows[i]["FechaExpedicion"].ToString(), out tempDate);
                        value.FechaExpedicion = tempDate;

                        tempDecimal = 0;
                        if (ds.Tables[0].Rows[i]["Total"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["Total"].ToString(), out tempDecimal);
                        value.Total = tempDecimal;

                        tempDecimal = 0;
                        if (ds.Tables[0].Rows[i]["DescGral"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["DescGral"].ToString(), out tempDecimal);
                        value.DescGral = tempDecimal;

                        tempDecimal = 0;

                        if (ds.Tables[0].Rows[i]["TasaIVA"] != null)
                            decimal.TryParse(ds.Tables[0].Rows[i]["TasaIVA"].ToString(), out tempDecimal);
                        value.TasaIVA = tempDecimal;

                        long tempSucursal = 0;
                        if (ds.Tables[0].Rows[i]["Sucursal"] != null)
                            long.TryParse(ds.Tables[0].Rows[i]["Sucursal"].ToString(), out tempSucursal);
                        if (tempSucursal > 0)
                        {
                            value.Sucursal = new Sucursal();
                            value.Sucursal.IdSucursal = tempSucursal;
                        }

                        if (ds.Tables[0].Rows[i]["IsCancelada"] != null && ds.Tables[0].Rows[i]["IsCancelada"].ToString().Equals("1"))
                            value.IsCancelada = true;

                        if (ds.Tables[0].Rows[i]["Login"] != null)
                            value.Login = ds.Tables[0].Rows[i]["Login"].ToString();
                        bool estaPagado = false;
                        if (ds.Tables[0].Rows[i]["IsPagado"] != null && !ds.Tables[0].Rows[i]["IsPagado"].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsPagado"].ToString().Equals("1"))
                            {
                                estaPagado = true;
                            }
                            else
                            {
                                estaPagado = false;
                            }
                        }
                        value.IsPagado = estaPagado;


                        lstObjetos.Add(value);

                    }
                }
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }
            return lstObjetos;
        }
        /// <summary>
        /// Writes only the IsCotizacion flag of the remision row whose Comprobante matches. Returns
        /// true once the transaction commits.
        /// </summary>
        public bool ToUpdateIsCotizacionSQL(string connectionString, Remision remision)
        {
            bool actualizado = false;
            // This check is outside the try block, so an id of 0 or less reaches the caller as an
            // exception instead of a false return.
            if (remision.IdComprobante <= 0)
                throw new Exception("Para actualizar la remision el id de comprobante debe ser mayor a 0");

            StringBuilder stbSql = new StringBuilder();
            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            

            stbSql.Append(" Update remision ");
            stbSql.Append(" Set IsCotizacion=");
            // The flag is inlined as True or False, which MySQL treats as boolean keywords.
            stbSql.Append(remision.IsCotizacion.ToString());
            stbSql.Append(" ");
            stbSql.Append("WHERE Comprobante = ");
            stbSql.Append(remision.IdComprobante);
            stbSql.Append(";");
            MySqlTransaction transaction = null;
            
            try
            {
                cnn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(stbSql.ToString(), cnn);
                cnn.Open();
                transaction = cnn.BeginTransaction();

                // The affected-row count is ignored, so an id with no matching row still counts as
                // updated.
                cmd.ExecuteNonQuery();

                transaction.Commit();
                // Set only after Commit, so an error before or during the commit leaves the result
                // false.
                actualizado = true;
            }
            catch (Exception e)
            {
                // Rollback is attempted only when BeginTransaction succeeded; otherwise the
                // handler runs directly.
                if (transaction != null)
                {
                    transaction.Rollback();

                }

                ExceptionUtilKernel.HandleKernelException(e, true, true, false);

            }
            finally
            {
                if (cnn != null)
                {
                    cnn.Close();

                }
            }
            return actualizado;
        }

        /// <summary>
        /// Writes IsCotizacion and IVA together for one remision in a single UPDATE. Like
        /// ToUpdateIsCotizacionSQL, it returns true on commit even when no row matched.
        /// </summary>
        public bool ToUpdateIsCotizacionIvaSQL(string connectionString, Remision remision)
        {
            bool actualizado = false;
            if (remision.IdComprobante <= 0)
                throw new Exception("Para actualizar la remision el id de comprobante debe ser mayor a 0");

            StringBuilder stbSql = new StringBuilder();
            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            stbSql.Append(" Update remision ");
            stbSql.Append(" Set IsCotizacion=");
            stbSql.Append(remision.IsCotizacion.ToString());
            stbSql.Append(",");
            stbSql.Append(" IVA=");
            // IVA is inlined as the decimal's ToString() text.
            stbSql.Append(remision.IVA.ToString());
            
            stbSql.Append(" WHERE Comprobante = ");
            stbSql.Append(remision.IdComprobante);
            stbSql.Append(";");

            MySqlTransaction transaction = null;

            try
            {
                cnn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(stbSql.ToString(), cnn);
                cnn.Open();
                transaction = cnn.BeginTransaction();

                cmd.ExecuteNonQuery();

                transaction.Commit();
                actualizado = true;
            }
            catch (Exception e)
            {
                if (transaction != null)
                {
                    transaction.Rollback();

                }

                ExceptionUtilKernel.HandleKernelException(e, true, true, false);

            }
            finally
            {
                if (cnn != null)
                {
                    cnn.Close();

                }
            }
            return actualizado;
        }

        /// <summary>
        /// Updates the comprobante table, not remision: it sets TasaIVA and Total from the Remision
        /// for the row whose IdComprobante matches. An id of 0 or less throws to the caller before
        /// any connection is opened.
        /// </summary>
        public bool ToUpdateTotalTasaIvaSQL(string connectionString, Remision remision)
        {
            bool actualizado = false;
            if (remision.IdComprobante <= 0)
                throw new Exception("Para actualizar el comprobante el id de comprobante debe ser mayor a 0");

            StringBuilder stbSql = new StringBuilder();
            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            // This statement targets the parent comprobante row, keyed by IdComprobante rather
            // than Comprobante.
            stbSql.Append(" Update comprobante ");
            stbSql.Append(" Set TasaIVA=");
            stbSql.Append(remision.TasaIVA.ToString());

            stbSql.Append(",");
            stbSql.Append(" Total=");
            stbSql.Append(remision.Total.ToString());
            
            stbSql.Append(" WHERE IdComprobante = ");
            stbSql.Append(remision.IdComprobante);
            stbSql.Append(";");

            MySqlTransaction transaction = null;

            try
            {
                cnn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(stbSql.ToString(), cnn);
                cnn.Open();
                transaction = cnn.BeginTransaction();

                cmd.ExecuteNonQuery();

                transaction.Commit();
                // True means the transaction committed, not that a row changed.
                actualizado = true;
            }
            catch (Exception e)
            {
                if (transaction != null)
                {
                    transaction.Rollback();

                }

                ExceptionUtilKernel.HandleKernelException(e, true, true, false);

            }
            finally
            {
                if (cnn != null)
                {
                    cnn.Close();

                }
            }
            return actualizado;
        }
    }
}
