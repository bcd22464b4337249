/*
 * Reads and writes phone records in MySQL: the telefono table, the personatienetelefonos table
 * that links phones to a person, and tipotelefono for phone types. Some methods go through the
 * inherited base helpers with SQL scripts from pymeClient.Recursos and map rows with
 * BindEntityClass; the others build command text inline and map DataSet rows by hand. Methods with
 * optional connection and transaction parameters join the caller's when given, and otherwise open,
 * commit and close their own; the ...SQL methods always open their own. A phone is added to a
 * person by ToSaveSQL, whose returned id ToSavePersonaTelefonoSQL then links. Caught exceptions
 * are not rethrown: the method returns its default (0, false, or the list built so far).
 */
using System;
using System.Collections.Generic;
using System.Data;
using entities.orm.essentials;
using MySql.Data.MySqlClient;
using pymeClient.BussinessObjects;
using pymeClientPerformance.utilsStandalone;
using entities.orm.empresarial;

namespace entities.dao.essentials
{
    /// <summary>
    /// Data access for Telefono on top of the generic Behaviour base, which supplies ToSelectAll,
    /// ToSave and the Entity member set in the constructor.
    /// </summary>
    public class TelefonoManagement : brateVex.utils.Behaviour<Telefono>
    {
        /// <summary>
        /// Loads a person's phones through the base ToSelectAll, mapping each row with
        /// BindEntityClass, and copies them into a HashSet, so any element that Telefono's Equals
        /// and GetHashCode treat as already present is dropped. pageSize is passed through
        /// unchanged and defaults to 200.
        /// </summary>
        public HashSet<Telefono> ToSelectAllByIdPersonaV2(String connectionString, Int64 idPersona, Int64 pageSize = 200)
        {
            HashSet<Telefono> setTelefonos = new HashSet<Telefono>();
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@IdPersona", idPersona));
            // The resource script receives only @IdPersona, so any person filter must be written
            // in that script against this name.
            List<entities.orm.essentials.Telefono> telefonos = base.ToSelectAll(connectionString, pymeClient.Recursos.script_selectAll_telefono, BindEntityClass, pageSize, parameters.ToArray());
            telefonos.ForEach(e => setTelefonos.Add(e));
            return setTelefonos;
        }


        /// <summary>
        /// Maps one row into a Telefono. A NULL IdTelefono or Tipo reads as an empty string through
        /// DBNull.ToString(), so TryParse fails and that field keeps its default. IsEliminado
        /// becomes true when the column value reads as "1" or a boolean true. Any other value
        /// leaves the default.
        /// </summary>
        public override entities.orm.essentials.Telefono BindEntityClass(DataRow row)
        {
            Int64 telefonoId = 0;
            Telefono telefonoModel = new Telefono();
            if (Int64.TryParse(row["IdTelefono"].ToString(), out telefonoId)) telefonoModel.IdTelefono = telefonoId;
            telefonoModel.Numero = row["Numero"].ToString();
            if (row["IsEliminado"].ToString().Equals("1") || row["IsEliminado"].ToString().Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase)) telefonoModel.IsEliminado = true;

