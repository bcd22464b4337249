/*
 * Reads and writes rows of the MySQL `stream` table as Stream objects, through both
 * resource-script helpers from the Behaviour base class and hand-built SQL. Most methods share one
 * connection pattern: they use the caller's connection and transaction if given, and otherwise
 * open their own. They commit, roll back and close only what they opened themselves. Errors go to
 * ExceptionUtilKernel.HandleKernelException, and the method then returns its starting value
 * (false, 0, null or an empty Stream). The two ToSelectAll overloads first run a count query, then
 * page through the table on a separate read connection, and hand each page plus a percentage to a
 * caller's callback.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using brateVex.utils;
using MySql.Data.MySqlClient;
using entities.orm.essentials;
using static brateVex.utils.CustomizeTool;
using pymeClientPerformance.utilsStandalone;
using pymeClient.Process;
using System.Collections.Generic;

namespace entities.dao.essentials
{

    /// <summary>
    /// Data access for Stream; ToSelectById, ToSave, ExecuteScalarLong and Entity come from
    /// Behaviour&lt;Stream&gt;, and the rest talk to MySQL directly.
    /// </summary>
    public class StreamManagement : Behaviour<Stream>
    {

        /// <summary>
        /// Maps one DataRow, read by column name, to a Stream; passed as the mapper to
        /// ToSelectById, so every column read here must exist in the resource select script's
        /// result.
        /// </summary>
        public override Stream BindEntityClass(System.Data.DataRow row)
        {
            Stream element = new Stream();

            // One variable serves both numeric parses; a failed TryParse resets it to 0 but then
            // leaves the property unset, so nothing carries over from IdStream to Length.
            long id = 0;
            if (long.TryParse(row["IdStream"].ToString(), out id))
                element.IdStream = id;

            // Only the text "1" sets the flag; any other text, including empty from DBNull, leaves
            // IsEliminado at the Stream default.
            if (row["IsEliminado"].ToString().Equals("1"))
                element.IsEliminado = true;

            if (long.TryParse(row["Length"].ToString(), out id))
                element.Length = id;

            if (row["LocateFileSystem"].ToString().Equals("1"))
                element.LocateFileSystem = true;

            // A DBNull column is not null, so this check passes; the cast then throws and the
            // empty catch leaves ContentBytes unset instead of failing the whole row.
            if (row["ContentBytes"] != null)
            {
                try
                {
                    element.ContentBytes = ((byte[])row["ContentBytes"]);
                }
                catch
                {

                }
                    
            }

            // DBNull.ToString() is an empty string, so NULL text columns become "" rather than
            // null.
            element.Path = row["Path"].ToString();
            element.Nombre = row["Nombre"].ToString();
            element.ContentType = row["ContentType"].ToString();

            return element;
        }

        /// <summary>
        /// Delegates to the base select with the resource script and BindEntityClass as the row
        /// mapper; what it returns for an unknown id is decided in the base class.
        /// </summary>
        public Stream ToSelectByIdStream(string connectionString, long id)
        {

            return ToSelectById(connectionString, pymeClient.Recursos.script_selectById_Stream ,id, BindEntityClass);

        }

        /// <summary>
        /// Inserts through the base ToSave with the resource insert script, stores the id it
        /// returns on the stream itself and returns that same id; connection and transaction pass
        /// straight through.
        /// </summary>
        public Int64 ToSave(string connectionString, Stream stream, MySql.Data.MySqlClient.MySqlConnection connection = null, MySql.Data.MySqlClient.MySqlTransaction transaction = null)
        {

            // Parameter names must match the placeholders in script_insert_stream; IdStream is
            // left out because the database assigns it.
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IsEliminado", stream.IsEliminado));
            parameters.Add(new MySqlParameter("@Length", stream.Length));
            parameters.Add(new MySqlParameter("@LocateFileSystem", stream.LocateFileSystem));
            parameters.Add(new MySqlParameter("@ContentBytes", stream.ContentBytes));
            parameters.Add(new MySqlParameter("@Path", stream.Path));
            parameters.Add(new MySqlParameter("@Nombre", stream.Nombre));
            parameters.Add(new MySqlParameter("@ContentType", stream.ContentType));
            stream.IdStream = base.ToSave(connectionString, stream, pymeClient.Recursos.script_insert_stream, parameters.ToArray(),connection, transaction);
                        

            return stream.IdStream;
        }

        /// <summary>
        /// Updates every column of the row whose IdStream matches, via the resource update script,
        /// and returns true only when the server reports at least one affected row.
        /// </summary>
        public bool ToUpdate(string connectionString, Stream stream, MySql.Data.MySqlClient.MySqlConnection connection = null, MySql.Data.MySqlClient.MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction localTransaction = null;
            bool result = false;

            try
            {
                // Only a self-opened connection gets "Allow User Variables=True" appended, a
                // Connector/NET option that lets SQL use @variables; a caller-supplied connection
                // is used as configured.
                conn = connection != null ? connection : new MySqlConnection(connectionString + "; Allow User Variables=True;");
                if (connection == null)
                    conn.Open();

                // Joins the caller's transaction when given; otherwise starts a local one that
                // this method alone commits or rolls back.
                localTransaction = transaction != null ? transaction : conn.BeginTransaction();

                command = new MySqlCommand(pymeClient.Recursos.script_update_stream, conn, localTransaction);
                command.Parameters.AddWithValue("@IdStream", stream.IdStream);
                command.Parameters.AddWithValue("@IsEliminado", stream.IsEliminado);
                command.Parameters.AddWithValue("@Length", stream.Length);
                command.Parameters.AddWithValue("@LocateFileSystem", stream.LocateFileSystem);
                command.Parameters.AddWithValue("@ContentBytes", stream.ContentBytes);
                command.Parameters.AddWithValue("@Path", stream.Path);
                command.Parameters.AddWithValue("@Nombre", stream.Nombre);
                command.Parameters.AddWithValue("@ContentType", stream.ContentType);

                // Prepare sends the statement to the server before execution; all eight values,
                // IdStream included, are bound as parameters.
                command.Prepare();
                // An IdStream that matches no row gives 0 affected rows and so false, with no
                // exception.
                result = command.ExecuteNonQuery() > 0;
                // A caller's transaction is never committed here; the caller decides when its unit
                // of work ends.
                if ((transaction == null) && (localTransaction != null))
                    localTransaction.Commit();
            }
            catch (Exception h)
            {
                // Rollback is limited to the local transaction; with a caller's transaction the
                // failure is only reported, and result stays false.
                if ((transaction == null) && (localTransaction != null))
                    localTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(h, true,true);
            }
            finally
            {
                // A caller's connection stays open so it can be reused after this call.
                if ((connection == null) && (conn != null))
                    conn.Close();
            }

            return result;

        }
    
        // NOTE: EN BASE A UUID
        public long? ToSelectIdStreamByUuid(string connectionString, String uuid)
        {
            // Finds one non-deleted electronic invoice whose fe.Xml column holds a stream id and
            // whose stream bytes, read as UTF-8 XML, have a UUID attribute equal to uuid. The
            // value is escaped with MySqlHelper.EscapeString before it goes into the quotes. A
            // null uuid formats as an empty string, which matches XML whose UUID attribute is
            // missing, because IFNULL and ExtractValue both give '' there.
            String query = String.Format("SELECT s.IdStream " + 
                                         "FROM stream s " + 
                                         "INNER JOIN facturaelectronica fe ON  IFNULL(ExtractValue(CONVERT(s.`ContentBytes` USING utf8), '//@UUID'), '') = '{0}'" + 
                                         " AND s.IdSTream = fe.Xml AND fe.iseliminada = FALSE limit 1; ", uuid == null ? null : MySqlHelper.EscapeString(uuid));
                                  


            // The base helper runs the scalar query; how it turns an empty result into the long?
            // is decided there.
            return ExecuteScalarLong(connectionString, query);
        }
    

        /// <summary>
        /// Sets the base Entity member to a new Stream for the base class to work with.
        /// </summary>
        public StreamManagement()
        {           
            Entity = new Stream();
        }



        /// <summary>
        /// <para>
        /// Consulta un stream en particular
        /// 
        /// REQUISITOS
        /// 
        /// - El id consultado debe existir
        /// 
        /// CONSIDERACIONES
        /// 
        /// - No hace eager loading
        /// </para>
        /// </summary>
        public Stream ToSelectDesconectadoByIdStream(string connectionString, long id, MySql.Data.MySqlClient.MySqlConnection connection = null, MySql.Data.MySqlClient.MySqlTransaction transaction = null)
        {
            // Returned as is when no row matches or an exception is caught, so callers get an
            // empty Stream rather than null and should check IdStream.
            Stream retorno = new Stream();
            MySql.Data.MySqlClient.MySqlCommand command = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            MySql.Data.MySqlClient.MySqlTransaction localTransaction = null;

            try
            {
                // Unlike ToUpdate, a self-opened connection here uses the connection string
                // unchanged.
                conn = connection != null ? connection : new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                if (connection == null)
                    conn.Open();

                localTransaction = transaction != null ? transaction : conn.BeginTransaction();

                // Deleted rows are filtered out, so an id that exists only with IsEliminado set
                // also yields the empty Stream; id is a long, so only digits are spliced in.
                command = new MySql.Data.MySqlClient.MySqlCommand("SELECT IdStream, IsEliminado, Length, LocateFileSystem, ContentBytes, Path, Nombre, ContentType " +
                                                                      "FROM stream " +
                                                                      "WHERE IsEliminado = false AND IdStream = " + id, conn, localTransaction);

                // The adapter copies the result into a DataSet, so the row is read after the query
                // has finished and no reader stays open on the connection.
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                System.Data.DataSet resultadoDataSet = new System.Data.DataSet();

                // Only Tables[0], Rows[0] is used; IdStream is a single row by id, so at most one
                // row is expected.
                adapter.Fill(resultadoDataSet);

                //--Extraigo la stream y sus detalles.
                if (resultadoDataSet.Tables != null && resultadoDataSet.Tables.Count > 0 && resultadoDataSet.Tables[0].Rows != null && resultadoDataSet.Tables[0].Rows.Count > 0)
                {
                    long idStream = 0;
                    Boolean isEliminado_ = false;                    
                    long length_ = 0;
                    Boolean locateFileSystem_ =  false;
                    byte[] contentBytes_ = null;
                    string path_ = "";
                    string nombre_ = "";
                    string contentType_ = "";



                    // Column indexes follow the SELECT list (0 IdStream … 7 ContentType);
                    // reordering that list would shift every field below. DBNull passes the null
                    // check, parses as "" and leaves idStream at 0.
                    if (resultadoDataSet.Tables[0].Rows[0][0] != null)
                    {
                        Int64.TryParse(resultadoDataSet.Tables[0].Rows[0][0].ToString(), out idStream);
                    }

                    // The empty-text test skips DBNull, so a NULL flag keeps false; otherwise only
                    // "1" gives true, as in BindEntityClass.
                    if (resultadoDataSet.Tables[0].Rows[0][1] != null && !resultadoDataSet.Tables[0].Rows[0][1].ToString().Equals(String.Empty))
                    {
                        if (resultadoDataSet.Tables[0].Rows[0][1].ToString().Equals("1"))
                        {
                            isEliminado_ = true;
                        }
                        else
                        {
                            isEliminado_ = false;
                        }                        
                    }

                    // A NULL or non-numeric Length leaves length_ at 0, because a failed TryParse
                    // writes 0.
                    if (resultadoDataSet.Tables[0].Rows[0][2] != null)
                    {
                        Int64.TryParse(resultadoDataSet.Tables[0].Rows[0][2].ToString(), out length_);
                    }

                    if (resultadoDataSet.Tables[0].Rows[0][3] != null && !resultadoDataSet.Tables[0].Rows[0][3].ToString().Equals(String.Empty))
                    {
                        if (resultadoDataSet.Tables[0].Rows[0][3].ToString().Equals("1"))
                        {
                            locateFileSystem_ = true;
                        }
                        else
                        {
                            locateFileSystem_ = false;
                        }
                        
                    }

                    // The empty-text test keeps DBNull away from the byte[] cast; a real byte[]
                    // prints as its type name, which is never empty, so it passes.
                    if (resultadoDataSet.Tables[0].Rows[0][4] != null && !resultadoDataSet.Tables[0].Rows[0][4].ToString().Equals(String.Empty))
                    {                        
                        contentBytes_ = (byte[])resultadoDataSet.Tables[0].Rows[0][4];
                    }

                    // The null check always passes for DataRow values; DBNull becomes "" through
                    // ToString.
                    if (resultadoDataSet.Tables[0].Rows[0][5] != null)
                    {                        
                        path_ = resultadoDataSet.Tables[0].Rows[0][5].ToString();
                    }

                    if (resultadoDataSet.Tables[0].Rows[0][6] != null)
                    {                       
                        nombre_ = resultadoDataSet.Tables[0].Rows[0][6].ToString();
                    }

                    if (resultadoDataSet.Tables[0].Rows[0][7] != null)
                    {                       
                        contentType_ = resultadoDataSet.Tables[0].Rows[0][7].ToString();
                    }


                    // A fresh Stream is filled so that no half-set object escapes if a cast above
                    // had thrown.
                    retorno = new entities.orm.essentials.Stream();
                    retorno.ContentBytes = contentBytes_;
                    retorno.ContentType = contentType_;
                    retorno.IdStream = idStream;
                    retorno.IsEliminado = isEliminado_;
                    retorno.Length = length_;
                    retorno.LocateFileSystem = locateFileSystem_;
                    retorno.Nombre = nombre_;
                    retorno.Path = path_;
                }

                // The read needs no commit for its data, but a local transaction still has to be
                // ended before the connection closes.
                if ((transaction == null) && (localTransaction != null))
                    localTransaction.Commit();

            }
            catch (Exception ex)
            {
                if ((transaction == null) && (localTransaction != null))
                    localTransaction.Rollback();

                // Same handler as the other methods, here with a fourth flag whose meaning is set
                // inside ExceptionUtilKernel.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if ((connection == null) && (conn != null))
                    conn.Close();
            }

            return retorno;
        }

        /// <summary>
        /// <para>
        /// Guarda o Inserta una stream
        /// 
        /// REQUISITOS
        /// 
        /// - De preferencia el element no debe ser nulo
        /// 
        /// CONSIDERACIONES
        /// 
        /// - No guarda los detalles
        /// </para>
        /// </summary>
        public long ToSaveSQL(string connectionString, Stream element, MySql.Data.MySqlClient.MySqlConnection connection = null, MySql.Data.MySqlClient.MySqlTransaction transaction = null)
        {
            // Stays 0 when the insert fails, which callers can test because a generated id is
            // positive.
            long result = 0;
            // Each holds the text spliced into the SQL for one field: the word null when the
            // property is null, otherwise its ToString, e.g. true becomes True, which MySQL reads
            // as the TRUE keyword.
            string bit0, bit1, long1; // Variables para casos null

            MySql.Data.MySqlClient.MySqlCommand command = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            MySql.Data.MySqlClient.MySqlTransaction localTransaction = null;
            // ContentBytes goes through a typed VarBinary parameter, so binary data is never
            // turned into SQL text.
            MySql.Data.MySqlClient.MySqlParameter parameter = new MySql.Data.MySqlClient.MySqlParameter("@contenido", MySql.Data.MySqlClient.MySqlDbType.VarBinary);

            try
            {
                conn = connection != null ? connection : new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                // A bool prints as "True" or "False", which MySQL accepts as TRUE and FALSE; a
                // Length of 2048 is spliced as 2048.
                if (element.IsEliminado == null)
                    bit0 = "null";
                else
                    bit0 = element.IsEliminado.ToString();

                if (element.Length == null)
                    long1 = "null";
                else
                    long1 = element.Length.ToString();


                if (element.LocateFileSystem == null)
                    bit1 = "null";
                else
                    bit1 = element.LocateFileSystem.ToString();


                // The parameter value mirrors ContentBytes, null included.
                if (element.ContentBytes == null)
                    parameter.Value = null;
                else
                    parameter.Value = element.ContentBytes;

                // Values are built before opening, so a failure while building them happens before
                // any connection is opened.
                if (connection == null)
                    conn.Open();

                localTransaction = transaction != null ? transaction : conn.BeginTransaction();

                // Two statements in one command: the INSERT returns no result set, so
                // ExecuteScalar yields the SELECT LAST_INSERT_ID() value, which MySQL keeps per
                // connection and which is correct only because both run on the same connection.
                command = new MySql.Data.MySqlClient.MySqlCommand("INSERT INTO stream " +
                                                                      "(IsEliminado, Length, LocateFileSystem, ContentBytes, Path, Nombre, ContentType) " +
                                                                      "VALUES (" + bit0 + ", " + long1 + ", " + bit1 + ", @contenido, @Path, @Nombre, @ContentType); " +
                                                                      "SELECT LAST_INSERT_ID()", conn, localTransaction);
                // Path, Nombre and ContentType are bound as parameters; only the three literals
                // above are spliced into the text.
                command.Parameters.Add(parameter);
                command.Parameters.AddWithValue("@Path", element.Path);
                command.Parameters.AddWithValue("@Nombre", element.Nombre);
                command.Parameters.AddWithValue("@ContentType", element.ContentType);

                Object obj = command.ExecuteScalar();


                // The new id is both returned and written to element.IdStream, so the caller's
                // object now points at the inserted row; if parsing fails it stays 0.
                Int64.TryParse(obj.ToString(), out result);
                element.IdStream = result;

                // Committed only when this method began the transaction; inside a caller's
                // transaction the id can vanish on a later rollback.
                if ((transaction == null) && (localTransaction != null))
                    localTransaction.Commit();

            }
            catch (Exception ex)
            {
                if ((transaction == null) && (localTransaction != null))
                    localTransaction.Rollback();

                // After the handler runs, result still holds 0 unless the failure came after the
                // id was parsed.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection == null && conn != null)
                    conn.Close();
            }

            return result;
        }

        /// <summary>
        /// <para>
        /// Actualiza o Atropella los registros de Stream
        /// 
        /// REQUISITOS
        /// 
        /// - El element no debe ser nulo
        /// 
        /// CONSIDERACIONES
        /// 
        /// - Conecta a BD dependiendo de la connectionDB String, coneccion. A menos de que se de la conexion a priori o sea distinta de nulo
        /// - System.Exception capturada en caso de que surjan
        /// - True, si todo proceso fue completado correctamente
        /// </para>
        /// </summary>
        public bool ToUpdateSQL(string connectionString, Stream element, MySql.Data.MySqlClient.MySqlConnection connection = null, MySql.Data.MySqlClient.MySqlTransaction transaction = null)
        {

            // Returns true whenever the UPDATE runs without an exception, even if no row has that
            // IdStream, unlike ToUpdate, which checks affected rows.
            bool result = false;
            // Same null-to-literal scheme as ToSaveSQL: bit0 is IsEliminado, bit00 is Length and
            // bit1 is LocateFileSystem.
            string bit0, bit1, bit00; // Variables para casos null

            MySql.Data.MySqlClient.MySqlCommand command = null;
            MySql.Data.MySqlClient.MySqlConnection conn = null;
            MySql.Data.MySqlClient.MySqlTransaction localTransaction = null;
            // The binary content is again bound as VarBinary, so only flags, Length and IdStream
            // are spliced as text.
            MySql.Data.MySqlClient.MySqlParameter parameter = new MySql.Data.MySqlClient.MySqlParameter("@contenido", MySql.Data.MySqlClient.MySqlDbType.VarBinary);

            try
            {
                conn = connection != null ? connection : new MySql.Data.MySqlClient.MySqlConnection(connectionString);

                if (element.IsEliminado == null)
                    bit0 = "null";
                else
                    bit0 = element.IsEliminado.ToString();

                if (element.Length == null)
                    bit00 = "null";
                else
                    bit00 = element.Length.ToString();


                if (element.LocateFileSystem == null)
                    bit1 = "null";
                else
                    bit1 = element.LocateFileSystem.ToString();


                if (element.ContentBytes == null)
                    parameter.Value = null;
                else
                    parameter.Value = element.ContentBytes;



                // Every column is overwritten, so properties left null on element become NULL in
                // the row; the row is picked by IdStream, spliced in as digits.
                command = new MySql.Data.MySqlClient.MySqlCommand("UPDATE stream SET " +
                                                                      "IsEliminado = " + bit0 +
                                                                      ", Length = " + bit00 +
                                                                      ", LocateFileSystem = " + bit1 +
                                                                      ", ContentBytes = @contenido " +
                                                                      ", Path = @Path" +
                                                                      ", Nombre = @Nombre" +
                                                                      " , ContentType = @ContentType" +
                                                                      " WHERE IdStream = " + element.IdStream, conn);
                command.Parameters.Add(parameter);
                command.Parameters.AddWithValue("@Path", element.Path);
                command.Parameters.AddWithValue("@Nombre", element.Nombre);
                command.Parameters.AddWithValue("@ContentType", element.ContentType);

                // Building the command does not need an open connection, so opening happens here,
                // just before execution.
                if (connection == null)
                    conn.Open();

                // The transaction is taken or begun after the command already exists; the command
                // is built without it.
                localTransaction = transaction != null ? transaction : conn.BeginTransaction();

                // ExecuteScalar is used only to run the UPDATE; its return value is ignored.
                command.ExecuteScalar();

                // As elsewhere, only a transaction begun here is committed.
                if ((transaction == null) && (localTransaction != null))
                    localTransaction.Commit();

                // Set after the commit, so a failed commit still reports false.
                result = true;


            }
            catch (Exception exc)
            {
                // Resets result on any exception, including one from Commit.
                result = false;

                if ((transaction == null) && (localTransaction != null))
                    localTransaction.Rollback();

                // This call passes three flags, like ToUpdate, while the select and insert methods
                // pass four.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(exc, true, true);

            }
            finally
            {
                if ((conn != null) && (connection == null))
                    conn.Close();
            }

            return result;

        }

        /// <summary>
        /// Looks up XML bytes by UUID in two places: first the electronic invoice's XML, then, if
        /// that yields nothing, the CfdiStream of the Cfd record with that UUID. Returns null when
        /// neither has bytes.
        /// </summary>
        public static byte[] GetBytesCfdiByUUIDD(string connectionString, string uuid)
        {
            byte[] retorno = null;
            MySqlCommand comando = null;
            MySqlConnection conexion = null;
            try
            {
                // Both managers are built fresh and given only connectionString, so each lookup
                // opens its own connection with no shared transaction.
                entities.dao.empresarial.facturacion.FacturaElectronicaManagement efm = new entities.dao.empresarial.facturacion.FacturaElectronicaManagement();
                var idFactura = efm.ToSelectIdFromUuid(connectionString, uuid);
                // A non-positive id counts as not found and moves straight to the Cfd lookup.
                if (idFactura > 0)
                {
                    // A null result also falls through to the Cfd lookup, so an invoice without
                    // stored XML still has a fallback.
                    retorno = efm.ToSelectXMLByIdFactura(connectionString, idFactura);
                    if (retorno != null)
                        return retorno;
                }

                // intenta seleecionar por cfdi
                pymeClient.entities.dao.empresarial.facturacion.CfdManagment cfdm = new pymeClient.entities.dao.empresarial.facturacion.CfdManagment();
                var cfd = cfdm.ToSelectByUuid(connectionString, uuid);
                // Both the Cfd and its stream must exist; otherwise retorno stays null.
                if (cfd != null && cfd.CfdiStream != null)
                    retorno = cfd.CfdiStream.ContentBytes;
                
                return retorno;
            }
            catch (Exception exc)
            {
                // Every path that reaches this handler has retorno still null, so a failure
                // returns null.
                ExceptionUtilKernel.HandleKernelException(exc, true, true, true);
            }
            return retorno;
        }

        /// <summary>
        /// <para>
        /// Consulta paginada de los registros de Stream, notificando el avance de cada pagina
        /// 
        /// CONSIDERACIONES
        /// 
        /// - Conecta a BD dependiendo de la connectionDB String, coneccion. A menos de que se de la conexion a priori o sea distinta de nulo
        /// - System.Exception capturada en caso de que surjan
        /// </para>
        /// </summary>
        internal void ToSelectAll(string connectionString, BindEnumerable<pymeClient.Process.ContabilidadProcess> bindStreamProcessProgress, MySqlConnection connection = null, MySqlTransaction transaction = null, string whereClausule = " where IsEliminado=false ", int pageSize = 100)
        {
            // Pages through all stream rows that match whereClausule and passes each page to the
            // callback as ContabilidadProcess items built from the rows. The queries run on
            // readConn, which this method always opens itself; conn and its transaction are still
            // taken or opened, and committed and closed per the usual rules.
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlConnection readConn = null;
            MySqlTransaction localTransaction = null;

            try
            {
                // A caller's connection is used for the transaction handling only; the paging
                // SELECTs below run on readConn.
                conn = connection != null ? connection : new MySqlConnection(connectionString);
                if (connection == null)
                    conn.Open();

                localTransaction = transaction != null ? transaction : conn.BeginTransaction();

                // whereClausule is inserted verbatim after FROM stream, so it must be a whole
                // clause starting with WHERE (the default keeps non-deleted rows) and must not
                // hold its own LIMIT, since the method appends one.
                System.Text.StringBuilder script = new System.Text.StringBuilder("SELECT SQL_CALC_FOUND_ROWS IdStream, IsEliminado, Length, LocateFileSystem, ContentBytes, Path, Nombre, ContentType FROM stream " + whereClausule);

                System.Data.DataSet dataTableStream = null;

                //--Obtenemos la cantidad total inicial de registros en la BD
                script.Append(" limit 1; ");
                // SQL_CALC_FOUND_ROWS makes the server count every matching row despite LIMIT 1,
                // and FOUND_ROWS() then returns that count, so the first Fill gives two tables:
                // one row and Total.
                script.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");


                //cambio para evitar compartir memorya con quien necesita reportes
                readConn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                command = new MySql.Data.MySqlClient.MySqlCommand(script.ToString(), readConn);
                readConn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                dataTableStream = new System.Data.DataSet();
                adapter.Fill(dataTableStream);

                // Stays -1 until the first batch supplies Total; it is never refreshed after that,
                // so rows added later are not counted.
                long cantidadTotalRegistros = -1;
                long cantidadActualRegistros = 0;
                // The first pass handles only the single row from the LIMIT 1 query; later passes
                // fetch pageSize rows starting at the count read so far. With Total 250 and
                // pageSize 100: 1 row, then limit 1,100, then limit 101,100, then limit 201,100
                // returns 49 rows, reaching 250 and ending.
                while (true) // Paginado
                {
                    if (cantidadActualRegistros > 0) // Si es la primera vez no ejecute esto
                    {
                        // Usar la misma consulta pero con nuevo limit segun cantidad leida anteriormente
                        script.Clear();
                        script = new System.Text.StringBuilder("SELECT SQL_CALC_FOUND_ROWS IdStream, IsEliminado, Length, LocateFileSystem, ContentBytes, Path, Nombre, ContentType FROM stream " + whereClausule);
                        // LIMIT offset, count skips the rows already passed on, so the offset must
                        // be advanced only after a page has been handed on.
                        script.Append(String.Format(" limit {0} , {1};", cantidadActualRegistros, pageSize));
                        command = new MySql.Data.MySqlClient.MySqlCommand(script.ToString(), readConn);
                        adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                        dataTableStream = new System.Data.DataSet();
                        adapter.Fill(dataTableStream);
                    }

                    // An empty page ends the loop; with no matching rows the first query is empty
                    // and the callback is never called. A pageSize of 0 also ends it after the
                    // first row.
                    if (dataTableStream.Tables != null && dataTableStream.Tables.Count > 0
                    && dataTableStream.Tables[0].Rows != null && dataTableStream.Tables[0].Rows.Count > 0)
                    {
                        List<pymeClient.Process.ContabilidadProcess> listStream = new List<pymeClient.Process.ContabilidadProcess>();
                        //--Obtenemos la cantidad total en la BD
                        if (dataTableStream.Tables.Count == 2)
                            cantidadTotalRegistros = dataTableStream.Tables[1].Rows[0].Field<Int64>("Total");

                        // All operands are long, so the division truncates before conversion to
                        // float: with Total 250, the second page gives (100 + 1) * 100 / 250 = 40,
                        // not 40.4; the last page gives 100.
                        float porcentaje = (((dataTableStream.Tables[0].Rows.Count) + cantidadActualRegistros) * 100) / cantidadTotalRegistros;

                        // Field mapping is the same as in ToSelectDesconectadoByIdStream, by
                        // SELECT-list index, with DBNull falling back to false, 0, null or "".
                        for (int u = 0; u < dataTableStream.Tables[0].Rows.Count; u++)
                        {
                            //--Extraigo la stream de esta iteracion
                            entities.orm.essentials.Stream streamproceso = new entities.orm.essentials.Stream();

                            Int64 idStream = 0;
                            Boolean isEliminado_ = false;
                            Int64 length_ = 0;
                            Boolean locateFileSystem_ = false;
                            byte[] contentBytes_ = null;
                            string path_ = "";
                            string nombre_ = "";
                            string contentType_ = "";
                            




                            if (dataTableStream.Tables[0].Rows[u][0] != null)
                            {
                                Int64.TryParse(dataTableStream.Tables[0].Rows[u][0].ToString(), out idStream);
                                
                            }

                            if (dataTableStream.Tables[0].Rows[u][1] != null && !dataTableStream.Tables[0].Rows[u][1].ToString().Equals(String.Empty))
                            {
                                if (dataTableStream.Tables[0].Rows[u][1].ToString().Equals("1"))
                                {
                                    isEliminado_ = true;
                                }
                                else
                                {
                                    isEliminado_ = false;
                                }                                
                            }

                            if (dataTableStream.Tables[0].Rows[u][2] != null)
                            {
                                Int64.TryParse(dataTableStream.Tables[0].Rows[u][2].ToString(), out length_);
                            }

                            if (dataTableStream.Tables[0].Rows[u][3] != null && !dataTableStream.Tables[0].Rows[u][3].ToString().Equals(String.Empty))
                            {
                                if (dataTableStream.Tables[0].Rows[u][3].ToString().Equals("1"))
                                {
                                    locateFileSystem_ = true;
                                }
                                else
                                {
                                    locateFileSystem_ = false;
                                }
                            }

                            if (dataTableStream.Tables[0].Rows[u][4] != null && !dataTableStream.Tables[0].Rows[u][4].ToString().Equals(String.Empty))
                            {                                
                                contentBytes_ = (byte[])dataTableStream.Tables[0].Rows[u][4];
                            }

                            if (dataTableStream.Tables[0].Rows[u][5] != null)
                            {                                
                                path_ = dataTableStream.Tables[0].Rows[u][5].ToString();
                            }

                            if (dataTableStream.Tables[0].Rows[u][6] != null)
                            {                                
                                nombre_ = dataTableStream.Tables[0].Rows[u][6].ToString();
                            }

                            if (dataTableStream.Tables[0].Rows[u][7] != null)
                            {                                
                                contentType_ = dataTableStream.Tables[0].Rows[u][7].ToString();
                            }
                            

                            streamproceso = new entities.orm.essentials.Stream();
                            //-- Llenamos los datos del stream
                            streamproceso.ContentBytes = contentBytes_;
                            streamproceso.ContentType = contentType_;
                            streamproceso.IdStream = idStream;
                            streamproceso.IsEliminado = isEliminado_;
                            streamproceso.Length = length_;
                            streamproceso.LocateFileSystem = locateFileSystem_;
                            streamproceso.Nombre = nombre_;
                            streamproceso.Path = path_;
                            
                            // Each row's Stream is wrapped in its own ContabilidadProcess before
                            // it is added to the page list.
                            pymeClient.Process.ContabilidadProcess contabiliParcial = new pymeClient.Process.ContabilidadProcess(streamproceso);
                            listStream.Add(contabiliParcial);
                        }

                        // Called once per non-empty page, before the offset advances; the list is
                        // new for each page, so the callback may keep it.
                        bindStreamProcessProgress(porcentaje, listStream);
                        cantidadActualRegistros = cantidadActualRegistros + dataTableStream.Tables[0].Rows.Count;
                        // Loops while fewer rows than Total have been passed on; reaching or
                        // exceeding Total falls through to break.
                        if (cantidadActualRegistros < cantidadTotalRegistros)
                            continue; // Para que siga el while
                    }
                    break; // Para que se salga del while
                }


                // Only a transaction begun here is committed; the reads themselves did not run
                // inside it.
                if ((transaction == null) && (localTransaction != null))
                    localTransaction.Commit();

            }
            catch (Exception ex)
            {
                if ((transaction == null) && (localTransaction != null))
                    localTransaction.Rollback();

                // A failure partway through leaves the pages already passed to the callback in
                // place; no further pages follow.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if ((connection == null) && (conn != null))
                    conn.Close();
                // readConn always belongs to this method, so it is closed whether or not the
                // caller supplied a connection.
                if (readConn != null)
                    readConn.Close();
            }

        }


        /// <summary>
        /// <para>
        /// Consulta paginada de los registros de Stream, notificando el avance de cada pagina
        /// 
        /// CONSIDERACIONES
        /// 
        /// - Conecta a BD dependiendo de la connectionDB String, coneccion. A menos de que se de la conexion a priori o sea distinta de nulo
        /// - System.Exception capturada en caso de que surjan
        /// </para>
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<Stream>  bindStreamProcessProgress, MySqlConnection connection = null, MySqlTransaction transaction = null, string whereClausule = " where IsEliminado=false ", int pageSize = 100)
        {
            // Same paging as the internal overload, but the callback receives the mapped Stream
            // objects themselves instead of ContabilidadProcess wrappers.
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlConnection readConn = null;
            MySqlTransaction localTransaction = null;

            try
            {
                // As in the other overload, conn carries only the transaction handling; every
                // SELECT goes through readConn.
                conn = connection != null ? connection : new MySqlConnection(connectionString);
                if (connection == null)
                    conn.Open();

                localTransaction = transaction != null ? transaction : conn.BeginTransaction();

                // whereClausule is spliced after FROM stream, so it must start with WHERE and must
                // not carry a LIMIT of its own.
                System.Text.StringBuilder script = new System.Text.StringBuilder("SELECT SQL_CALC_FOUND_ROWS IdStream, IsEliminado, Length, LocateFileSystem, ContentBytes, Path, Nombre, ContentType FROM stream " + whereClausule);

                System.Data.DataSet dataTableStream = null;

                //--Obtenemos la cantidad total inicial de registros en la BD
                script.Append(" limit 1; ");
                // LIMIT 1 plus FOUND_ROWS() returns one row and the total count as two tables from
                // a single Fill.
                script.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");


                //cambio para evitar compartir memorya con quien necesita reportes
                readConn = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                command = new MySql.Data.MySqlClient.MySqlCommand(script.ToString(), readConn);
                readConn.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                dataTableStream = new System.Data.DataSet();
                adapter.Fill(dataTableStream);

                // -1 until the first batch's Total table is read; later page results have no such
                // table.
                long cantidadTotalRegistros = -1;
                long cantidadActualRegistros = 0;
                // First pass: the single row from the count query; later passes: pageSize rows
                // from offset cantidadActualRegistros.
                while (true) // Paginado
                {
                    if (cantidadActualRegistros > 0) // Si es la primera vez no ejecute esto
                    {
                        // Usar la misma consulta pero con nuevo limit segun cantidad leida anteriormente
                        script.Clear();
                        script = new System.Text.StringBuilder("SELECT SQL_CALC_FOUND_ROWS IdStream, IsEliminado, Length, LocateFileSystem, ContentBytes, Path, Nombre, ContentType FROM stream " + whereClausule);
                        // Offset equals the rows passed on so far, e.g. 1 after the first pass,
                        // then 1 + pageSize.
                        script.Append(String.Format(" limit {0} , {1};", cantidadActualRegistros, pageSize));
                        command = new MySql.Data.MySqlClient.MySqlCommand(script.ToString(), readConn);
                        adapter = new MySql.Data.MySqlClient.MySqlDataAdapter(command);
                        dataTableStream = new System.Data.DataSet();
                        adapter.Fill(dataTableStream);
                    }

                    // Any empty result, including the first one when nothing matches, ends paging
                    // without calling the callback.
                    if (dataTableStream.Tables != null && dataTableStream.Tables.Count > 0
                    && dataTableStream.Tables[0].Rows != null && dataTableStream.Tables[0].Rows.Count > 0)
                    {
                        List<entities.orm.essentials.Stream> listStream = new List<Stream>();
                        //--Obtenemos la cantidad total en la BD
                        if (dataTableStream.Tables.Count == 2)
                            cantidadTotalRegistros = dataTableStream.Tables[1].Rows[0].Field<Int64>("Total");

                        // Integer percentage: rows passed so far, including this page, times 100
                        // divided by Total, truncated, e.g. (49 + 201) * 100 / 250 = 100.
                        float porcentaje = (((dataTableStream.Tables[0].Rows.Count) + cantidadActualRegistros) * 100) / cantidadTotalRegistros;

                        // Each row is mapped by SELECT-list index, so the column order above must
                        // stay as it is.
                        for (int u = 0; u < dataTableStream.Tables[0].Rows.Count; u++)
                        {
                            //--Extraigo la stream de esta iteracion
                            entities.orm.essentials.Stream streamproceso = new entities.orm.essentials.Stream();

                            Int64 idStream = 0;
                            Boolean isEliminado_ = false;
                            Int64 length_ = 0;
                            Boolean locateFileSystem_ = false;
                            byte[] contentBytes_ = null;
                            string path_ = "";
                            string nombre_ = "";
                            string contentType_ = "";





                            if (dataTableStream.Tables[0].Rows[u][0] != null)
                            {
                                Int64.TryParse(dataTableStream.Tables[0].Rows[u][0].ToString(), out idStream);

                            }

                            // Only "1" sets the flag; DBNull and other text leave false.
                            if (dataTableStream.Tables[0].Rows[u][1] != null && !dataTableStream.Tables[0].Rows[u][1].ToString().Equals(String.Empty))
                            {
                                if (dataTableStream.Tables[0].Rows[u][1].ToString().Equals("1"))
                                {
                                    isEliminado_ = true;
                                }
                                else
                                {
                                    isEliminado_ = false;
                                }
                            }

                            if (dataTableStream.Tables[0].Rows[u][2] != null)
                            {
                                Int64.TryParse(dataTableStream.Tables[0].Rows[u][2].ToString(), out length_);
                            }

                            if (dataTableStream.Tables[0].Rows[u][3] != null && !dataTableStream.Tables[0].Rows[u][3].ToString().Equals(String.Empty))
                            {
                                if (dataTableStream.Tables[0].Rows[u][3].ToString().Equals("1"))
                                {
                                    locateFileSystem_ = true;
                                }
                                else
                                {
                                    locateFileSystem_ = false;
                                }
                            }

                            // The empty-text check keeps DBNull out of the byte[] cast.
                            if (dataTableStream.Tables[0].Rows[u][4] != null && !dataTableStream.Tables[0].Rows[u][4].ToString().Equals(String.Empty))
                            {
                                contentBytes_ = (byte[])dataTableStream.Tables[0].Rows[u][4];
                            }

                            if (dataTableStream.Tables[0].Rows[u][5] != null)
                            {
                                path_ = dataTableStream.Tables[0].Rows[u][5].ToString();
                            }

                            if (dataTableStream.Tables[0].Rows[u][6] != null)
                            {
                                nombre_ = dataTableStream.Tables[0].Rows[u][6].ToString();
                            }

                            if (dataTableStream.Tables[0].Rows[u][7] != null)
                            {
                                contentType_ = dataTableStream.Tables[0].Rows[u][7].ToString();
                            }


                            streamproceso = new entities.orm.essentials.Stream();
                            //-- Llenamos los datos del stream
                            streamproceso.ContentBytes = contentBytes_;
                            streamproceso.ContentType = contentType_;
                            streamproceso.IdStream = idStream;
                            streamproceso.IsEliminado = isEliminado_;
                            streamproceso.Length = length_;
                            streamproceso.LocateFileSystem = locateFileSystem_;
                            streamproceso.Nombre = nombre_;
                            streamproceso.Path = path_;
                            
                            // Stream objects are added directly, with no wrapper.
                            listStream.Add(streamproceso);
                        }

                        // One call per non-empty page, with that page's list and the truncated
                        // percentage.
                        bindStreamProcessProgress(porcentaje, listStream);
                        cantidadActualRegistros = cantidadActualRegistros + dataTableStream.Tables[0].Rows.Count;
                        // Stops once the rows passed on reach the Total read at the start.
                        if (cantidadActualRegistros < cantidadTotalRegistros)
                            continue; // Para que siga el while
                    }
                    break; // Para que se salga del while
                }


                // Commits only a transaction this method began.
                if ((transaction == null) && (localTransaction != null))
                    localTransaction.Commit();

            }
            catch (Exception ex)
            {
                if ((transaction == null) && (localTransaction != null))
                    localTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if ((connection == null) && (conn != null))
                    conn.Close();
                // readConn is closed in every case, because this method always opens it.
                if (readConn != null)
                    readConn.Close();
            }

        }


    }

}
