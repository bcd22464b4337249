/*
 * Reads and writes rows of the importacionescuenta table, each holding an account id (IdCuenta), a
 * client, product or service id (IdCltSerPro) and flags such as IsCliente, IsProducto, IsServicio,
 * IsActiva, IsEliminada, IsFactura and IsRemision. Every method takes a connection string, opens
 * its own MySqlConnection, runs one parameterized command and closes the connection in its finally
 * block, so calls share no connection or state. Query results are filled into a DataSet, and each
 * row becomes an ImportacionesCuenta or Cuenta by reading cells as text and parsing them.
 * Exceptions go to ExceptionUtilKernel.HandleKernelException. If that call returns, the method
 * returns whatever it had built so far, which starts as false, null, 0 or an empty list.
 */
using brateVex.utils;
using System.Collections.Generic;
using entities.orm.empresarial.contabilidad;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using entities.dao.empresarial.contabilidad;
using System.Data;

namespace pymeClient.entities.dao.empresarial.contabilidad
{
    /// <summary>
    /// The inherited Behaviour base is used only through Entity in the constructor. Each method
    /// below works from the connection string it is given.
    /// </summary>
    public class ImportacionesCteProSerCtaManagement : Behaviour<ImportacionesCuenta>
    {
        public ImportacionesCteProSerCtaManagement()
        {
            // Seeds the inherited Entity with a new, empty ImportacionesCuenta.
            this.Entity = new ImportacionesCuenta();
        }

        /// <summary>
        /// Reports whether any row flagged IsCliente links client idCliente to an account whose
        /// parent (cta.SuperCuenta) is idCuenta. The match is on the parent, so idCuenta is the
        /// upper-level account, not the linked one. Example: a row with IdCuenta 57, where cuenta
        /// 57 has SuperCuenta 10, is found with idCuenta 10 but not with 57.
        /// </summary>
        public bool ExisteCuentaCliente(string connectionString, long idCuenta, long idCliente)
        {
            // Stays false unless the query returns at least one row.
            bool existe = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                // Each call builds its own connection, which the finally block below closes.
                connection = new MySqlConnection(connectionString);
                command = new MySql.Data.MySqlClient.MySqlCommand(
                    "Select * " +
                    "From importacionescuenta ic inner join cuenta cta on ic.IdCuenta = cta.IdCuenta " +
                    "where cta.SuperCuenta = @idCuenta and IdCltSerPro = @idCliente and " +
                    "IsCliente = true", connection);
                // Ids are passed as parameters rather than spliced into the SQL text.
                command.Parameters.AddWithValue("@idCuenta", idCuenta);
                command.Parameters.AddWithValue("@idCliente", idCliente);
                // Because the connection is opened explicitly, Fill leaves it open afterward, and
                // the finally block is what closes it.
                connection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet set = new DataSet();
                // One SELECT yields one table in the DataSet, with zero or more rows.
                adapter.Fill(set);
                // Any row at all counts as a match, and the row contents are never read. Zero rows
                // leave existe false.
                if (set.Tables != null && set.Tables.Count > 0 && set.Tables[0].Rows != null && set.Tables[0].Rows.Count > 0)
                {
                    existe = true;                    
                }
            }
            catch (System.Exception ex)
            {
                // If the handler returns instead of throwing, execution falls through to return
                // false, the same answer as no match. Callers therefore get the same value for a
                // failed query and a missing link.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // connection is null only if its constructor threw, so this check keeps Close from
                // being called on null inside finally.
                if (connection != null)
                    connection.Close();
            }
            return existe;
        }

        /// <summary>
        /// Same parent-account test as the client check, but filtered on IsProducto. IdCltSerPro
        /// holds client, product and service ids alike, so the flag is what separates them.
        /// Example: a row with IdCltSerPro 8 and only IsCliente set is not found here for product
        /// 8.
        /// </summary>
        public bool ExisteCuentaProducto(string connectionString, long idCuenta, long idProSer)
        {
            bool existe = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySql.Data.MySqlClient.MySqlCommand(
                    "Select * " +
                    "From importacionescuenta ic inner join cuenta cta on ic.IdCuenta = cta.IdCuenta " +
                    "where cta.SuperCuenta = @idCuenta and IdCltSerPro = @idProSer and " +
                    "IsProducto = true", connection);
                command.Parameters.AddWithValue("@idCuenta", idCuenta);
                command.Parameters.AddWithValue("@idProSer", idProSer);
                // The connection is opened before Fill, so the finally block closes it.
                connection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet set = new DataSet();
                adapter.Fill(set);
                // Presence check only: one or more rows gives true.
                if (set.Tables != null && set.Tables.Count > 0 && set.Tables[0].Rows != null && set.Tables[0].Rows.Count > 0)
                {
                    existe = true;
                }
            }
            catch (System.Exception ex)
            {
                // A failing query yields false if the handler returns, the same value as no match.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return existe;
        }


