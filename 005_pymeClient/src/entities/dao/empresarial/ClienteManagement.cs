/*
 * Reads and writes client records in a MySQL cliente table, where each row's Persona column points
 * at person data handled by PersonaManagement. Row mapping reuses PersonaManagement's mapping for
 * the person fields, adds the client columns, and turns the numeric education level into a display
 * name taken from an enum. ToUpdate and the three Corrige methods can run on a caller's connection
 * and transaction or open and commit their own, while ToSaveCliente inserts the person and then
 * the client row inside one transaction it owns. The Desconectado readers fill a DataSet first and
 * then fetch each person with a separate PersonaManagement call. Methods that build their own
 * commands catch errors instead of throwing them and return a default such as false, 0, an empty
 * string, an empty list or null.
 */
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace entities.dao.empresarial
{    
    public partial class ClienteManagement : Behaviour<Cliente>
    {
        /// <summary>
        /// Hands the inherited ToSelectById the resource script and BindEntityClass as the row
        /// mapper, so the script's result must carry both person and client columns with the names
        /// BindEntityClass reads.
        /// </summary>
        public Cliente ToSelectById(string connectionString, long id)
        {
            return ToSelectById(connectionString,
                pymeClient.Recursos.script_select_ByIdPersona,
                id, BindEntityClass);
        }
        
        /// <summary>
        /// Loads clients of one type in pages through the inherited ToSelectAll, which passes each
        /// batch to bindDataSourceProgress; pageSize defaults to 200 rows per batch.
        /// </summary>
        public void ToSelectAllByTipoCliente(string connectionString,
                TipoCliente idTipoCliente,
                CustomizeTool.BindEnumerable<Cliente> bindDataSourceProgress,
                long pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // The enum is sent as its integer value, so the script compares @IdTipoCliente against
            // the numeric IdTipoCliente column.
            parameters.Add(new MySqlParameter("@IdTipoCliente", (int)idTipoCliente));
            ToSelectAll(
                connectionString,
                bindDataSourceProgress,
                pymeClient.Recursos.script_selectAll_cliente,
                BindEntityClass,
                pageSize,
                parameters.ToArray()
                );
        }

        /// <summary>
        /// Maps one result row to a Cliente: person fields come from PersonaManagement's own mapper
        /// run on the same row, then the client columns are read by name. A missing column name
        /// makes the DataRow indexer throw, so every script that uses this mapper must select RFC,
        /// CodigoCliente, IdTipoCliente, IdPrecioEspecial, NivelEducativo and Rvoe.
        /// </summary>
        public override Cliente BindEntityClass(DataRow row)
        {
            Cliente cliente = new Cliente();
            long lonval = 0;
            int intval = 0;
            // The same DataRow serves both mappers, which is why the client scripts join the
            // person columns into one result.
            orm.essentials.Persona persona = new pymeClient.entities.dao.essentials.PersonaManagement().BindEntityClass(row);
            // Only these ten person fields are copied; Direccion, Foto, EstadoCivil and Telefonos
            // stay unset here, unlike in ToSelectDesconectadoByIdCliente.
            if(persona!=null ) { 
                 cliente.IdPersona = persona.IdPersona;
                 cliente.Nombre = persona.Nombre;
                 cliente.ApellidoPaterno = persona.ApellidoPaterno;
                 cliente.ApellidoMaterno = persona.ApellidoMaterno;
                 cliente.NombreCompleto = persona.NombreCompleto;
                 cliente.Sexo = persona.Sexo;
                 cliente.FechaNacimiento = persona.FechaNacimiento;
                 cliente.CURP = persona.CURP;
                 cliente.CorreoElectronico = persona.CorreoElectronico;
                 cliente.IsEliminado = persona.IsEliminado;
            }
            // A DBNull RFC or CodigoCliente becomes an empty string, because DBNull.ToString()
            // returns "".
            cliente.RFC = row["RFC"].ToString();
            cliente.CodigoCliente = row["CodigoCliente"].ToString();
            // TryParse leaves the property at its default when the column is DBNull or not
            // numeric. For example, an empty IdTipoCliente gives "", the parse fails, and
            // IdTipoCliente keeps its initial value.
            if (int.TryParse(row["IdTipoCliente"].ToString(), out intval))
                cliente.IdTipoCliente = intval;
            // lonval is shared between the two long parses. A failed TryParse resets it to 0 but
            // nothing is assigned, so one column's value never leaks into the other property.
            if (long.TryParse(row["IdPrecioEspecial"].ToString(), out lonval))
                cliente.IdPrecioEspecial = lonval;
            // NivelEducativo is stored in IdNivelEstudio and also drives the readable name found
            // by the loop below.
            if (long.TryParse(row["NivelEducativo"].ToString(), out lonval))
            {
                cliente.IdNivelEstudio = lonval;
                // Looks for the enum member whose integer value equals the stored level. With a
                // level of 4 and a member whose value is 4 named like a_b, NNivelEducativo becomes
                // "a b". If no member has that value, NNivelEducativo is left unset.
                foreach (LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativasNivelEducativo en in Enum.GetValues(typeof(LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativasNivelEducativo)))
                {
                    if ((int)en == lonval)
                    {
                        cliente.NNivelEducativo = en.ToString().Replace("_", " ");
                        // Runs after the underscore replacement, so it adds the accent to any
                        // lowercase "tecnico" fragment of the member name.
                        cliente.NNivelEducativo = cliente.NNivelEducativo.Replace("tecnico", "técnico");
                        break;
                    }
                }
            }
            // Rvoe is copied as text; a DBNull value becomes an empty string.
            cliente.Rvoe = row["Rvoe"].ToString();
            return cliente;
        }

        /// <summary>
        /// Deletes logically: it sets IsEliminado and saves the whole client through ToUpdate, so
        /// the row stays in the table. Because the method is declared with new, a call made through
        /// a base Behaviour reference runs the base ToDelete instead.
        /// </summary>
        public new bool ToDelete(string connectionString, Cliente cliente)
        {
            cliente.IsEliminado = true;
            return this.ToUpdate(connectionString, cliente);
        }

        /// <summary>
        /// Updates person and client columns in one statement from the resource script and returns
        /// true when at least one row was affected. If connection is null it opens, commits and
        /// closes its own; otherwise the caller's connection must already be open and the caller
        /// commits. Like ToDelete, it hides the base method, so calls through the base type do not
        /// reach it.
        /// </summary>
        public new bool ToUpdate(string connectionString, Cliente cliente, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            bool result = false;
            try
            {
                // The appended Allow User Variables option lets Connector/NET accept @-names in
                // the script that are not bound parameters; the caller's connection is used as
                // given, without that option being added.
                connectionLocal = connection == null ? new MySqlConnection(connectionString + "; Allow User Variables=True;") : connection;
                command = new MySqlCommand(pymeClient.Recursos.script_update_clienteV2, connectionLocal);
                command.Parameters.AddWithValue("@IdPersona", cliente.IdPersona);
                command.Parameters.AddWithValue("@Nombre", cliente.Nombre);
                command.Parameters.AddWithValue("@ApellidoPaterno", cliente.ApellidoPaterno);
                command.Parameters.AddWithValue("@ApellidoMaterno", cliente.ApellidoMaterno);
                command.Parameters.AddWithValue("@NombreCompleto", cliente.NombreCompleto);
                command.Parameters.AddWithValue("@Sexo", cliente.Sexo);
                command.Parameters.AddWithValue("@FechaNacimiento", cliente.FechaNacimiento);
                command.Parameters.AddWithValue("@CURP", cliente.CURP);
                command.Parameters.AddWithValue("@CorreoElectronico", cliente.CorreoElectronico);
                // Nested objects that are null are sent as a null id rather than causing a
                // NullReferenceException. For example, a client without Direccion binds @Direccion
                // to NULL.
                command.Parameters.AddWithValue("@EstadoCivil", cliente.EstadoCivil == null ? (long?)null : cliente.EstadoCivil.IdEstadoCivil);
                command.Parameters.AddWithValue("@Foto", cliente.Foto == null ? (long?)null : cliente.Foto.IdStream);
                command.Parameters.AddWithValue("@Direccion", cliente.Direccion == null ? (long?)null : cliente.Direccion.IdDireccion);
                command.Parameters.AddWithValue("@IsEliminado", cliente.IsEliminado);
                command.Parameters.AddWithValue("@RFC", cliente.RFC);
                command.Parameters.AddWithValue("@Cuenta", cliente.Cuenta);
                command.Parameters.AddWithValue("@CodigoCliente", cliente.CodigoCliente);
                command.Parameters.AddWithValue("@IdTipoCliente", cliente.IdTipoCliente);
                command.Parameters.AddWithValue("@IdPrecioEspecial", cliente.IdPrecioEspecial);
                // The numeric IdNivelEstudio is bound here, the same value that BindEntityClass
                // reads from the NivelEducativo column.
                command.Parameters.AddWithValue("@NivelEducativo", cliente.IdNivelEstudio);
                command.Parameters.AddWithValue("@Rvoe", cliente.Rvoe);

                // Only a connection created here is opened; a supplied one is assumed open, and
                // Prepare on a closed connection would fail.
                if (connection == null)
                    connectionLocal.Open();
                // Prepare is called after the open because preparing requires a live connection.
                command.Prepare();
                // A new transaction is started only when the caller passed none, and that
                // ownership decides both the commit and the rollback below.
                transactionLocal = transaction == null ? connectionLocal.BeginTransaction() : transaction;
                // The affected-row count becomes the result, so an IdPersona matching no row
                // yields false without any exception.
                result = command.ExecuteNonQuery() > 0;
                // Commits only the transaction this method began; a caller's transaction stays
                // open for the caller to commit.
                if (transaction == null && transactionLocal != null)
                    transactionLocal.Commit();
            }
            catch (Exception ex)
            {
                // Rollback and error reporting happen only for a transaction this method owns.
                // When the caller supplied the transaction, the exception is absorbed here and the
                // method simply returns false.
                if (transaction == null && transactionLocal != null)
                {
                    transactionLocal.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                }
            }
            finally {
                // Closes only a connection it created, leaving the caller's connection open for
                // further commands.
                if (connection == null && connectionLocal != null)
                    connectionLocal.Close();
            }
            return result;
        }
        /// <summary>
        /// Saves a new client in two steps inside one transaction it owns: PersonaManagement.ToSave
        /// writes the person and returns its id, then the cliente row is inserted with that id. It
        /// returns the new IdPersona, or 0 after a rollback, and it also writes that value back
        /// into cliente.IdPersona.
        /// </summary>
        public long ToSaveCliente(string connectionString, Cliente cliente)
        {
            MySqlCommand command = null;
            MySqlConnection connection = null;
            MySqlTransaction transaction = null;
            try
            {
                // Opened and given a transaction at the start so the person insert and the client
                // insert share them.
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                connection.Open();
                transaction = connection.BeginTransaction();

                pymeClient.entities.dao.essentials.PersonaManagement person = new pymeClient.entities.dao.essentials.PersonaManagement();
                // The person must be saved first because the client insert binds the id returned
                // here. The shared connection and transaction let the rollback below also discard
                // the work ToSave did on them.
                cliente.IdPersona = person.ToSave(connectionString, cliente, connection, transaction);

                command = new MySqlCommand(pymeClient.Recursos.script_insert_cliente, connection);
                // Each client column is bound from the object; IdNivelEstudio and IdPrecioEspecial
                // are sent as held, so unset values go in as their defaults.
                command.Parameters.AddWithValue("@IdPersona", cliente.IdPersona);
                command.Parameters.AddWithValue("@RFC", cliente.RFC);
                command.Parameters.AddWithValue("@Cuenta", cliente.Cuenta);
                command.Parameters.AddWithValue("@CodigoCliente", cliente.CodigoCliente);
                command.Parameters.AddWithValue("@IdTipoCliente", cliente.IdTipoCliente);
                command.Parameters.AddWithValue("@IdPrecioEspecial", cliente.IdPrecioEspecial);
                // As in ToUpdate, the level is bound by its numeric IdNivelEstudio.
                command.Parameters.AddWithValue("@NivelEducativo", cliente.IdNivelEstudio);
                command.Parameters.AddWithValue("@Rvoe", cliente.Rvoe);

                command.Prepare();
                // For example, ToSave returns 57, the insert affects one row, and the transaction
                // commits, so the method returns 57.
                if (command.ExecuteNonQuery() > 0)
                {
                    if (transaction != null)
                        transaction.Commit();
                }
                else
                {
                    // Zero inserted rows counts as failure: the id is reset so callers see 0, and
                    // the rollback drops the person work done on this transaction.
                    cliente.IdPersona = 0;
                    if (transaction != null)
                        transaction.Rollback();
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from ToSave or from the insert, resets the id to 0 before
                // rolling back and reporting.
                cliente.IdPersona = 0;
                if (transaction != null)
                    transaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            // Returns the id held on the object, which is either the committed person id or 0.
            return cliente.IdPersona;
        }
        /// <summary>
        /// Replaces NULL IdNivelEstudio values in cliente with 0 using the same own-or-caller
        /// connection and transaction pattern as ToUpdate. It returns true only when some row
        /// changed, so false covers both "nothing to correct" and a failure.
        /// </summary>
        public bool CorrigeNivelEstudios(string connectionString, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            bool result = false;
            try
            {
                connectionLocal = connection == null ? new MySqlConnection(connectionString + "; Allow User Variables=True;") : connection;
                if (connection == null)
                    connectionLocal.Open();
                // The statement has no parameters; it touches only rows where the column is NULL,
                // so running it again changes nothing and returns false.
                command = new MySqlCommand("update cliente set IdNivelEstudio=0 where IdNivelEstudio is null;", connectionLocal);
                command.Prepare();
                transactionLocal = transaction == null ? connectionLocal.BeginTransaction() : transaction;
                // ExecuteNonQuery reports how many rows were rewritten; 0 means no NULL values
                // were left.
                result = command.ExecuteNonQuery() > 0;
                if (transaction == null && transactionLocal != null)
                    transactionLocal.Commit();
            }
            catch (Exception ex)
            {
                // As in ToUpdate, a failure under a caller's transaction is neither rolled back
                // nor reported here.
                if (transaction == null && transactionLocal != null)
                {
                    transactionLocal.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                }
            }
            finally
            {
                if (connection == null && connectionLocal != null)
                    connectionLocal.Close();
            }
            return result;
        }
        /// <summary>
        /// Same pattern as CorrigeNivelEstudios, but it sets NULL IdPrecioEspecial values to 0, and
        /// it also returns false when no NULL rows remain.
        /// </summary>
        public bool CorrigePrecioEspecial(string connectionString, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            bool result = false;
            try
            {
                connectionLocal = connection == null ? new MySqlConnection(connectionString + "; Allow User Variables=True;") : connection;
                if (connection == null)
                    connectionLocal.Open();
                // Only NULL rows change, so rows with an existing price id, including 0, are left
                // as they are.
                command = new MySqlCommand("update cliente set IdPrecioEspecial=0 where IdPrecioEspecial is null;", connectionLocal);
                command.Prepare();
                transactionLocal = transaction == null ? connectionLocal.BeginTransaction() : transaction;
                result = command.ExecuteNonQuery() > 0;
                if (transaction == null && transactionLocal != null)
                    transactionLocal.Commit();
            }
            catch (Exception ex)
            {
                if (transaction == null && transactionLocal != null)
                {
                    transactionLocal.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                }
            }
            finally
            {
                if (connection == null && connectionLocal != null)
                    connectionLocal.Close();
            }
            return result;
        }

        /// <summary>
        /// Returns the CorreoElectronico of the Persona with the given id, or an empty string when
        /// no row is found or an error occurs.
        /// </summary>
        public String ToSelectCorreosEEmpresaCliente(String connectionString, long id) {
            pymeClient.entities.dao.essentials.PersonaManagement personaManagement = new pymeClient.entities.dao.essentials.PersonaManagement();
            string correo = string.Empty;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // DISTINCT collapses duplicate addresses, and only the first row returned is used
                // below.
                command = new MySqlCommand("SELECT distinct CorreoElectronico from Persona WHERE IdPersona =  @IdPersona", connection);
                command.Parameters.AddWithValue("@IdPersona", id);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet);
                // Each level of the DataSet is checked before indexing, so an empty result falls
                // through to the empty-string default.
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    correo = dataSet.Tables[0].Rows[0]["CorreoElectronico"].ToString();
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
            return correo;
        }


        /// <summary>
        /// Same pattern as the other Corrige methods, but NULL IdTipoCliente values become 1. This
        /// matches the IFNULL(IdTipoCliente,1) used by the typed MaxIdDesconectado, so both treat a
        /// missing type as type 1.
        /// </summary>
        public bool CorrigeTipoCliente(string connectionString, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection connectionLocal = null;
            MySqlTransaction transactionLocal = null;
            bool result = false;
            try
            {
                connectionLocal = connection == null ? new MySqlConnection(connectionString + "; Allow User Variables=True;") : connection;
                if (connection == null)
                    connectionLocal.Open();
                // Only NULL types are rewritten, so an existing type of 0 or any other value is
                // kept.
                command = new MySqlCommand("update cliente set IdTipoCliente=1 where IdTipoCliente is null;", connectionLocal);
                command.Prepare();
                transactionLocal = transaction == null ? connectionLocal.BeginTransaction() : transaction;
                result = command.ExecuteNonQuery() > 0;
                if (transaction == null && transactionLocal != null)
                    transactionLocal.Commit();
            }
            catch (Exception ex)
            {
                if (transaction == null && transactionLocal != null)
                {
                    transactionLocal.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                }
            }
            finally
            {
                if (connection == null && connectionLocal != null)
                    connectionLocal.Close();
            }
            return result;
        }

        /// <summary>
        /// Gives the inherited Entity a fresh Cliente so base members that use it start from an
        /// empty instance.
        /// </summary>
        public ClienteManagement()
        {
            this.Entity = new Cliente();
        }
        /// <summary>
        /// Builds one Cliente by reading its cliente row joined with an active tutor link, then
        /// loading the person through PersonaManagement.ToSelectDesconectadoByIdPersona. It returns
        /// null when no cliente row matches, and an empty Cliente when the person id is not
        /// positive or the person lookup finds nothing.
        /// </summary>
        public Cliente ToSelectDesconectadoByIdCliente(string connectionString, long id)
        {
            pymeClient.entities.dao.essentials.PersonaManagement personaManagement = new pymeClient.entities.dao.essentials.PersonaManagement();
            entities.orm.essentials.Persona auxPersona = null;
            Cliente cliente = null;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // The LEFT OUTER JOIN keeps clients without a tutor, and IFNULL turns their
                // missing IdTutor into 0. Only tutor links with IsEliminado = 0 are joined, and if
                // several match, only the first row is read below.
                command = new MySqlCommand("SELECT cte.Persona, cte.RFC, cte.Cuenta, cte.CodigoCliente, cte.IdTipoCliente, cte.IdPrecioEspecial,cte.NivelEducativo, Rvoe, IFNULL(ta.IdTutor, 0) AS IdTutor FROM cliente cte LEFT OUTER JOIN tutoralumno ta ON cte.Persona = ta.IdAlumno AND ta.IsEliminado = 0 WHERE Persona =  @Persona", connection);
                command.Parameters.AddWithValue("@Persona", id);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    long auxId = 0;
                    string auxRFC = "";
                    long auxCuenta = 0;
                    string auxCodigoCliente = "";
                    int auxTipoCliente = 0;
                    long auxPrecioEspecial = 0;
                    long auxNivelEducativo = 0;
                    string auxRvoe = "";
                    long auxIdTutor = 0;

                    // Each column is parsed into a local that starts at 0 or an empty string, so a
                    // value that does not parse leaves that default.
                    if (dataSet.Tables[0].Rows[0]["Persona"] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0]["Persona"].ToString(), out auxId);
                    }
                    if (dataSet.Tables[0].Rows[0]["IdTutor"] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0]["IdTutor"].ToString(), out auxIdTutor);
                    }
                    if (dataSet.Tables[0].Rows[0]["RFC"] != null)
                    {
                        auxRFC = dataSet.Tables[0].Rows[0]["RFC"].ToString();
                    }
                    if (dataSet.Tables[0].Rows[0]["Cuenta"] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0]["Cuenta"].ToString(), out auxCuenta);
                    }
                    if (dataSet.Tables[0].Rows[0]["CodigoCliente"] != null)
                    {
                        auxCodigoCliente = dataSet.Tables[0].Rows[0]["CodigoCliente"].ToString();
                    }
                    if (dataSet.Tables[0].Rows[0]["IdTipoCliente"] != null)
                    {
                        int.TryParse(dataSet.Tables[0].Rows[0]["IdTipoCliente"].ToString(), out auxTipoCliente);
                    }
                    if (dataSet.Tables[0].Rows[0]["IdPrecioEspecial"] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0]["IdPrecioEspecial"].ToString(), out auxPrecioEspecial);
                    }
                    if (dataSet.Tables[0].Rows[0]["NivelEducativo"] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0]["NivelEducativo"].ToString(), out auxNivelEducativo);
                    }
                    if (dataSet.Tables[0].Rows[0]["Rvoe"] != null)
                    {
                        auxRvoe = dataSet.Tables[0].Rows[0]["Rvoe"].ToString();
                    }

                    // The Cliente exists from here on, so from this point the method returns an
                    // object rather than null even if the fields below stay empty.
                    cliente = new Cliente();
                    // A Persona of 0 or less, including an unparseable value, skips the person
                    // lookup and leaves every field at its default.
                    if (auxId > 0)
                    {
                        auxPersona = personaManagement.ToSelectDesconectadoByIdPersona(connectionString, auxId);
                        if (auxPersona != null && auxPersona.IdPersona > 0)
                        {
                            cliente.IdTutor = auxIdTutor;
                            cliente.ApellidoMaterno = auxPersona.ApellidoMaterno;
                            cliente.ApellidoPaterno = auxPersona.ApellidoPaterno;
                            cliente.CodigoCliente = auxCodigoCliente;
                            cliente.CorreoElectronico = auxPersona.CorreoElectronico;
                            // Cuenta receives a new empty Cuenta object rather than one filled
                            // from the database.
                            cliente.Cuenta = new entities.orm.empresarial.contabilidad.Cuenta();
                            cliente.CURP = auxPersona.CURP;
                            cliente.Direccion = auxPersona.Direccion;
                            cliente.EstadoCivil = auxPersona.EstadoCivil;
                            cliente.FechaNacimiento = auxPersona.FechaNacimiento;
                            cliente.Foto = auxPersona.Foto;
                            cliente.IdPersona = auxPersona.IdPersona;
                            cliente.IdPrecioEspecial = auxPrecioEspecial;
                            cliente.IdTipoCliente = auxTipoCliente;
                            cliente.IsEliminado = auxPersona.IsEliminado;
                            cliente.Nombre = auxPersona.Nombre;
                            cliente.NombreCompleto = auxPersona.NombreCompleto;
                            cliente.RFC = auxRFC;
                            cliente.Sexo = auxPersona.Sexo;
                            cliente.Telefonos = auxPersona.Telefonos;
                            cliente.IdNivelEstudio = auxNivelEducativo;
                            // Same level-to-name lookup as in BindEntityClass; with no matching
                            // enum value NNivelEducativo stays unset.
                            foreach (LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativasNivelEducativo en in Enum.GetValues(typeof(LandaNia.ComplementosConcepto.InstitucionesEducativas.v10.instEducativasNivelEducativo)))
                            {
                                if ((int)en == auxNivelEducativo)
                                {
                                    cliente.NNivelEducativo = en.ToString().Replace("_", " ");
                                    cliente.NNivelEducativo = cliente.NNivelEducativo.Replace("tecnico", "técnico");
                                    break;
                                }
                            }
                            cliente.Rvoe = auxRvoe;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            // The empty catch above discards any error without reporting it, so the caller
            // receives null or whatever Cliente had been built before the failure.
            return cliente;
        }
        /// <summary>
        /// Returns every client of the given type whose person record can be loaded. It runs one
        /// query for the cliente rows and then one PersonaManagement lookup per row. Nivel
        /// educativo, Rvoe and IdTutor are not read here, so those fields stay at their defaults.
        /// </summary>
        public List<Cliente> ToSelectAllDesconectadoByTipoCliente(string connectionString, int tipo)
        {
            List<Cliente> clientes = new List<Cliente>();
            pymeClient.entities.dao.essentials.PersonaManagement personaManagement = new pymeClient.entities.dao.essentials.PersonaManagement();
            entities.orm.essentials.Persona auxPersona = new entities.orm.essentials.Persona();
            Cliente cliente = new Cliente();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // The equality test in SQL never matches NULL, so clients with no IdTipoCliente
                // are excluded even when tipo is 1, unlike the typed MaxIdDesconectado.
                command = new MySqlCommand("SELECT Persona, RFC, Cuenta, CodigoCliente, IdTipoCliente, IdPrecioEspecial FROM cliente WHERE IdTipoCliente = @IdTipoCliente", connection);
                command.Parameters.AddWithValue("@IdTipoCliente", tipo);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    long auxId = 0;
                    string auxRFC = "";
                    long auxCuenta = 0;
                    string auxCodigoCliente = "";
                    int auxTipoCliente = 0;
                    long auxPrecioEspecial = 0;

                    // Each iteration builds a separate Cliente so the list never holds the same
                    // instance twice.
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        // The locals are reset every pass so a column that fails to parse cannot
                        // carry the previous row's value.
                        auxId = 0;
                        auxRFC = "";
                        auxCuenta = 0;
                        auxCodigoCliente = "";
                        auxTipoCliente = 0;
                        auxPrecioEspecial = 0;

                        // Columns are read by position, so index 0 to 5 must follow the SELECT
                        // order Persona, RFC, Cuenta, CodigoCliente, IdTipoCliente,
                        // IdPrecioEspecial; reordering the SELECT shifts every field.
                        if (dataSet.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][0].ToString(), out auxId);
                        }
                        if (dataSet.Tables[0].Rows[i][1] != null)
                        {
                            auxRFC = dataSet.Tables[0].Rows[i][1].ToString();
                        }
                        if (dataSet.Tables[0].Rows[i][2] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][2].ToString(), out auxCuenta);
                        }
                        if (dataSet.Tables[0].Rows[i][3] != null)
                        {
                            auxCodigoCliente = dataSet.Tables[0].Rows[i][3].ToString();
                        }
                        if (dataSet.Tables[0].Rows[i][4] != null)
                        {
                            int.TryParse(dataSet.Tables[0].Rows[i][4].ToString(), out auxTipoCliente);
                        }
                        if (dataSet.Tables[0].Rows[i][5] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][5].ToString(), out auxPrecioEspecial);
                        }

                        cliente = new Cliente();
                        // Rows with a non-positive id or no person found are skipped, so the list
                        // can be shorter than the rows returned. For example, 10 rows with 2
                        // missing persons give 8 clients.
                        if (auxId > 0)
                        {
                            auxPersona = personaManagement.ToSelectDesconectadoByIdPersona(connectionString, auxId);
                            if (auxPersona != null && auxPersona.IdPersona > 0)
                            {
                                cliente.ApellidoMaterno = auxPersona.ApellidoMaterno;
                                cliente.ApellidoPaterno = auxPersona.ApellidoPaterno;
                                cliente.CodigoCliente = auxCodigoCliente;
                                cliente.CorreoElectronico = auxPersona.CorreoElectronico;
                                cliente.Cuenta = new entities.orm.empresarial.contabilidad.Cuenta();
                                cliente.CURP = auxPersona.CURP;
                                cliente.Direccion = auxPersona.Direccion;
                                cliente.EstadoCivil = auxPersona.EstadoCivil;
                                cliente.FechaNacimiento = auxPersona.FechaNacimiento;
                                cliente.Foto = auxPersona.Foto;
                                cliente.IdPersona = auxPersona.IdPersona;
                                cliente.IdPrecioEspecial = auxPrecioEspecial;
                                cliente.IdTipoCliente = auxTipoCliente;
                                cliente.IsEliminado = auxPersona.IsEliminado;
                                cliente.Nombre = auxPersona.Nombre;
                                cliente.NombreCompleto = auxPersona.NombreCompleto;
                                cliente.RFC = auxRFC;
                                cliente.Sexo = auxPersona.Sexo;
                                cliente.Telefonos = auxPersona.Telefonos;
                                // Only fully populated clients are added; a failure part way
                                // through returns the clients collected before the error.
                                clientes.Add(cliente);
                            }
                        }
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
            return clientes;
        }
        /// <summary>
        /// Same row loop and per-person lookup as ToSelectAllDesconectadoByTipoCliente, but without
        /// a type filter, so every cliente row is a candidate.
        /// </summary>
        public List<Cliente> ToSelectAllDesconectado(string connectionString)
        {
            List<Cliente> clientes = new List<Cliente>();
            pymeClient.entities.dao.essentials.PersonaManagement personaManagement = new pymeClient.entities.dao.essentials.PersonaManagement();
            entities.orm.essentials.Persona auxPersona = new entities.orm.essentials.Persona();
            Cliente cliente = new Cliente();
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // Column order again defines the positional reads below.
                command = new MySqlCommand("SELECT Persona, RFC, Cuenta, CodigoCliente, IdTipoCliente, IdPrecioEspecial FROM cliente", connection);
                connection.Open();
                MySqlDataAdapter dataAdapter = new MySqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                dataAdapter.Fill(dataSet);
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    long auxId = 0;
                    string auxRFC = "";
                    long auxCuenta = 0;
                    string auxCodigoCliente = "";
                    int auxTipoCliente = 0;
                    long auxPrecioEspecial = 0;

                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        auxId = 0;
                        auxRFC = "";
                        auxCuenta = 0;
                        auxCodigoCliente = "";
                        auxTipoCliente = 0;
                        auxPrecioEspecial = 0;

                        if (dataSet.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][0].ToString(), out auxId);
                        }
                        if (dataSet.Tables[0].Rows[i][1] != null)
                        {
                            auxRFC = dataSet.Tables[0].Rows[i][1].ToString();
                        }
                        if (dataSet.Tables[0].Rows[i][2] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][2].ToString(), out auxCuenta);
                        }
                        if (dataSet.Tables[0].Rows[i][3] != null)
                        {
                            auxCodigoCliente = dataSet.Tables[0].Rows[i][3].ToString();
                        }
                        if (dataSet.Tables[0].Rows[i][4] != null)
                        {
                            int.TryParse(dataSet.Tables[0].Rows[i][4].ToString(), out auxTipoCliente);
                        }
                        if (dataSet.Tables[0].Rows[i][5] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][5].ToString(), out auxPrecioEspecial);
                        }

                        cliente = new Cliente();
                        if (auxId > 0)
                        {
                            // One lookup is made per row, so the number of database round trips
                            // grows with the number of clients.
                            auxPersona = personaManagement.ToSelectDesconectadoByIdPersona(connectionString, auxId);
                            if (auxPersona != null && auxPersona.IdPersona > 0)
                            {
                                cliente.ApellidoMaterno = auxPersona.ApellidoMaterno;
                                cliente.ApellidoPaterno = auxPersona.ApellidoPaterno;
                                cliente.CodigoCliente = auxCodigoCliente;
                                cliente.CorreoElectronico = auxPersona.CorreoElectronico;
                                cliente.Cuenta = new entities.orm.empresarial.contabilidad.Cuenta();
                                cliente.CURP = auxPersona.CURP;
                                cliente.Direccion = auxPersona.Direccion;
                                cliente.EstadoCivil = auxPersona.EstadoCivil;
                                cliente.FechaNacimiento = auxPersona.FechaNacimiento;
                                cliente.Foto = auxPersona.Foto;
                                cliente.IdPersona = auxPersona.IdPersona;
                                cliente.IdPrecioEspecial = auxPrecioEspecial;
                                cliente.IdTipoCliente = auxTipoCliente;
                                cliente.IsEliminado = auxPersona.IsEliminado;
                                cliente.Nombre = auxPersona.Nombre;
                                cliente.NombreCompleto = auxPersona.NombreCompleto;
                                cliente.RFC = auxRFC;
                                cliente.Sexo = auxPersona.Sexo;
                                cliente.Telefonos = auxPersona.Telefonos;
                                clientes.Add(cliente);
                            }
                        }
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
            return clientes;
        }
        /// <summary>
        /// Returns the highest Persona value in cliente, or 0 when the table is empty or the query
        /// fails.
        /// </summary>
        public long MaxIdDesconectado(String connectionString)
        {
            long id = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT max(Persona) from cliente", connection);
                connection.Open();
                // MAX over an empty table returns one NULL row, which ExecuteScalar hands back as
                // DBNull.
                Object result = command.ExecuteScalar();

                // DBNull.ToString() gives "", so the parse fails and id stays 0. For example, an
                // empty cliente table returns 0, while Persona values 3, 9 and 5 return 9.
                long.TryParse(result.ToString(), out id);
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
            return id;
        }

        /// <summary>
        /// Returns the highest Persona among clients of the given type, or 0 when none match or the
        /// query fails.
        /// </summary>
        public long MaxIdDesconectado(String connectionString, TipoCliente tipo)
        {
            long id = 0;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // IFNULL counts clients with a NULL type as type 1, the same default
                // CorrigeTipoCliente writes, so the maximum for type 1 includes them.
                command = new MySqlCommand("SELECT max(Persona) from cliente WHERE IFNULL(IdTipoCliente,1) =@IdTipoCliente", connection);
                command.Parameters.AddWithValue("@IdTipoCliente", (int)tipo);
                connection.Open();
                Object result = command.ExecuteScalar();

                long.TryParse(result.ToString(), out id);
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
            return id;
        }
    }
}
