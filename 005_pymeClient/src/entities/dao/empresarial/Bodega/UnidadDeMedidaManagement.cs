/*
 * Reads and writes units of measure in the MySQL table unidaddemedida, mapping each row to a
 * UnidadDeMedida with an id, a sign, a description and two flags. Apart from ToSelectById and
 * BindEntityClass, which go through the inherited Behaviour machinery, every method opens its own
 * MySqlConnection, runs one statement and closes the connection in a finally block. Reads fill a
 * DataSet and copy the first row, or every row, into new entities. Writes run inside a transaction
 * that is rolled back on error. Failures go to ExceptionUtilKernel.HandleKernelException and are
 * not rethrown, so callers see false, null, 0 or an empty list instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using brateVex.utils;
using log4net;
using entities.orm.empresarial.bodega;
using MySql.Data.MySqlClient;


namespace entities.dao.empresarial.Bodega
{
    /// <summary>
    /// Data access class for units of measure; it extends Behaviour over UnidadDeMedida and adds
    /// hand-written MySQL queries next to the inherited select machinery.
    /// </summary>
    public class UnidadDeMedidaManagement : Behaviour<UnidadDeMedida>
    {
        /*
         AQUI SE AGREGAN PROPIEDADES O METODOS QUE ESTEN FUERA DE LA CONFIGURACION (EDITAR ENTITIES Y JOINTS ANTES DE AGREGAR METODOS NUEVOS)
         */

        public UnidadDeMedida ToSelectById(string connectionString, long id)
        {
            // Passes the stored select-by-id script and this class's BindEntityClass to the
            // inherited ToSelectById, so the row mapping below decides the shape of the returned
            // entity.
            return ToSelectById(connectionString, pymeClient.Recursos.script_selectById_unidadDeMedida, id, BindEntityClass);
        }

        /// <summary>
        /// Row mapper handed to the inherited select methods; it assumes the row has the columns
        /// IdUnidadDeMedida, Signo, Descripcion, IsEliminado and IsVendidoFraccion.
        /// </summary>
        public override UnidadDeMedida BindEntityClass(DataRow row)
        {
            UnidadDeMedida clase = new UnidadDeMedida();
            // If the id text does not parse as a long, for example a database NULL whose text is
            // empty, the entity keeps its default id.
            long IdUnidadDeMedida = 0;
            if (long.TryParse(row["IdUnidadDeMedida"].ToString(), out IdUnidadDeMedida))
                clase.IdUnidadDeMedida = IdUnidadDeMedida;
            clase.Signo = row["Signo"].ToString();
            clase.Descripcion = row["Descripcion"].ToString();
            // A flag is set only when its text is exactly "1"; any other value, NULL included,
            // leaves the property at the entity's default.
            if (row["IsEliminado"].ToString().Equals("1"))
                clase.IsEliminado = true;
            if (row["IsVendidoFraccion"].ToString().Equals("1"))
                clase.IsVendidoFraccion = true;
            return clase;
        }

        /// <summary>
        /// Sets IsVendidoFraccion to 0 on every row where it is NULL, and returns true only when
        /// the update commits.
        /// </summary>
        public bool FixIsVendidoFraccion(string connectionString)
        {
            bool guardo = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            int puerto = entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD;
            if (puerto == 0) puerto = 3306;

            System.Text.StringBuilder valuesSQL = new System.Text.StringBuilder();

            //Se revisa la base de datos y cualquier UDM que tenga como valor null en IsVendidoFraccion se le asigna el valor de 0
            const String queryUpdateIsVendidoFraccion = "Update unidaddemedida set IsVendidoFraccion=0 where IsVendidoFraccion is null;";
            // The statement carries no parameters, so it is sent exactly as written.
            valuesSQL.Append(queryUpdateIsVendidoFraccion);

            MySqlTransaction transaction = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(valuesSQL.ToString(), connection);
                connection.Open();

                // The single UPDATE runs inside a transaction so that a failure can be rolled back
                // before the error is reported.
                transaction = connection.BeginTransaction();
                command.ExecuteNonQuery();

                transaction.Commit();

                guardo = true;
            }
            catch (Exception ex)
            {
                // The transaction is null when the failure happened before BeginTransaction, for
                // example while opening the connection, so there is nothing to roll back.
                if (transaction != null)
                    transaction.Rollback();

                // The exception is handled here and not rethrown, so a failed update shows up only
                // as a false return value.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closing in finally releases the connection on both the success path and the
                // error path.
                if (connection != null)
                    connection.Close();
            }

            return guardo;
        }

        /*
         SE AGREGA EL CONSTRUCTOR DE LA CLASE
         */
        public UnidadDeMedidaManagement()
        {
            // Gives the inherited Entity member a fresh, empty UnidadDeMedida when the manager is
            // built.
            Entity = new UnidadDeMedida();
        }
        /*
         AQUI SE CONFIGURAN LOS METODOS PERSONALIZADOS
         */

        public List<UnidadDeMedida> ToSelectAllDesconectado(string connectionString)
        {
            // Starts as an empty list, so a query with no rows, or one that fails before any row
            // is read, returns an empty list rather than null.
            List<UnidadDeMedida> clase = new List<UnidadDeMedida>();

            UnidadDeMedida unidadMasiva = new UnidadDeMedida();

            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                // Only rows not marked as deleted are loaded, so deleted units never appear in
                // this list.
                command = new MySqlCommand("SELECT IdUnidadDeMedida, Signo, Descripcion, IsEliminado, IsVendidoFraccion FROM unidaddemedida WHERE IsEliminado = FALSE", connection);
                connection.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet dt = new DataSet();
                da.Fill(dt);

                // Guards against an empty result; with zero rows the loop is skipped and the list
                // stays empty.
                if (dt.Tables != null && dt.Tables.Count > 0 && dt.Tables[0].Rows != null && dt.Tables[0].Rows.Count > 0)
                {
                    //1. for para recorrer el numero de filas
                    for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                    {

                        long idUnidadDeMedida = 0;
                        string signo = "";
                        string descripcion = "";
                        bool isEliminado = false;
                        bool isVendidoFraccion = false;

                        // A database NULL comes back as DBNull rather than null, and its text is
                        // empty, so a NULL id stays 0 and NULL text columns become empty strings.
                        if (dt.Tables[0].Rows[i]["IdUnidadDeMedida"] != null)
                            long.TryParse(dt.Tables[0].Rows[i]["IdUnidadDeMedida"].ToString(), out idUnidadDeMedida);

                        if (dt.Tables[0].Rows[i]["Signo"] != null)
                            signo = dt.Tables[0].Rows[i]["Signo"].ToString();

                        if (dt.Tables[0].Rows[i]["Descripcion"] != null)
                            descripcion = dt.Tables[0].Rows[i]["Descripcion"].ToString();

                        // As in BindEntityClass, only the exact text "1" turns a flag on; a NULL
                        // or any other value leaves it false.
                        if (dt.Tables[0].Rows[i]["IsEliminado"] != null && dt.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            isEliminado = true;

                        if (dt.Tables[0].Rows[i]["IsVendidoFraccion"] != null && dt.Tables[0].Rows[i]["IsVendidoFraccion"].ToString().Equals("1"))
                            isVendidoFraccion = true;

                        // A new entity is built for each row, so every list element is a separate
                        // object rather than a shared one that is overwritten.
                        unidadMasiva = new UnidadDeMedida();
                        unidadMasiva.IdUnidadDeMedida = idUnidadDeMedida;
                        unidadMasiva.Signo = signo;
                        unidadMasiva.Descripcion = descripcion;
                        unidadMasiva.IsEliminado = isEliminado;
                        unidadMasiva.IsVendidoFraccion = isVendidoFraccion;

                        clase.Add(unidadMasiva);

                    }//cierra for
                }//cierra if


            }//cierra try
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            // After an error the list holds whatever rows had been added before the exception, and
            // is empty when the query itself failed.
            return clase;
        }

        /// <summary>
        /// Finds a unit that is not deleted by its sign, the abbreviation; it returns null when
        /// there is no match or the query fails.
        /// </summary>
        public UnidadDeMedida ToSelectDesconectadoByAbreviaturaNoEliminados(string connectionString, string abreviaturaUM)
        {
            UnidadDeMedida udm = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;


            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT IdUnidadDeMedida, Signo, Descripcion, IsEliminado, IsVendidoFraccion FROM unidaddemedida WHERE Signo = @abreviatura AND IsEliminado = FALSE", connection);
                // The abbreviation is bound as a parameter; a null argument is sent as an empty
                // string, so it matches only units whose Signo is empty.
                command.Parameters.AddWithValue("@abreviatura", abreviaturaUM ?? "");
                connection.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet dt = new DataSet();
                da.Fill(dt);

                // Only the first row is used; the query has no ORDER BY, so when several undeleted
                // units share a sign, the server decides which one comes first.
                if (dt.Tables != null && dt.Tables.Count > 0 && dt.Tables[0].Rows != null && dt.Tables[0].Rows.Count > 0)
                {
                    long idUnidadDeMedida = 0;
                    string signo = "";
                    string descripcion = "";
                    bool isEliminado = false;
                    bool isVendidoFraccion = false;

                    if (dt.Tables[0].Rows[0]["IdUnidadDeMedida"] != null)
                        long.TryParse(dt.Tables[0].Rows[0]["IdUnidadDeMedida"].ToString(), out idUnidadDeMedida);

                    if (dt.Tables[0].Rows[0]["Signo"] != null)
                        signo = dt.Tables[0].Rows[0]["Signo"].ToString();

                    if (dt.Tables[0].Rows[0]["Descripcion"] != null)
                        descripcion = dt.Tables[0].Rows[0]["Descripcion"].ToString();

                    if (dt.Tables[0].Rows[0]["IsEliminado"] != null && dt.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        isEliminado = true;

                    if (dt.Tables[0].Rows[0]["IsVendidoFraccion"] != null && dt.Tables[0].Rows[0]["IsVendidoFraccion"].ToString().Equals("1"))
                        isVendidoFraccion = true;

                    udm = new UnidadDeMedida();
                    udm.IdUnidadDeMedida = idUnidadDeMedida;
                    udm.Signo = signo;
                    udm.Descripcion = descripcion;
                    udm.IsEliminado = isEliminado;
                    udm.IsVendidoFraccion = isVendidoFraccion;


                }//cierra if


            }//cierra try
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            // Stays null unless a matching row was read.
            return udm;
        }




        /// <summary>
        /// Same lookup as the one above, except that it only matches units marked as deleted, so a
        /// caller can look for a deleted unit with a given sign.
        /// </summary>
        public UnidadDeMedida ToSelectDesconectadoByAbreviaturaSoloEliminados(string connectionString, string abreviaturaUM)
        {
            UnidadDeMedida udm = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;


            try
            {
                connection = new MySqlConnection(connectionString);
                // The only difference from the lookup of undeleted units is IsEliminado = TRUE in
                // the filter.
                command = new MySqlCommand("SELECT IdUnidadDeMedida, Signo, Descripcion, IsEliminado, IsVendidoFraccion FROM unidaddemedida WHERE Signo = @abreviatura AND IsEliminado = TRUE", connection);
                command.Parameters.AddWithValue("@abreviatura", abreviaturaUM ?? "");
                connection.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet dt = new DataSet();
                da.Fill(dt);

                if (dt.Tables != null && dt.Tables.Count > 0 && dt.Tables[0].Rows != null && dt.Tables[0].Rows.Count > 0)
                {
                    long idUnidadDeMedida = 0;
                    string signo = "";
                    string descripcion = "";
                    bool isEliminado = false;
                    bool isVendidoFraccion = false;

                    if (dt.Tables[0].Rows[0]["IdUnidadDeMedida"] != null)
                        long.TryParse(dt.Tables[0].Rows[0]["IdUnidadDeMedida"].ToString(), out idUnidadDeMedida);

                    if (dt.Tables[0].Rows[0]["Signo"] != null)
                        signo = dt.Tables[0].Rows[0]["Signo"].ToString();

                    if (dt.Tables[0].Rows[0]["Descripcion"] != null)
                        descripcion = dt.Tables[0].Rows[0]["Descripcion"].ToString();

                    if (dt.Tables[0].Rows[0]["IsEliminado"] != null && dt.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        isEliminado = true;

                    if (dt.Tables[0].Rows[0]["IsVendidoFraccion"] != null && dt.Tables[0].Rows[0]["IsVendidoFraccion"].ToString().Equals("1"))
                        isVendidoFraccion = true;

                    udm = new UnidadDeMedida();
                    udm.IdUnidadDeMedida = idUnidadDeMedida;
                    udm.Signo = signo;
                    udm.Descripcion = descripcion;
                    udm.IsEliminado = isEliminado;
                    udm.IsVendidoFraccion = isVendidoFraccion;


                }//cierra if


            }//cierra try
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return udm;
        }


        /// <summary>
        /// Inserts a new unit and returns true once the insert commits; the id the database assigns
        /// is not returned (ToSaveSQL returns it).
        /// </summary>
        public bool ToSaveDesconectado(string connectionString, UnidadDeMedida unidadDeMedida)
        {
            bool guardo = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            int puerto = entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD;
            if (puerto == 0) puerto = 3306;


            System.Text.StringBuilder valuesSQL = new System.Text.StringBuilder();

            // bool.ToString yields "True" or "False", which MySQL reads as boolean literals, so
            // both flags go into the SQL text while Signo and Descripcion are bound as parameters
            // below.
            string queryInsert = "INSERT INTO unidaddemedida(Signo, Descripcion, IsEliminado, IsVendidoFraccion) VALUES(@signo, @descripcion, " + unidadDeMedida.IsEliminado.ToString() + ", " + unidadDeMedida.IsVendidoFraccion.ToString() + ");";
            valuesSQL.Append(queryInsert);

            MySqlTransaction transaction = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(valuesSQL.ToString(), connection);
                // A null sign or description is stored as an empty string, not as NULL.
                command.Parameters.AddWithValue("@signo", unidadDeMedida.Signo ?? "");
                command.Parameters.AddWithValue("@descripcion", unidadDeMedida.Descripcion ?? "");
                connection.Open();

                transaction = connection.BeginTransaction();
                // The insert runs inside the transaction opened just before it, and is only kept
                // once Commit succeeds.
                command.ExecuteNonQuery();

                transaction.Commit();

                guardo = true;
            }
            catch (Exception ex)
            {
                // On failure the insert is rolled back if the transaction had started, and the
                // method returns false.
                if (transaction != null)
                    transaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return guardo;
        }

        /// <summary>
        /// Overwrites the sign, the description and both flags of the row whose IdUnidadDeMedida
        /// equals the entity's id.
        /// </summary>
        public bool ToUpdateDesconectado(string connectionString, UnidadDeMedida unidadDeMedida)
        {
            bool guardo = false;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            int puerto = entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD;
            if (puerto == 0) puerto = 3306;


            System.Text.StringBuilder valuesSQL = new System.Text.StringBuilder();

            // The flags become True/False literals and the id is appended as a number; for example
            // an id of 7 ends the statement with "where IdUnidadDeMedida=7;".
            string queryUpdate = "Update unidaddemedida set Signo=@signo, Descripcion=@descripcion, IsEliminado = " + unidadDeMedida.IsEliminado.ToString() + ", IsVendidoFraccion = " + unidadDeMedida.IsVendidoFraccion.ToString() + " where IdUnidadDeMedida=" + unidadDeMedida.IdUnidadDeMedida + ";";
            valuesSQL.Append(queryUpdate);

            MySqlTransaction transaction = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(valuesSQL.ToString(), connection);
                command.Parameters.AddWithValue("@signo", unidadDeMedida.Signo ?? "");
                command.Parameters.AddWithValue("@descripcion", unidadDeMedida.Descripcion ?? "");
                connection.Open();

                transaction = connection.BeginTransaction();
                command.ExecuteNonQuery();

                transaction.Commit();

                // The affected-row count is not checked, so an id that matches no row still leads
                // to a true result as long as the statement runs without error.
                guardo = true;
            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return guardo;
        }


        /// <summary>
        /// Loads one unit by its id, but only if it is not marked as deleted; a deleted or missing
        /// id yields null.
        /// </summary>
        public UnidadDeMedida ToSelectDesconectado(string connectionString, long key)
        {
            UnidadDeMedida unidadDeMedida = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                // The long key is appended to the SQL as a number and combined with IsEliminado =
                // FALSE, so a deleted row with that id is filtered out.
                command = new MySqlCommand("SELECT IdUnidadDeMedida, Signo, Descripcion, IsEliminado, IsVendidoFraccion FROM unidaddemedida WHERE IdUnidadDeMedida = " + key + " AND IsEliminado = FALSE", connection);
                connection.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet dt = new DataSet();
                da.Fill(dt);

                if (dt.Tables != null && dt.Tables.Count > 0 && dt.Tables[0].Rows != null && dt.Tables[0].Rows.Count > 0)
                {
                    long idUnidadDeMedida = 0;
                    string signo = "";
                    string descripcion = "";
                    bool isEliminado = false;
                    bool isVendidoFraccion = false;

                    if (dt.Tables[0].Rows[0]["IdUnidadDeMedida"] != null)
                        long.TryParse(dt.Tables[0].Rows[0]["IdUnidadDeMedida"].ToString(), out idUnidadDeMedida);

                    if (dt.Tables[0].Rows[0]["Signo"] != null)
                        signo = dt.Tables[0].Rows[0]["Signo"].ToString();

                    if (dt.Tables[0].Rows[0]["Descripcion"] != null)
                        descripcion = dt.Tables[0].Rows[0]["Descripcion"].ToString();

                    if (dt.Tables[0].Rows[0]["IsEliminado"] != null && dt.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        isEliminado = true;

                    if (dt.Tables[0].Rows[0]["IsVendidoFraccion"] != null && dt.Tables[0].Rows[0]["IsVendidoFraccion"].ToString().Equals("1"))
                        isVendidoFraccion = true;

                    unidadDeMedida = new UnidadDeMedida();
                    unidadDeMedida.IdUnidadDeMedida = idUnidadDeMedida;
                    unidadDeMedida.Signo = signo;
                    unidadDeMedida.Descripcion = descripcion;
                    unidadDeMedida.IsEliminado = isEliminado;
                    unidadDeMedida.IsVendidoFraccion = isVendidoFraccion;


                }//cierra if


            }//cierra try
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return unidadDeMedida;
        }

        /// <summary>
        /// Looks up a unit by its sign whether or not it is deleted, so it can return a deleted
        /// unit; ToSaveCreate relies on this lookup.
        /// </summary>
        public UnidadDeMedida ToSelectDesconectadoByAbreviatura(string connectionString, string abreviaturaUM)
        {
            UnidadDeMedida udm = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;


            try
            {
                connection = new MySqlConnection(connectionString);
                // No IsEliminado filter here, unlike the two lookups by abbreviation above.
                command = new MySqlCommand("SELECT IdUnidadDeMedida, Signo, Descripcion, IsEliminado, IsVendidoFraccion FROM unidaddemedida WHERE Signo = @abreviatura", connection);
                command.Parameters.AddWithValue("@abreviatura", abreviaturaUM ?? "");
                connection.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet dt = new DataSet();
                da.Fill(dt);

                if (dt.Tables != null && dt.Tables.Count > 0 && dt.Tables[0].Rows != null && dt.Tables[0].Rows.Count > 0)
                {
                    long idUnidadDeMedida = 0;
                    string signo = "";
                    string descripcion = "";
                    bool isEliminado = false;
                    bool isVendidoFraccion = false;

                    if (dt.Tables[0].Rows[0]["IdUnidadDeMedida"] != null)
                        long.TryParse(dt.Tables[0].Rows[0]["IdUnidadDeMedida"].ToString(), out idUnidadDeMedida);

                    if (dt.Tables[0].Rows[0]["Signo"] != null)
                        signo = dt.Tables[0].Rows[0]["Signo"].ToString();

                    if (dt.Tables[0].Rows[0]["Descripcion"] != null)
                        descripcion = dt.Tables[0].Rows[0]["Descripcion"].ToString();

                    if (dt.Tables[0].Rows[0]["IsEliminado"] != null && dt.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        isEliminado = true;

                    if (dt.Tables[0].Rows[0]["IsVendidoFraccion"] != null && dt.Tables[0].Rows[0]["IsVendidoFraccion"].ToString().Equals("1"))
                        isVendidoFraccion = true;


                    udm = new UnidadDeMedida();
                    udm.IdUnidadDeMedida = idUnidadDeMedida;
                    udm.Signo = signo;
                    udm.Descripcion = descripcion;
                    udm.IsEliminado = isEliminado;
                    udm.IsVendidoFraccion = isVendidoFraccion;


                }//cierra if


            }//cierra try
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return udm;
        }


        /// <summary>
        /// 09-03-2014 se cambia a que regrese el id insertado
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="unidadDeMedida"></param>
        /// <returns></returns>
        public long ToSaveSQL(string connectionString, UnidadDeMedida unidadDeMedida)
        {
            bool guardo = false;
            // The id stays 0 unless the insert succeeds, so 0 is what a caller receives when the
            // insert fails.
            long id = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            int puerto = entities.orm.empresarial.EmpresaSingleton.Configuracion.PuertoBD;
            if (puerto == 0) puerto = 3306;

            System.Text.StringBuilder valuesSQL = new System.Text.StringBuilder();

            string queryInsert = "INSERT INTO unidaddemedida(Signo, Descripcion, IsEliminado, IsVendidoFraccion) VALUES(@signo, @descripcion, " + unidadDeMedida.IsEliminado.ToString() + ", " + unidadDeMedida.IsVendidoFraccion.ToString() + "); ";
            valuesSQL.Append(queryInsert);

            MySqlTransaction transaction = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(valuesSQL.ToString(), connection);
                command.Parameters.AddWithValue("@signo", unidadDeMedida.Signo ?? "");
                command.Parameters.AddWithValue("@descripcion", unidadDeMedida.Descripcion ?? "");
                connection.Open();

                transaction = connection.BeginTransaction();
                command.ExecuteNonQuery();
                id = command.LastInsertedId;

                transaction.Commit();

                guardo = true;
            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            // The id is returned even though the commit comes after it is read; if Commit throws,
            // the exception path runs, but id already holds the value read above.
            return id;
        }



        /// <summary>
        /// Returns the unit whose sign equals udm, creating it when no row with that sign exists,
        /// so callers get a unit without making a duplicate.
        /// </summary>
        public UnidadDeMedida ToSaveCreate(string connectionString, string udm)
        {
            UnidadDeMedidaManagement udmsql = new UnidadDeMedidaManagement();
            // This lookup ignores the deleted flag, so an existing deleted unit with the same sign
            // is returned as is, still marked deleted, instead of a new one being inserted.
            UnidadDeMedida enSQL = udmsql.ToSelectDesconectadoByAbreviatura(connectionString, udm);

            // Null means there was no row with this sign, or the lookup failed; in both cases a
            // new unit is inserted.
            if (enSQL == null)
            {
                enSQL = new UnidadDeMedida();
                enSQL.Signo = udm;
                // The new unit uses the given text as both its sign and its description, is not
                // deleted, and allows fractional sales; for example "kg" gives Signo "kg" and
                // Descripcion "kg".
                enSQL.Descripcion = udm;
                enSQL.IsEliminado = false;
                enSQL.IsVendidoFraccion = true;
                // The id comes from ToSaveSQL, so it is 0 when the insert fails, and the entity is
                // still returned with that id.
                enSQL.IdUnidadDeMedida = udmsql.ToSaveSQL(connectionString, enSQL);
            }

            // The caller gets either the entity found in the database or the newly built one, with
            // the id the insert returned.
            return enSQL;
        }
    }
}