        /// <summary>
        /// Service variant of the same check: identical join and parent-account match, filtered on
        /// IsServicio.
        /// </summary>
        public bool ExisteCuentaServicio(string connectionString, long idCuenta, long idProSer)
        {
            bool existe = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySql.Data.MySqlClient.MySqlCommand(
                    "Select * " +
                    "From importacionescuenta ic inner join cuenta cta on ic.IdCuenta = cta.IdCuenta " +
                    "where cta.SuperCuenta = @idCuenta and IdCltSerPro = @idProSer and " +
                    "IsServicio = true", connection);
                command.Parameters.AddWithValue("@idCuenta", idCuenta);
                command.Parameters.AddWithValue("@idProSer", idProSer);
                // The connection is opened before Fill, so the finally block closes it.
                connection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet set = new DataSet();
                adapter.Fill(set);
                // One or more matching rows gives true.
                if (set.Tables != null && set.Tables.Count > 0 && set.Tables[0].Rows != null && set.Tables[0].Rows.Count > 0)
                {
                    existe = true;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return existe;
        }

        /// <summary>
        /// Loads the account linked to client idCliente whose parent is idCuenta, or returns null
        /// when no link matches. Only the first returned row is used if several match. The parent
        /// account is then loaded with a separate CuentaManagement call and attached as
        /// SuperCuenta.
        /// </summary>
        public Cuenta GetCuentaCliente(string connectionString, long idCuenta, long idCliente)
        {
            Cuenta cuenta = null;
            // Used only to load the parent account further down.
            CuentaManagement cuentaManagement = new CuentaManagement();

            // These defaults remain whenever a cell is NULL or does not parse.
            long idCtaTmp = 0;
            string nombreCtaTmp = "";
            string CodigoCtaTmp = "";
            int PosicionCtaTmp = 0;
            int NivelCtaTmp = 0;
            bool IsEditableCtaTmp = false;
            bool IsNaturalezaCtaTmp = false;
            bool IsActivoPasivoCapitalCtaTmp = false;
            string DescripcionCtaTmp = "";
            long IdSucursalTmp = 0;
            long IdSuperCuentaTmp = 0;

            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // The order of this SELECT list fixes the positional reads below: index 0 is
                // IdCuenta, 1 Nombre, 2 Codigo and so on through 10, which is SuperCuenta.
                command = new MySql.Data.MySqlClient.MySqlCommand(
                    "Select cta.IdCuenta, cta.Nombre, cta.Codigo, cta.Posicion, cta.Nivel, cta.IsEditable, " +
                    "cta.IsNaturaleza, cta.IsActivoPasivoCapital, cta.Descripcion, cta.IdSucursal, cta.SuperCuenta " +
                    "From importacionescuenta ic inner join cuenta cta on ic.IdCuenta = cta.IdCuenta " +
                    "where cta.SuperCuenta = @idCuenta and IdCltSerPro = @idCliente and " +
                    "IsCliente = true", connection);
                command.Parameters.AddWithValue("@idCuenta", idCuenta);
                command.Parameters.AddWithValue("@idCliente", idCliente);
                connection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet set = new DataSet();
                adapter.Fill(set);
                // With no rows, cuenta stays null, which is what callers receive for a missing
                // link.
                if (set.Tables != null && set.Tables.Count > 0 && set.Tables[0].Rows != null && set.Tables[0].Rows.Count > 0)
                {                    
                    // Only row 0 is read. A NULL cell comes back as DBNull, whose text is empty,
                    // so TryParse fails and the value is 0.
                    long.TryParse(set.Tables[0].Rows[0][0].ToString(), out idCtaTmp);
                    // Concatenating with "" turns the cell into text, so a NULL name or code
                    // becomes an empty string.
                    nombreCtaTmp = "" + set.Tables[0].Rows[0][1];
                    CodigoCtaTmp = "" + set.Tables[0].Rows[0][2];
                    int.TryParse(set.Tables[0].Rows[0][3].ToString(), out PosicionCtaTmp);
                    int.TryParse(set.Tables[0].Rows[0][4].ToString(), out NivelCtaTmp);
                    // A flag counts as true only when its text is exactly "1". Any other text,
                    // including the empty text of a NULL, leaves it false.
                    if (set.Tables[0].Rows[0][5] != null && set.Tables[0].Rows[0][5].ToString().Equals("1"))
                    {
                        IsEditableCtaTmp = true;
                    }
                    if (set.Tables[0].Rows[0][6] != null && set.Tables[0].Rows[0][6].ToString().Equals("1"))
                    {
                        IsNaturalezaCtaTmp = true;
                    }
                    if (set.Tables[0].Rows[0][7] != null && set.Tables[0].Rows[0][7].ToString().Equals("1"))
                    {
                        IsActivoPasivoCapitalCtaTmp = true;
                    }
                    DescripcionCtaTmp = "" + set.Tables[0].Rows[0][8];
                    // IdSucursal is copied as a bare id. Only the parent account is expanded into
                    // an object.
                    long.TryParse(set.Tables[0].Rows[0][9].ToString(), out IdSucursalTmp);
                    long.TryParse(set.Tables[0].Rows[0][10].ToString(), out IdSuperCuentaTmp);

                    cuenta = new Cuenta();
                    cuenta.IdCuenta = idCtaTmp;
                    cuenta.Nombre = nombreCtaTmp;
                    cuenta.Codigo = CodigoCtaTmp;
                    cuenta.Posicion = PosicionCtaTmp;
                    cuenta.Nivel = NivelCtaTmp;
                    cuenta.IsEditable = IsEditableCtaTmp;
                    // The stored flag maps onto TypeNaturaleza: "1" becomes Acredora and anything
                    // else becomes Deudora, so a NULL reads as Deudora.
                    cuenta.IsNaturaleza = (IsNaturalezaCtaTmp)?TypeNaturaleza.Acredora:TypeNaturaleza.Deudora;
                    cuenta.IsActivoPasivoCapital = IsActivoPasivoCapitalCtaTmp;
                    cuenta.Descripcion = DescripcionCtaTmp;
                    cuenta.IdSucursal = IdSucursalTmp;
                    // The parent is loaded only for a positive id, so 0 from a NULL or unparsable
                    // cell leaves SuperCuenta unset. Because the query matched cta.SuperCuenta =
                    // @idCuenta, this id equals the idCuenta argument whenever it parses. cuenta
                    // is already assigned at this point, so if this load throws and the handler
                    // returns, the method returns the Cuenta with SuperCuenta unset.
                    if(IdSuperCuentaTmp > 0)
                        cuenta.SuperCuenta = cuentaManagement.ToSelectDesconectado(connectionString, IdSuperCuentaTmp, null, null, "");                   
                }
            }
            catch (System.Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return cuenta;
        }


        /// <summary>
        /// Deletes one link row by its primary key. The row is removed outright rather than marked
        /// with IsEliminada, so no query in this class returns it afterward.
        /// </summary>
        public bool ToDelete(string connectionString, long idImportacion)
        {
            bool delete = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySql.Data.MySqlClient.MySqlCommand(
                     "DELETE FROM importacionescuenta WHERE IdImportacionesCuenta = @idImportacion", connection);
                // The key is passed as a parameter.
                command.Parameters.AddWithValue("@idImportacion", idImportacion);
                connection.Open();
                // The affected-row count is ignored, so an id that matches no row still returns
                // true. Example: idImportacion 999 with no such row yields true.
                command.ExecuteNonQuery();
                delete = true;
            }
            catch (System.Exception ex)
            {
                // A failure reports false, provided the handler does not rethrow.
                delete = false;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            return delete;
        }

        /// <summary>
        /// Returns every link for client id that is not marked IsEliminada, whether active or not.
        /// IsRemision is not selected, so each result keeps whatever value a new
        /// ImportacionesCuenta has for it.
        /// </summary>
        public List<ImportacionesCuenta> ToSelectAllDesconectadoOnlyClientes(string connectionString, long id)
        {
            List<ImportacionesCuenta> ToReturn = new List<ImportacionesCuenta>();
            ImportacionesCuenta element = new ImportacionesCuenta();
            MySqlCommand command = null;
            MySqlConnection connection = null;

            long ToReturnIdImportacion = 0;
            long ToReturnIdCuenta = 0;
            long ToReturnIdCltSerpro = 0;
            bool ToReturnIsCliente = false;
            bool ToReturnIsProducto = false;
            bool ToReturnIsServicio = false;
            bool ToReturnIsActiva = false;
            bool ToReturnIsEliminada = false;
            bool ToReturnIsFactura = false;
            try
            {
                connection = new MySqlConnection(connectionString);
                // The positional reads below follow this list: 0 IdImportacionesCuenta, 1
                // IdCuenta, 2 IdCltSerPro, then the six flags at indices 3 to 8.
                command = new MySql.Data.MySqlClient.MySqlCommand(
                     "SELECT IdImportacionesCuenta, IdCuenta, IdCltSerPro, IsCliente, IsProducto, " +
                     "IsServicio, IsActiva, IsEliminada, IsFactura " +
                     "FROM importacionescuenta " +
                     "WHERE IsEliminada = false AND IsCliente = true AND IdCltSerPro = @id", connection);
                // The client id is matched against IdCltSerPro, and the IsCliente filter keeps out
                // product or service links that carry the same number.
                command.Parameters.AddWithValue("@id", id);
                connection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet set = new DataSet();
                adapter.Fill(set);

                // Zero rows leave the list empty rather than null.
                if (set.Tables != null && set.Tables.Count > 0 && set.Tables[0].Rows != null && set.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < set.Tables[0].Rows.Count; j++)
                    {
                        // Resetting on every row is needed because the flags below are only ever
                        // set to true. Without the reset, a true flag from one row would carry
                        // into the next row whose cell is not "1".
                        ToReturnIdImportacion = 0;
                        ToReturnIdCuenta = 0;
                        ToReturnIdCltSerpro = 0;
                        ToReturnIsCliente = false;
                        ToReturnIsProducto = false;
                        ToReturnIsServicio = false;
                        ToReturnIsActiva = false;
                        ToReturnIsEliminada = false;
                        ToReturnIsFactura = false;

                        // DataRow returns DBNull rather than null for a NULL cell, so this test
                        // passes, and TryParse on the empty text leaves 0.
                        if (set.Tables[0].Rows[j][0] != null)
                        {
                            long.TryParse(set.Tables[0].Rows[j][0].ToString(), out ToReturnIdImportacion);
                        }
                        if (set.Tables[0].Rows[j][1] != null)
                        {
                            long.TryParse(set.Tables[0].Rows[j][1].ToString(), out ToReturnIdCuenta);
                        }
                        if (set.Tables[0].Rows[j][2] != null)
                        {
                            long.TryParse(set.Tables[0].Rows[j][2].ToString(), out ToReturnIdCltSerpro);
                        }
                        // The empty-text test screens out DBNull. After that, only "1" sets the
                        // flag.
                        if (set.Tables[0].Rows[j][3] != null && !set.Tables[0].Rows[j][3].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][3].ToString().Equals("1"))
                            {
                                ToReturnIsCliente = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][4] != null && !set.Tables[0].Rows[j][4].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][4].ToString().Equals("1"))
                            {
                                ToReturnIsProducto = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][5] != null && !set.Tables[0].Rows[j][5].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][5].ToString().Equals("1"))
                            {
                                ToReturnIsServicio = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][6] != null && !set.Tables[0].Rows[j][6].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][6].ToString().Equals("1"))
                            {
                                ToReturnIsActiva = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][7] != null && !set.Tables[0].Rows[j][7].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][7].ToString().Equals("1"))
                            {
                                ToReturnIsEliminada = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][8] != null && !set.Tables[0].Rows[j][8].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][8].ToString().Equals("1"))
                            {
                                ToReturnIsFactura = true;
                            }
                        }

                        // A new object is built for each row, so every list entry is a distinct
                        // instance.
                        element = new ImportacionesCuenta();
                        element.IdCltSerPro = ToReturnIdCltSerpro;
                        element.IdCuenta = ToReturnIdCuenta;
                        element.IdImportacionesCuenta = ToReturnIdImportacion;
                        element.IsActiva = ToReturnIsActiva;
                        element.IsCliente = ToReturnIsCliente;
                        element.IsEliminada = ToReturnIsEliminada;
                        element.IsFactura = ToReturnIsFactura;
                        element.IsProducto = ToReturnIsProducto;
                        element.IsServicio = ToReturnIsServicio;
                        ToReturn.Add(element);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            // On an exception the list holds the rows mapped before the failure.
            return ToReturn;
        }

        /// <summary>
        /// Returns the active, non-eliminated links flagged IsProducto for product idProducto.
        /// Cells are read by column name from Select *, so the order of the table's columns does
        /// not matter here, unlike in the positional methods.
        /// </summary>
        public List<ImportacionesCuenta> ToSelectAllSQLByIdArticulo(string connectionString, long idProducto)
        {
            List<ImportacionesCuenta> ToReturn = new List<ImportacionesCuenta>();
            ImportacionesCuenta element = new ImportacionesCuenta();
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySql.Data.MySqlClient.MySqlCommand(
                     "Select * From importacionescuenta " +
                     "Where IdCltSerPro = @idProducto and IsProducto = True and IsActiva = True and IsEliminada = False", connection);
                // The product id is matched against IdCltSerPro, and IsProducto separates it from
                // client or service ids with the same number.
                command.Parameters.AddWithValue("@idProducto", idProducto);
                connection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet set = new DataSet();
                adapter.Fill(set);

                if (set.Tables != null && set.Tables.Count > 0 && set.Tables[0].Rows != null && set.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < set.Tables[0].Rows.Count; j++)
                    {
                        // The temporaries are declared inside the loop, so each row starts from 0
                        // and false without an explicit reset.
                        long tmpIdImportacionesCuenta = 0;
                        if (set.Tables[0].Rows[j]["IdImportacionesCuenta"] != null)
                            long.TryParse(set.Tables[0].Rows[j]["IdImportacionesCuenta"].ToString(), out tmpIdImportacionesCuenta);
                        long tmpIdCuenta = 0;
                        if (set.Tables[0].Rows[j]["IdCuenta"] != null)
                            long.TryParse(set.Tables[0].Rows[j]["IdCuenta"].ToString(), out tmpIdCuenta);
                        long tmpIdCltSerPro = 0;
                        if (set.Tables[0].Rows[j]["IdCltSerPro"] != null)
                            long.TryParse(set.Tables[0].Rows[j]["IdCltSerPro"].ToString(), out tmpIdCltSerPro);
                        // Flags follow the same rule as elsewhere: only the text "1" counts, and
                        // DBNull's empty text leaves false.
                        bool tmpIsCliente = false;
                        if (set.Tables[0].Rows[j]["IsCliente"] != null && set.Tables[0].Rows[j]["IsCliente"].ToString().Equals("1"))
                            tmpIsCliente = true;
                        bool tmpIsProducto = false;
                        if (set.Tables[0].Rows[j]["IsProducto"] != null && set.Tables[0].Rows[j]["IsProducto"].ToString().Equals("1"))
                            tmpIsProducto = true;
                        bool tmpIsServicio = false;
                        if (set.Tables[0].Rows[j]["IsServicio"] != null && set.Tables[0].Rows[j]["IsServicio"].ToString().Equals("1"))
                            tmpIsServicio = true;
                        bool tmpIsActiva = false;
                        if (set.Tables[0].Rows[j]["IsActiva"] != null && set.Tables[0].Rows[j]["IsActiva"].ToString().Equals("1"))
                            tmpIsActiva = true;
                        bool tmpIsEliminada = false;
                        if (set.Tables[0].Rows[j]["IsEliminada"] != null && set.Tables[0].Rows[j]["IsEliminada"].ToString().Equals("1"))
                            tmpIsEliminada = true;

                        // IsFactura and IsRemision are not copied, so results keep a new object's
                        // values for them even though Select * returns those columns.
                        element = new ImportacionesCuenta();
                        element.IdImportacionesCuenta = tmpIdImportacionesCuenta;
                        element.IdCuenta = tmpIdCuenta;
                        element.IdCltSerPro = tmpIdCltSerPro;
                        element.IsCliente = tmpIsCliente;
                        element.IsProducto = tmpIsProducto;
                        element.IsServicio = tmpIsServicio;
                        element.IsActiva = tmpIsActiva;
                        element.IsEliminada = tmpIsEliminada;
                        ToReturn.Add(element);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            // The list is empty when nothing matches, and partial if an exception struck mid-loop.
            return ToReturn;
        }

        /// <summary>
        /// Inserts element as a new link row and returns the generated id, or 0 if the insert fails
        /// before the id is read. element.IdImportacionesCuenta is neither sent nor updated, so
        /// callers must take the id from the return value.
        /// </summary>
        public long ToSaveSQL(string connectionString, ImportacionesCuenta element)
        {
            long idReturn = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // Values are copied from element before the command is built, so the insert uses
                // the element's state at this moment.
                long tmpIdCltSerPro = element.IdCltSerPro;
                long tmpIdCuenta = element.IdCuenta;
                bool tmpIsActiva = element.IsActiva;
                bool tmpIsCliente = element.IsCliente;
                bool tmpIsEliminada = element.IsEliminada;
                bool tmpIsFactura = element.IsFactura;
                bool tmpIsProducto = element.IsProducto;
                bool tmpIsServicio = element.IsServicio;
                bool tmpIsRemision = element.IsRemision;

                // SELECT LAST_INSERT_ID() runs in the same command and on the same connection as
                // the INSERT. ExecuteScalar therefore returns the id MySQL generated for this row,
                // not one from another session.
                command = new MySqlCommand(
                    "INSERT INTO importacionescuenta (IdCuenta, IdCltSerPro, IsCliente, IsProducto, IsServicio, IsActiva, IsEliminada, IsFactura, IsRemision)" +
                    " VALUES (@IdCuenta, @IdCltSerPro, @IsCliente, @IsProducto, @IsServicio, @IsActiva" +
                    ", @IsEliminada, @IsFactura, @IsRemision); SELECT LAST_INSERT_ID()", connection);
                command.Parameters.AddWithValue("@IdCuenta", tmpIdCuenta);
                command.Parameters.AddWithValue("@IdCltSerPro", tmpIdCltSerPro);
                command.Parameters.AddWithValue("@IsCliente", tmpIsCliente);
                command.Parameters.AddWithValue("@IsProducto", tmpIsProducto);
                command.Parameters.AddWithValue("@IsServicio", tmpIsServicio);
                command.Parameters.AddWithValue("@IsActiva", tmpIsActiva);
                command.Parameters.AddWithValue("@IsEliminada", tmpIsEliminada);
                command.Parameters.AddWithValue("@IsFactura", tmpIsFactura);
                command.Parameters.AddWithValue("@IsRemision", tmpIsRemision);
                connection.Open();
                // BeginTransaction requires an open connection, which is why it follows Open.
                transaction = connection.BeginTransaction();
                object max = command.ExecuteScalar();
                // If the scalar's text does not parse as a long, idReturn stays 0 even though the
                // insert still goes on to commit.
                long.TryParse(max.ToString(), out idReturn);
                transaction.Commit();
            }
            catch (System.Exception ex)
            {
                // transaction is null when the failure came before BeginTransaction, for example
                // in Open, and then there is nothing to roll back.
                if (transaction != null)
                    transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            // If Commit itself throws, idReturn already holds the parsed id and is returned even
            // though the catch block rolled the transaction back.
            return idReturn;
        }

        /// <summary>
        /// Returns the active, non-eliminated links flagged IsFactura whose IdCltSerPro is id.
        /// Unlike the client list, all ten columns are mapped, including IsRemision.
        /// </summary>
        public List<ImportacionesCuenta> ToSelectAllOptimizadoByIdFacturaSQL(string connectionString, long id)
        {
            List<ImportacionesCuenta> ToReturn = new List<ImportacionesCuenta>();
            ImportacionesCuenta element = new ImportacionesCuenta();
            MySqlCommand command = null;
            MySqlConnection connection = null;

            long ToReturnIdImportacion = 0;
            long ToReturnIdCuenta = 0;
            long ToReturnIdCltSerpro = 0;
            bool ToReturnIsCliente = false;
            bool ToReturnIsProducto = false;
            bool ToReturnIsServicio = false;
            bool ToReturnIsActiva = false;
            bool ToReturnIsEliminada = false;
            bool ToReturnIsFactura = false;
            bool ToReturnIsRemision = false;
            try
            {
                connection = new MySqlConnection(connectionString);
                // The positional reads depend on this list: IsFactura sits at index 8 and
                // IsRemision at 9.
                command = new MySql.Data.MySqlClient.MySqlCommand(
                     "SELECT IdImportacionesCuenta, IdCuenta, IdCltSerPro, IsCliente, IsProducto, " +
                     "IsServicio, IsActiva, IsEliminada, IsFactura, IsRemision " +
                     "FROM importacionescuenta " +
                     "WHERE IsEliminada = false AND IsFactura = true AND IsActiva = true AND IdCltSerPro = @id", connection);
                // id is matched against IdCltSerPro, the same column the client, product and
                // service queries use.
                command.Parameters.AddWithValue("@id", id);
                connection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet set = new DataSet();
                adapter.Fill(set);

                if (set.Tables != null && set.Tables.Count > 0 && set.Tables[0].Rows != null && set.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < set.Tables[0].Rows.Count; j++)
                    {
                        // Reset on every row for the same reason as in the client query: flags are
                        // only ever raised to true.
                        ToReturnIdImportacion = 0;
                        ToReturnIdCuenta = 0;
                        ToReturnIdCltSerpro = 0;
                        ToReturnIsCliente = false;
                        ToReturnIsProducto = false;
                        ToReturnIsServicio = false;
                        ToReturnIsActiva = false;
                        ToReturnIsEliminada = false;
                        ToReturnIsFactura = false;
                        ToReturnIsRemision = false;

                        if (set.Tables[0].Rows[j][0] != null)
                        {
                            long.TryParse(set.Tables[0].Rows[j][0].ToString(), out ToReturnIdImportacion);
                        }
                        if (set.Tables[0].Rows[j][1] != null)
                        {
                            long.TryParse(set.Tables[0].Rows[j][1].ToString(), out ToReturnIdCuenta);
                        }
                        if (set.Tables[0].Rows[j][2] != null)
                        {
                            long.TryParse(set.Tables[0].Rows[j][2].ToString(), out ToReturnIdCltSerpro);
                        }
                        if (set.Tables[0].Rows[j][3] != null && !set.Tables[0].Rows[j][3].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][3].ToString().Equals("1"))
                            {
                                ToReturnIsCliente = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][4] != null && !set.Tables[0].Rows[j][4].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][4].ToString().Equals("1"))
                            {
                                ToReturnIsProducto = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][5] != null && !set.Tables[0].Rows[j][5].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][5].ToString().Equals("1"))
                            {
                                ToReturnIsServicio = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][6] != null && !set.Tables[0].Rows[j][6].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][6].ToString().Equals("1"))
                            {
                                ToReturnIsActiva = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][7] != null && !set.Tables[0].Rows[j][7].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][7].ToString().Equals("1"))
                            {
                                ToReturnIsEliminada = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][8] != null && !set.Tables[0].Rows[j][8].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][8].ToString().Equals("1"))
                            {
                                ToReturnIsFactura = true;
                            }
                        }
                        // Index 9 is the IsRemision flag, which this query adds over the client
                        // list.
                        if (set.Tables[0].Rows[j][9] != null && !set.Tables[0].Rows[j][9].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][9].ToString().Equals("1"))
                            {
                                ToReturnIsRemision = true;
                            }
                        }

                        element = new ImportacionesCuenta();
                        element.IdCltSerPro = ToReturnIdCltSerpro;
                        element.IdCuenta = ToReturnIdCuenta;
                        element.IdImportacionesCuenta = ToReturnIdImportacion;
                        element.IsActiva = ToReturnIsActiva;
                        element.IsCliente = ToReturnIsCliente;
                        element.IsEliminada = ToReturnIsEliminada;
                        element.IsFactura = ToReturnIsFactura;
                        element.IsProducto = ToReturnIsProducto;
                        element.IsServicio = ToReturnIsServicio;
                        element.IsRemision = ToReturnIsRemision;
                        ToReturn.Add(element);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            // The list is empty when nothing matches, and holds the rows mapped so far if an
            // exception interrupted the loop.
            return ToReturn;
        }

        /// <summary>
        /// Mirror of the factura query, filtering on IsRemision instead of IsFactura. The row
        /// mapping is identical.
        /// </summary>
        public List<ImportacionesCuenta> ToSelectAllOptimizadoByIdRemisionSQL(string connectionString, long id)
        {
            List<ImportacionesCuenta> ToReturn = new List<ImportacionesCuenta>();
            ImportacionesCuenta element = new ImportacionesCuenta();
            MySqlCommand command = null;
            MySqlConnection connection = null;

            long ToReturnIdImportacion = 0;
            long ToReturnIdCuenta = 0;
            long ToReturnIdCltSerpro = 0;
            bool ToReturnIsCliente = false;
            bool ToReturnIsProducto = false;
            bool ToReturnIsServicio = false;
            bool ToReturnIsActiva = false;
            bool ToReturnIsEliminada = false;
            bool ToReturnIsFactura = false;
            bool ToReturnIsRemision = false;
            try
            {
                connection = new MySqlConnection(connectionString);
                // Only the WHERE clause differs from the factura query, so the SELECT list must
                // stay in step with indices 0 to 9 below.
                command = new MySql.Data.MySqlClient.MySqlCommand(
                     "SELECT IdImportacionesCuenta, IdCuenta, IdCltSerPro, IsCliente, IsProducto, " +
                     "IsServicio, IsActiva, IsEliminada, IsFactura, IsRemision " +
                     "FROM importacionescuenta " +
                     "WHERE IsEliminada = false AND IsRemision = true AND IsActiva = true AND IdCltSerPro = @id", connection);
                // id is compared with IdCltSerPro.
                command.Parameters.AddWithValue("@id", id);
                connection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet set = new DataSet();
                adapter.Fill(set);

                if (set.Tables != null && set.Tables.Count > 0 && set.Tables[0].Rows != null && set.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < set.Tables[0].Rows.Count; j++)
                    {
                        // Per-row reset, needed because the flags below only move from false to
                        // true.
                        ToReturnIdImportacion = 0;
                        ToReturnIdCuenta = 0;
                        ToReturnIdCltSerpro = 0;
                        ToReturnIsCliente = false;
                        ToReturnIsProducto = false;
                        ToReturnIsServicio = false;
                        ToReturnIsActiva = false;
                        ToReturnIsEliminada = false;
                        ToReturnIsFactura = false;
                        ToReturnIsRemision = false;

                        if (set.Tables[0].Rows[j][0] != null)
                        {
                            long.TryParse(set.Tables[0].Rows[j][0].ToString(), out ToReturnIdImportacion);
                        }
                        if (set.Tables[0].Rows[j][1] != null)
                        {
                            long.TryParse(set.Tables[0].Rows[j][1].ToString(), out ToReturnIdCuenta);
                        }
                        if (set.Tables[0].Rows[j][2] != null)
                        {
                            long.TryParse(set.Tables[0].Rows[j][2].ToString(), out ToReturnIdCltSerpro);
                        }
                        if (set.Tables[0].Rows[j][3] != null && !set.Tables[0].Rows[j][3].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][3].ToString().Equals("1"))
                            {
                                ToReturnIsCliente = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][4] != null && !set.Tables[0].Rows[j][4].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][4].ToString().Equals("1"))
                            {
                                ToReturnIsProducto = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][5] != null && !set.Tables[0].Rows[j][5].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][5].ToString().Equals("1"))
                            {
                                ToReturnIsServicio = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][6] != null && !set.Tables[0].Rows[j][6].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][6].ToString().Equals("1"))
                            {
                                ToReturnIsActiva = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][7] != null && !set.Tables[0].Rows[j][7].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][7].ToString().Equals("1"))
                            {
                                ToReturnIsEliminada = true;
                            }
                        }
                        if (set.Tables[0].Rows[j][8] != null && !set.Tables[0].Rows[j][8].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][8].ToString().Equals("1"))
                            {
                                ToReturnIsFactura = true;
                            }
                        }
                        // Index 9 is IsRemision, mapped by the same "1"-only rule as the other
                        // flags.
                        if (set.Tables[0].Rows[j][9] != null && !set.Tables[0].Rows[j][9].ToString().Equals(string.Empty))
                        {
                            if (set.Tables[0].Rows[j][9].ToString().Equals("1"))
                            {
                                ToReturnIsRemision = true;
                            }
                        }

                        element = new ImportacionesCuenta();
                        element.IdCltSerPro = ToReturnIdCltSerpro;
                        element.IdCuenta = ToReturnIdCuenta;
                        element.IdImportacionesCuenta = ToReturnIdImportacion;
                        element.IsActiva = ToReturnIsActiva;
                        element.IsCliente = ToReturnIsCliente;
                        element.IsEliminada = ToReturnIsEliminada;
                        element.IsFactura = ToReturnIsFactura;
                        element.IsProducto = ToReturnIsProducto;
                        element.IsServicio = ToReturnIsServicio;
                        element.IsRemision = ToReturnIsRemision;
                        ToReturn.Add(element);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            // The list is empty when no row matches, and partial after an exception the handler
            // returned from.
            return ToReturn;
        }
    }
}
