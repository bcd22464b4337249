/*
 * Reads and writes rows of the MySQL impuesto table as Impuesto objects, and answers two usage
 * questions: whether a warehouse row points at a tax, and whether a tax's name also appears in a
 * local CSV file. Most methods open their own MySqlConnection from the connection string they
 * receive, run one parameterised command, copy result rows field by field into new Impuesto
 * objects, and close the connection in a finally block, so calls share no connection or
 * transaction. Reads keep only rows whose IsEliminado is false; single-row lookups yield the first
 * row or null, and list lookups yield a list that may be empty. Exceptions are passed to
 * ExceptionUtilKernel.HandleKernelException, and when that call returns the method yields its
 * current result: null, false, 0, or the list built so far. ToSaveCreate combines the exact
 * name-and-percentage lookup with ToSaveSQL to return an existing tax or create a new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using entities.orm.empresarial;
using pymeClient;
using entities.orm.empresarial.contabilidad;
using pymeClientPerformance.utilsStandalone;
using brateVex.utils;

namespace entities.dao.empresarial.contabilidad
{
    /// <summary>
    /// Data access for Impuesto records on top of Behaviour&lt;Impuesto&gt;; only ToSelectById and
    /// BindEntityClass go through the base class, and every other method builds its own MySQL
    /// command here.
    /// </summary>
    public class ImpuestoManagement : Behaviour<Impuesto>
    {

        /// <summary>
        /// Obtiene un registro por su clave
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="id">clave del registro</param>
        /// <returns>registro de impuesto</returns>
        public Impuesto ToSelectById(string connectionString, Int64 id)
        {
            // Delegates to the inherited ToSelectById, passing the select script kept in Recursos
            // and this class's BindEntityClass as the row mapper, so the columns that script
            // returns must keep the names BindEntityClass reads.
            return base.ToSelectById(connectionString, Recursos.script_selectById_impuesto, id, this.BindEntityClass);
        }

        /// <summary>
        /// Maps one DataRow to a new Impuesto. The row must have IdImpuesto, Nombre, Porcentaje,
        /// IsDeducible and IsEliminado columns, because the DataRow indexer throws on an unknown
        /// column name.
        /// </summary>
        public override Impuesto BindEntityClass(DataRow row)
        {
            Impuesto impuesto = new Impuesto();

            Int64 tempId = 0;
            // A NULL id arrives as DBNull, whose text is empty, so TryParse fails and IdImpuesto
            // keeps the value the new Impuesto started with.
            if (Int64.TryParse(row["IdImpuesto"].ToString(), out tempId)) impuesto.IdImpuesto = tempId;
            impuesto.Nombre = row["Nombre"].ToString();
            decimal temp = 0;
            // ToString and TryParse both use the current culture, so a stored decimal survives the
            // round trip; a NULL percentage leaves Porcentaje unset.
            if (Decimal.TryParse(row["Porcentaje"].ToString(), out temp)) impuesto.Porcentaje = temp;
            // A flag is set only when the column text is exactly "1"; any other text, including
            // the empty text of a NULL, leaves the flag at its starting value.
            if (row["IsDeducible"].ToString().Equals("1")) impuesto.IsDeducible = true;
            if (row["IsEliminado"].ToString().Equals("1")) impuesto.IsEliminado = true;

            return impuesto;
        }

        public ImpuestoManagement()
        {
            // Sets the inherited Entity so it is not null once construction finishes.
            this.Entity = new Impuesto();
        }

        /// <summary>
        /// Returns true when at least one almacen row that is not deleted has this tax id in its
        /// Impuesto column, so a caller can tell whether a warehouse still uses the tax.
        /// </summary>
        public bool estaEnAlmacenDesconectado(string connectionString, Int64 IdImpuesto)
        {
            // Stays false when no row matches and also when the query throws, so a database error
            // looks to the caller like an unused tax.
            bool impuestoUsado = false;

            //declaracion de variables

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                //inicializacion de variables
                cnn = new MySqlConnection(connectionString);
                // Only whether a row exists matters, so the query selects just IdAlmacen.
                cmd = new MySqlCommand("Select IdAlmacen FROM almacen WHERE Impuesto = @idImpuesto AND IsEliminado = false", cnn);
                cmd.Parameters.AddWithValue("@idImpuesto", IdImpuesto);
                //apertura de cnnexion
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // The connection is already open, so Fill leaves it open and the finally block is
                // what closes it.
                adapter.Fill(ds);
                //verificacion
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    //significa que existe en la base de datos
                    impuestoUsado = true;
                }


            }
            //capturador del error
            catch (Exception exp)
            {
                ExceptionUtilKernel.HandleKernelException(exp, true, true, false);
            }
            finally
            {
                // Runs on success and on failure, including when Open itself threw, so the
                // connection is not left open.
                if (cnn != null) cnn.Close();
            }

            return impuestoUsado;
        }

        /// <summary>
        /// Returns true only when an active tax with exactly this name exists in the table and the
        /// same name is the first field of some line in the CSV file; both conditions must hold.
        /// </summary>
        public bool esImpuestoDefault(string connectionString, string nombre)
        {
            // Stays false when the table has no such name, when no CSV line matches, or when the
            // query or the file read throws.
            bool yaSeAgregoImpuestoEstadoDefault = false;

            //declaracion de variables

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            Impuesto impuestoTemp = null;
            // A relative path is resolved against the process's current working directory, which
            // need not be the folder of the executable.
            string ruta = "Customize\\Impuestos.csv";
            try
            {
                //inicializacion de variables
                cnn = new MySqlConnection(connectionString);
                // Equality on Nombre leaves case and accent matching to the column's collation in
                // MySQL.
                cmd = new MySqlCommand("Select IdImpuesto, Nombre, Porcentaje, IsDeducible, IsEliminado From impuesto Where IsEliminado = false AND Nombre = @nombre ORDER BY Nombre ", cnn);
                // A null name is sent as an empty string, which matches only rows whose Nombre is
                // empty.
                cmd.Parameters.AddWithValue("@nombre", nombre ?? "");
                //apertura de cnnexion
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                //verificacion
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {

                    // The copies below follow the same rules as BindEntityClass: a NULL arrives as
                    // empty text, so numbers keep 0 and flags stay false.
                    Int64 idImpuestoTemp = 0;
                    if (ds.Tables[0].Rows[0]["IdImpuesto"] != null) Int64.TryParse(ds.Tables[0].Rows[0]["IdImpuesto"].ToString(), out idImpuestoTemp);

                    string nombreTemp = "";
                    if (ds.Tables[0].Rows[0]["Nombre"] != null) nombreTemp = ds.Tables[0].Rows[0]["Nombre"].ToString();

                    decimal porcentajeTemp = 0;
                    if (ds.Tables[0].Rows[0]["Porcentaje"] != null) decimal.TryParse(ds.Tables[0].Rows[0]["Porcentaje"].ToString(), out porcentajeTemp);

                    Boolean isEliminadoTemp = false;
                    if ((ds.Tables[0].Rows[0]["IsEliminado"] != null) && ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1")) isEliminadoTemp = true;

                    bool isDeducibleTemp = false;
                    if ((ds.Tables[0].Rows[0]["IsDeducible"] != null) && ds.Tables[0].Rows[0]["IsDeducible"].ToString().Equals("1")) isDeducibleTemp = true;

                    impuestoTemp = new Impuesto();
                    impuestoTemp.IdImpuesto = idImpuestoTemp;
                    impuestoTemp.Nombre = nombreTemp;
                    impuestoTemp.Porcentaje = porcentajeTemp;
                    impuestoTemp.IsEliminado = isEliminadoTemp;
                    impuestoTemp.IsDeducible = isDeducibleTemp;

                    // Code page 1252 is the Windows Western European encoding, so accented names
                    // decode correctly only if the file was saved in it; a missing file throws
                    // here and the method ends with false once the handler returns.
                    using (System.IO.StreamReader stream = new System.IO.StreamReader(ruta, System.Text.Encoding.GetEncoding(1252)))
                    {
                        string linea = null;
                        ImpuestoManagement impuestoManagement = new ImpuestoManagement();
                        while ((linea = stream.ReadLine()) != null)
                        {

                            // Blank and whitespace-only lines are skipped, so they are never
                            // compared against the name.
                            if (linea != null && !linea.Trim().Equals(""))
                            {
                                // The split is on every comma, so a quoted first field that
                                // contains a comma is cut at that comma; only the first cell is
                                // used.
                                string[] cells = linea.Split(new char[] { ',' });

                                // The cell is trimmed but the database name is not, and both are
                                // upper-cased: a cell "iva " matches the name "IVA", but a stored
                                // name with trailing spaces matches no trimmed cell.
                                if (cells[0].ToString().Trim().ToUpper().Equals(impuestoTemp.Nombre.ToUpper()))
                                {
                                    yaSeAgregoImpuestoEstadoDefault = true;
                                    // Stops at the first matching line; the rest of the file is
                                    // not read.
                                    break;
                                }
                            }
                        }

                    }
                }


            }
            //capturador del error
            catch (Exception exp)
            {
                ExceptionUtilKernel.HandleKernelException(exp, true, true, false);
            }
            finally
            {
                // The StreamReader has already been disposed by its using block, so only the
                // connection is left to close.
                if (cnn != null) cnn.Close();
            }

            return yaSeAgregoImpuestoEstadoDefault;
        }

        /// <summary>
        /// Obtiene la lista de todos los registros
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <returns>lista de registros de impuesto</returns>
        public List<Impuesto> ToSelectAllDesconectado(string connectionString)
        {
            // Returned even after an error, so a caller gets an empty list, or the rows mapped
            // before the failure, and never null.
            List<Impuesto> lstImpuesto = new List<Impuesto>();
            Impuesto impuesto = new Impuesto();

            //declaracion de variables

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                //inicializacion de variables
                cnn = new MySqlConnection(connectionString);
                // There is no ORDER BY, so the list comes back in whatever order MySQL returns the
                // rows.
                cmd = new MySqlCommand("SELECT IdImpuesto, Nombre, Porcentaje, IsDeducible, IsEliminado FROM impuesto WHERE IsEliminado = FALSE", cnn);
                //apertura de cnnexion
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                //verificacion
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {

                    // Each row becomes one Impuesto with the same fallbacks as BindEntityClass: a
                    // NULL number becomes 0, and a flag is true only for the text "1".
                    for (int contadorRowsDataSet = 0; contadorRowsDataSet < ds.Tables[0].Rows.Count; contadorRowsDataSet++)
                    {
                        Int64 idImpuestoTemp = 0;
                        if (ds.Tables[0].Rows[contadorRowsDataSet]["IdImpuesto"] != null) Int64.TryParse(ds.Tables[0].Rows[contadorRowsDataSet]["IdImpuesto"].ToString(), out idImpuestoTemp);

                        string nombreTemp = "";
                        if (ds.Tables[0].Rows[contadorRowsDataSet]["Nombre"] != null) nombreTemp = ds.Tables[0].Rows[contadorRowsDataSet]["Nombre"].ToString();

                        decimal porcentajeTemp = 0;
                        if (ds.Tables[0].Rows[contadorRowsDataSet]["Porcentaje"] != null) decimal.TryParse(ds.Tables[0].Rows[contadorRowsDataSet]["Porcentaje"].ToString(), out porcentajeTemp);

                        Boolean isEliminadoTemp = false;
                        if ((ds.Tables[0].Rows[contadorRowsDataSet]["IsEliminado"] != null) && ds.Tables[0].Rows[contadorRowsDataSet]["IsEliminado"].ToString().Equals("1")) isEliminadoTemp = true;

                        bool isDeducibleTemp = false;
                        if ((ds.Tables[0].Rows[contadorRowsDataSet]["IsDeducible"] != null) && ds.Tables[0].Rows[contadorRowsDataSet]["IsDeducible"].ToString().Equals("1")) isDeducibleTemp = true;

                        // A new object is made for each row; reusing one instance would fill the
                        // list with references to a single tax holding the last row's values.
                        impuesto = new Impuesto();
                        impuesto.IdImpuesto = idImpuestoTemp;
                        impuesto.Nombre = nombreTemp;
                        impuesto.Porcentaje = porcentajeTemp;
                        impuesto.IsEliminado = isEliminadoTemp;
                        impuesto.IsDeducible = isDeducibleTemp;

                        // Rows are added as they are mapped, so an exception partway through
                        // leaves the earlier rows in the returned list.
                        lstImpuesto.Add(impuesto);
                    }
                }

            }
            //capturador del error
            catch (Exception exp)
            {
                ExceptionUtilKernel.HandleKernelException(exp, true, true, false);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }

            return lstImpuesto;
        }

        /// <summary>
        /// Looks up one active tax by primary key. It returns null when the id is absent, when the
        /// row is marked deleted, or when the query fails.
        /// </summary>
        public Impuesto ToSelectDesconectadoByIdImpuesto(string connectionString, Int64 id)
        {
            Impuesto impuesto = null;

            //declaracion de variables

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                //inicializacion de variables
                cnn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("Select IdImpuesto, Nombre, Porcentaje, IsDeducible, IsEliminado FROM impuesto WHERE IdImpuesto = @id AND IsEliminado = false", cnn);
                // IdImpuesto is matched exactly, so at most the first row of the result is used.
                cmd.Parameters.AddWithValue("@id", id);
                //apertura de cnnexion
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                //verificacion
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {

                    Int64 idImpuestoTemp = 0;
                    if (ds.Tables[0].Rows[0]["IdImpuesto"] != null) Int64.TryParse(ds.Tables[0].Rows[0]["IdImpuesto"].ToString(), out idImpuestoTemp);

                    string nombreTemp = "";
                    if (ds.Tables[0].Rows[0]["Nombre"] != null) nombreTemp = ds.Tables[0].Rows[0]["Nombre"].ToString();

                    decimal porcentajeTemp = 0;
                    if (ds.Tables[0].Rows[0]["Porcentaje"] != null) decimal.TryParse(ds.Tables[0].Rows[0]["Porcentaje"].ToString(), out porcentajeTemp);

                    Boolean isEliminadoTemp = false;
                    if ((ds.Tables[0].Rows[0]["IsEliminado"] != null) && ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1")) isEliminadoTemp = true;

                    bool isDeducibleTemp = false;
                    if ((ds.Tables[0].Rows[0]["IsDeducible"] != null) && ds.Tables[0].Rows[0]["IsDeducible"].ToString().Equals("1")) isDeducibleTemp = true;

                    impuesto = new Impuesto();
                    impuesto.IdImpuesto = idImpuestoTemp;
                    impuesto.Nombre = nombreTemp;
                    impuesto.Porcentaje = porcentajeTemp;
                    impuesto.IsEliminado = isEliminadoTemp;
                    impuesto.IsDeducible = isDeducibleTemp;
                }


            }
            //capturador del error
            catch (Exception exp)
            {
                ExceptionUtilKernel.HandleKernelException(exp, true, true, false);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }

            return impuesto;
        }

        /// <summary>
        /// Returns the first active tax whose name starts with the given text, or null when none
        /// does or the query fails.
        /// </summary>
        public Impuesto ToSelectDesconectadoByNombre(string connectionString, string nombre)
        {
            Impuesto impuesto = null;

            //declaracion de variables

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                //inicializacion de variables
                cnn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("Select IdImpuesto, Nombre, Porcentaje, IsDeducible, IsEliminado FROM impuesto WHERE Nombre LIKE @nombre AND IsEliminado = false", cnn);
                // The trailing % makes this a prefix match, so "IVA" finds both "IVA" and "IVA
                // 16". A null name becomes "%" and matches every active tax, and any % or _ inside
                // nombre also acts as a wildcard.
                cmd.Parameters.AddWithValue("@nombre", nombre + "%");
                //apertura de cnnexion
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                //verificacion
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {

                    // The query has no ORDER BY, so when several names share the prefix, which one
                    // is taken first is not fixed.
                    Int64 idImpuestoTemp = 0;
                    if (ds.Tables[0].Rows[0]["IdImpuesto"] != null) Int64.TryParse(ds.Tables[0].Rows[0]["IdImpuesto"].ToString(), out idImpuestoTemp);

                    string nombreTemp = "";
                    if (ds.Tables[0].Rows[0]["Nombre"] != null) nombreTemp = ds.Tables[0].Rows[0]["Nombre"].ToString();

                    decimal porcentajeTemp = 0;
                    if (ds.Tables[0].Rows[0]["Porcentaje"] != null) decimal.TryParse(ds.Tables[0].Rows[0]["Porcentaje"].ToString(), out porcentajeTemp);

                    Boolean isEliminadoTemp = false;
                    if ((ds.Tables[0].Rows[0]["IsEliminado"] != null) && ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1")) isEliminadoTemp = true;

                    bool isDeducibleTemp = false;
                    if ((ds.Tables[0].Rows[0]["IsDeducible"] != null) && ds.Tables[0].Rows[0]["IsDeducible"].ToString().Equals("1")) isDeducibleTemp = true;

                    impuesto = new Impuesto();
                    impuesto.IdImpuesto = idImpuestoTemp;
                    impuesto.Nombre = nombreTemp;
                    impuesto.Porcentaje = porcentajeTemp;
                    impuesto.IsEliminado = isEliminadoTemp;
                    impuesto.IsDeducible = isDeducibleTemp;
                }


            }
            //capturador del error
            catch (Exception exp)
            {
                ExceptionUtilKernel.HandleKernelException(exp, true, true, false);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }

            return impuesto;
        }

        /// <summary>
        /// Finds the active tax whose name and percentage both match exactly; ToSaveCreate uses it
        /// to decide whether a new row is needed.
        /// </summary>
        public Impuesto ToSelectDesconectadoByNombrePorcentaje(string connectionString, string nombre, decimal porcentajeImpuesto)
        {
            Impuesto impuesto = null;

            //declaracion de variables

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                //inicializacion de variables
                cnn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("Select IdImpuesto, Nombre, Porcentaje, IsDeducible, IsEliminado FROM impuesto WHERE Nombre = @nombre AND IsEliminado = false AND Porcentaje = @porcentaje", cnn);
                cmd.Parameters.AddWithValue("@nombre", nombre ?? "");
                // The percentage is compared with = in SQL, so it must equal the stored value as a
                // number: 16 does not match a stored 0.16.
                cmd.Parameters.AddWithValue("@porcentaje", porcentajeImpuesto);
                //apertura de cnnexion
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                //verificacion
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {

                    Int64 idImpuestoTemp = 0;
                    if (ds.Tables[0].Rows[0]["IdImpuesto"] != null) Int64.TryParse(ds.Tables[0].Rows[0]["IdImpuesto"].ToString(), out idImpuestoTemp);

                    string nombreTemp = "";
                    if (ds.Tables[0].Rows[0]["Nombre"] != null) nombreTemp = ds.Tables[0].Rows[0]["Nombre"].ToString();

                    decimal porcentajeTemp = 0;
                    if (ds.Tables[0].Rows[0]["Porcentaje"] != null) decimal.TryParse(ds.Tables[0].Rows[0]["Porcentaje"].ToString(), out porcentajeTemp);

                    Boolean isEliminadoTemp = false;
                    if ((ds.Tables[0].Rows[0]["IsEliminado"] != null) && ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1")) isEliminadoTemp = true;

                    bool isDeducibleTemp = false;
                    if ((ds.Tables[0].Rows[0]["IsDeducible"] != null) && ds.Tables[0].Rows[0]["IsDeducible"].ToString().Equals("1")) isDeducibleTemp = true;

                    impuesto = new Impuesto();
                    impuesto.IdImpuesto = idImpuestoTemp;
                    impuesto.Nombre = nombreTemp;
                    impuesto.Porcentaje = porcentajeTemp;
                    impuesto.IsEliminado = isEliminadoTemp;
                    impuesto.IsDeducible = isDeducibleTemp;
                }


            }
            //capturador del error
            catch (Exception exp)
            {
                ExceptionUtilKernel.HandleKernelException(exp, true, true, false);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }

            return impuesto;
        }

        /// <summary>
        /// Returns the first active tax with exactly this percentage; when several taxes share a
        /// rate, the query does not fix which one comes back.
        /// </summary>
        public Impuesto ToSelectDesconectadoByPorcentaje(string connectionString, decimal porcentaje)
        {
            Impuesto impuesto = null;

            //declaracion de variables

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                //inicializacion de variables
                cnn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("Select IdImpuesto, Nombre, Porcentaje, IsDeducible, IsEliminado FROM impuesto WHERE Porcentaje = @porcentaje AND IsEliminado = false", cnn);
                cmd.Parameters.AddWithValue("@porcentaje", porcentaje);
                //apertura de cnnexion
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                //verificacion
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {

                    Int64 idImpuestoTemp = 0;
                    if (ds.Tables[0].Rows[0]["IdImpuesto"] != null) Int64.TryParse(ds.Tables[0].Rows[0]["IdImpuesto"].ToString(), out idImpuestoTemp);

                    string nombreTemp = "";
                    if (ds.Tables[0].Rows[0]["Nombre"] != null) nombreTemp = ds.Tables[0].Rows[0]["Nombre"].ToString();

                    decimal porcentajeTemp = 0;
                    if (ds.Tables[0].Rows[0]["Porcentaje"] != null) decimal.TryParse(ds.Tables[0].Rows[0]["Porcentaje"].ToString(), out porcentajeTemp);

                    Boolean isEliminadoTemp = false;
                    if ((ds.Tables[0].Rows[0]["IsEliminado"] != null) && ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1")) isEliminadoTemp = true;

                    bool isDeducibleTemp = false;
                    if ((ds.Tables[0].Rows[0]["IsDeducible"] != null) && ds.Tables[0].Rows[0]["IsDeducible"].ToString().Equals("1")) isDeducibleTemp = true;

                    impuesto = new Impuesto();
                    impuesto.IdImpuesto = idImpuestoTemp;
                    impuesto.Nombre = nombreTemp;
                    impuesto.Porcentaje = porcentajeTemp;
                    impuesto.IsEliminado = isEliminadoTemp;
                    impuesto.IsDeducible = isDeducibleTemp;
                }


            }
            //capturador del error
            catch (Exception exp)
            {
                ExceptionUtilKernel.HandleKernelException(exp, true, true, false);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }

            return impuesto;
        }

        /// <summary>
        /// Obtiene la lista de los registros no deducibles
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <returns>lista de registros de impuesto</returns>
        public List<Impuesto> ToSelectAllDesconectadoNoDeducibles(string connectionString)
        {
            // Returned even on error, so callers get an empty or partial list rather than null.
            List<Impuesto> lstImpuesto = new List<Impuesto>();

            //declaracion de variables

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                //inicializacion de variables
                cnn = new MySqlConnection(connectionString);
                // Deductibility is filtered in SQL, so every returned item carries IsDeducible
                // false.
                cmd = new MySqlCommand("Select IdImpuesto, Nombre, Porcentaje, IsDeducible, IsEliminado FROM impuesto WHERE IsDeducible = false AND IsEliminado = false", cnn);
                //apertura de cnnexion
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                //verificacion
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {

                    for (int contadorRowsDataSet = 0; contadorRowsDataSet < ds.Tables[0].Rows.Count; contadorRowsDataSet++)
                    {
                        Int64 idImpuestoTemp = 0;
                        if (ds.Tables[0].Rows[contadorRowsDataSet]["IdImpuesto"] != null) Int64.TryParse(ds.Tables[0].Rows[contadorRowsDataSet]["IdImpuesto"].ToString(), out idImpuestoTemp);

                        string nombreTemp = "";
                        if (ds.Tables[0].Rows[contadorRowsDataSet]["Nombre"] != null) nombreTemp = ds.Tables[0].Rows[contadorRowsDataSet]["Nombre"].ToString();

                        decimal porcentajeTemp = 0;
                        if (ds.Tables[0].Rows[contadorRowsDataSet]["Porcentaje"] != null) decimal.TryParse(ds.Tables[0].Rows[contadorRowsDataSet]["Porcentaje"].ToString(), out porcentajeTemp);

                        Boolean isEliminadoTemp = false;
                        if ((ds.Tables[0].Rows[contadorRowsDataSet]["IsEliminado"] != null) && ds.Tables[0].Rows[contadorRowsDataSet]["IsEliminado"].ToString().Equals("1")) isEliminadoTemp = true;

                        bool isDeducibleTemp = false;
                        if ((ds.Tables[0].Rows[contadorRowsDataSet]["IsDeducible"] != null) && ds.Tables[0].Rows[contadorRowsDataSet]["IsDeducible"].ToString().Equals("1")) isDeducibleTemp = true;

                        Impuesto impuesto = new Impuesto();
                        impuesto.IdImpuesto = idImpuestoTemp;
                        impuesto.Nombre = nombreTemp;
                        impuesto.Porcentaje = porcentajeTemp;
                        impuesto.IsEliminado = isEliminadoTemp;
                        impuesto.IsDeducible = isDeducibleTemp;

                        lstImpuesto.Add(impuesto);
                    }
                }

            }
            //capturador del error
            catch (Exception exp)
            {
                ExceptionUtilKernel.HandleKernelException(exp, true, true, false);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }

            return lstImpuesto;
        }

        /// <summary>
        /// guarda un registro
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="impuesto">valor a guardar</param>
        /// <returns>true si se guardó el registro</returns>
        public bool ToSaveDesconectado(string connectionString, Impuesto impuesto)
        {
            // Becomes true only after Commit returns; any exception before that leaves it false.
            bool guardado = false;

            //declaracion de variables

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            int puerto = EmpresaSingleton.Configuracion.PuertoBD;
            if (puerto == 0) puerto = 3306;

            StringBuilder insertSQL = new StringBuilder();
            // IdImpuesto is not in the column list, so the database assigns it; the new id is not
            // returned here, which is what ToSaveSQL is for.
            insertSQL.Append("INSERT INTO impuesto(Nombre, Porcentaje, IsEliminado, IsDeducible) VALUES(@nombre, @porcentaje, @isEliminado, @isDeducible);");

            MySqlTransaction transaction = null;
            try
            {


                //inicializacion de variables
                cnn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(insertSQL.ToString(), cnn);
                cmd.Parameters.AddWithValue("@nombre", impuesto.Nombre ?? "");
                cmd.Parameters.AddWithValue("@porcentaje", impuesto.Porcentaje);
                cmd.Parameters.AddWithValue("@isEliminado", impuesto.IsEliminado);
                cmd.Parameters.AddWithValue("@isDeducible", impuesto.IsDeducible);
                //apertura de cnnexion
                cnn.Open();
                // The transaction covers this single insert only, so Commit and Rollback affect
                // just this statement.
                transaction = cnn.BeginTransaction();
                cmd.ExecuteNonQuery();
                transaction.Commit();

                guardado = true;

            }
            //capturador del error
            catch (Exception exp)
            {
                // Rollback happens only when the failure came after BeginTransaction; if Open
                // threw, transaction is still null and there is nothing to undo.
                if (transaction != null) transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(exp, true, true, false);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }
            return guardado;
        }

        /// <summary>
        /// Actualiza un registro
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="impuesto">valor a actualizar</param>
        /// <returns>true si se actualizó el registro</returns>
        public bool ToUpdateDesconectado(string connectionString, Impuesto impuesto)
        {
            bool actualizado = false;

            //declaracion de variables

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            int puerto = EmpresaSingleton.Configuracion.PuertoBD;
            if (puerto == 0) puerto = 3306;

            StringBuilder insertSQL = new StringBuilder();

            // Every column is overwritten from the object passed in, so callers must load the full
            // record first, or fields left at their default values are stored as those defaults.
            // Setting IsEliminado to true here hides the tax from every read in this class,
            // because all of them filter on IsEliminado = false.
            string paso_a_sql_comprobante = "Update impuesto set Nombre=@nombre, Porcentaje=@porcentaje, IsEliminado = @isEliminado, IsDeducible = @isDeducible where IdImpuesto=@idImpuesto;";
            insertSQL.Append(paso_a_sql_comprobante);

            MySqlTransaction transaction = null;
            try
            {


                //inicializacion de variables
                cnn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(insertSQL.ToString(), cnn);
                cmd.Parameters.AddWithValue("@nombre", impuesto.Nombre ?? "");
                cmd.Parameters.AddWithValue("@porcentaje", impuesto.Porcentaje);
                cmd.Parameters.AddWithValue("@isEliminado", impuesto.IsEliminado);
                cmd.Parameters.AddWithValue("@isDeducible", impuesto.IsDeducible);
                // IdImpuesto only picks the row and is not itself changed.
                cmd.Parameters.AddWithValue("@idImpuesto", impuesto.IdImpuesto);
                //apertura de cnnexion
                cnn.Open();
                transaction = cnn.BeginTransaction();
                cmd.ExecuteNonQuery();
                transaction.Commit();

                // The count of affected rows from ExecuteNonQuery is not checked, so true is also
                // returned when no row has that IdImpuesto.
                actualizado = true;

            }
            //capturador del error
            catch (Exception exp)
            {
                // As in ToSaveDesconectado, a rollback happens only when the transaction was
                // started before the error.
                if (transaction != null) transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(exp, true, true, false);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }
            return actualizado;
        }

        /// <summary>
        /// guarda un registro
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="impuesto">valor a guardar</param>
        /// <returns>clave del registro insertado</returns>
        public Int64 ToSaveSQL(string connectionString, Impuesto impuesto)
        {
            // Stays 0 when the insert does not complete, which is how ToSaveCreate's caller ends
            // up with an IdImpuesto of 0.
            Int64 llave = 0;

            //declaracion de variables

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            int puerto = EmpresaSingleton.Configuracion.PuertoBD;
            if (puerto == 0) puerto = 3306;

            StringBuilder insertSQL = new StringBuilder();
            insertSQL.Append("INSERT INTO impuesto(Nombre, Porcentaje, IsEliminado, IsDeducible) VALUES(@nombre, @porcentaje, @isEliminado, @isDeducible);");

            MySqlTransaction transaction = null;
            try
            {


                //inicializacion de variables
                cnn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(insertSQL.ToString(), cnn);
                cmd.Parameters.AddWithValue("@nombre", impuesto.Nombre ?? "");
                cmd.Parameters.AddWithValue("@porcentaje", impuesto.Porcentaje);
                cmd.Parameters.AddWithValue("@isEliminado", impuesto.IsEliminado);
                cmd.Parameters.AddWithValue("@isDeducible", impuesto.IsDeducible);
                //apertura de cnnexion
                cnn.Open();
                transaction = cnn.BeginTransaction();
                cmd.ExecuteNonQuery();
                // LastInsertedId is read from the same command right after the insert, on the same
                // connection, so it is the key of this row and not of one inserted by another
                // session.
                llave = cmd.LastInsertedId;
                transaction.Commit();

            }
            //capturador del error
            catch (Exception exp)
            {
                // If Open threw, transaction is still null and the rollback is skipped.
                if (transaction != null) transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(exp, true, true, false);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }
            return llave;
        }

        /// <summary>
        /// Lists the active taxes linked to one warehouse through almacentieneimpuesto. A link
        /// counts only when both the link row and the tax are not deleted.
        /// </summary>
        public List<Impuesto> ToSelectAllDesconectadoInAlmacenTieneImpuestoByAlmacen(string connectionString, Int64 idAlmacen)
        {
            List<Impuesto> lstImpuesto = new List<Impuesto>();
            Impuesto impuesto = new Impuesto();

            //declaracion de variables

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;

            try
            {
                //inicializacion de variables
                cnn = new MySqlConnection(connectionString);
                // The tax's deletion filter sits in the join condition and the link's in WHERE;
                // for an inner join both exclude rows the same way. A tax linked more than once to
                // the same warehouse appears once per link.
                cmd = new MySqlCommand("SELECT imp.IdImpuesto, imp.Nombre, imp.Porcentaje, imp.IsDeducible, imp.IsEliminado FROM almacentieneimpuesto ati INNER JOIN impuesto imp ON ati.Impuesto = imp.IdImpuesto AND imp.IsEliminado = FALSE WHERE Almacen = @idAlmacen AND ati.IsEliminado = FALSE", cnn);
                cmd.Parameters.AddWithValue("@idAlmacen", idAlmacen);
                //apertura de cnnexion
                cnn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                //verificacion
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {

                    // Each joined row is mapped with the same fallbacks as the other list methods,
                    // and an error partway through leaves the earlier rows in the list.
                    for (int contadorRowsDataSet = 0; contadorRowsDataSet < ds.Tables[0].Rows.Count; contadorRowsDataSet++)
                    {
                        Int64 idImpuestoTemp = 0;
                        if (ds.Tables[0].Rows[contadorRowsDataSet]["IdImpuesto"] != null) Int64.TryParse(ds.Tables[0].Rows[contadorRowsDataSet]["IdImpuesto"].ToString(), out idImpuestoTemp);

                        string nombreTemp = "";
                        if (ds.Tables[0].Rows[contadorRowsDataSet]["Nombre"] != null) nombreTemp = ds.Tables[0].Rows[contadorRowsDataSet]["Nombre"].ToString();

                        decimal porcentajeTemp = 0;
                        if (ds.Tables[0].Rows[contadorRowsDataSet]["Porcentaje"] != null) decimal.TryParse(ds.Tables[0].Rows[contadorRowsDataSet]["Porcentaje"].ToString(), out porcentajeTemp);

                        Boolean isEliminadoTemp = false;
                        if ((ds.Tables[0].Rows[contadorRowsDataSet]["IsEliminado"] != null) && ds.Tables[0].Rows[contadorRowsDataSet]["IsEliminado"].ToString().Equals("1")) isEliminadoTemp = true;

                        bool isDeducibleTemp = false;
                        if ((ds.Tables[0].Rows[contadorRowsDataSet]["IsDeducible"] != null) && ds.Tables[0].Rows[contadorRowsDataSet]["IsDeducible"].ToString().Equals("1")) isDeducibleTemp = true;

                        impuesto = new Impuesto();
                        impuesto.IdImpuesto = idImpuestoTemp;
                        impuesto.Nombre = nombreTemp;
                        impuesto.Porcentaje = porcentajeTemp;
                        impuesto.IsEliminado = isEliminadoTemp;
                        impuesto.IsDeducible = isDeducibleTemp;

                        lstImpuesto.Add(impuesto);
                    }
                }

            }
            //capturador del error
            catch (Exception exp)
            {
                ExceptionUtilKernel.HandleKernelException(exp, true, true, false);
            }
            finally
            {
                if (cnn != null) cnn.Close();
            }

            return lstImpuesto;
        }

        /// <summary>
        /// Returns the active tax with exactly this name and percentage, or inserts one and returns
        /// it.
        /// </summary>
        public Impuesto ToSaveCreate(string connectionString, string nombreIVA, decimal porcentajeIVA)
        {
            // The lookup for an existing tax and the insert below both use the
            // connectionString argument. Name and percentage must both
            // match exactly for a row to count as existing.
            Impuesto impuestoTemp = new ImpuestoManagement().ToSelectDesconectadoByNombrePorcentaje(connectionString, nombreIVA, porcentajeIVA);

            // Null here means no exact match, but it also results from a failed lookup, and in
            // that case an insert is attempted as well.
            if (impuestoTemp == null)
            {
                impuestoTemp = new Impuesto();
                // Taxes created here are always non-deductible and active, whatever the name or
                // rate.
                impuestoTemp.IsDeducible = false;
                impuestoTemp.IsEliminado = false;
                impuestoTemp.Nombre = nombreIVA;
                impuestoTemp.Porcentaje = porcentajeIVA;
                // ToSaveSQL yields 0 when the insert fails, so the returned object then has
                // IdImpuesto 0 and matches no stored row.
                impuestoTemp.IdImpuesto = new ImpuestoManagement().ToSaveSQL(connectionString, impuestoTemp);
            }


            return impuestoTemp;
        }

    }
}
