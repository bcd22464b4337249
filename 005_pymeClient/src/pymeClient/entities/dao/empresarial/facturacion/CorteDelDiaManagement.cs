/*
 * Reads, inserts, updates and deletes rows of the MySQL table cortedeldia and maps them to and
 * from CorteDelDia objects. Every method opens its own MySqlConnection from the given connection
 * string, runs one SQL statement built as text, and closes the connection in a finally block, so
 * no connection or state is shared between calls. The four readers select the same twenty columns
 * in the same order and copy them by position into a new CorteDelDia, turning each value into text
 * and parsing it back. The two writers turn each property into an SQL fragment, pass only
 * Descripcion and UiddTerminal as command parameters, and run inside a transaction. The catch
 * blocks do not rethrow; they pass exceptions to ExceptionUtilKernel.HandleKernelException and the
 * method returns its default result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using entities.orm.empresarial.facturacion;
using System.Data;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;

namespace pymeClient.entities.dao.empresarial.facturacion
{
    /// <summary>
    /// Class that manage the clase CorteDelDia.
    /// It abstract all the logic to relase the
    /// invocation of object to manipulate the row
    /// and manage CorteDelDia in database.
    /// It generate the plumbing code that easy the manage of this object in functions and
    /// a array CorteDelDia is used in functions that
    /// output a or more row int the table CorteDelDia.
    /// In this class are Update, Delete, Create and any other functions like get list from database or by paramtters.
    /// You can insert new method here to manage CorteDelDia or override the method derivate from Behaviour.
    /// </summary>
    public class CorteDelDiaManagement : brateVex.utils.Behaviour<CorteDelDia>
    {
        /// <summary>
        /// Constructor in charge to create the default
        /// instances for attributes and properties
        /// and related manager to secure the clarity of code
        /// and intelligence inteliphense.
        /// </summary>
        public CorteDelDiaManagement()
        {
           // Gives the inherited Entity member a fresh CorteDelDia, so it is not null right after
           // construction; the query methods below neither read nor change it.
           this.Entity = new CorteDelDia();
        }

        /// <summary>
        /// Method that list CorteDelDia
        /// passing the name of the database and the year and month date on where to wuery onto the CorteDelDia
        /// </summary>
        /// <param name="connectionString">Name of the connection string to conect to the MySQL database</param>
        /// <param name="year">The Year  whare it will be queryed in the day where the query will be filter</param>
        /// <param name="month">The Month  whare it will be queryed in the  month where the query will be filter</param>
        /// <param name="day">The day whare it will be queryed in where the query be filter</param>
        /// <param name="terminal">The terminal whare it will be queryed in where the query be filter</param>
        /// <returns>A list of CorteDelDia, empty if no data </returns>
        public List<CorteDelDia> ToSelectAllDesconectadoOrderDescendenteByFechaTerminal(string connectionString, int year, int month, int day, long terminal)
        {
            // The list is returned even when no rows match or an error occurs, so callers get an
            // empty list rather than null in those cases; rows added before an exception stay in
            // it.
            List<CorteDelDia> cortes = new List<CorteDelDia>();
            // This first instance is never added to the list; each row gets its own new object
            // further down, so the list holds distinct objects.
            CorteDelDia reg = new CorteDelDia();
            // Both start as null so the finally block can tell whether a connection was ever
            // created before it tries to close it.
            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                // Creating the connection does not open it; Open is called only after the command
                // text is ready.
                cnn = new MySqlConnection(connectionString);
                // The twenty columns are listed in a fixed order because the loop reads them by
                // index 0 to 19, so adding, removing or reordering a column here means shifting
                // every index there. The year, month, day and terminal integers are pasted into
                // the text, and the WHERE keeps rows whose FechaCorte falls on that calendar day,
                // at any time of day, for the given IdTerminal. ORDER BY IdCorteDia DESC puts the
                // highest id first in the list.
                cmd = new MySqlCommand(@"SELECT
                                            IdCorteDia,
                                            FechaCorte,
                                            ImporteVentas,
                                            ImporteCanceladas,
                                            ImporteRetiros,
                                            ImporteAbonos,
                                            ImporteTotal,
                                            IdUsuarioGenero,
                                            IdComprobanteUltimo,
                                            IdTerminal,
                                            UiddTerminal,
                                            IdComprobantePrimero,
                                            IdAbonoRetiroPrimero,
                                            IdAbonoRetiroUltimo,
                                            SaldoInicial,
                                            ImporteContabilizado,
                                            IsCerrado,
                                            IdUsuarioAprobo,
                                            Descripcion,
                                            Tipo
                            FROM cortedeldia WHERE YEAR(FechaCorte) = " + year + @" AND MONTH(FechaCorte) = " + month + @" AND DAY(FechaCorte) = " + day + @" AND IdTerminal = " + terminal +
                                          @" ORDER BY IdCorteDia DESC"
                                        , cnn);

                // The adapter would open a closed connection itself and close it again afterwards;
                // opening it here means it stays open until the finally block closes it.
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // Fill runs the SELECT and copies every result row into ds.Tables[0] in memory, so
                // the loop reads from the DataSet rather than from a live reader.
                adapter.Fill(ds);
                // With no matching rows this block is skipped and the empty list is returned.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // These locals hold one row's parsed values before they are copied onto the
                    // entity; they are declared once outside the loop and reset for each row
                    // inside it.
                    long idCorte;
                    long usuario;
                    long idUltimo;
                    long idTerminal;
                    long idComprobantePrimero;
                    long idAbonoRetiroPrimero;
                    long idAbonoRetiroUltimo;
                    long idusuarioAprobo = 0;


                    idCorte = 0;
                    usuario = 0;
                    idUltimo = 0;
                    idTerminal = 0;
                    decimal vta;
                    decimal cance;
                    decimal retiro;
                    decimal abono;
                    decimal total;
                    decimal sInicial;
                    decimal cotabilizado;

                    vta = 0;
                    cance = 0;
                    retiro = 0;
                    abono = 0;
                    total = 0;
                    DateTime fcorte = new DateTime();
                    string uddtmr = "";
                    idComprobantePrimero = 0;
                    idAbonoRetiroPrimero = 0;
                    idAbonoRetiroUltimo = 0;
                    sInicial = 0;
                    cotabilizado = 0;
                    bool bcerrado = false;
                    idusuarioAprobo = 0;
                    string desc = "";
                    // tipo starts at 1, but a failed parse of column 19 sets it to 0, so this
                    // starting value never reaches the entity.
                    int tipo = 1;

                    // Builds one CorteDelDia per row, in the order the query returned them.
                    for (int rowIndex = 0; rowIndex < ds.Tables[0].Rows.Count; rowIndex++)
                    {
                        idCorte = 0; //entero
                        usuario = 0; //entero
                        idUltimo = 0; //entero
                        idTerminal = 0; //entero
                        vta = 0; //decimal
                        cance = 0; //decimal
                        retiro = 0; //decimal
                        abono = 0; //decimal
                        total = 0; //decimal
                        fcorte = new DateTime(); //dateTime
                        uddtmr = ""; //varchar
                        idComprobantePrimero = 0; //entero
                        idAbonoRetiroPrimero = 0; //entero
                        idAbonoRetiroUltimo = 0; //entero
                        sInicial = 0; //decimal
                        cotabilizado = 0;
                        // Each TryParse below always writes its out variable, and uddtmr and desc
                        // are assigned unconditionally, so bcerrado is the reset that matters: it
                        // is set to true only when column 16 is "1". Without this reset, one
                        // closed row would mark every later row in the loop as closed.
                        bcerrado = false; //bool
                        idusuarioAprobo = 0;
                        desc = "";
                        tipo = 1;

                        // Each column is read by position, converted with ToString and parsed. A
                        // SQL NULL comes back as DBNull, whose text is empty, so the parse fails
                        // and the out value becomes 0; text that is not a number ends the same
                        // way, so 0 in an id field can mean missing or unreadable.
                        long.TryParse(ds.Tables[0].Rows[rowIndex][0].ToString(), out idCorte);
                        // The value is turned into text and parsed back with the current culture;
                        // if that fails, fcorte becomes DateTime.MinValue, the same value as new
                        // DateTime().
                        DateTime.TryParse(ds.Tables[0].Rows[rowIndex][1].ToString(), out fcorte);
                        // The five Importe columns sit at indexes 2 to 6. When a column holds a
                        // decimal, its ToString and decimal.TryParse both use the current culture,
                        // so the value parses back unchanged; a NULL amount becomes 0.
                        decimal.TryParse(ds.Tables[0].Rows[rowIndex][2].ToString(), out vta);
                        decimal.TryParse(ds.Tables[0].Rows[rowIndex][3].ToString(), out cance);
                        decimal.TryParse(ds.Tables[0].Rows[rowIndex][4].ToString(), out retiro);
                        decimal.TryParse(ds.Tables[0].Rows[rowIndex][5].ToString(), out abono);
                        decimal.TryParse(ds.Tables[0].Rows[rowIndex][6].ToString(), out total);
                        long.TryParse(ds.Tables[0].Rows[rowIndex][7].ToString(), out usuario);
                        long.TryParse(ds.Tables[0].Rows[rowIndex][8].ToString(), out idUltimo);
                        long.TryParse(ds.Tables[0].Rows[rowIndex][9].ToString(), out idTerminal);
                        // UiddTerminal is copied as text without parsing; a NULL column gives an
                        // empty string here, not null.
                        uddtmr = ds.Tables[0].Rows[rowIndex][10].ToString();
                        long.TryParse(ds.Tables[0].Rows[rowIndex][11].ToString(), out idComprobantePrimero);
                        long.TryParse(ds.Tables[0].Rows[rowIndex][12].ToString(), out idAbonoRetiroPrimero);
                        long.TryParse(ds.Tables[0].Rows[rowIndex][13].ToString(), out idAbonoRetiroUltimo);
                        decimal.TryParse(ds.Tables[0].Rows[rowIndex][14].ToString(), out sInicial);
                        decimal.TryParse(ds.Tables[0].Rows[rowIndex][15].ToString(), out cotabilizado);
                        // A NULL column is DBNull.Value, not null, so the null check passes and
                        // the text comparison decides: only the exact text "1" marks the cut
                        // closed, and any other value, including NULL, leaves it false.
                        if (ds.Tables[0].Rows[rowIndex][16] != null && ds.Tables[0].Rows[rowIndex][16].ToString().Equals("1"))
                        {
                            bcerrado = true;
                        }
                        // IdUsuarioAprobo at index 17; like the other ids, a NULL becomes 0.
                        long.TryParse(ds.Tables[0].Rows[rowIndex][17].ToString(), out idusuarioAprobo);
                        // Descripcion becomes an empty string when the column is NULL, so the
                        // entity never receives null here.
                        desc = ds.Tables[0].Rows[rowIndex][18].ToString();
                        // int.TryParse always writes tipo: a parsed integer on success, 0 when
                        // column 19 is NULL or not an integer, so the 1 from the reset above is
                        // always replaced.
                        int.TryParse(ds.Tables[0].Rows[rowIndex][19].ToString(), out tipo);


                        // A new object per row; reusing one object would make every list entry the
                        // same instance holding the last row's values.
                        reg = new CorteDelDia();
                        reg.FechaCorte = fcorte;
                        reg.IdComprobanteUltimo = idUltimo;
                        reg.IdCorteDia = idCorte;
                        reg.IdTerminal = idTerminal;
                        reg.IdUsuarioGenero = usuario;
                        reg.ImporteAbonos = abono;
                        reg.ImporteCanceladas = cance;
                        reg.ImporteRetiros = retiro;
                        reg.ImporteTotal = total;
                        reg.ImporteVentas = vta;
                        reg.UiddTerminal = uddtmr;
                        reg.IdComprobantePrimero = idComprobantePrimero;
                        reg.IdAbonoRetiroPrimero = idAbonoRetiroPrimero;
                        reg.IdAbonoRetiroUltimo = idAbonoRetiroUltimo;
                        reg.SaldoInicial = sInicial;
                        reg.ImporteContabilizado = cotabilizado;
                        reg.IsCerrado = bcerrado;
                        reg.IdUsuarioAprobo = idusuarioAprobo;
                        reg.Descripcion = desc;
                        reg.Tipo = tipo;

                        cortes.Add(reg);
                    }
                }
            }
            catch (Exception exe)
            {
                // Any exception from opening or filling goes to the handler with the flags true,
                // true, false. The catch does not rethrow, so unless the handler itself throws,
                // execution continues through the finally block and the list is returned.
                ExceptionUtilKernel.HandleKernelException(exe, true, true, false);
            }
            finally
            {
                // Runs on both paths; the null check covers a failure inside the MySqlConnection
                // constructor, such as a malformed connection string, where cnn was never
                // assigned.
                if (cnn != null)
                    cnn.Close();
            }
            // The result is the full list for that day and terminal, an empty list, or the rows
            // added before an exception.
            return cortes;
        }

        /// <summary>
        /// Method that return the data of 'one' CorteDelDia
        /// passing the name of the database and the id of the CorteDelDia to search in the database.
        /// </summary>
        /// <param name="connectionString">Name of the connection string to conect to the MySQL database</param>
        /// <param name="id">The id of the CorteDelDia is the primary key to identify the current CorteDelDia</param>
        /// <returns>A active record object of CorteDelDia or a null if not exists the CorteDelDia in the database. </returns>
        public CorteDelDia ToSelectDesconectadoByIdCorte(string connectionString, long id)
        {
            // Starts as null and stays null unless a row is found, so null is both the not-found
            // and the error result, unlike the two date readers that return an empty object.
            CorteDelDia reg = null;
            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                cnn = new MySqlConnection(connectionString);
                // Uses the same twenty columns in the same order as the other readers, so the
                // index mapping below matches theirs; the id is pasted into the WHERE as text.
                cmd = new MySqlCommand(@"SELECT IdCorteDia, FechaCorte, ImporteVentas, ImporteCanceladas, ImporteRetiros, ImporteAbonos, ImporteTotal, IdUsuarioGenero, IdComprobanteUltimo, IdTerminal, 
                                                                      UiddTerminal, IdComprobantePrimero, IdAbonoRetiroPrimero, IdAbonoRetiroUltimo, SaldoInicial, ImporteContabilizado, IsCerrado, IdUsuarioAprobo, Descripcion, Tipo FROM cortedeldia WHERE IdCorteDia = " + id
                    , cnn);
                // Opened here so that Fill leaves it open until the finally block closes it.
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // Fill copies the whole result into ds; a missing id shows up as zero rows, not as
                // an exception.
                adapter.Fill(ds);
                // Only the first row of the result is read; any further rows are ignored.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idCorte;
                    long usuario;
                    long idUltimo;
                    long idTerminal;



                    idCorte = 0;
                    long idComprobantePrimero;
                    long idAbonoRetiroPrimero;
                    long idAbonoRetiroUltimo;
                    usuario = 0;
                    idUltimo = 0;
                    idTerminal = 0;
                    decimal vta;
                    decimal cance;
                    decimal retiro;
                    decimal abono;
                    decimal total;
                    decimal sInicial;
                    decimal cotabilizado;
                    vta = 0;
                    cance = 0;
                    retiro = 0;
                    abono = 0;
                    total = 0;
                    DateTime fcorte = new DateTime();
                    string uddtmr = "";
                    idComprobantePrimero = 0;
                    idAbonoRetiroPrimero = 0;
                    idAbonoRetiroUltimo = 0;
                    sInicial = 0;
                    cotabilizado = 0;
                    bool bcerrado = false;
                    long idusuarioAprobo = 0;
                    string desc = "";
                    int tipo = 1;

                    // Same mapping as in the list method: 0 IdCorteDia, 1 FechaCorte, 2 to 6 the
                    // Importe amounts, 7 IdUsuarioGenero, 8 IdComprobanteUltimo, 9 IdTerminal, 10
                    // UiddTerminal, 11 IdComprobantePrimero, 12 IdAbonoRetiroPrimero, 13
                    // IdAbonoRetiroUltimo, 14 SaldoInicial, 15 ImporteContabilizado, 16 IsCerrado,
                    // 17 IdUsuarioAprobo, 18 Descripcion, 19 Tipo. A NULL or unparsable numeric
                    // column becomes 0.
                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out idCorte);
                    DateTime.TryParse(ds.Tables[0].Rows[0][1].ToString(), out fcorte);
                    decimal.TryParse(ds.Tables[0].Rows[0][2].ToString(), out vta);
                    decimal.TryParse(ds.Tables[0].Rows[0][3].ToString(), out cance);
                    decimal.TryParse(ds.Tables[0].Rows[0][4].ToString(), out retiro);
                    decimal.TryParse(ds.Tables[0].Rows[0][5].ToString(), out abono);
                    decimal.TryParse(ds.Tables[0].Rows[0][6].ToString(), out total);
                    long.TryParse(ds.Tables[0].Rows[0][7].ToString(), out usuario);
                    long.TryParse(ds.Tables[0].Rows[0][8].ToString(), out idUltimo);
                    long.TryParse(ds.Tables[0].Rows[0][9].ToString(), out idTerminal);
                    // Copied as text; a NULL column gives an empty string.
                    uddtmr = ds.Tables[0].Rows[0][10].ToString();
                    long.TryParse(ds.Tables[0].Rows[0][11].ToString(), out idComprobantePrimero);
                    long.TryParse(ds.Tables[0].Rows[0][12].ToString(), out idAbonoRetiroPrimero);
                    long.TryParse(ds.Tables[0].Rows[0][13].ToString(), out idAbonoRetiroUltimo);
                    decimal.TryParse(ds.Tables[0].Rows[0][14].ToString(), out sInicial);
                    decimal.TryParse(ds.Tables[0].Rows[0][15].ToString(), out cotabilizado);
                    // The cut counts as closed only for the exact text "1"; NULL or any other
                    // value leaves bcerrado false.
                    if (ds.Tables[0].Rows[0][16] != null && ds.Tables[0].Rows[0][16].ToString().Equals("1"))
                    {
                        bcerrado = true;
                    }
                    long.TryParse(ds.Tables[0].Rows[0][17].ToString(), out idusuarioAprobo);
                    // A NULL Descripcion becomes an empty string.
                    desc = ds.Tables[0].Rows[0][18].ToString();
                    // A NULL or non-integer Tipo yields 0, not 1.
                    int.TryParse(ds.Tables[0].Rows[0][19].ToString(), out tipo);

                    // The object is created only here, after a row exists, which is what keeps reg
                    // null when nothing matched.
                    reg = new CorteDelDia();
                    reg.FechaCorte = fcorte;
                    reg.IdComprobanteUltimo = idUltimo;
                    reg.IdCorteDia = idCorte;
                    reg.IdTerminal = idTerminal;
                    reg.IdUsuarioGenero = usuario;
                    reg.ImporteAbonos = abono;
                    reg.ImporteCanceladas = cance;
                    reg.ImporteRetiros = retiro;
                    reg.ImporteTotal = total;
                    reg.ImporteVentas = vta;
                    reg.UiddTerminal = uddtmr;
                    reg.IdComprobantePrimero = idComprobantePrimero;
                    reg.IdAbonoRetiroPrimero = idAbonoRetiroPrimero;
                    reg.IdAbonoRetiroUltimo = idAbonoRetiroUltimo;
                    reg.SaldoInicial = sInicial;
                    reg.ImporteContabilizado = cotabilizado;
                    reg.IsCerrado = bcerrado;
                    reg.IdUsuarioAprobo = idusuarioAprobo;
                    reg.Descripcion = desc;
                    reg.Tipo = tipo;

                }
            }
            catch (Exception exe)
            {
                // After the handler runs, reg is returned as it stands: null if the exception came
                // before the row was copied.
                ExceptionUtilKernel.HandleKernelException(exe, true, true, false);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }
            // Callers must check for null before using the result.
            return reg;
        }

        /// <summary>
        /// Method to Delete the CorteDelDia passing the name of the database and the id of the CorteDelDia in the parameters.
        /// </summary>
        /// <param name="connectionString">Name of the connection string to conect to the MySQL database</param>
        /// <param name="idCorteDia">The id of the CorteDelDia is the primary key to identify the current CorteDelDia</param>
        /// <returns>Boolean true if was delete the CorteDelDia if not return false. </returns>
        public bool ToDeleteSQL(string connectionString, long idCorteDia)
        {
            // Stays false unless ExecuteNonQuery returns without throwing.
            bool blResult = false;
            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                cnn = new MySqlConnection(connectionString);
                // The id is pasted into the statement as text, so only rows whose IdCorteDia
                // equals it are removed.
                cmd = new MySqlCommand("DELETE FROM cortedeldia WHERE IdCorteDia = " + idCorteDia, cnn);
                cnn.Open();
                // The affected-row count that ExecuteNonQuery returns is ignored, so deleting an
                // id that does not exist still yields true.
                cmd.ExecuteNonQuery();
                blResult = true;
            }
            catch (Exception exe)
            {
                // Errors are reported through the handler and turned into a false result instead
                // of propagating from this catch.
                ExceptionUtilKernel.HandleKernelException(exe, true, true, false);
                blResult = false;
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }
            return blResult;
        }
        /// <summary>
        /// Method that return the data of the last not closed CorteDelDia
        /// passing the name of the database and the year and month date on where to wuery onto the CorteDelDia
        /// </summary>
        /// <param name="connectionString">Name of the connection string to conect to the MySQL database</param>
        /// <param name="year">The Year  whare it will be queryed in the day where the query will be filter</param>
        /// <param name="month">The Month  whare it will be queryed in the  month where the query will be filter</param>
        /// <param name="day">The day whare it will be queryed in where the query be filter</param>
        /// <param name="terminal">The terminal whare it will be queryed in where the query be filter</param>
        /// <returns>A active record object of CorteDelDia or an empty CorteDelDia if no data </returns>
        public CorteDelDia ToSelectLastCorteNoCerradoDesconectadoOrderDescendenteByFechaTerminal(string connectionString, int year, int month, int day, long terminal)
        {
            // Starts as an empty CorteDelDia, so when no open cut matches or an error occurs the
            // caller gets this object rather than null and must inspect its fields to tell the
            // cases apart.
            CorteDelDia reg = new CorteDelDia();
            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                cnn = new MySqlConnection(connectionString);
                // Same columns and day-and-terminal filter as the list method, plus IsCerrado =
                // false, so only cuts not marked closed qualify; with ORDER BY IdCorteDia DESC,
                // row 0 is the open cut with the highest id for that day and terminal.
                cmd = new MySqlCommand(@"SELECT
                                            IdCorteDia,
                                            FechaCorte,
                                            ImporteVentas,
                                            ImporteCanceladas,
                                            ImporteRetiros,
                                            ImporteAbonos,
                                            ImporteTotal,
                                            IdUsuarioGenero,
                                            IdComprobanteUltimo,
                                            IdTerminal,
                                            UiddTerminal,
                                            IdComprobantePrimero,
                                            IdAbonoRetiroPrimero,
                                            IdAbonoRetiroUltimo,
                                            SaldoInicial,
                                            ImporteContabilizado,
                                            IsCerrado,
                                            IdUsuarioAprobo,
                                            Descripcion,
                                            Tipo
                            FROM cortedeldia WHERE YEAR(FechaCorte) = " + year + @" AND MONTH(FechaCorte) = " + month + @" AND DAY(FechaCorte) = " + day + @" AND IdTerminal = " + terminal + @" AND IsCerrado = false" +
                                          @" ORDER BY IdCorteDia DESC"
                                        , cnn);

                // Opened before Fill, as in the list method, and closed in the finally block.
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                // Without a match this block is skipped and the empty object created at the start
                // is returned.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idCorte;
                    long usuario;
                    long idUltimo;
                    long idTerminal;
                    long idComprobantePrimero;
                    long idAbonoRetiroPrimero;
                    long idAbonoRetiroUltimo;
                    long idusuarioAprobo = 0;


                    idCorte = 0;
                    usuario = 0;
                    idUltimo = 0;
                    idTerminal = 0;
                    decimal vta;
                    decimal cance;
                    decimal retiro;
                    decimal abono;
                    decimal total;
                    decimal sInicial;
                    decimal cotabilizado;

                    vta = 0;
                    cance = 0;
                    retiro = 0;
                    abono = 0;
                    total = 0;
                    DateTime fcorte = new DateTime();
                    string uddtmr = "";
                    idComprobantePrimero = 0;
                    idAbonoRetiroPrimero = 0;
                    idAbonoRetiroUltimo = 0;
                    sInicial = 0;
                    cotabilizado = 0;
                    bool bcerrado = false;
                    idusuarioAprobo = 0;
                    string desc = "";
                    int tipo = 1;


                    idCorte = 0; //entero
                    usuario = 0; //entero
                    idUltimo = 0; //entero
                    idTerminal = 0; //entero
                    vta = 0; //decimal
                    cance = 0; //decimal
                    retiro = 0; //decimal
                    abono = 0; //decimal
                    total = 0; //decimal
                    fcorte = new DateTime(); //dateTime
                    uddtmr = ""; //varchar
                    idComprobantePrimero = 0; //entero
                    idAbonoRetiroPrimero = 0; //entero
                    idAbonoRetiroUltimo = 0; //entero
                    sInicial = 0; //decimal
                    cotabilizado = 0;
                    bcerrado = false; //bool
                    idusuarioAprobo = 0;
                        desc = "";
                        tipo = 1;
                        // Only row 0, the open cut with the highest id, is copied; any older open
                        // cuts for the same day and terminal are ignored.
                        long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out idCorte);
                        DateTime.TryParse(ds.Tables[0].Rows[0][1].ToString(), out fcorte);
                        decimal.TryParse(ds.Tables[0].Rows[0][2].ToString(), out vta);
                        decimal.TryParse(ds.Tables[0].Rows[0][3].ToString(), out cance);
                        decimal.TryParse(ds.Tables[0].Rows[0][4].ToString(), out retiro);
                        decimal.TryParse(ds.Tables[0].Rows[0][5].ToString(), out abono);
                        decimal.TryParse(ds.Tables[0].Rows[0][6].ToString(), out total);
                        long.TryParse(ds.Tables[0].Rows[0][7].ToString(), out usuario);
                        long.TryParse(ds.Tables[0].Rows[0][8].ToString(), out idUltimo);
                        long.TryParse(ds.Tables[0].Rows[0][9].ToString(), out idTerminal);
                        uddtmr = ds.Tables[0].Rows[0][10].ToString();
                        long.TryParse(ds.Tables[0].Rows[0][11].ToString(), out idComprobantePrimero);
                        long.TryParse(ds.Tables[0].Rows[0][12].ToString(), out idAbonoRetiroPrimero);
                        long.TryParse(ds.Tables[0].Rows[0][13].ToString(), out idAbonoRetiroUltimo);
                        decimal.TryParse(ds.Tables[0].Rows[0][14].ToString(), out sInicial);
                        decimal.TryParse(ds.Tables[0].Rows[0][15].ToString(), out cotabilizado);
                        // The query keeps only rows with IsCerrado false, so column 16 is not
                        // expected to be "1" and bcerrado normally stays false.
                        if (ds.Tables[0].Rows[0][16] != null && ds.Tables[0].Rows[0][16].ToString().Equals("1"))
                        {
                            bcerrado = true;
                        }
                        long.TryParse(ds.Tables[0].Rows[0][17].ToString(), out idusuarioAprobo);
                        desc = ds.Tables[0].Rows[0][18].ToString();
                        // As in the other readers, a NULL or non-integer Tipo gives 0.
                        int.TryParse(ds.Tables[0].Rows[0][19].ToString(), out tipo);


                        // Replaces the empty starting object, so the result carries row values
                        // only when a row was found.
                        reg = new CorteDelDia();
                        reg.FechaCorte = fcorte;
                        reg.IdComprobanteUltimo = idUltimo;
                        reg.IdCorteDia = idCorte;
                        reg.IdTerminal = idTerminal;
                        reg.IdUsuarioGenero = usuario;
                        reg.ImporteAbonos = abono;
                        reg.ImporteCanceladas = cance;
                        reg.ImporteRetiros = retiro;
                        reg.ImporteTotal = total;
                        reg.ImporteVentas = vta;
                        reg.UiddTerminal = uddtmr;
                        reg.IdComprobantePrimero = idComprobantePrimero;
                        reg.IdAbonoRetiroPrimero = idAbonoRetiroPrimero;
                        reg.IdAbonoRetiroUltimo = idAbonoRetiroUltimo;
                        reg.SaldoInicial = sInicial;
                        reg.ImporteContabilizado = cotabilizado;
                        reg.IsCerrado = bcerrado;
                        reg.IdUsuarioAprobo = idusuarioAprobo;
                        reg.Descripcion = desc;
                        reg.Tipo = tipo;
                }
            }
            catch (Exception exe)
            {
                // On an exception reg is still the empty object from the start unless the failure
                // came after it was replaced.
                ExceptionUtilKernel.HandleKernelException(exe, true, true, false);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }
            // Every path that reaches this return gives a non-null object, so a null check cannot
            // detect a missing open cut.
            return reg;
        }

        /// <summary>
        /// Method that return the data of the final CorteDelDia
        /// passing the name of the database and the year and month date on where to wuery onto the CorteDelDia
        /// </summary>
        /// <param name="connectionString">Name of the connection string to conect to the MySQL database</param>
        /// <param name="year">The Year  whare it will be queryed in the day where the query will be filter</param>
        /// <param name="month">The Month  whare it will be queryed in the  month where the query will be filter</param>
        /// <param name="day">The day whare it will be queryed in where the query be filter</param>
        /// <param name="terminal">The terminal whare it will be queryed in where the query be filter</param>
        /// <returns>A active record object of CorteDelDia or an empty CorteDelDia if no data </returns>
        public CorteDelDia ToSelectCorteFinalDesconectadoByFechaTerminal(string connectionString, int year, int month, int day, long terminal)
        {
            // Starts as an empty CorteDelDia, which is what callers get when no final cut exists
            // for that day and terminal or when an error occurs.
            CorteDelDia reg = new CorteDelDia();
            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                cnn = new MySqlConnection(connectionString);
                // Adds TIPO equal to the integer value of TipoCorteDelDia.Final to the day and
                // terminal filter, pasting the cast number into the text; MySQL column names are
                // not case-sensitive, so TIPO matches the Tipo column. There is no ORDER BY, so if
                // more than one row matches, which one comes back first is left to the server.
                cmd = new MySqlCommand(@"SELECT
                                            IdCorteDia,
                                            FechaCorte,
                                            ImporteVentas,
                                            ImporteCanceladas,
                                            ImporteRetiros,
                                            ImporteAbonos,
                                            ImporteTotal,
                                            IdUsuarioGenero,
                                            IdComprobanteUltimo,
                                            IdTerminal,
                                            UiddTerminal,
                                            IdComprobantePrimero,
                                            IdAbonoRetiroPrimero,
                                            IdAbonoRetiroUltimo,
                                            SaldoInicial,
                                            ImporteContabilizado,
                                            IsCerrado,
                                            IdUsuarioAprobo,
                                            Descripcion,
                                            Tipo
                            FROM cortedeldia WHERE YEAR(FechaCorte) = " + year + @" AND MONTH(FechaCorte) = " + month + @" AND DAY(FechaCorte) = " + day + @" AND IdTerminal = " + terminal + @" AND TIPO = " + (int)TipoCorteDelDia.Final,
                                           cnn);

                // Opened before Fill, as in the other readers.
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                // With no final cut for the day and terminal the block is skipped and the empty
                // object is returned.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idCorte;
                    long usuario;
                    long idUltimo;
                    long idTerminal;
                    long idComprobantePrimero;
                    long idAbonoRetiroPrimero;
                    long idAbonoRetiroUltimo;
                    long idusuarioAprobo = 0;


                    idCorte = 0;
                    usuario = 0;
                    idUltimo = 0;
                    idTerminal = 0;
                    decimal vta;
                    decimal cance;
                    decimal retiro;
                    decimal abono;
                    decimal total;
                    decimal sInicial;
                    decimal cotabilizado;

                    vta = 0;
                    cance = 0;
                    retiro = 0;
                    abono = 0;
                    total = 0;
                    DateTime fcorte = new DateTime();
                    string uddtmr = "";
                    idComprobantePrimero = 0;
                    idAbonoRetiroPrimero = 0;
                    idAbonoRetiroUltimo = 0;
                    sInicial = 0;
                    cotabilizado = 0;
                    bool bcerrado = false;
                    idusuarioAprobo = 0;
                    string desc = "";
                    int tipo = 1;


                    idCorte = 0; //entero
                    usuario = 0; //entero
                    idUltimo = 0; //entero
                    idTerminal = 0; //entero
                    vta = 0; //decimal
                    cance = 0; //decimal
                    retiro = 0; //decimal
                    abono = 0; //decimal
                    total = 0; //decimal
                    fcorte = new DateTime(); //dateTime
                    uddtmr = ""; //varchar
                    idComprobantePrimero = 0; //entero
                    idAbonoRetiroPrimero = 0; //entero
                    idAbonoRetiroUltimo = 0; //entero
                    sInicial = 0; //decimal
                    cotabilizado = 0;
                    bcerrado = false; //bool
                    idusuarioAprobo = 0;
                    desc = "";
                    tipo = 1;
                    // Only row 0 is copied, using the same index mapping as the other readers.
                    long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out idCorte);
                    DateTime.TryParse(ds.Tables[0].Rows[0][1].ToString(), out fcorte);
                    decimal.TryParse(ds.Tables[0].Rows[0][2].ToString(), out vta);
                    decimal.TryParse(ds.Tables[0].Rows[0][3].ToString(), out cance);
                    decimal.TryParse(ds.Tables[0].Rows[0][4].ToString(), out retiro);
                    decimal.TryParse(ds.Tables[0].Rows[0][5].ToString(), out abono);
                    decimal.TryParse(ds.Tables[0].Rows[0][6].ToString(), out total);
                    long.TryParse(ds.Tables[0].Rows[0][7].ToString(), out usuario);
                    long.TryParse(ds.Tables[0].Rows[0][8].ToString(), out idUltimo);
                    long.TryParse(ds.Tables[0].Rows[0][9].ToString(), out idTerminal);
                    uddtmr = ds.Tables[0].Rows[0][10].ToString();
                    long.TryParse(ds.Tables[0].Rows[0][11].ToString(), out idComprobantePrimero);
                    long.TryParse(ds.Tables[0].Rows[0][12].ToString(), out idAbonoRetiroPrimero);
                    long.TryParse(ds.Tables[0].Rows[0][13].ToString(), out idAbonoRetiroUltimo);
                    decimal.TryParse(ds.Tables[0].Rows[0][14].ToString(), out sInicial);
                    decimal.TryParse(ds.Tables[0].Rows[0][15].ToString(), out cotabilizado);
                    if (ds.Tables[0].Rows[0][16] != null && ds.Tables[0].Rows[0][16].ToString().Equals("1"))
                    {
                        bcerrado = true;
                    }
                    long.TryParse(ds.Tables[0].Rows[0][17].ToString(), out idusuarioAprobo);
                    desc = ds.Tables[0].Rows[0][18].ToString();
                    // Because the query filtered on Tipo, the parsed value matches
                    // TipoCorteDelDia.Final whenever the column parses.
                    int.TryParse(ds.Tables[0].Rows[0][19].ToString(), out tipo);


                    // Replaces the empty starting object only once the row is fully parsed.
                    reg = new CorteDelDia();
                    reg.FechaCorte = fcorte;
                    reg.IdComprobanteUltimo = idUltimo;
                    reg.IdCorteDia = idCorte;
                    reg.IdTerminal = idTerminal;
                    reg.IdUsuarioGenero = usuario;
                    reg.ImporteAbonos = abono;
                    reg.ImporteCanceladas = cance;
                    reg.ImporteRetiros = retiro;
                    reg.ImporteTotal = total;
                    reg.ImporteVentas = vta;
                    reg.UiddTerminal = uddtmr;
                    reg.IdComprobantePrimero = idComprobantePrimero;
                    reg.IdAbonoRetiroPrimero = idAbonoRetiroPrimero;
                    reg.IdAbonoRetiroUltimo = idAbonoRetiroUltimo;
                    reg.SaldoInicial = sInicial;
                    reg.ImporteContabilizado = cotabilizado;
                    reg.IsCerrado = bcerrado;
                    reg.IdUsuarioAprobo = idusuarioAprobo;
                    reg.Descripcion = desc;
                    reg.Tipo = tipo;

                }
            }
            catch (Exception exe)
            {
                // Errors leave reg as the empty object, so an error and a missing final cut look
                // the same to the caller.
                ExceptionUtilKernel.HandleKernelException(exe, true, true, false);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }
            return reg;
        }
        /// <summary>
        /// Method to save the data in a new row in database
        /// receiving the name of connection string and the object CorteDelDia in the function.
        /// </summary>
        /// <param name="connectionString">Name of the connection string to conect to the MySQL database</param>
        /// <param name="element">Active record objecto of the CorteDelDia that will be saved onto the database </param>
        /// <returns>A long value the id of the new CorteDelDia in the database </returns>
        public long ToSaveSQL(string connectionString, CorteDelDia element)
        {
            // Stays 0 when the insert fails before the id is read or when the returned id cannot
            // be parsed, so 0 marks failure to the caller.
            long lid = 0;
            // Each fragment starts as the SQL keyword null, so any property found null below is
            // inserted as NULL; the others are replaced by a literal, a parameter name or a
            // STR_TO_DATE call.
            string strFechaCorte = "null";
            string strImporteVentas = "null";
            string strImporteCanceladas = "null";
            string strImporteRetiros = "null";
            string strImporteAbonos = "null";
            string strImporteTotal = "null";
            string strIdUsuarioGenero = "null";
            string strIdComprobanteUltimo = "null";
            string strIdTerminal = "null";
            string strUiddTerminal = "null";
            string strIdComprobantePrimero = "null";
            string strIdAbonoRetiroPrimero = "null";
            string strIdAbonoRetiroUltimo = "null";
            string strSaldoInicial = "null";
            string strImporteContabilizado = "null";
            string strIsCerrado = "null";
            string strIdUsuarioAprobo = "null";
            string srtDesc = "null";
            string srtTipo = "null";

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;
            // Null until BeginTransaction succeeds, which lets the catch block roll back only a
            // transaction that was actually started.
            MySqlTransaction tx = null;

            try
            {
                cnn = new MySqlConnection(connectionString);
                // Descripcion is free text, so it goes in as the parameter @Descripcion rather
                // than being pasted into the SQL; the parameter itself is added after the command
                // is built, under the same condition.
                if (element.Descripcion != null)
                {
                    srtDesc = "@Descripcion";
                }

                if (element.FechaCorte != null)
                {
                    // The date is rebuilt from its parts as text for MySQL to parse with the
                    // format %Y-%m-%d %H:%i:%s. The parts are not zero-padded, so hour 9, minute
                    // 5, second 3 is written as 9:5:3, and milliseconds are dropped.
                    strFechaCorte = "STR_TO_DATE('" + element.FechaCorte.Year + "-" + element.FechaCorte.Month + "-" + element.FechaCorte.Day + " " + element.FechaCorte.Hour + ":" + element.FechaCorte.Minute + ":" + element.FechaCorte.Second + "', '%Y-%m-%d %H:%i:%s')";
                }

                // The id properties are pasted in with ToString, so each becomes a bare integer in
                // the VALUES list.
                if (element.IdAbonoRetiroPrimero != null)
                {
                    strIdAbonoRetiroPrimero = element.IdAbonoRetiroPrimero.ToString();
                }
                if (element.IdAbonoRetiroUltimo != null)
                {
                    strIdAbonoRetiroUltimo = element.IdAbonoRetiroUltimo.ToString();
                }
                if (element.IdComprobantePrimero != null)
                {
                    strIdComprobantePrimero = element.IdComprobantePrimero.ToString();
                }
                if (element.IdComprobanteUltimo != null)
                {
                    strIdComprobanteUltimo = element.IdComprobanteUltimo.ToString();
                }
                if (element.IdTerminal != null)
                {
                    strIdTerminal = element.IdTerminal.ToString();
                }
                if (element.IdUsuarioAprobo != null)
                {
                    strIdUsuarioAprobo = element.IdUsuarioAprobo.ToString();
                }
                if (element.IdUsuarioGenero != null)
                {
                    strIdUsuarioGenero = element.IdUsuarioGenero.ToString();
                }
                // Amounts go through Convert.ToString with the invariant culture, while ids and
                // Tipo use plain ToString, whose integer text carries no separators.
                if (element.ImporteAbonos != null)
                {
                    // Amounts are written with the invariant culture, so the decimal separator
                    // is always a point, because the text goes into the SQL as a number.
                    strImporteAbonos = Convert.ToString(element.ImporteAbonos, CultureInfo.InvariantCulture);
                }
                if (element.ImporteCanceladas != null)
                {
                    strImporteCanceladas = Convert.ToString(element.ImporteCanceladas, CultureInfo.InvariantCulture);
                }
                if (element.ImporteContabilizado != null)
                {
                    strImporteContabilizado = Convert.ToString(element.ImporteContabilizado, CultureInfo.InvariantCulture);
                }
                if (element.ImporteRetiros != null)
                {
                    strImporteRetiros = Convert.ToString(element.ImporteRetiros, CultureInfo.InvariantCulture);
                }
                if (element.ImporteTotal != null)
                {
                    strImporteTotal = Convert.ToString(element.ImporteTotal, CultureInfo.InvariantCulture);
                }
                if (element.ImporteVentas != null)
                {
                    strImporteVentas = Convert.ToString(element.ImporteVentas, CultureInfo.InvariantCulture);
                }
                if (element.IsCerrado != null)
                {
                    // The readers assign IsCerrado a bool, so ToString gives True or False, which
                    // MySQL reads as its boolean literals 1 and 0.
                    strIsCerrado = element.IsCerrado.ToString();
                }
                if (element.SaldoInicial != null)
                {
                    strSaldoInicial = Convert.ToString(element.SaldoInicial, CultureInfo.InvariantCulture);
                }
                if (element.Tipo != null)
                {
                    // The readers assign Tipo an int, so its text is the plain number.
                    srtTipo = element.Tipo.ToString();
                }
                if (element.UiddTerminal != null)
                {
                    // UiddTerminal is passed as the parameter @UiddTerminal, like Descripcion.
                    strUiddTerminal = "@UiddTerminal";
                }

                // The VALUES list must keep the same order as the column list. The trailing SELECT
                // LAST_INSERT_ID() in the same command returns the id generated for this insert on
                // this connection, which is why the insert and the select run as one command.
                cmd = new MySqlCommand("INSERT INTO cortedeldia (FechaCorte, ImporteVentas, ImporteCanceladas, ImporteRetiros, ImporteAbonos, ImporteTotal, IdUsuarioGenero, IdComprobanteUltimo, IdTerminal, UiddTerminal, IdComprobantePrimero, IdAbonoRetiroPrimero, IdAbonoRetiroUltimo, SaldoInicial, ImporteContabilizado, IsCerrado, IdUsuarioAprobo, Descripcion, Tipo) "
                + "VALUES (" + strFechaCorte + ", " + strImporteVentas + ", " + strImporteCanceladas + ", " + strImporteRetiros + ", " + strImporteAbonos + ", " + strImporteTotal + ", " + strIdUsuarioGenero + ", " + strIdComprobanteUltimo + ", " + strIdTerminal + ", " + strUiddTerminal + ", " + strIdComprobantePrimero + ", " + strIdAbonoRetiroPrimero + ", " + strIdAbonoRetiroUltimo + ", " + strSaldoInicial + ", " + strImporteContabilizado + ", " + strIsCerrado + ", " + strIdUsuarioAprobo + ", " + srtDesc + ", " + srtTipo + "); SELECT LAST_INSERT_ID()", cnn);
                // A parameter is added only when its name appears in the text; these two
                // conditions must match the ones that chose @Descripcion and @UiddTerminal above.
                if (element.Descripcion != null)
                    cmd.Parameters.AddWithValue("@Descripcion", element.Descripcion);
                if (element.UiddTerminal != null)
                    cmd.Parameters.AddWithValue("@UiddTerminal", element.UiddTerminal);
                cnn.Open();
                // The transaction is started after Open, because a closed connection cannot begin
                // one.
                tx = cnn.BeginTransaction();
                // ExecuteScalar returns the first column of the first row of the first result set;
                // the INSERT yields no result set, so that value comes from LAST_INSERT_ID().
                object resp = cmd.ExecuteScalar();
                // A value that does not parse as a long leaves lid at 0.
                long.TryParse(resp.ToString(), out lid);
                // Commit comes only after the id is read; if the execution throws first, the catch
                // rolls back and lid stays 0.
                tx.Commit();
            }
            catch (Exception exe)
            {
                // Rolls back only when a transaction was begun; a failure in Open or earlier
                // leaves tx null.
                if (tx != null)
                    tx.Rollback();
                ExceptionUtilKernel.HandleKernelException(exe, true, true, false);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }

            // The new IdCorteDia, or 0 after a failure.
            return lid;
        }

        /// <summary>
        /// Method to save change in the row passing the object CorteDelDia with new data to overwriten in the row.
        /// </summary>
        /// <param name="connectionString">Name of the connection string to conect to the MySQL database</param>
        /// <param name="element">Active record objecto of the CorteDelDia that will be save on the row actually with new data for the properties.</param>
        /// <returns>A boolean result true if the row was saved o false if there was an error</returns>
        public bool ToUpdateSQL(string connectionString, CorteDelDia element)
        {
            // Starts true and turns false only in the catch, so true means the UPDATE ran without
            // an exception, not that a row with that id existed.
            bool blResult = true;

            // As in ToSaveSQL, each fragment defaults to null, and the UPDATE below sets every
            // column, so a property left null on the element clears that column; there is no
            // partial update.
            string strFechaCorte = "null";
            string strImporteVentas = "null";
            string strImporteCanceladas = "null";
            string strImporteRetiros = "null";
            string strImporteAbonos = "null";
            string strImporteTotal = "null";
            string strIdUsuarioGenero = "null";
            string strIdComprobanteUltimo = "null";
            string strIdTerminal = "null";
            string strUiddTerminal = "null";
            string strIdComprobantePrimero = "null";
            string strIdAbonoRetiroPrimero = "null";
            string strIdAbonoRetiroUltimo = "null";
            string strSaldoInicial = "null";
            string strImporteContabilizado = "null";
            string strIsCerrado = "null";
            string strIdUsuarioAprobo = "null";
            string srtDesc = "null";
            string srtTipo = "null";

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;
            MySqlTransaction tx = null;

            try
            {
                cnn = new MySqlConnection(connectionString);
                // Converts each property into an SQL fragment exactly as ToSaveSQL does, with
                // Descripcion and UiddTerminal as parameters.
                if (element.Descripcion != null)
                {
                    srtDesc = "@Descripcion";
                }

                if (element.FechaCorte != null)
                {
                    // Same unpadded date text as in the insert, parsed by STR_TO_DATE;
                    // milliseconds are lost.
                    strFechaCorte = "STR_TO_DATE('" + element.FechaCorte.Year + "-" + element.FechaCorte.Month + "-" + element.FechaCorte.Day + " " + element.FechaCorte.Hour + ":" + element.FechaCorte.Minute + ":" + element.FechaCorte.Second + "', '%Y-%m-%d %H:%i:%s')";
                }

                if (element.IdAbonoRetiroPrimero != null)
                {
                    strIdAbonoRetiroPrimero = element.IdAbonoRetiroPrimero.ToString();
                }
                if (element.IdAbonoRetiroUltimo != null)
                {
                    strIdAbonoRetiroUltimo = element.IdAbonoRetiroUltimo.ToString();
                }
                if (element.IdComprobantePrimero != null)
                {
                    strIdComprobantePrimero = element.IdComprobantePrimero.ToString();
                }
                if (element.IdComprobanteUltimo != null)
                {
                    strIdComprobanteUltimo = element.IdComprobanteUltimo.ToString();
                }
                if (element.IdTerminal != null)
                {
                    strIdTerminal = element.IdTerminal.ToString();
                }
                if (element.IdUsuarioAprobo != null)
                {
                    strIdUsuarioAprobo = element.IdUsuarioAprobo.ToString();
                }
                if (element.IdUsuarioGenero != null)
                {
                    strIdUsuarioGenero = element.IdUsuarioGenero.ToString();
                }
                if (element.ImporteAbonos != null)
                {
                    strImporteAbonos = Convert.ToString(element.ImporteAbonos, CultureInfo.InvariantCulture);
                }
                if (element.ImporteCanceladas != null)
                {
                    strImporteCanceladas = Convert.ToString(element.ImporteCanceladas, CultureInfo.InvariantCulture);
                }
                if (element.ImporteContabilizado != null)
                {
                    strImporteContabilizado = Convert.ToString(element.ImporteContabilizado, CultureInfo.InvariantCulture);
                }
                if (element.ImporteRetiros != null)
                {
                    strImporteRetiros = Convert.ToString(element.ImporteRetiros, CultureInfo.InvariantCulture);
                }
                if (element.ImporteTotal != null)
                {
                    strImporteTotal = Convert.ToString(element.ImporteTotal, CultureInfo.InvariantCulture);
                }
                if (element.ImporteVentas != null)
                {
                    strImporteVentas = Convert.ToString(element.ImporteVentas, CultureInfo.InvariantCulture);
                }
                if (element.IsCerrado != null)
                {
                    // Produces True or False for a bool, which MySQL reads as 1 or 0.
                    strIsCerrado = element.IsCerrado.ToString();
                }
                if (element.SaldoInicial != null)
                {
                    strSaldoInicial = Convert.ToString(element.SaldoInicial, CultureInfo.InvariantCulture);
                }
                if (element.Tipo != null)
                {
                    srtTipo = element.Tipo.ToString();
                }
                if (element.UiddTerminal != null)
                {
                    strUiddTerminal = "@UiddTerminal";
                }


                // Every column except IdCorteDia is assigned, and the WHERE pastes
                // element.IdCorteDia as text, so the element must carry the id of an existing row;
                // an id with no row changes nothing and still counts as success.
                cmd = new MySqlCommand(@"UPDATE cortedeldia SET
                            FechaCorte = " + strFechaCorte + @",
                            ImporteVentas = " + strImporteVentas + @",
                            ImporteCanceladas = " + strImporteCanceladas + @",
                            ImporteRetiros = " + strImporteRetiros + @",
                            ImporteAbonos = " + strImporteAbonos + @",
                            ImporteTotal = " + strImporteTotal + @",
                            IdUsuarioGenero = " + strIdUsuarioGenero + @",
                            IdComprobanteUltimo = " + strIdComprobanteUltimo + @",
                            IdTerminal = " + strIdTerminal + @",
                            UiddTerminal = " + strUiddTerminal + @",
                            IdComprobantePrimero = " + strIdComprobantePrimero + @",
                            IdAbonoRetiroPrimero = " + strIdAbonoRetiroPrimero + @",
                            IdAbonoRetiroUltimo = " + strIdAbonoRetiroUltimo + @",
                            SaldoInicial = " + strSaldoInicial + @",
                            ImporteContabilizado = " + strImporteContabilizado + @",
                            IsCerrado = " + strIsCerrado + @",
                            IdUsuarioAprobo = " + strIdUsuarioAprobo + @",
                            Descripcion = " + srtDesc + @",
                            Tipo = " + srtTipo + @"
 WHERE IdCorteDia = " + element.IdCorteDia, cnn);
                // The parameters must be added under the same conditions that put their names into
                // the SET list.
                if (element.Descripcion != null)
                    cmd.Parameters.AddWithValue("@Descripcion", element.Descripcion);
                if (element.UiddTerminal != null)
                    cmd.Parameters.AddWithValue("@UiddTerminal", element.UiddTerminal);

                cnn.Open();
                // The transaction begins after Open, as in the insert.
                tx = cnn.BeginTransaction();
                // ExecuteScalar executes the UPDATE; the number of affected rows is not read.
                object resp = cmd.ExecuteScalar();
                tx.Commit();
            }
            catch (Exception exe)
            {
                // Any exception, including one from Open or Commit, makes the result false.
                blResult = false;
                // Rolls back only if BeginTransaction had succeeded.
                if (tx != null)
                    tx.Rollback();
                ExceptionUtilKernel.HandleKernelException(exe, true, true, false);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }

            // True when no exception occurred, false otherwise.
            return blResult;
        }
    }
}