            // telefonoId is reused here for the type id. If Tipo does not parse, Tipo keeps its
            // default. The lookup uses EmpresaSingleton's connection string, not the one given to
            // ToSelectAllByIdPersonaV2, and runs once per mapped row.
            if (Int64.TryParse(row["Tipo"].ToString(), out telefonoId))
                telefonoModel.Tipo = new TipoTelefonoManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), telefonoId);
            return telefonoModel;
        }

        /// <summary>
        /// Soft delete: the row stays and only its IsEliminado flag is set through ToUpdate with a
        /// new connection and transaction. The flag is set on the passed object before the update,
        /// so it remains true even if ToUpdate returns false.
        /// </summary>
        public Boolean ToDelete(string connectionString, Telefono telefono)
        {
            telefono.IsEliminado = true;
            return ToUpdate(connectionString, telefono);
        }

        /// <summary>
        /// Updates one row with the resource update script. Given a connection and transaction, it
        /// runs inside them and leaves commit and close to the caller; given neither, it opens,
        /// commits and closes its own. Returns false when an exception is caught.
        /// </summary>
        public bool ToUpdate(string connectionString, Telefono telefono, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            bool result = false;
            try
            {
                // Allow User Variables=True is added only to a connection opened here, so
                // Connector/NET accepts @-prefixed user variables in the script; a connection
                // passed in must already carry this setting if the script needs it.
                conn = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                if (connection == null) conn.Open();
                // A caller that passes a connection but no transaction still gets a transaction
                // begun and committed here on that connection.
                trans = transaction ?? conn.BeginTransaction();

                command = new MySqlCommand(pymeClient.Recursos.script_update_telefono, conn); // @IdTelefono, @Numero, @IsEliminado, @Tipo
                command.Parameters.AddWithValue("@IdTelefono", telefono.IdTelefono);
                command.Parameters.AddWithValue("@Numero", telefono.Numero);
                command.Parameters.AddWithValue("@IsEliminado", telefono.IsEliminado);
                // A Telefono with no Tipo sends a null value for @Tipo instead of an id.
                command.Parameters.AddWithValue("@Tipo", (telefono.Tipo == null ? (long?)null : telefono.Tipo.IdTipoTelefono));
                command.Prepare();
                result = command.ExecuteNonQuery() > 0;
                // Commits only a transaction this method began; a caller's transaction stays open
                // for the caller.
                if (transaction == null && trans != null)
                    trans.Commit();
                result = true;
            }
            catch (Exception ex)
            {
                // With a caller-supplied transaction, nothing is rolled back or reported here; the
                // exception is swallowed and the method returns false.
                if (transaction == null && trans != null)
                {
                    trans.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                }
            }
            finally
            {
                // Closes only a connection it opened itself, so a caller's connection stays usable
                // for further calls in the same transaction.
                if (connection == null && conn != null) conn.Close();
            }
            return result;
        }

        public Int64 ToSave(string connectionString, Telefono entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Nombre", entityClass.Numero));
            parameters.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));
            parameters.Add(new MySqlParameter("@Tipo", (entityClass.Tipo == null ? (long?)null : entityClass.Tipo.IdTipoTelefono)));

            entityClass.IdTelefono = base.ToSave(connectionString, entityClass, pymeClient.Recursos.script_insert_telefono, parameters.ToArray(), connection, transaction);
            return entityClass.IdTelefono;
        }

        /// <summary>
        /// Entity is the base-class instance that Behaviour works with; it must be set before any
        /// base call.
        /// </summary>
        public TelefonoManagement()
        {
            Entity = new Telefono();
        }

        /// <summary>
        /// Returns the person's phones that are not deleted, mapping columns by position (0
        /// IdTelefono, 1 Numero, 2 IsEliminado, 3 Tipo), so the SELECT list order must stay in step
        /// with the loop. Each row's type is loaded with connectionString even when a caller
        /// connection is passed.
        /// </summary>
        public List<entities.orm.essentials.Telefono> ToSelectAllByIdPersona(string connectionString, long id, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<entities.orm.essentials.Telefono> telefonos = new List<entities.orm.essentials.Telefono>();
            TipoTelefonoManagement tpManagement = new TipoTelefonoManagement();
            entities.orm.essentials.Telefono telefono = new entities.orm.essentials.Telefono();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            try
            {
                conn = connection ?? new MySqlConnection(connectionString);
                if (connection == null) conn.Open();
                trans = transaction ?? conn.BeginTransaction();
                // id is a long, so the concatenated text holds only digits. The filter IsEliminado
                // = False keeps soft-deleted phones out.
                String query = "SELECT IdTelefono, Numero, IsEliminado, Tipo FROM telefono t INNER JOIN personatienetelefonos pt ON t.IsEliminado = False AND t.IdTelefono = pt.Telefono AND pt.Persona = " + id;
                command = new MySqlCommand(query, conn, trans);
                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                mySqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    Int64 idTelefonoDT = 0;
                    String numeroDT = "";
                    bool eliminadoDT = false;
                    Int64 tipoDT = 0;
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        // Each value is reset per row so a row whose cell fails to read does not
                        // inherit the previous row's number or flag. For example, a NULL Tipo
                        // reads as an empty string, TryParse fails and tipoDT stays 0.
                        idTelefonoDT = 0;
                        numeroDT = "";
                        eliminadoDT = false;
                        tipoDT = 0;
                        if (dataSet.Tables[0].Rows[i][0] != null)
                        {
                            Int64.TryParse(dataSet.Tables[0].Rows[i][0].ToString(), out idTelefonoDT);
                        }
                        if (dataSet.Tables[0].Rows[i][1] != null)
                        {
                            numeroDT = dataSet.Tables[0].Rows[i][1].ToString();
                        }
                        if (dataSet.Tables[0].Rows[i][2] != null && !dataSet.Tables[0].Rows[i][2].ToString().Equals(String.Empty))
                        {
                            // Only the text "1" sets the flag. An empty cell skips this block and
                            // keeps false.
                            if (dataSet.Tables[0].Rows[i][2].ToString().Equals("1"))
                            {
                                eliminadoDT = true;
                            }
                            else
                            {
                                eliminadoDT = false;
                            }
                        }
                        if (dataSet.Tables[0].Rows[i][3] != null)
                        {
                            Int64.TryParse(dataSet.Tables[0].Rows[i][3].ToString(), out tipoDT);
                        }
                        telefono = new entities.orm.essentials.Telefono();
                        telefono.IdTelefono = idTelefonoDT;
                        telefono.Numero = numeroDT;
                        telefono.IsEliminado = eliminadoDT;
                        // With no parsable Tipo, tipoDT is 0 and that value is passed to the
                        // lookup; what comes back for 0 is decided by TipoTelefonoManagement.
                        telefono.Tipo = tpManagement.ToSelectDesconectadoByIdTipoTelefono(connectionString, tipoDT);
                        telefonos.Add(telefono);
                    }
                }
                // The transaction here wraps only reads; it is committed so a self-opened one does
                // not stay pending before the connection closes.
                if (transaction == null && trans != null)
                    trans.Commit();
            }
            catch (Exception ex)
            {
                if (transaction == null && trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection == null && conn != null) conn.Close();
            }
            return telefonos;
        }
        /// <summary>
        /// Inserts one phone on its own connection and returns the new IdTelefono, or 0 when an
        /// exception is caught. The INSERT yields no result set, so ExecuteScalar returns the
        /// LAST_INSERT_ID value, which MySQL keeps per connection and so belongs to this insert.
        /// </summary>
        public long ToSaveSQL(String connectionString, Telefono element)
        {
            Int64 idTelefono = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                // Two command texts exist because a missing Tipo is written as a literal NULL
                // instead of a bound parameter.
                if (element.Tipo != null)
                {
                    command = new MySqlCommand("INSERT INTO telefono (Numero, IsEliminado, Tipo) VALUES (@Numero, @IsEliminado, @Tipo); SELECT LAST_INSERT_ID()", conn);
                    command.Parameters.AddWithValue("@Tipo", element.Tipo.IdTipoTelefono);
                }
                else
                {
                    command = new MySqlCommand("INSERT INTO telefono (Numero, IsEliminado, Tipo) VALUES (@Numero, @IsEliminado, null ); SELECT LAST_INSERT_ID()", conn);
                }
                command.Parameters.AddWithValue("@Numero", element.Numero);
                command.Parameters.AddWithValue("@IsEliminado", element.IsEliminado);
                conn.Open();
                trans = conn.BeginTransaction();
                Object returnObject = command.ExecuteScalar();
                Int64.TryParse(returnObject.ToString(), out idTelefono);
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                {
                    trans.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return idTelefono;
        }

        /// <summary>
        /// Updates number, flag and type of one phone by IdTelefono and returns true unless an
        /// exception is caught. The type id is written into the SQL as text: Tipo id 3 gives "Tipo
        /// = 3", while a missing Tipo or an id of 0 or less gives "Tipo = null".
        /// </summary>
        public bool ToUpdateSQL(String connectionString, Telefono element)
        {
            bool result = true;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            try
            {
                string idTipoTelefono = "null";
                if (element.Tipo != null && element.Tipo.IdTipoTelefono > 0)
                {
                    idTipoTelefono = element.Tipo.IdTipoTelefono + "";
                }
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("UPDATE telefono SET Numero = @Numero, IsEliminado = @IsEliminado, Tipo = " + idTipoTelefono + " WHERE IdTelefono = " + element.IdTelefono, conn);
                command.Parameters.AddWithValue("@Numero", element.Numero);
                command.Parameters.AddWithValue("@IsEliminado", element.IsEliminado);
                conn.Open();
                trans = conn.BeginTransaction();
                Object returnObject = command.ExecuteScalar();
                trans.Commit();
            }
            catch (Exception ex)
            {
                result = false;
                if (trans != null)
                {
                    trans.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return result;
        }
        /// <summary>
        /// Adds one person-to-phone link, usually with the id ToSaveSQL returned; both ids go into
        /// the SQL text as numbers. Returns true unless an exception is caught.
        /// </summary>
        public bool ToSavePersonaTelefonoSQL(String connectionString, Int64 idPersona, Int64 idTelefono)
        {
            bool result = true;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("INSERT INTO personatienetelefonos (Persona, Telefono) VALUES (" + idPersona + ", " + idTelefono + ")", conn);
                conn.Open();
                trans = conn.BeginTransaction();
                Object returnObject = command.ExecuteScalar();
                trans.Commit();
            }
            catch (Exception ex)
            {
                result = false;
                if (trans != null)
                {
                    trans.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return result;
        }

        /// <summary>
        /// Hard delete, unlike ToDelete: removes this person's link to the phone, then the phone
        /// row, as one two-statement batch. No transaction is begun, so each statement stands alone
        /// under MySQL's default autocommit; if the second fails, the link removal remains.
        /// </summary>
        public bool ToDeleteSQL(String connectionString, Int64 idTelefono, Int64 idPersona)
        {
            bool result = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("DELETE FROM personatienetelefonos WHERE Persona = " + idPersona + " AND Telefono = " + idTelefono + "; DELETE FROM telefono WHERE IdTelefono = " + idTelefono, conn);
                conn.Open();
                command.ExecuteNonQuery();
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return result;
        }

        /// <summary>
        /// Lists every active phone-person link with its type name as ObjTelefono. The INNER JOIN
        /// on tipotelefono leaves out phones whose Tipo is NULL or has no matching type, and a
        /// phone linked to two persons appears twice, once per IdPersona.
        /// </summary>
        public List<ObjTelefono> ToSelectAllPersonaTieneTelefonos(string connectionString)
        {
            List<ObjTelefono> lista = new List<ObjTelefono>();
            ObjTelefono telefono = new ObjTelefono();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT IdTelefono, Numero, Tipo, tipo.Nombre, pt.Persona FROM telefono t INNER JOIN personatienetelefonos  pt ON t.IsEliminado = FALSE AND t.IdTelefono = pt.Telefono INNER JOIN tipotelefono tipo ON t.Tipo = tipo.IdTipoTelefono;", conn);

                conn.Open();
                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                mySqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    Int64 idTelefonoDT = 0;
                    String numeroTelefonoDT = "";
                    Int64 tipoTelefonoDT = 0;
                    String categoriaTelefonoDT = "";
                    Int64 idPersonaDT = 0;
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        idTelefonoDT = 0;
                        numeroTelefonoDT = "";
                        tipoTelefonoDT = 0;
                        categoriaTelefonoDT = "";
                        idPersonaDT = 0;
                        // Values are reset per row and read by column name, so "Nombre" here is
                        // tipo.Nombre, the type's name stored as CategoriaTelefono.
                        if (dataSet.Tables[0].Rows[i]["IdTelefono"] != null)
                        {
                            Int64.TryParse(dataSet.Tables[0].Rows[i]["IdTelefono"].ToString(), out idTelefonoDT);
                        }
                        if (dataSet.Tables[0].Rows[i]["Numero"] != null)
                        {
                            numeroTelefonoDT = dataSet.Tables[0].Rows[i]["Numero"].ToString();
                        }
                        if (dataSet.Tables[0].Rows[i]["Tipo"] != null)
                        {
                            Int64.TryParse(dataSet.Tables[0].Rows[i]["Tipo"].ToString(), out tipoTelefonoDT);
                        }
                        if (dataSet.Tables[0].Rows[i]["Nombre"] != null)
                        {
                            categoriaTelefonoDT = dataSet.Tables[0].Rows[i]["Nombre"].ToString();
                        }
                        if (dataSet.Tables[0].Rows[i]["Persona"] != null)
                        {
                            Int64.TryParse(dataSet.Tables[0].Rows[i]["Persona"].ToString(), out idPersonaDT);
                        }
                        telefono = new ObjTelefono();
                        telefono.IdTelefono = idTelefonoDT;
                        telefono.Numero = numeroTelefonoDT;
                        telefono.IdTipoTelefono = tipoTelefonoDT;
                        telefono.CategoriaTelefono = categoriaTelefonoDT;
                        telefono.IdPersona = idPersonaDT;
                        lista.Add(telefono);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return lista;
        }
    }
}
