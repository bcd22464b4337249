/*
 * Reads and writes rows of the MySQL perfil table as Perfil objects in two styles. The thin
 * wrappers hand scripts from Recursos, parameters and the BindEntityClass row mapper to the
 * inherited Behaviour<Perfil> overloads. The Desconectado methods open their own connection, fill
 * a DataSet and map columns by position. ToDelete is a soft delete: it sets Eliminado and reuses
 * ToUpdate. InsertPerfilTieneMenus replaces a profile's menu links in one transaction. Most
 * methods pass caught exceptions to ExceptionUtilKernel.HandleKernelException, and if that returns
 * they return their default result.
 */
using entities.orm.essentials;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;

namespace entities.dao.essentials
{
    /// <summary>
    /// Adds Perfil-specific scripts, parameters and row mapping on top of the inherited
    /// Behaviour&lt;Perfil&gt; members.
    /// </summary>
    public class PerfilManagement : Behaviour<Perfil>
    {
        /// <summary>
        /// Wraps BindEntityClass in a BindEntity delegate so the inherited overload can turn each
        /// row into a Perfil. The pageSize default of 200 is forwarded unchanged with three
        /// trailing nulls.
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<Perfil> bindDataSourceProgress, long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_Perfil, new BindEntity(BindEntityClass), pageSize, null, null, null); 
        }

        /// <summary>
        /// Uses the same mapper as ToSelectAll and pairs it with the select-by-id script.
        /// </summary>
        public Perfil ToSelectById(string connectionString, long id)
        {
            return ToSelectById(connectionString, Recursos.script_selectById_Perfil, id, new BindEntity(BindEntityClass));
        }

        /// <summary>
        /// Reads columns by name, so column order in the scripts does not matter here, unlike the
        /// Desconectado methods. A DBNull cell turns into "" through ToString, so Nombre and
        /// Descripcion come back as empty strings rather than null.
        /// </summary>
        public override Perfil BindEntityClass(DataRow row)
        {
            Perfil perfil = new Perfil();
            long idPerfil = 0;
            // If the text does not parse (for example "" from DBNull), IdPerfil keeps whatever
            // default Perfil gives it.
            if (Int64.TryParse(row["IdPerfil"].ToString(), out idPerfil))
                perfil.IdPerfil = idPerfil;
            
            perfil.Nombre = row["Nombre"].ToString();
            perfil.Descripcion = row["Descripcion"].ToString();
            // The flag is set when the cell's text is "1" or a boolean true. Any other value leaves
            // it at the Perfil default.
            if (row["Eliminado"].ToString().Equals("1") || row["Eliminado"].ToString().Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase))
                perfil.Eliminado = true;         

            return perfil;
        }

        /// <summary>
        /// The row is kept and only flagged. The passed object is changed before the update runs,
        /// so it stays flagged even when ToUpdate returns false. The null connection and
        /// transaction make ToUpdate open, commit and close its own.
        /// </summary>
        public bool ToDelete(string connectionString, Perfil perfil)
        {
            perfil.Eliminado = true;
            return ToUpdate(connectionString, perfil, null, null);
        }

        /// <summary>
        /// Joins a caller's connection and transaction when given. It commits, rolls back or closes
        /// only what it created itself. Returns true when at least one row was affected.
        /// </summary>
        public bool ToUpdate(string connectionString, Perfil perfil, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand            command = null;
            MySqlConnection connectionB = null;
            MySqlTransaction transactionB = null;            
            Boolean retVal = false;
            try
            {
                // The extra option is appended only to connections made here. With Allow User
                // Variables, MySqlConnector lets a script use @name user variables that are not
                // bound parameters. A caller-supplied connection keeps its own settings.
                connectionB = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                // A caller's connection is assumed to be open already.
                if (connection == null)
                    connectionB.Open();

                // Reuses the caller's transaction, so its commit or rollback stays with the
                // caller.
                transactionB = transaction ?? connectionB.BeginTransaction();

                command = new MySqlCommand(Recursos.script_update_perfil, connectionB);
                // Parameter names must match the placeholders in script_update_perfil exactly as
                // spelled here.
                command.Parameters.AddWithValue("@IdPerdil", perfil.IdPerfil);
                command.Parameters.AddWithValue("@Nombre", perfil.Nombre);
                command.Parameters.AddWithValue("@Eliminado", perfil.Eliminado);
                command.Prepare();

                retVal = command.ExecuteNonQuery() > 0;

                if (transaction == null && transactionB != null)
                    transactionB.Commit();

                return retVal;
            }
            catch (Exception ex)
            {
                // Rolls back only its own transaction. A caller-supplied one is left for the
                // caller to roll back.
                if (transaction == null && transactionB != null)
                    transactionB.Rollback();

                // If the handler returns, execution falls through to return retVal as it stood
                // when the exception occurred.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closes only a connection this method opened.
                if (connection == null && connectionB != null)
                    connectionB.Close();
            }
            return retVal;
        }

        /// <summary>
        /// The inherited ToSave runs the insert script and returns the new key. Writing that key
        /// back into perfil.IdPerfil means the caller's object carries its id afterwards. The
        /// connection and transaction are passed through unchanged.
        /// </summary>
        public long ToSave(string connectionString, Perfil perfil, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Nombre", perfil.Nombre));
            parameters.Add(new MySqlParameter("@Descripcion", perfil.Descripcion));
            parameters.Add(new MySqlParameter("@Eliminado", perfil.Eliminado));
            
            perfil.IdPerfil = base.ToSave(connectionString, perfil, Recursos.script_insert_Perfil, parameters.ToArray(), connection, transaction);

            return perfil.IdPerfil;
        }

        /// <summary>
        /// Sets the inherited Entity to a fresh Perfil.
        /// </summary>
        public PerfilManagement()
        {
            Entity = new Perfil();
        }

        /// <summary>
        /// Obtiene el Perfil que coincide con el nombre deseado de manera desconectada
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="nombreP"></param>
        /// <returns></returns>
        public Perfil ToSelectDesconectadoByNombre(string connectionString, string nombreP)
        {
            // Returns null when no live row has that name or when an error is handled. Rows with
            // Eliminado set are excluded by the WHERE. If several rows share the name, only the
            // first is mapped.
            Perfil perfil = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT IdPerfil, Nombre, Eliminado, Descripcion FROM perfil WHERE Nombre = @Nombre AND Eliminado = false", connection);
                command.Parameters.AddWithValue("@Nombre", nombreP);
                connection.Open();
                // The connection is opened explicitly, so Fill leaves it open, and the finally
                // block closes it.
                MySqlDataAdapter msda = new MySqlDataAdapter(command);
                DataSet msds = new DataSet();
                msda.Fill(msds);

                // Guards against an empty result, which leaves perfil null.
                if (msds.Tables != null && msds.Tables.Count > 0 && msds.Tables[0].Rows != null && msds.Tables[0].Rows.Count > 0)
                {
                    perfil = new Perfil();
                    string nombre = "";
                    Int64 idPerfil = 0;
                    bool eliminado = false;
                    string descripcion = "";

                    // Columns are read by position: 0 IdPerfil, 1 Nombre, 2 Eliminado, 3
                    // Descripcion. Changing the SELECT order breaks this mapping.
                    Int64.TryParse(msds.Tables[0].Rows[0][0].ToString(), out idPerfil);
                    nombre = msds.Tables[0].Rows[0][1].ToString();

                    // A DBNull cell gives "" and keeps the false default. Only the text "1" counts
                    // as true, so "True" maps to false, unlike BindEntityClass. Because the WHERE
                    // keeps only Eliminado = false, this normally yields false anyway.
                    if (msds.Tables[0].Rows[0][2] != null && !msds.Tables[0].Rows[0][2].ToString().Equals(string.Empty))
                    {
                        if (msds.Tables[0].Rows[0][2].ToString().Equals("1"))
                        {
                            eliminado = true;
                        }
                        else
                        {
                            eliminado = false;
                        }
                    }

                    descripcion = msds.Tables[0].Rows[0][3].ToString();

                    perfil = new Perfil();
                    perfil.IdPerfil = idPerfil;
                    perfil.Nombre = nombre;
                    perfil.Eliminado = eliminado;
                    perfil.Descripcion = descripcion;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return perfil;
        }

        /// <summary>
        /// Obtiene el Perfil que coincide con el idPerfil deseado de manera desconectada
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public Perfil ToSelectDesconectadoByIdPerfil(string connectionString, long id)
        {
            // Starts with a new Perfil rather than null, so a missing id or a handled error still
            // returns an object. Callers cannot test for null to detect a miss.
            Perfil perfil = new Perfil();
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                // The long id is inserted as its decimal text. For example, id 7 gives "WHERE
                // IdPerfil = 7 AND Eliminado = false".
                command = new MySqlCommand("SELECT IdPerfil, Nombre, Eliminado, Descripcion FROM perfil WHERE IdPerfil = " + id + " AND Eliminado = false", connection);
                connection.Open();
                MySqlDataAdapter msda = new MySqlDataAdapter(command);
                DataSet msds = new DataSet();
                msda.Fill(msds);

                if (msds.Tables != null && msds.Tables.Count > 0 && msds.Tables[0].Rows != null && msds.Tables[0].Rows.Count > 0)
                {
                    string nombre = "";
                    Int64 idPerfil = 0;
                    bool eliminado = false;
                    string descripcion = "";

                    Int64.TryParse(msds.Tables[0].Rows[0][0].ToString(), out idPerfil);
                    nombre = msds.Tables[0].Rows[0][1].ToString();

                    if (msds.Tables[0].Rows[0][2] != null && !msds.Tables[0].Rows[0][2].ToString().Equals(string.Empty))
                    {
                        if (msds.Tables[0].Rows[0][2].ToString().Equals("1"))
                        {
                            eliminado = true;
                        }
                        else
                        {
                            eliminado = false;
                        }
                    }

                    descripcion = msds.Tables[0].Rows[0][3].ToString();

                    perfil = new Perfil();
                    perfil.IdPerfil = idPerfil;
                    perfil.Nombre = nombre;
                    perfil.Eliminado = eliminado;
                    perfil.Descripcion = descripcion;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return perfil;
        }

        /// <summary>
        /// Obtiene todos los datos de los Perfils desconectados.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public List<Perfil> ToSelectAllDesconectado(string connectionString)
        {
            // Returns an empty list when no live rows exist or an error is handled. Each row
            // becomes its own Perfil in result order.
            List<Perfil> listaP = new List<Perfil>();
            Perfil perfil = new Perfil();
            MySqlCommand command = null;
            MySqlConnection connection = null;

            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT IdPerfil, Nombre, Eliminado, Descripcion FROM perfil WHERE Eliminado = false", connection);
                connection.Open();
                MySqlDataAdapter msda = new MySqlDataAdapter(command);
                DataSet msds = new DataSet();
                msda.Fill(msds);

                if (msds.Tables != null && msds.Tables.Count > 0 && msds.Tables[0].Rows != null && msds.Tables[0].Rows.Count > 0)
                {
                    string nombre = "";
                    Int64 idPerfil = 0;
                    bool eliminado = false;
                    string descripcion = "";

                    for (int i = 0; i < msds.Tables[0].Rows.Count; i++)
                    {
                        // Resetting is needed for eliminado, because an empty Eliminado cell skips
                        // the assignment below. Without the reset, that row would inherit the
                        // previous row's value.
                        nombre = "";
                        idPerfil = 0;
                        eliminado = false;
                        descripcion = "";

                        Int64.TryParse(msds.Tables[0].Rows[i][0].ToString(), out idPerfil);
                        nombre = msds.Tables[0].Rows[i][1].ToString();

                        if (msds.Tables[0].Rows[i][2] != null && !msds.Tables[0].Rows[i][2].ToString().Equals(string.Empty))
                        {
                            if (msds.Tables[0].Rows[i][2].ToString().Equals("1"))
                            {
                                eliminado = true;
                            }
                            else
                            {
                                eliminado = false;
                            }
                        }

                        descripcion = msds.Tables[0].Rows[i][3].ToString();

                        perfil = new Perfil();
                        perfil.IdPerfil = idPerfil;
                        perfil.Nombre = nombre;
                        perfil.Eliminado = eliminado;
                        perfil.Descripcion = descripcion;

                        // Each iteration builds a new Perfil, so list entries are distinct
                        // objects.
                        listaP.Add(perfil);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return listaP;
        }

        /// <summary>
        /// Guarda un Perfil de manera desconectada.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="element"></param>
        public Int64 ToSaveSQL(string connectionString, Perfil element)
        {
            // A null Nombre or Descripcion is written as SQL NULL, and a non-null one through a
            // parameter. Eliminado goes in as bool.ToString text, which MySQL reads as TRUE/FALSE.
            // Returns 0 if an error is handled, and does not write the new id back into element.
            Int64 retVal = 0;
            string Nombre = "null";
            string Descripcion = "null";
            string Eliminado = "null";
            MySqlCommand command = null;
            MySqlConnection connection = null;
            MySqlTransaction trans = null;

            try
            {
                connection = new MySqlConnection(connectionString);

                if (element.Descripcion != null)
                {
                    Descripcion = "@Descripcion";
                }

                Eliminado = element.Eliminado.ToString();

                if (element.Nombre != null)
                {
                    Nombre = "@Nombre";
                }

                // Example: Nombre "Admin", Descripcion null, Eliminado false gives "INSERT INTO
                // perfil (Nombre, Descripcion, Eliminado) VALUES (@Nombre, null, False); SELECT
                // LAST_INSERT_ID()".
                command = new MySqlCommand("INSERT INTO perfil (Nombre, Descripcion, Eliminado) VALUES (" + Nombre + ", " + Descripcion + ", " + Eliminado + "); SELECT LAST_INSERT_ID()", connection);
                if (element.Descripcion != null)
                    command.Parameters.AddWithValue("@Descripcion", element.Descripcion);
                if (element.Nombre != null)
                    command.Parameters.AddWithValue("@Nombre", element.Nombre);
                connection.Open();
                trans = connection.BeginTransaction();

                // The INSERT returns no result set, so ExecuteScalar yields the first column of
                // the SELECT, which is the new auto-increment key.
                Object res = command.ExecuteScalar();
                Int64.TryParse(res.ToString(), out retVal);
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return retVal;
        }

        /// <summary>
        /// Actualiza los menús de un Perfil.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="element"></param>
        /// <returns></returns>
        public bool InsertPerfilTieneMenus(string connectionString, Perfil element, List<string> listaMenus)
        {
            // Replaces a profile's whole menu set: the batch deletes its links, then inserts one
            // row per accepted entry. Each entry is "Menu~Descripcion" or just "Menu". Returns
            // false only when an exception is caught.
            bool retVal = true;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            MySqlTransaction trans = null;

            string[] datos = new string[0];
            try
            {
                connection = new MySqlConnection(connectionString);
                String script = "";
                // The DELETE comes first in the same batch, so an empty listaMenus just clears
                // every link for the profile.
                script = "DELETE FROM perfiltienemenus WHERE Perfil = " + element.IdPerfil + ";";
                List<MySqlParameter> parameters = new List<MySqlParameter>();
                int index = 0;

                foreach (string menu in listaMenus)
                {
                    // Example: "A~Main" gives two parts, "B" gives one part and is stored with an
                    // empty description, and "C~x~y" gives three parts and is skipped. An empty
                    // string splits to one empty part and is inserted as an empty menu.
                    datos = menu.Split('~');

                    if (datos != null && datos.Length == 2)                    
                    {
                        script += "INSERT INTO perfiltienemenus (Perfil, Menu, Descripcion) VALUES("+element.IdPerfil
                                + ", @Menu" + index + ", @Descripcion" + index + ");";
                        parameters.Add(new MySqlParameter("@Menu" + index, datos[0]));
                        parameters.Add(new MySqlParameter("@Descripcion" + index, datos[1]));
                        // index advances only for accepted entries, so parameter names stay
                        // numbered 0, 1, 2… with no gaps.
                        index++;
                    }
                    else if (datos != null && datos.Length == 1)
                    {
                        script += "INSERT INTO perfiltienemenus (Perfil, Menu, Descripcion) VALUES(" + element.IdPerfil + ", @Menu" + index + ", '');";
                        parameters.Add(new MySqlParameter("@Menu" + index, datos[0]));
                        index++;
                    }
                }


                command = new MySqlCommand(script, connection);
                command.Parameters.AddRange(parameters.ToArray());

                connection.Open();
                trans = connection.BeginTransaction();

                // Sends the whole DELETE and INSERT batch in one round trip. Its scalar result is
                // ignored.
                command.ExecuteScalar();
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Reporting false lets callers tell a failed replacement from a successful one.
                retVal = false;
                if (trans != null)
                    trans.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }

            return retVal;
        }
    }
}
