/*
 * Stores and reads customers in MySQL, where each cliente row hangs off a persona row and uses the
 * persona id as its key. Saving and updating first write the address, the photo and the persona
 * through their own managers, then write the cliente row with one SQL statement. In that
 * statement, absent values become the literal text null, present numbers are embedded as text, and
 * the RFC, CodigoCliente and Rvoe strings are bound as parameters. The existence checks answer
 * true when their SELECT returns at least one row. The other readers rebuild a Cliente from one
 * matching row, or build display rows for a numbered range of clients. Every method sends caught
 * exceptions to ExceptionUtilKernel.HandleKernelException and then returns its default: 0, false,
 * null or the list built so far.
 */
using entities.dao.essentials;
using entities.orm.empresarial;
using entities.orm.empresarial.contabilidad;
using entities.orm.essentials;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.BussinessObjects;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;

namespace entities.dao.empresarial
{
    public partial class ClienteManagement : Behaviour<Cliente>
    {
        /// <summary>
        /// Saves in this order: address, photo, persona, and then the cliente row, which is
        /// inserted only when the persona save returns a positive id. The address, photo and
        /// persona saves are called without the connection or transaction used for the cliente
        /// insert. The method returns the persona id and also writes it to element.IdPersona. It
        /// returns 0 when the persona save gives 0 or less, or when an exception is caught before
        /// that assignment.
        /// </summary>
        public long ToSaveSQL(string connectionString, Cliente element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            long lastId = 0;
            Direccion direccion = new Direccion();
            pymeClient.entities.dao.essentials.DireccionManagement direccionManager = new pymeClient.entities.dao.essentials.DireccionManagement();
            long idDireccion = 0;
            Stream foto = new Stream();
            entities.dao.essentials.StreamManagement streamManager = new entities.dao.essentials.StreamManagement();
            long idStream = 0;
            Persona persona = new Persona();
            pymeClient.entities.dao.essentials.PersonaManagement personaMGR = new pymeClient.entities.dao.essentials.PersonaManagement();
            long idPersona = 0;
            // These strings are pasted into the INSERT text. Each keeps the literal null unless a
            // value is present, and then it becomes a parameter name or the number's text.
            // cuentaSTR is never reassigned here, so Cuenta is always inserted as NULL.
            string cuentaSTR = "null";
            string codigoSTR = "null";
            string strIdTipoCliente = "null";
            string strIdPrecioEspecial = "null";
            string strRvoeA = "null";
            // NivelEducativo defaults to 0 rather than NULL when the customer has no
            // IdNivelEstudio.
            string strNivelEducativo  = "0";
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction tran = null;
            try
            {
                // The address goes to the database named by
                // EmpresaSingleton.GetConnectionStringMYSQL(), not by the connectionString
                // argument. Its new id is stored on the address before the address is attached to
                // the persona.
                if (element.Direccion != null)
                {
                    direccion = element.Direccion;
                    idDireccion = direccionManager.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), direccion);
                    direccion.IdDireccion = idDireccion;
                    persona.Direccion = direccion;
                }
                else
                {
                    persona.Direccion = null;
                }

                // The photo is saved with the connectionString argument, and its returned id is
                // set on the stream before the stream is linked to the persona.
                if (element.Foto != null)
                {
                    foto = element.Foto;
                    idStream = streamManager.ToSaveSQL(connectionString, foto);
                    foto.IdStream = idStream;
                    persona.Foto = foto;
                }
                else
                {
                    persona.Foto = null;
                }

                // Copies the personal fields from the Cliente onto a fresh Persona. No IdPersona
                // is set, so the persona manager receives it as a new record.
                persona.ApellidoMaterno = element.ApellidoMaterno;
                persona.ApellidoPaterno = element.ApellidoPaterno;
                persona.CorreoElectronico = element.CorreoElectronico;
                persona.CURP = element.CURP;
                persona.EstadoCivil = element.EstadoCivil;
                persona.FechaNacimiento = element.FechaNacimiento;
                persona.IsEliminado = element.IsEliminado;
                persona.Nombre = element.Nombre;
                persona.NombreCompleto = element.NombreCompleto;
                persona.Sexo = element.Sexo;

