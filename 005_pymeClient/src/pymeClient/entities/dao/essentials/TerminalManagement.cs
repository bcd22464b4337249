/*
 * Reads and writes rows of the MySQL terminal table and maps them to Terminal objects. Three
 * readers share one column list and one field-by-field mapping: by id, by motherboard product plus
 * serial, and all rows not marked deleted. ToSaveSQL inserts the hardware fields and returns the
 * generated id, while UpdateSyncTerminal sets the type and sync server columns that the insert
 * leaves out. Each method opens and closes its own connection from a connection string, except
 * that the id lookup can join a caller's open connection and transaction. Errors go to
 * ExceptionUtilKernel.HandleKernelException, with throwException true in the id lookup and the
 * update and false elsewhere.
 */
using entities.orm.essentials;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace pymeClient.entities.dao.essentials
{
    /// <summary>
    /// Holds no fields of its own, so every method below works only from its arguments and the
    /// database.
    /// </summary>
    public class TerminalManagement : Behaviour<Terminal>
    {
        /// <summary>
        /// Sets the inherited Entity to a new empty Terminal; none of the methods below read it.
        /// </summary>
        public TerminalManagement()
        {
            Entity = new Terminal();
        }

        /// <summary>
        /// Loads the terminal with the given id. When connection is null it opens one from
        /// connectionString, and when transaction is null it begins one. It commits, rolls back or
        /// closes only what it created itself, so a caller that passes both keeps control of them.
        /// If no row matches, the Terminal built at the start is returned rather than null.
        /// </summary>
        public Terminal ToSelectDesconectado(string connectionString, long IdTerminal,
        MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var element = new Terminal();

            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;

            try
            {
                // Ownership of the connection is decided by whether the caller supplied one. The
                // same test on connection is repeated in finally, so a borrowed connection is left
                // open.
                conn = connection ?? new MySqlConnection(connectionString);

                if (connection == null)
                    conn.Open();

                // The command must carry the transaction active on conn. A caller's transaction is
                // reused; otherwise a new one is begun here and committed after the read.
                trans = transaction ?? conn.BeginTransaction();

                // IdTerminal is a long, so concatenating it yields only digits and a sign. IfNull
                // turns a NULL TypeTerminal or PortServerSync into 0 so the int.Parse calls below
                // get a number. The column order here is what the positional indexes 0 to 11 below
                // rely on.
                command = new MySqlCommand("SELECT IdTerminal, ProductMB, " +
                                            "SerialNumberMB, NombreSO, UsuarioPC, MacAddress, IdProcesador, NombrePc, SerialNumberHD, SerialNumberBIOS, SerialNumberSO, IsEliminada, IfNull(TypeTerminal,0) as TypeTerminal, ServerSync, DatabaseNameServerSync, UsserServerSync, PasswordServerSync, IfNull(PortServerSync,0) as PortServerSync " +
                                            "FROM terminal WHERE IdTerminal = " + IdTerminal + ";", conn, trans);

                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                // Fill puts the result set into ds.Tables[0]. Only row 0 is mapped, and any
                // further rows are ignored.
                adapter.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null
                    && ds.Tables[0].Rows.Count > 0)
                {
                    // These are the defaults used when a column holds no value: every string field
                    // starts as empty text and IsEliminada as false.
                    long ID = 0;
                    string CampoProductMB = "";
                    string CampoSerialNumberMB = "";
                    string CampoNombreSO = "";
                    string CampoUsuarioPC = "";
                    string CampoMacAdress = "";
                    string CampoIdProcesador = "";
                    string CampoNombrePC = "";
                    string CampoSerialNumberHD = "";
                    string CampoSerialNumberBIOS = "";
                    string CampoSerialNumberSO = "";
                    bool IsEliminada = false;
                    // TryParse leaves ID at 0 if the first column's text is not a valid long.
                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out ID);

                    // A SQL NULL comes back as DBNull.Value, which is not null, so these tests
                    // pass. DBNull.ToString() then yields an empty string, the same text as the
                    // default.
                    if (ds.Tables[0].Rows[0][1] != null)
                    {
                        CampoProductMB = ds.Tables[0].Rows[0][1].ToString();
                    }
                    if (ds.Tables[0].Rows[0][2] != null)
                    {
                        CampoSerialNumberMB = ds.Tables[0].Rows[0][2].ToString();
                    }
                    if (ds.Tables[0].Rows[0][3] != null)
                    {
                        CampoNombreSO = ds.Tables[0].Rows[0][3].ToString();
                    }
                    if (ds.Tables[0].Rows[0][4] != null)
                    {
                        CampoUsuarioPC = ds.Tables[0].Rows[0][4].ToString();
                    }
                    if (ds.Tables[0].Rows[0][5] != null)
                    {
                        CampoMacAdress = ds.Tables[0].Rows[0][5].ToString();
                    }
                    if (ds.Tables[0].Rows[0][6] != null)
                    {
                        CampoIdProcesador = ds.Tables[0].Rows[0][6].ToString();
                    }
                    if (ds.Tables[0].Rows[0][7] != null)
                    {
                        CampoNombrePC = ds.Tables[0].Rows[0][7].ToString();
                    }
                    if (ds.Tables[0].Rows[0][8] != null)
                    {
                        CampoSerialNumberHD = ds.Tables[0].Rows[0][8].ToString();
                    }
                    if (ds.Tables[0].Rows[0][9] != null)
                    {
                        CampoSerialNumberBIOS = ds.Tables[0].Rows[0][9].ToString();
                    }
                    if (ds.Tables[0].Rows[0][10] != null)
                    {
                        CampoSerialNumberSO = ds.Tables[0].Rows[0][10].ToString();
                    }

                    // Only the exact text "1" marks the terminal as deleted. Empty text keeps the
                    // default false, and any other text sets false; for example, a stored 0 gives
                    // "0" and IsEliminada false.
                    if (ds.Tables[0].Rows[0][11] != null && !ds.Tables[0].Rows[0][11].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0][11].ToString().Equals("1"))
                        {
                            IsEliminada = true;
                        }
                        else
                        {
                            IsEliminada = false;
                        }
                    }

                    // The initializer covers the hardware and OS fields. Type and sync settings
                    // are assigned afterwards by column name rather than by position.
                    element = new Terminal
                    {
                        IdProcesador = CampoIdProcesador,
                        IdTerminal = ID,
                        IsEliminada = IsEliminada,
                        MacAddress = CampoMacAdress,
                        NombrePC = CampoNombrePC,
                        NombreSO = CampoNombreSO,
                        ProductMB = CampoProductMB,
                        SerialNumberBIOS = CampoSerialNumberBIOS,
                        SerialNumberHD = CampoSerialNumberHD,
                        SerialNumberMB = CampoSerialNumberMB,
                        SerialNumberSO = CampoSerialNumberSO,
                        UsuarioPC = CampoUsuarioPC
                    };
                    // Because of IfNull in the query, a NULL TypeTerminal arrives as 0 and is cast
                    // to (TypeTerminal)0. An integer with no matching enum member is still cast
                    // without error.
                    element.TypeTerminal = (TypeTerminal)int.Parse(ds.Tables[0].Rows[0]["TypeTerminal"].ToString());
                    // These sync columns have no IfNull, so a NULL becomes an empty string through
                    // DBNull.ToString().
                    element.ServerSync = ds.Tables[0].Rows[0]["ServerSync"].ToString();
                    element.DatabaseNameServerSync = ds.Tables[0].Rows[0]["DatabaseNameServerSync"].ToString();
                    element.UsserServerSync = ds.Tables[0].Rows[0]["UsserServerSync"].ToString();
                    element.PasswordServerSync = ds.Tables[0].Rows[0]["PasswordServerSync"].ToString();
                    // A row with no port stored gets PortServerSync 0, because IfNull supplied "0"
                    // for int.Parse.
                    element.PortServerSync = int.Parse(ds.Tables[0].Rows[0]["PortServerSync"].ToString());
                }

                // Commits only a transaction this method began; a caller's transaction is left for
                // the caller to finish.
                if (transaction == null && trans != null)
                    trans.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only a self-begun transaction before the exception goes to the
                // handler with throwException true. If control returns from the handler, element
                // is returned as it stands.
                if (transaction == null && trans != null)
                    trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, showGeneralMessage: true,
                    throwException: true);
            }
            finally
            {
                // Closes the connection only when it was opened here.
                if (connection == null && conn != null)
                    conn.Close();
            }
            return element;
        }

        /// <summary>
        /// Finds a non-deleted terminal whose motherboard product and serial both match, passing
        /// the two strings as parameters. It always uses its own connection and no transaction. If
        /// several rows match, only the first returned is mapped. If none match, the Terminal built
        /// at the start is returned instead of null.
        /// </summary>
        public Terminal ToSelectDesconectadoBySerialNumberMBAndProductMB(string connectionString, string serialNumber, string product)
        {
            Terminal element = new Terminal();

            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);

                command = new MySqlCommand("SELECT IdTerminal, ProductMB, " +
                                            "SerialNumberMB, NombreSO, UsuarioPC, MacAddress, IdProcesador, NombrePc, SerialNumberHD, SerialNumberBIOS, SerialNumberSO, IsEliminada, IfNull(TypeTerminal,0) as TypeTerminal, ServerSync, DatabaseNameServerSync, UsserServerSync, PasswordServerSync, IfNull(PortServerSync,0) as PortServerSync " +
                                            " FROM terminal WHERE ProductMB = @product AND SerialNumberMB = @serialNumber AND IsEliminada = false", conn);
                command.Parameters.AddWithValue("@product", product);
                command.Parameters.AddWithValue("@serialNumber", serialNumber);
                // The connection is opened explicitly before Fill, and finally closes it whatever
                // happens.
                conn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null
                    && ds.Tables[0].Rows.Count > 0)
                {
                    long ID = 0;
                    string CampoProductMB = "";
                    string CampoSerialNumberMB = "";
                    string CampoNombreSO = "";
                    string CampoUsuarioPC = "";
                    string CampoMacAdress = "";
                    string CampoIdProcesador = "";
                    string CampoNombrePC = "";
                    string CampoSerialNumberHD = "";
                    string CampoSerialNumberBIOS = "";
                    string CampoSerialNumberSO = "";
                    bool IsEliminada = false;
                    // Uses the same mapping as the id lookup: positional indexes 0 to 11 follow
                    // the SELECT column order, and DBNull values turn into empty strings.
                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out ID);

                    if (ds.Tables[0].Rows[0][1] != null)
                    {
                        CampoProductMB = ds.Tables[0].Rows[0][1].ToString();
                    }
                    if (ds.Tables[0].Rows[0][2] != null)
                    {
                        CampoSerialNumberMB = ds.Tables[0].Rows[0][2].ToString();
                    }
                    if (ds.Tables[0].Rows[0][3] != null)
                    {
                        CampoNombreSO = ds.Tables[0].Rows[0][3].ToString();
                    }
                    if (ds.Tables[0].Rows[0][4] != null)
                    {
                        CampoUsuarioPC = ds.Tables[0].Rows[0][4].ToString();
                    }
                    if (ds.Tables[0].Rows[0][5] != null)
                    {
                        CampoMacAdress = ds.Tables[0].Rows[0][5].ToString();
                    }
                    if (ds.Tables[0].Rows[0][6] != null)
                    {
                        CampoIdProcesador = ds.Tables[0].Rows[0][6].ToString();
                    }
                    if (ds.Tables[0].Rows[0][7] != null)
                    {
                        CampoNombrePC = ds.Tables[0].Rows[0][7].ToString();
                    }
                    if (ds.Tables[0].Rows[0][8] != null)
                    {
                        CampoSerialNumberHD = ds.Tables[0].Rows[0][8].ToString();
                    }
                    if (ds.Tables[0].Rows[0][9] != null)
                    {
                        CampoSerialNumberBIOS = ds.Tables[0].Rows[0][9].ToString();
                    }
                    if (ds.Tables[0].Rows[0][10] != null)
                    {
                        CampoSerialNumberSO = ds.Tables[0].Rows[0][10].ToString();
                    }

                    // The WHERE clause returns only rows whose IsEliminada equals false, so no row
                    // here holds "1" and the flag stays false.
                    if (ds.Tables[0].Rows[0][11] != null && !ds.Tables[0].Rows[0][11].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0][11].ToString().Equals("1"))
                        {
                            IsEliminada = true;
                        }
                        else
                        {
                            IsEliminada = false;
                        }
                    }

                    element = new Terminal
                    {
                        IdProcesador = CampoIdProcesador,
                        IdTerminal = ID,
                        IsEliminada = IsEliminada,
                        MacAddress = CampoMacAdress,
                        NombrePC = CampoNombrePC,
                        NombreSO = CampoNombreSO,
                        ProductMB = CampoProductMB,
                        SerialNumberBIOS = CampoSerialNumberBIOS,
                        SerialNumberHD = CampoSerialNumberHD,
                        SerialNumberMB = CampoSerialNumberMB,
                        SerialNumberSO = CampoSerialNumberSO,
                        UsuarioPC = CampoUsuarioPC
                    };

                    // A NULL type or port arrives as 0 through IfNull, so these parses succeed for
                    // rows that never had sync settings written.
                    element.TypeTerminal = (TypeTerminal)int.Parse(ds.Tables[0].Rows[0]["TypeTerminal"].ToString());
                    element.ServerSync = ds.Tables[0].Rows[0]["ServerSync"].ToString();
                    element.DatabaseNameServerSync = ds.Tables[0].Rows[0]["DatabaseNameServerSync"].ToString();
                    element.UsserServerSync = ds.Tables[0].Rows[0]["UsserServerSync"].ToString();
                    element.PasswordServerSync = ds.Tables[0].Rows[0]["PasswordServerSync"].ToString();
                    element.PortServerSync = int.Parse(ds.Tables[0].Rows[0]["PortServerSync"].ToString());
                }

            }
            catch (Exception ex)
            {
                // throwException is false here, so once the handler returns, the method goes on to
                // return element. That is still the empty Terminal if the failure came before
                // mapping.
                ExceptionUtilKernel.HandleKernelException(ex, showGeneralMessage: true, throwException: false);
            }
            finally
            {
                // conn is non-null once its constructor has run, so the close happens whether or
                // not Open succeeded.
                if (conn != null)
                    conn.Close();
            }
            return element;
        }

        /// <summary>
        /// Inserts a terminal's hardware fields and the IsEliminada flag in its own transaction and
        /// returns the new auto-increment id. TypeTerminal and the sync server columns are not part
        /// of this insert; they hold the table's defaults until UpdateSyncTerminal sets them.
        /// Returns 0 when the insert fails and the handler returns.
        /// </summary>
        public long ToSaveSQL(string connectionString, Terminal element)
        {
            long ID = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            try
            {
                conn = new MySqlConnection(connectionString);

                conn.Open();
                trans = conn.BeginTransaction();

                // One command runs two statements: the INSERT, then SELECT LAST_INSERT_ID(). That
                // function reports the id generated on this same connection, so another client's
                // insert cannot change the value read here.
                command = new MySqlCommand("INSERT INTO terminal (ProductMB, SerialNumberMB, NombreSO, UsuarioPC, MacAddress, IdProcesador, NombrePC, SerialNumberHD, SerialNumberBIOS, SerialNumberSO, IsEliminada)" +
                    " VALUES (@ProductMB, @SerialNumberMB, @NombreSO, @UsuarioPC, @MacAddress, @IdProcesador, @NombrePC, @SerialNumberHD, @SerialNumberBIOS, @SerialNumberSO, @IsEliminada" +
                    "); SELECT LAST_INSERT_ID()", conn, trans);
                // Casting to object lets ?? substitute DBNull.Value, so a null property is stored
                // as SQL NULL. An empty string is stored as empty text.
                command.Parameters.AddWithValue("@ProductMB", (object)element.ProductMB ?? DBNull.Value);
                command.Parameters.AddWithValue("@SerialNumberMB", (object)element.SerialNumberMB ?? DBNull.Value);
                command.Parameters.AddWithValue("@NombreSO", (object)element.NombreSO ?? DBNull.Value);
                command.Parameters.AddWithValue("@UsuarioPC", (object)element.UsuarioPC ?? DBNull.Value);
                command.Parameters.AddWithValue("@MacAddress", (object)element.MacAddress ?? DBNull.Value);
                command.Parameters.AddWithValue("@IdProcesador", (object)element.IdProcesador ?? DBNull.Value);
                command.Parameters.AddWithValue("@NombrePC", (object)element.NombrePC ?? DBNull.Value);
                command.Parameters.AddWithValue("@SerialNumberHD", (object)element.SerialNumberHD ?? DBNull.Value);
                command.Parameters.AddWithValue("@SerialNumberBIOS", (object)element.SerialNumberBIOS ?? DBNull.Value);
                command.Parameters.AddWithValue("@SerialNumberSO", (object)element.SerialNumberSO ?? DBNull.Value);
                command.Parameters.AddWithValue("@IsEliminada", element.IsEliminada);

                // ExecuteScalar returns the first column of the first row produced, which comes
                // from the SELECT. For example, an insert given id 42 yields an object whose text
                // is "42", parsed into ID 42.
                Object o = command.ExecuteScalar();
                long.TryParse(o.ToString(), out ID);
                // The commit comes after the id is read. If any earlier step throws, the catch
                // rolls back the insert.
                trans.Commit();
            }
            catch (Exception ex)
            {
                // trans is null if opening the connection failed, in which case there is nothing
                // to roll back.
                if (trans != null)
                    trans.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, showGeneralMessage: true,
                    throwException: false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return ID;
        }

        /// <summary>
        /// Returns every terminal whose IsEliminada is false, mapped the same way as the single-row
        /// readers, in whatever order the server returns them. An empty table gives an empty list.
        /// </summary>
        public List<Terminal> ToSelectAll(string connectionString)
        {
            List<Terminal> list = new List<Terminal>();
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);

                // Unlike the other SELECTs, ServerSync is wrapped in IfNull here. The mapped value
                // is an empty string either way, since DBNull.ToString() is empty too.
                command = new MySqlCommand("SELECT IdTerminal, ProductMB, " +
                                            "SerialNumberMB, NombreSO, UsuarioPC, MacAddress, IdProcesador, NombrePc, SerialNumberHD, SerialNumberBIOS, SerialNumberSO, IsEliminada, IfNull(TypeTerminal,0) as TypeTerminal, IfNull(ServerSync,'') as ServerSync , DatabaseNameServerSync, UsserServerSync, PasswordServerSync, IfNull(PortServerSync,0) as PortServerSync " +
                                            "FROM terminal WHERE IsEliminada = false;", conn);
                conn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null
                    && ds.Tables[0].Rows.Count > 0)
                {
                    // Each row starts from a fresh set of defaults, so values from one row never
                    // carry into the next.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        Terminal element = new Terminal();
                        long ID = 0;
                        string CampoProductMB = "";
                        string CampoSerialNumberMB = "";
                        string CampoNombreSO = "";
                        string CampoUsuarioPC = "";
                        string CampoMacAdress = "";
                        string CampoIdProcesador = "";
                        string CampoNombrePC = "";
                        string CampoSerialNumberHD = "";
                        string CampoSerialNumberBIOS = "";
                        string CampoSerialNumberSO = "";
                        bool IsEliminada = false;
                        long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out ID);

                        if (ds.Tables[0].Rows[i][1] != null)
                        {
                            CampoProductMB = ds.Tables[0].Rows[i][1].ToString();
                        }
                        if (ds.Tables[0].Rows[i][2] != null)
                        {
                            CampoSerialNumberMB = ds.Tables[0].Rows[i][2].ToString();
                        }
                        if (ds.Tables[0].Rows[i][3] != null)
                        {
                            CampoNombreSO = ds.Tables[0].Rows[i][3].ToString();
                        }
                        if (ds.Tables[0].Rows[i][4] != null)
                        {
                            CampoUsuarioPC = ds.Tables[0].Rows[i][4].ToString();
                        }
                        if (ds.Tables[0].Rows[i][5] != null)
                        {
                            CampoMacAdress = ds.Tables[0].Rows[i][5].ToString();
                        }
                        if (ds.Tables[0].Rows[i][6] != null)
                        {
                            CampoIdProcesador = ds.Tables[0].Rows[i][6].ToString();
                        }
                        if (ds.Tables[0].Rows[i][7] != null)
                        {
                            CampoNombrePC = ds.Tables[0].Rows[i][7].ToString();
                        }
                        if (ds.Tables[0].Rows[i][8] != null)
                        {
                            CampoSerialNumberHD = ds.Tables[0].Rows[i][8].ToString();
                        }
                        if (ds.Tables[0].Rows[i][9] != null)
                        {
                            CampoSerialNumberBIOS = ds.Tables[0].Rows[i][9].ToString();
                        }
                        if (ds.Tables[0].Rows[i][10] != null)
                        {
                            CampoSerialNumberSO = ds.Tables[0].Rows[i][10].ToString();
                        }

                        // WHERE IsEliminada = false means no returned row holds "1", so every
                        // listed element ends with IsEliminada false.
                        if (ds.Tables[0].Rows[i][11] != null && !ds.Tables[0].Rows[i][11].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[0].Rows[i][11].ToString().Equals("1"))
                            {
                                IsEliminada = true;
                            }
                            else
                            {
                                IsEliminada = false;
                            }
                        }

                        element = new Terminal
                        {
                            IdProcesador = CampoIdProcesador,
                            IdTerminal = ID,
                            IsEliminada = IsEliminada,
                            MacAddress = CampoMacAdress,
                            NombrePC = CampoNombrePC,
                            NombreSO = CampoNombreSO,
                            ProductMB = CampoProductMB,
                            SerialNumberBIOS = CampoSerialNumberBIOS,
                            SerialNumberHD = CampoSerialNumberHD,
                            SerialNumberMB = CampoSerialNumberMB,
                            SerialNumberSO = CampoSerialNumberSO,
                            UsuarioPC = CampoUsuarioPC
                        };

                        // IfNull gives 0 for a missing type or port, so int.Parse does not fail on
                        // rows without sync settings.
                        element.TypeTerminal = (TypeTerminal)int.Parse(ds.Tables[0].Rows[i]["TypeTerminal"].ToString());
                        element.ServerSync = ds.Tables[0].Rows[i]["ServerSync"].ToString();
                        element.DatabaseNameServerSync = ds.Tables[0].Rows[i]["DatabaseNameServerSync"].ToString();
                        element.UsserServerSync = ds.Tables[0].Rows[i]["UsserServerSync"].ToString();
                        element.PasswordServerSync = ds.Tables[0].Rows[i]["PasswordServerSync"].ToString();
                        element.PortServerSync = int.Parse(ds.Tables[0].Rows[i]["PortServerSync"].ToString());

                        // A row is added only after all its fields parse. If one throws, that row
                        // and all later ones are skipped, and once the handler returns, the list
                        // built so far is returned.
                        list.Add(element);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, showGeneralMessage: true, throwException: false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return list;
        }

        /// <summary>
        /// Writes the terminal type and the sync server settings for one terminal in its own
        /// transaction and reports whether the UPDATE affected any row. Numbers are interpolated
        /// into the SQL text, while the four strings go through parameters with each null replaced
        /// by an empty string. Errors roll back and go to the handler with throwException true.
        /// </summary>
        public bool UpdateSyncTerminal(string connectionString, long idTerminal, TypeTerminal typeTerminal, string serverSync, string databaseSync, string userSync, string passwordSync, int portSync)
        {
            bool isUpdated = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                System.Text.StringBuilder query = new System.Text.StringBuilder();

                query.Append(" update terminal set ");
                // The enum is written as its integer value. For example, a typeTerminal whose
                // value is 2 with portSync 3306 produces TypeTerminal=2 and PortServerSync=3306 in
                // the statement text.
                query.Append($" TypeTerminal={(int)typeTerminal}, ServerSync=@serverSync , DataBaseNameServerSync=@databaseSync, UsserServerSync=@userSync, PasswordServerSync=@passwordSync, PortServerSync={portSync} ");
                // The update is keyed by id alone, so a terminal marked deleted is updated as
                // well.
                query.Append($" where IdTerminal={idTerminal}");

                conn.Open();
                trans = conn.BeginTransaction();

                command = new MySqlCommand(query.ToString(), conn, trans);
                // Each null string becomes empty text, so after this call the four sync string
                // columns hold text rather than NULL.
                command.Parameters.AddWithValue("@serverSync", serverSync ?? string.Empty);
                command.Parameters.AddWithValue("@databaseSync", databaseSync ?? string.Empty);
                command.Parameters.AddWithValue("@userSync", userSync ?? string.Empty);
                command.Parameters.AddWithValue("@passwordSync", passwordSync ?? string.Empty);

                // isUpdated is true when ExecuteNonQuery reports a non-zero row count. An id with
                // no matching row gives 0 and false, and the transaction is still committed.
                isUpdated = (command.ExecuteNonQuery() != 0);

                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, showGeneralMessage: true,
                    throwException: true);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            // Stays false when the catch path runs and the handler returns instead of rethrowing.
            return isUpdated;

        }
    }
}