                idPersona = personaMGR.ToSaveSQL(connectionString, persona);
                // A persona id of 0 or less skips the cliente insert entirely, and the method then
                // returns 0.
                if (idPersona > 0)
                {
                    conn = new MySqlConnection(connectionString);

                    // A null or empty code leaves codigoSTR as null, so "" is stored as SQL NULL
                    // and not as an empty string.
                    if (!String.IsNullOrEmpty(element.CodigoCliente) && element.CodigoCliente != null)
                    {
                        codigoSTR = "@CodigoCliente";
                    }

                    // A present type id is written into the SQL as its numeric text. For example,
                    // 2 produces "..., 2, ..." in the VALUES list.
                    if (element.IdTipoCliente != null)
                    {
                        strIdTipoCliente = element.IdTipoCliente.ToString();
                    }

                    if (element.IdPrecioEspecial != null)
                    {
                        strIdPrecioEspecial = element.IdPrecioEspecial.ToString();
                    }

                    // An empty or null Rvoe is stored as NULL. Only a non-empty value is bound
                    // through @Rvoe.
                    if (!String.IsNullOrEmpty(element.Rvoe))
                    {
                        strRvoeA = "@Rvoe";
                    }
                    
                    if (element.IdNivelEstudio!= null)
                    {
                        strNivelEducativo= element.IdNivelEstudio.ToString();
                    }

                    // A caller-supplied connection is used as given, without being opened here.
                    // Only a connection created in this method is opened, and, in the finally
                    // block, closed.
                    conn = connection ?? new MySqlConnection(connectionString);
                    if (connection == null)
                        conn.Open();
                    // When the caller passes a transaction, the insert joins it, and the commit or
                    // rollback is left to the caller.
                    tran = transaction ?? conn.BeginTransaction();

                    // Example: persona id 57, code "C1", type 2, no special price, no education
                    // level and no Rvoe give VALUES (57, @RFC, null, @CodigoCliente, 2,
                    // null,0,null). The trailing LAST_INSERT_ID is read into result1, but the
                    // returned id comes from idPersona.
                    command = new MySqlCommand(@"INSERT INTO cliente (Persona, RFC, Cuenta, CodigoCliente, IdTipoCliente, IdPrecioEspecial, NivelEducativo, Rvoe) VALUES (" + idPersona + ", @RFC, " + cuentaSTR + ", " + codigoSTR + ", " + strIdTipoCliente + ", " + strIdPrecioEspecial + "," + strNivelEducativo + ","+strRvoeA+"); SELECT LAST_INSERT_ID()", conn, tran);
                    // A null RFC is bound as an empty string, so the RFC column never receives
                    // NULL from this method. @CodigoCliente and @Rvoe are added every time; when
                    // the text holds null in their place, they are simply not referenced.
                    command.Parameters.AddWithValue("@RFC", element.RFC ?? "");
                    command.Parameters.AddWithValue("@CodigoCliente", element.CodigoCliente);
                    command.Parameters.AddWithValue("@Rvoe", element.Rvoe);
                    object result1 = command.ExecuteScalar();

                    lastId = idPersona;
                    element.IdPersona = lastId;

                    // Commits only a transaction this method began itself.
                    if (transaction == null && tran != null)
                        tran.Commit();
                }
            }
            catch (Exception ex)
            {
                // tran is still null when the failure happens before BeginTransaction, for example
                // in the persona save, so there is nothing to roll back in that case.
                if (transaction == null && tran != null)
                    tran.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection == null && conn != null)
                    conn.Close();
            }
            return lastId;
        }

        /// <summary>
        /// Updates the address (through the EmpresaSingleton connection string) and the photo only
        /// when they are present, then the persona, then the cliente row keyed by
        /// element.IdPersona. The return values of those manager updates are not checked, and an
        /// UPDATE that matches no row still counts as success. The result is false only when an
        /// exception reaches the catch block.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, Cliente element)
        {
            bool wasPerformed = true;
            Direccion direccion = new Direccion();
            pymeClient.entities.dao.essentials.DireccionManagement direccionManager = new pymeClient.entities.dao.essentials.DireccionManagement();
            Stream foto = new Stream();
            entities.dao.essentials.StreamManagement streamManager = new entities.dao.essentials.StreamManagement();
            Persona persona = new Persona();
            pymeClient.entities.dao.essentials.PersonaManagement personaMGR = new pymeClient.entities.dao.essentials.PersonaManagement();
            // These play the same role as in ToSaveSQL. Because cuentaSTR stays null, every update
            // clears Cuenta.
            string cuentaSTR = "null";
            string codigoSTR = "null";
            string strIdTipoCliente = "null";
            string strIdPrecioEspecial = "null";
            string strRvoeA = "null";
            string strNivelEducativo = "0";

            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction tran = null;
            try
            {
                if (element.Direccion != null)
                {
                    direccionManager.ToUpdateOptimizado(EmpresaSingleton.GetConnectionStringMYSQL(), element.Direccion);
                }

                if (element.Foto != null)
                {
                    streamManager.ToUpdateSQL(connectionString, element.Foto);
                }

                // IdPersona is copied across so the persona manager updates the existing persona
                // and does not create a new one.
                persona.IdPersona = element.IdPersona;
                persona.ApellidoMaterno = element.ApellidoMaterno;
                persona.ApellidoPaterno = element.ApellidoPaterno;
                persona.CorreoElectronico = element.CorreoElectronico;
                persona.CURP = element.CURP;
                persona.EstadoCivil = element.EstadoCivil;
                persona.FechaNacimiento = element.FechaNacimiento;
                persona.IsEliminado = element.IsEliminado;
                persona.Nombre = element.Nombre;
                persona.NombreCompleto = element.NombreCompleto;
                persona.Sexo = element.Sexo;
                persona.Direccion = element.Direccion;
                persona.Foto = element.Foto;

                personaMGR.ToUpdateSQL(connectionString, persona);
                conn = new MySqlConnection(connectionString);

                // Unlike the insert, only a null code becomes NULL. An empty string is bound
                // through @CodigoCliente and stored as ''.
                if (element.CodigoCliente != null)
                {
                    codigoSTR = "@CodigoCliente";
                }

                if (element.IdTipoCliente != null)
                {
                    strIdTipoCliente = element.IdTipoCliente.ToString();
                }

                if (element.IdPrecioEspecial != null)
                {
                    strIdPrecioEspecial = element.IdPrecioEspecial.ToString();
                }

                


                // An empty Rvoe sets the column to NULL. A missing IdNivelEstudio resets
                // NivelEducativo to 0, so an update overwrites both columns even when the object
                // omits them.
                if (!String.IsNullOrEmpty( element.Rvoe))
                {
                    strRvoeA = "@Rvoe";
                }

                if (element.IdNivelEstudio!=null)
                {
                    strNivelEducativo= element.IdNivelEstudio.ToString();
                }

                // Example: IdPersona 57, no type and no price give "... IdTipoCliente = null,
                // IdPrecioEspecial = null, NivelEducativo=0, Rvoe=null WHERE Persona = 57".
                command = new MySqlCommand(@"UPDATE cliente SET RFC = @RFC, Cuenta = " + cuentaSTR + " , CodigoCliente = " + codigoSTR + ", IdTipoCliente = " + strIdTipoCliente + ", IdPrecioEspecial = " + strIdPrecioEspecial + ", NivelEducativo="+strNivelEducativo+", Rvoe="+strRvoeA+" WHERE Persona = " + element.IdPersona, conn);
                command.Parameters.AddWithValue("@RFC", element.RFC ?? "");
                command.Parameters.AddWithValue("@CodigoCliente", element.CodigoCliente);
                command.Parameters.AddWithValue("@Rvoe", element.Rvoe);

                // The connection is opened only after the command is built. A one-statement
                // transaction wraps the update and is committed at once.
                conn.Open();
                tran = conn.BeginTransaction();

                command.ExecuteScalar();
                tran.Commit();


            }
            catch (Exception ex)
            {
                // tran is null if the failure came before BeginTransaction, such as in the persona
                // update or in Open.
                wasPerformed = false;
                if (tran != null)
                    tran.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return wasPerformed;
        }


        /// <summary>
        /// Returns true when any cliente whose persona is not deleted has this CodigoCliente,
        /// whatever its type. A null code is searched as ''. An exception also yields false, so a
        /// failure cannot be told apart from "not found".
        /// </summary>
        public bool ExisteCodigoDesconectado(string codigo, string connectionString)
        {
            List<Cliente> objs = new List<Cliente>();
            pymeClient.entities.dao.essentials.PersonaManagement personaMGR = new pymeClient.entities.dao.essentials.PersonaManagement();
            Persona persona = new Persona();
            Cliente cliente = new Cliente();
            MySqlCommand command = null;
            MySqlConnection conn = null;

            bool wasPerformed = false;
            try
            {
                conn = new MySqlConnection(connectionString);
                // The deletion flag and the code test are inside the INNER JOIN condition, so
                // cliente rows whose persona is deleted are excluded.
                command = new MySqlCommand(@"SELECT Persona FROM cliente c INNER JOIN persona p ON c.Persona = p.IdPersona AND p.IsEliminado = FALSE AND c.CodigoCliente = @Codigo", conn);
                command.Parameters.AddWithValue("@Codigo", codigo ?? "");
                conn.Open();

                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);

                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    wasPerformed = true;
                }
            }
            catch (Exception e)
            {
                wasPerformed = false;
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return wasPerformed;
        }


        /// <summary>
        /// Matches RFC together with customer type. Rows whose IdTipoCliente is NULL are treated as
        /// type 1 by IfNull. So a tipo whose numeric value is 1 matches both NULL and 1 rows, while
        /// any other value matches only rows that store it.
        /// </summary>
        public bool ExisteByRFC(TipoCliente tipo,string rfc, string connectionString)
        {
            List<Cliente> objs = new List<Cliente>();
            pymeClient.entities.dao.essentials.PersonaManagement personaMGR = new pymeClient.entities.dao.essentials.PersonaManagement();
            Persona persona = new Persona();
            Cliente cliente = new Cliente();
            MySqlCommand command = null;
            MySqlConnection conn = null;

            bool wasPerformed = false;
            try
            {
                conn = new MySqlConnection(connectionString);
                // The enum is cast to Int32, and its number is embedded in the SQL text; only the
                // RFC is a bound parameter.
                command = new MySqlCommand(@"SELECT Persona FROM cliente c INNER JOIN persona p ON c.Persona = p.IdPersona AND p.IsEliminado = FALSE AND c.rfc = @Rfc and IfNull(c.IdTipoCliente,1)="+((Int32)tipo).ToString(), conn);
                command.Parameters.AddWithValue("@Rfc", rfc ?? "");
                conn.Open();

                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);

                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    wasPerformed = true;
                }
            }
            catch (Exception e)
            {
                wasPerformed = false;
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return wasPerformed;
        }

        /// <summary>
        /// Same check as ExisteCodigoDesconectado, but limited to IdTipoCliente = 2 compared
        /// directly. Rows with a NULL type never match here.
        /// </summary>
        public bool ExisteCodigoProveedorDesconectado(string codigo, string connectionString)
        {
            List<Cliente> objs = new List<Cliente>();
            pymeClient.entities.dao.essentials.PersonaManagement personaMGR = new pymeClient.entities.dao.essentials.PersonaManagement();
            Persona persona = new Persona();
            Cliente cliente = new Cliente();
            MySqlCommand command = null;
            MySqlConnection conn = null;

            bool wasPerformed = false;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(@"SELECT Persona FROM cliente c INNER JOIN persona p ON c.Persona = p.IdPersona AND c.IdTipoCliente = 2 AND p.IsEliminado = FALSE AND c.CodigoCliente = @Codigo", conn);
                command.Parameters.AddWithValue("@Codigo", codigo ?? "");
                conn.Open();

                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);

                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    wasPerformed = true;
                }
            }
            catch (Exception e)
            {
                wasPerformed = false;
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return wasPerformed;
        }


        /// <summary>
        /// La funcion busca por rfc
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="rfcC"></param>
        /// <returns></returns>
        public Cliente ToSelectDesconectadoByRFC(string connectionString, string rfcC)
        {
            // Returns null when no cliente has the RFC, when the persona id is 0 or less, when the
            // persona cannot be loaded, or when an exception is caught.
            pymeClient.entities.dao.essentials.PersonaManagement personaMGR = new pymeClient.entities.dao.essentials.PersonaManagement();
            Persona persona = null;
            Cliente cliente = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                // This query does not filter on the deletion flag, and it has no ORDER BY. When
                // several rows share the RFC, only the first one returned is used.
                command = new MySqlCommand(@"SELECT Persona, RFC, Cuenta, CodigoCliente, IdTipoCliente, IdPrecioEspecial FROM cliente WHERE RFC = @Rfc", conn);
                command.Parameters.AddWithValue("@Rfc", rfcC ?? "");
                conn.Open();

                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);

                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    long idPersona = 0;
                    string rfc = "";
                    long idCuenta = 0;
                    string codigoCliente = "";
                    int tipoCliente = 0;
                    long idPrecioEspecial = 0;


                    // A SQL NULL arrives as DBNull, which is not null, so these checks pass.
                    // DBNull.ToString() gives "", and TryParse then fails and sets its out value
                    // to 0.
                    if (dataSet.Tables[0].Rows[0][0] != null)
                    {
                        Int64.TryParse(dataSet.Tables[0].Rows[0][0].ToString(), out idPersona);
                    }

                    if (dataSet.Tables[0].Rows[0][1] != null)
                    {
                        rfc = dataSet.Tables[0].Rows[0][1].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][2] != null)
                    {
                        Int64.TryParse(dataSet.Tables[0].Rows[0][2].ToString(), out idCuenta);
                    }

                    if (dataSet.Tables[0].Rows[0][3] != null)
                    {
                        codigoCliente = dataSet.Tables[0].Rows[0][3].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][4] != null)
                    {
                        Int32.TryParse(dataSet.Tables[0].Rows[0][4].ToString(), out tipoCliente);
                    }

                    if (dataSet.Tables[0].Rows[0][5] != null)
                    {
                        Int64.TryParse(dataSet.Tables[0].Rows[0][5].ToString(), out idPrecioEspecial);
                    }

                    // The persona part, including address, photo and phones, comes from a second
                    // lookup through PersonaManagement.ToSelectDesconectadoByIdPersona on the same
                    // connection string.
                    if (idPersona > 0)
                    {
                        persona = personaMGR.ToSelectDesconectadoByIdPersona(connectionString, idPersona);
                        if (persona != null && persona.IdPersona > 0)
                        {
                            cliente = new Cliente();
                            cliente.ApellidoMaterno = persona.ApellidoMaterno;
                            cliente.ApellidoPaterno = persona.ApellidoPaterno;
                            cliente.CodigoCliente = codigoCliente;
                            cliente.CorreoElectronico = persona.CorreoElectronico;
                            // Cuenta is set to a new, empty Cuenta object; the parsed idCuenta is
                            // not assigned to it.
                            cliente.Cuenta = new Cuenta();
                            cliente.CURP = persona.CURP;
                            cliente.Direccion = persona.Direccion;
                            cliente.EstadoCivil = persona.EstadoCivil;
                            cliente.FechaNacimiento = persona.FechaNacimiento;
                            cliente.Foto = persona.Foto;
                            cliente.IdPersona = persona.IdPersona;
                            cliente.IdPrecioEspecial = idPrecioEspecial;
                            // A NULL IdTipoCliente reaches here as 0, because this query applies
                            // no IFNULL.
                            cliente.IdTipoCliente = tipoCliente;
                            cliente.IsEliminado = persona.IsEliminado;
                            cliente.Nombre = persona.Nombre;
                            cliente.NombreCompleto = persona.NombreCompleto;
                            cliente.RFC = rfc;
                            cliente.Sexo = persona.Sexo;
                            cliente.Telefonos = persona.Telefonos;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return cliente;
        }

        /// <summary>
        /// Returns true when any facturaelectronica row belongs to a cliente with this RFC. Rows
        /// are matched by RFC, not by persona id, so every cliente sharing the RFC counts.
        /// </summary>
        public bool TieneFacturas(string rfc)
        {
            List<Cliente> objs = new List<Cliente>();
            pymeClient.entities.dao.essentials.PersonaManagement personaMGR = new pymeClient.entities.dao.essentials.PersonaManagement();
            Persona persona = new Persona();
            Cliente cliente = new Cliente();
            MySqlCommand command = null;
            MySqlConnection conn = null;

            // The connection string is built from EmpresaSingleton.Configuracion, not passed in. A
            // configured port of 0 falls back to MySQL's default port 3306.
            string cadenaConexionBDSAT = "Server=" + EmpresaSingleton.Configuracion.IpServidorBD + ";Port=" + (EmpresaSingleton.Configuracion.PuertoBD == 0 ? 3306 : EmpresaSingleton.Configuracion.PuertoBD) + ";Database=" + EmpresaSingleton.Configuracion.NombreBD + ";UID=" + EmpresaSingleton.Configuracion.UsuarioBD + ";Password=" + EmpresaSingleton.Configuracion.PasswordBD + ";";

            bool wasPerformed = false;
            try
            {
                conn = new MySqlConnection(cadenaConexionBDSAT);
                command = new MySqlCommand(@"SELECT Comprobante FROM facturaelectronica f INNER JOIN cliente c ON f.Cliente = c.Persona AND c.RFC = @Rfc", conn);
                command.Parameters.AddWithValue("@Rfc", rfc ?? "");
                conn.Open();

                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);

                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    wasPerformed = true;
                }
            }
            catch (Exception e)
            {
                wasPerformed = false;
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return wasPerformed;
        }


        /// <summary>
        /// Returns one display row per client whose row number lies between parameters[0] and
        /// parameters[1] inclusive. Phones are fetched once and matched in memory.
        /// </summary>
        public List<ObjPersona> ToSelectAllObjClientesDesconectadoArtefact(string connectionString, params Object[] parameters)
        {
            // Both range values must be boxed long. A boxed int yields null through as long?.
            // These reads sit outside the try block, so an array shorter than two elements throws
            // to the caller.
            long? rangeMIN = parameters[0] as long?;
            long? rangeMAX = parameters[1] as long?;
            List<ObjPersona> objs = new List<ObjPersona>();
            ObjPersona obj = new ObjPersona();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            // MySQL Connector/NET needs Allow User Variables=True so that @i in the query is
            // treated as a session variable and not as a missing command parameter. The phone
            // lookup also receives this extended string.
            connectionString += ";Allow User Variables=True;";

            entities.dao.essentials.TelefonoManagement telManager = new entities.dao.essentials.TelefonoManagement();
            List<ObjTelefono> objsTelefonos = new List<ObjTelefono>();
            List<ObjTelefono> objsTelefonosPER = new List<ObjTelefono>();




            try
            {
                // Phones for all personas are loaded in one call and then filtered per row with
                // FindAll below, which avoids one query per client.
                objsTelefonos = telManager.ToSelectAllPersonaTieneTelefonos(connectionString);
                conn = new MySqlConnection(connectionString);


                // (SELECT @i:=0) resets the counter, and @i:=@i+1 numbers each joined row from 1.
                // The outer WHERE then keeps a page; for example, 1 and 50 give the first 50 rows
                // and 51 and 100 give the next 50. Only types NULL, 0 and 1 are kept. Address and
                // place names are LEFT joined, so clients without an address still appear. There
                // is no ORDER BY, so the numbering follows the order the server returns.
                command = new MySqlCommand("SELECT * FROM (\tSELECT \t@i:=@i+1 AS RowNumber, cte.Persona, p.NombreCompleto, IfNull(p.CURP,'') as CURP, cte.RFC, IFNULL(cte.NivelEducativo,0) as NivelEducativo, IfNull(cte.rvoe,'') as RVOE, cte.CodigoCliente, IFNULL(cte.IdTipoCliente, 1) as IdTipoCliente, d.Calle, d.NumeroExterior, d.NumeroInterior, d.Colonia, pa.Nombre AS NPais, es.Nombre AS NEstado, ci.Nombre AS NCiudad, lo.Nombre AS NLocalidad, d.CodigoPostal, p.CorreoElectronico  FROM cliente cte INNER JOIN persona p ON cte.Persona = p.IdPersona AND p.IsEliminado = 0 AND (IFNULL(cte.IdTipoCliente, 1)= 1 OR IFNULL(cte.IdTipoCliente, 1)= 0 ) LEFT OUTER JOIN direccion d ON p.Direccion = d.IdDireccion AND d.IsEliminado = FALSE LEFT OUTER JOIN pais pa ON d.Pais = pa.IdPais LEFT OUTER JOIN estado es ON d.Estado = es.IdEstado LEFT OUTER JOIN ciudad ci ON d.Ciudad = ci.IdCiudad LEFT OUTER JOIN localidad lo ON d.Localidad = lo.IdLocalidad, (SELECT @i:=0) iterador) AS resumen WHERE ROWNumber BETWEEN "+ rangeMIN+" AND "+rangeMAX+"", conn);



                conn.Open();

                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);

                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    long idPersona = 0;
                    string nombreCompleto = "";
                    string codigo = "";
                    int tipo = 1;
                    string strRFC = "";

                    string direccionCalle = string.Empty;
                    string direccionNoExt = string.Empty;
                    string direccionNoInt = string.Empty;
                    string direccionColonia = string.Empty;
                    string nPais = string.Empty;
                    string nEstado = string.Empty;
                    string ncCiudad = string.Empty;
                    string ncLocalidad = string.Empty;
                    string cp = string.Empty;
                    string email=string.Empty;
                    int NEducativo = 0;
                    string curp="";
                    string rvoe = "";



                    for (int index = 0; index < dataSet.Tables[0].Rows.Count; index++)
                    {
                         // These fields are cleared for each row so that values cannot carry over
                         // from the previous client. NEducativo, curp and rvoe are not cleared
                         // here because they are assigned on every row further down.
                         idPersona = 0;
                         nombreCompleto = "";
                         strRFC = "";
                         codigo = "";
                         tipo = 1;

                        direccionCalle = string.Empty;
                        direccionNoExt = string.Empty;
                        direccionNoInt = string.Empty;
                        direccionColonia = string.Empty;
                        nPais = string.Empty;
                        nEstado = string.Empty;
                        ncCiudad = string.Empty;
                        ncLocalidad = string.Empty;
                        cp = string.Empty;
                        email = string.Empty;



                        // LEFT-joined columns that are NULL come back as DBNull. DBNull passes
                        // this check, and ToString() turns it into "", so missing address parts
                        // become empty strings.
                        if (dataSet.Tables[0].Rows[index]["Persona"] != null)
                        {
                            Int64.TryParse(dataSet.Tables[0].Rows[index]["Persona"].ToString(), out idPersona);
                        }

                        if (dataSet.Tables[0].Rows[index]["NombreCompleto"] != null)
                        {
                            nombreCompleto = dataSet.Tables[0].Rows[index]["NombreCompleto"].ToString();
                        }

                        if (dataSet.Tables[0].Rows[index]["RFC"] != null)
                        {
                            strRFC = dataSet.Tables[0].Rows[index]["RFC"].ToString();
                        }


                        if (dataSet.Tables[0].Rows[index]["CodigoCliente"] != null)
                        {
                            codigo = dataSet.Tables[0].Rows[index]["CodigoCliente"].ToString();
                        }

                        // The SQL already maps NULL to 1. Here 0 is also mapped to 1, so type-0
                        // clients are listed like type-1 ones.
                        if (dataSet.Tables[0].Rows[index]["IdTipoCliente"] != null)
                        {
                            Int32.TryParse(dataSet.Tables[0].Rows[index]["IdTipoCliente"].ToString(), out tipo);
                            if (tipo == 0)
                            {
                                tipo = 1;
                            }
                        }

                        if (dataSet.Tables[0].Rows[index]["Calle"] != null)
                        {
                          direccionCalle= dataSet.Tables[0].Rows[index]["Calle"].ToString();
                        }

                        if (dataSet.Tables[0].Rows[index]["NumeroExterior"] != null)
                        {
                            direccionNoExt = dataSet.Tables[0].Rows[index]["NumeroExterior"].ToString();
                        }

                        if (dataSet.Tables[0].Rows[index]["NumeroInterior"] != null)
                        {
                            direccionNoInt= dataSet.Tables[0].Rows[index]["NumeroInterior"].ToString();
                        }

                        if (dataSet.Tables[0].Rows[index]["Colonia"] != null)
                        {
                            direccionColonia= dataSet.Tables[0].Rows[index]["Colonia"].ToString();
                        }

                        if (dataSet.Tables[0].Rows[index]["NPais"] != null)
                        {
                            nPais= dataSet.Tables[0].Rows[index]["NPais"].ToString();
                        }

                        if (dataSet.Tables[0].Rows[index]["NEstado"] != null)
                        {
                            nEstado= dataSet.Tables[0].Rows[index]["NEstado"].ToString();
                        }

                        if (dataSet.Tables[0].Rows[index]["NCiudad"] != null)
                        {
                            ncCiudad= dataSet.Tables[0].Rows[index]["NCiudad"].ToString();
                        }

                        if (dataSet.Tables[0].Rows[index]["NLocalidad"] != null)
                        {
                            ncLocalidad= dataSet.Tables[0].Rows[index]["NLocalidad"].ToString();
                        }

                        if (dataSet.Tables[0].Rows[index]["CodigoPostal"] != null)
                        {
                            cp = dataSet.Tables[0].Rows[index]["CodigoPostal"].ToString();
                        }

                        if (dataSet.Tables[0].Rows[index]["CorreoElectronico"] != null)
                        {
                            email= dataSet.Tables[0].Rows[index]["CorreoElectronico"].ToString();
                        }

                        // These three reads skip the null checks. Because the SQL wraps them in
                        // IFNULL, they receive 0 or ''. "Rvoe" finds the column aliased RVOE
                        // because DataRow name lookup falls back to case-insensitive matching.
                        Int32.TryParse(dataSet.Tables[0].Rows[index]["NivelEducativo"].ToString(), out NEducativo);
                        curp= dataSet.Tables[0].Rows[index]["CURP"].ToString();
                        rvoe = dataSet.Tables[0].Rows[index]["Rvoe"].ToString();


                            obj = new ObjPersona();
                        obj.IdPersona = idPersona;
                        obj.NombreCompleto = nombreCompleto;
                        obj.NSucursal = "";
                        obj.Codigo = codigo;
                        obj.IdSucursal = 0;
                        obj.Correo = email;
                        obj.NivelEducativo = NEducativo;
                        obj.Curp = curp;
                        obj.Rvoe = rvoe;

                        if (tipo == 0)
                        {
                            tipo = 1;
                        }
                        // Since the query admits only types 0, 1 and NULL, and all of them become
                        // 1 above, every returned row is labelled CLIENTE. The other branches are
                        // not reached with this query.
                        if (tipo == 1)
                        {
                            obj.NTipo = "CLIENTE";

                        }
                        else if (tipo == 2)
                        {
                            obj.NTipo = "PROVEEDOR";


                        }
                        else if (tipo == 3)
                        {
                            obj.NTipo = "INTEGRANTE";

                        }

                        obj.Rfc = strRFC;

                        // Builds a one-line address from the parts that are present, in a fixed
                        // order; the country name is not included. Example: street "X", exterior
                        // "#10", interior "B", colonia "Y", postal code "12345", city "Z" give "X
                        // #10 Int. B Col. Y C.P. 12345 Z". The '#' is removed from the exterior
                        // number so that "##" cannot appear.
                        obj.Direccion = direccionCalle;
                        if (!String.IsNullOrEmpty(direccionNoExt))
                        {
                            obj.Direccion += " #" + direccionNoExt.Replace("#", "")  ;
                        }

                        if (!String.IsNullOrEmpty(direccionNoInt))
                        {
                            obj.Direccion += " Int. " + direccionNoInt;
                        }

                        if (!String.IsNullOrEmpty(direccionColonia))
                        {
                            obj.Direccion += " Col. " + direccionColonia;
                        }

                        if (!String.IsNullOrEmpty(cp))
                        {
                            obj.Direccion += " C.P. " + cp;
                        }

                        if (!String.IsNullOrEmpty(ncLocalidad))
                        {
                            obj.Direccion += " " + ncLocalidad;
                        }

                        if (!String.IsNullOrEmpty(ncCiudad))
                        {
                            obj.Direccion += " " + ncCiudad;
                        }

                        if (!String.IsNullOrEmpty(nEstado))
                        {
                            obj.Direccion += " " + nEstado;
                        }



                        // When the phone list is null or empty, objsTelefonosPER keeps its initial
                        // empty list, and the client gets no phones.
                        if (objsTelefonos != null && objsTelefonos.Count > 0)
                        {
                            objsTelefonosPER = objsTelefonos.FindAll(x => x.IdPersona == idPersona);
                        }
                        obj.Telefonos = "";

                        // Joins the numbers with commas and then trims the final comma. For
                        // example, numbers 111 and 222 give "111,222", and no numbers give "".
                        foreach (ObjTelefono tel in objsTelefonosPER)
                        {

                            obj.Telefonos = obj.Telefonos + tel.Numero + ",";
                        }

                        if (!String.IsNullOrEmpty(obj.Telefonos))
                        {
                            obj.Telefonos = obj.Telefonos.Substring(0, obj.Telefonos.Length - 1);

                        }



                        objs.Add(obj);
                    }
                }



            }
            catch (Exception e)
            {
                // On an exception, the rows added before the failure are still returned.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return objs;
        }
    }
}
