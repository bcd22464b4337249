/*
 * Reads and writes user accounts in MySQL, where each user is a usuario row keyed by the id of its
 * persona row. Results are turned into Usuario entities, with profile, branch, address, marital
 * status and photo loaded through the neighbouring management classes. Two families of methods sit
 * side by side: those using Recursos scripts and the name-based BindEntityClass mapper, and the
 * Desconectado/SQL ones that embed their SQL and read columns by position 0 to 18. Writes always
 * store the persona before the usuario row, and the persona id becomes the user's id. Methods that
 * accept a connection and transaction leave opening, commit and close to the caller when one is
 * passed, and do all three themselves otherwise.
 */
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClient.BussinessObjects;
using pymeClient.entities.dao.empresarial;
using pymeClient.entities.dao.essentials;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using entities.orm.essentials;
using entities.orm.empresarial;

namespace entities.dao.essentials
{
    /// <summary>
    /// Data access for Usuario on top of Behaviour&lt;Usuario&gt;, whose paged ToSelectAll overload
    /// and BindEntityClass hook are used below. Apart from the Entity set by the constructor, no
    /// state lives on the instance between calls. Every method builds its own connection unless one
    /// is passed in, so one instance can serve repeated calls.
    /// </summary>
    public class UsuarioManagement : Behaviour<Usuario>
    {
        /// <summary>
        /// Loads every user through the inherited paged overload, passing the select-all script and
        /// BindEntityClass as the mapper for each row. pageSize defaults to 200 and the three
        /// trailing nulls are forwarded unchanged. connectionString and bindDataSourceProgress go
        /// straight through, so how pages reach the caller is decided by the base overload.
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<Usuario> bindDataSourceProgress, long pageSize = 200){
            this.ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_Usuario, this.BindEntityClass, pageSize, null,null,null);
        }

        /// <summary>
        /// Maps one joined row by column name. PersonaManagement.BindEntityClass reads the persona
        /// columns from the same row, then the usuario columns Login, Password, FechaRegistro,
        /// IsActivo, Perfil and Sucursal are read here, so the row must carry both sets of columns.
        /// When the persona mapper returns null, a new, empty Usuario is still returned rather than
        /// null.
        /// </summary>
        public override Usuario BindEntityClass(DataRow row)
        {
            // Scratch id reused for the Perfil lookup and then the Sucursal lookup; each TryParse
            // rewrites it and sets 0 when the text does not parse.
            long  aux = 0;
            //Entidad Usuario
            Usuario entity = new Usuario();
            // Placeholder only: TryParse below overwrites it, and it reaches the entity only when
            // parsing succeeds. An unparsable FechaRegistro therefore leaves the entity's own
            // default in place.
            DateTime fechaRegistroAux = DateTime.Now;
            //Entidad Persona
            pymeClient.entities.dao.essentials.PersonaManagement managementPersona = new pymeClient.entities.dao.essentials.PersonaManagement();
            // The same DataRow feeds both mappers, so no query is issued for the persona part;
            // only profile and branch cost extra round trips.
            Persona personaEntity = managementPersona.BindEntityClass(row);
            if (personaEntity != null)
            {
                // Persona values are copied field by field onto the Usuario; a field added to
                // Persona reaches the user only if a matching line is added in this block.
                entity.IdPersona = personaEntity.IdPersona;
                entity.Nombre = personaEntity.Nombre;
                entity.ApellidoPaterno = personaEntity.ApellidoPaterno;
                entity.ApellidoMaterno = personaEntity.ApellidoMaterno;
                entity.NombreCompleto = personaEntity.NombreCompleto;
                entity.Sexo = personaEntity.Sexo;
                entity.FechaNacimiento = personaEntity.FechaNacimiento;
                entity.CURP = personaEntity.CURP;
                entity.CorreoElectronico = personaEntity.CorreoElectronico;
                entity.EstadoCivil = personaEntity.EstadoCivil;
                entity.Foto = personaEntity.Foto;
                entity.Direccion = personaEntity.Direccion;
                entity.IsEliminado = personaEntity.IsEliminado;                
                // A SQL NULL arrives as DBNull.Value, which is not null, so the test passes and
                // DBNull's ToString gives an empty string. A column missing from the table throws
                // instead of reaching the fallback.
                entity.Login = row["Login"] != null ? row["Login"].ToString() : string.Empty;
                entity.Password = row["Password"] != null ? row["Password"].ToString() : string.Empty;

                // The cell's text is parsed with the current culture, so a DateTime cell
                // round-trips through its own ToString. The empty text from a NULL fails to parse
                // and leaves FechaRegistro untouched.
                if (DateTime.TryParse(row["FechaRegistro"] != null ? row["FechaRegistro"].ToString() : string.Empty, out fechaRegistroAux))
                    entity.FechaRegistro = fechaRegistroAux;

                // Only the exact text "1" marks the user active; "0", the empty text from NULL, or
                // any other spelling leaves IsActivo at its default.
                if (row["IsActivo"] != null && row["IsActivo"].ToString().Equals("1"))
                    entity.IsActivo = true;


                // Each bound row triggers its own ToSelectById query for the profile, using the
                // connection string from EmpresaSingleton because this method receives none. A
                // NULL Perfil gives empty text, TryParse fails, and Perfil stays unset.
                if (long.TryParse(row["Perfil"] != null ? row["Perfil"].ToString() : string.Empty, out aux))
                    entity.Perfil = new PerfilManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), aux);
                
                // The branch follows the same pattern, and aux is rewritten by this TryParse, so a
                // failed parse here never falls back to the profile id. Binding N rows costs up to
                // 2N extra lookups; a full page of 200 rows can issue 400 queries.
                if (long.TryParse(row["Sucursal"] != null ? row["Sucursal"].ToString() : string.Empty, out aux))
                    entity.Sucursal = new entities.dao.empresarial.SucursalManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), aux);
            }

            // Returned even when the persona mapper gave null, so callers cannot tell an unmatched
            // row from a bound one by nullness.
            return entity;
        }

        /// <summary>
        /// Inserts a new user as two rows inside one transaction: first the persona row, whose new
        /// id becomes the usuario key, then the usuario row. Returns that id on success. Returns 0
        /// when the usuario insert touched no row or an exception was caught. The same value is
        /// written back into usuario.IdPersona.
        /// </summary>
        public long ToSaveUsuario(string connectionString, Usuario usuario)
        {
            MySqlConnection mysqlConnection = null;
            MySqlTransaction mysqlTransaction = null;
            MySqlCommand mysqlCommand = null;            
            try
            {
                //Abrir conexion                
                mysqlConnection = new MySqlConnection(connectionString + "; Allow User Variables=True;");//agrega esta parte para que se pueda en lmismo comando usar variables
                // The connection has to be open before BeginTransaction can be called on it, which
                // is why opening comes first.
                mysqlConnection.Open();
                //Abrir transaccion
                mysqlTransaction = mysqlConnection.BeginTransaction();
                
                //Insertando persona
                pymeClient.entities.dao.essentials.PersonaManagement managementPersona = new pymeClient.entities.dao.essentials.PersonaManagement();
                // PersonaManagement.ToSave gets this connection and transaction, so the persona
                // insert commits or rolls back together with the usuario insert that follows. Its
                // id is stored on the caller's object before the parameters below read it.
                usuario.IdPersona = managementPersona.ToSave(connectionString, usuario, mysqlConnection, mysqlTransaction);
                //Insertando usuario
                mysqlCommand = new MySqlCommand(Recursos.script_insert_usuario, mysqlConnection, mysqlTransaction);                
                // Parameter names must match those in the insert script; every value comes from
                // the same object whose IdPersona was just assigned.
                mysqlCommand.Parameters.AddWithValue("@IdPersona", usuario.IdPersona);
                mysqlCommand.Parameters.AddWithValue("@Login", usuario.Login);
                mysqlCommand.Parameters.AddWithValue("@Password", usuario.Password);
                mysqlCommand.Parameters.AddWithValue("@FechaRegistro", usuario.FechaRegistro);
                mysqlCommand.Parameters.AddWithValue("@IsActivo", usuario.IsActivo);
                // A missing profile or branch is sent as a null value. The cast to Nullable<long>
                // gives both arms of the conditional one type so the expression compiles.
                mysqlCommand.Parameters.AddWithValue("@Perfil", (usuario.Perfil == null ? null : (Nullable<long>)usuario.Perfil.IdPerfil));
                mysqlCommand.Parameters.AddWithValue("@Sucursal", (usuario.Sucursal == null ? null : (Nullable<long>)usuario.Sucursal.IdSucursal));                                                
                // Prepare is called only after every parameter is in place, on the connection
                // opened above.
                mysqlCommand.Prepare();
                // Commits only when the server reports at least one inserted row. With zero rows
                // the id is reset, and the rollback also discards the persona row written above.
                if (mysqlCommand.ExecuteNonQuery() > 0)
                {
                    if(mysqlTransaction != null)
                        mysqlTransaction.Commit();
                }
                else
                {
                    // Reset so the returned value signals failure, even though the persona insert
                    // had produced an id.
                    usuario.IdPersona = 0;
                    if(mysqlTransaction != null)
                        mysqlTransaction.Rollback();
                }
                
            }
            catch (Exception ex)
            {
                // On any exception the id is cleared and the shared transaction rolled back before
                // the handler runs, so neither the persona row nor the usuario row remains.
                usuario.IdPersona = 0;
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                // The handler receives isThrowable set; if it returns instead of raising,
                // execution reaches the finally block and the method returns 0.
                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally
            {
                // Runs on every path; the connection was created in this method, so this method
                // closes it.
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            // Example: the persona insert returns 57 and the usuario insert affects 1 row, so 57
            // is returned. If the usuario insert affects 0 rows, 0 is returned.
            return usuario.IdPersona;
        }

        /// <summary>
        /// Finds a user by login with the script from Recursos and binds the first matching row
        /// through BindEntityClass. Returns null when no row matches. Profile and branch are loaded
        /// by BindEntityClass's own queries, not on this connection.
        /// </summary>
        public Usuario ToSelectByIdLogin(string connectionString, string login) 
        {
            MySqlCommand mysqlCommand = null;
            MySqlConnection mysqlConnection = null;
            MySqlTransaction mysqlTransaction = null;
            Usuario entity = null;
            try
            {
                //Consulta SQL                
                StringBuilder stringSQL = new StringBuilder();                
                // The script text is used as is; it must use the @Login parameter supplied below.
                stringSQL.Append(Recursos.script_selectAllUsuario_byLogin);

                //Abrir conexion
                mysqlConnection = new MySqlConnection(connectionString);                
                // The command is built before the connection opens; only Prepare and execution
                // need the open connection.
                mysqlCommand = new MySqlCommand(stringSQL.ToString(), mysqlConnection);
                mysqlConnection.Open();
                
                //Parseando consulta
                mysqlCommand.Parameters.AddWithValue("@Login", login);
                // Prepare relies on the connection opened just above, which is why opening
                // precedes it.
                mysqlCommand.Prepare();

                //Abrir transaccion
                mysqlTransaction = mysqlConnection.BeginTransaction();

                // The adapter runs the prepared command on the already open connection. Fill
                // leaves a connection open when it was open beforehand, so closing is left to
                // finally.
                MySqlDataAdapter mysqlDataAdapter = new MySqlDataAdapter(mysqlCommand);
                DataSet dataSet = new DataSet();
                mysqlDataAdapter.Fill(dataSet);

                //Si la consulta tiene un resultado mimino
                if (dataSet.Tables != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows != null && dataSet.Tables[0].Rows.Count > 0)
                {
                    // The loop exits after its first pass, so only the first matching row is bound
                    // and further rows for the same login are ignored.
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        // Binding happens while this connection is still open. The profile and
                        // branch lookups inside BindEntityClass use EmpresaSingleton's connection
                        // string rather than this one.
                        entity = BindEntityClass(dataSet.Tables[0].Rows[i]);
                        break;
                    }
                }

                // Nothing is written here, so committing only ends the transaction begun above.
                if (mysqlTransaction != null)
                    mysqlTransaction.Commit();
            }
            catch (Exception ex)
            {                
                // The rollback comes before the handler, so the transaction is already ended when
                // the error is reported.
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();
                // Unlike most methods here, the handler also receives isLocked: true; what that
                // changes is decided inside ExceptionUtilKernel.
                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true, isLocked: true);                
            }
            finally
            {
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            // null when no row matched; otherwise the bound user.
            return entity;
        }

        /// <summary>
        /// Stores a profile photo for the user found by login. If the user already has a stream
        /// with a positive id, only its bytes are replaced and that update's result is returned.
        /// Otherwise a new stream is saved and the whole user is rewritten through ToUpdate to
        /// point at it. An unknown login throws.
        /// </summary>
        public bool ToSaveFotoUsuario(string connectionString, string login, Byte[] fotoUsuario, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {            
            // Stays false unless the stream update, or the user update after a new stream, reports
            // success.
            bool result = false;
            //Buscar usuario            
            var usuarioTemp = this.ToSelectByIdLogin(connectionString, login);            
            // null means ToSelectByIdLogin found no row for the login; that case ends in the
            // exception in the else branch.
            if (usuarioTemp != null)
            {
                //Recursos 
                Stream streamUsuario = usuarioTemp.Foto;
                // Stream resolves to the entity type that carries IdStream and ContentBytes, since
                // System.IO is not imported.
                StreamManagement managementStream = new StreamManagement();

                //Verificar que exista el objeto Stream de la foto  
                if (streamUsuario != null && streamUsuario.IdStream > 0)
                {
                    //Actualizar la informacion de la foto
                    streamUsuario.ContentBytes = fotoUsuario;
                    // Only ContentBytes is replaced, and every other property of the loaded stream
                    // goes back as it was read. result is whatever StreamManagement.ToUpdate
                    // returns.
                    result = managementStream.ToUpdate(connectionString, streamUsuario);

                }
                else 
                {
                    //Crear el objeto Stream para la foto y guardarlo en BD
                    streamUsuario = new Stream();
                    // A new stream is marked as not deleted before it is saved.
                    streamUsuario.IsEliminado = false;

                    // Length is taken from the array, so a null fotoUsuario throws here. In the
                    // update branch above, a null array would be passed on unchanged.
                    streamUsuario.Length = fotoUsuario.Length;
                    streamUsuario.LocateFileSystem = false; //Se asume que la imagen siempre se guarda en la base de datos asi que solo se carga el array de Byte

                    // Every user's photo gets the same fixed name and path; the user is linked to
                    // it through the stream id assigned after saving.
                    streamUsuario.Nombre = "fotoPerfil.jpg";
                    streamUsuario.Path = "fotoPerfil.jpg";
                    streamUsuario.ContentBytes = fotoUsuario;

                    //Mientras no sepamos el tipo de contenido se va en blanco
                    streamUsuario.ContentType = string.Empty;
                    
                    //Guardar objeto en BD
                    streamUsuario.IdStream = managementStream.ToSave(connectionString, streamUsuario);

                    // ToSave's return is the new stream id, and only a positive id counts as
                    // stored. A non-positive id leaves result false and the user record unchanged.
                    if (streamUsuario.IdStream > 0)
                    {
                        // Pointing the loaded user at the new stream is what links the photo to
                        // the user.
                        usuarioTemp.Foto = streamUsuario;
                        // ToUpdate sends the whole loaded object to PersonaManagement.ToUpdate and
                        // rewrites every usuario column from it, not only the photo link.
                        result = this.ToUpdate(connectionString, usuarioTemp);
                    }
                }
          
            }
            else //Si el valor de usuario es null arroja excepcion
                throw new Exception("El login proporcionado no corresponde a un usuario.");

            // false when the stream update failed, when the new stream got no id, or when the user
            // update changed no usuario row.
            return result;
        }

        /// <summary>
        /// Sets the email of the user with the given login, using the update script from Recursos.
        /// With no connection passed, it opens, commits and closes its own. With a caller's
        /// connection and transaction it does none of these, so the caller must pass an open
        /// connection and finish the transaction.
        /// </summary>
        public bool ToUpdateCorreoElectronico(string connectionString, string login, string correoElectronico, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand mysqlCommand = null;
            MySqlConnection mysqlConnection = null;
            MySqlTransaction mysqlTransaction = null;
            bool result = false;
            try
            {
                //Conexion
                mysqlConnection = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");

                // Allow User Variables is appended only to a connection created here; a caller's
                // connection keeps its own settings.
                mysqlCommand = new MySqlCommand(Recursos.script_updateUsuario_correoElectronico, mysqlConnection);
                //Parseando consulta
                mysqlCommand.Parameters.AddWithValue("@Login", login);
                // The script must use both parameter names: @Login picks the user and
                // @CorreoElectronico carries the new value.
                mysqlCommand.Parameters.AddWithValue("@CorreoElectronico", correoElectronico);
                // Opens only a connection this method owns. A passed-in connection must already be
                // open, because Prepare on the next line needs it.
                if (connection == null)
                    mysqlConnection.Open();
                mysqlCommand.Prepare();

                //Transaccion
                mysqlTransaction = transaction ?? mysqlConnection.BeginTransaction();

                // true when the server reports a changed row; an unknown login yields false
                // without raising anything.
                result = mysqlCommand.ExecuteNonQuery() > 0;

                // Commits only a transaction this method began; a caller's transaction stays open
                // for the caller to finish.
                if (transaction == null && mysqlTransaction != null)
                    mysqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                // The result reset, rollback and handler call all happen only when this method
                // owns the transaction.
                if (transaction == null && mysqlTransaction != null)
                {
                    result = false;
                    mysqlTransaction.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
                }
            }
            finally
            {
                // Closes only a connection this method created; a caller's connection stays open.
                if (connection == null && mysqlConnection != null)
                
                    mysqlConnection.Close();
            }                        

            // false for an unmatched login or after a handled failure; true only when the update
            // reported a changed row.
            return result;
        }

        /// <summary>
        /// Rewrites an existing user on one connection and transaction: first the persona part
        /// through PersonaManagement.ToUpdate, then the usuario row through the update script. A
        /// caller's connection must be open, and in that case the caller owns commit and close.
        /// </summary>
        public bool ToUpdate(string connectionString, Usuario usuario, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand mysqlCommand = null;
            MySqlConnection mysqlConnection = null;
            MySqlTransaction mysqlTransaction = null;
            bool result = false;
            // Only a connection created here is opened. A caller's connection must already be
            // open, because both updates run on it directly.
            try 
            {
                //Conexion
                mysqlConnection = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                
                //Verifica que la conexion no sea nula y abre la conexion
                if (connection == null)
                    mysqlConnection.Open();

                //Preparar la transaccion SQL
                mysqlTransaction = transaction ?? mysqlConnection.BeginTransaction();

                // The transaction is begun only when none was passed, so with a caller's
                // transaction both updates join it.
                pymeClient.entities.dao.essentials.PersonaManagement managementPersona = new pymeClient.entities.dao.essentials.PersonaManagement();
                // The persona update shares the connection and transaction, so a rollback undoes
                // it along with the usuario update. Its boolean is replaced by the assignment
                // further down, so the return value reflects the usuario update.
                result = managementPersona.ToUpdate(connectionString, usuario, mysqlConnection, mysqlTransaction);
                //Insertando usuario

                mysqlCommand = new MySqlCommand(Recursos.script_update_usuario, mysqlConnection, mysqlTransaction);
                //Parseando consulta
                mysqlCommand.Parameters.AddWithValue("@IdPersona", usuario.IdPersona);
                mysqlCommand.Parameters.AddWithValue("@Login", usuario.Login);
                mysqlCommand.Parameters.AddWithValue("@Password", usuario.Password);
                mysqlCommand.Parameters.AddWithValue("@FechaRegistro", usuario.FechaRegistro);
                mysqlCommand.Parameters.AddWithValue("@IsActivo", usuario.IsActivo);
                // A missing profile or branch is sent as a null value, as in ToSaveUsuario.
                mysqlCommand.Parameters.AddWithValue("@Perfil", (usuario.Perfil == null ? null : (Nullable<long>)usuario.Perfil.IdPerfil));
                mysqlCommand.Parameters.AddWithValue("@Sucursal", (usuario.Sucursal == null ? null : (Nullable<long>)usuario.Sucursal.IdSucursal));
                mysqlCommand.Prepare();

                // true when at least one usuario row changed, whatever the persona update
                // reported.
                result = mysqlCommand.ExecuteNonQuery() > 0;

                //Verifica que la transaccion sea nula para hacerle commit
                if(transaction == null && mysqlTransaction != null)
                    mysqlTransaction.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only an owned transaction, but the handler is called in either case,
                // unlike in ToUpdateCorreoElectronico.
                if(transaction == null && mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally 
            {
                // A caller's connection is left open; only one created here is closed.
                if(connection == null && mysqlConnection != null)
                    mysqlConnection.Close();
            }

            return result;
        }
        
        /// <summary>
        /// Initialises the inherited Entity with an empty Usuario so it is set from construction
        /// on.
        /// </summary>
        public UsuarioManagement()
        {
            Entity = new Usuario();
        }

        #region dao

        /// <summary>
        /// Checks credentials by selecting the user whose Login and Password both equal the given
        /// values. The first row is mapped into a full Usuario, with address, marital status,
        /// photo, profile and branch loaded by further calls. Returns null when nothing matches. No
        /// IsActivo or IsEliminado filter is applied; the returned flags carry those states.
        /// </summary>
        public entities.orm.essentials.Usuario LogueoSistemaDesconectado(string connectionString, string loginU, string passwordU)
        {
            // Stays null unless a row matches, which is how a caller tells that no user had these
            // credentials.
            entities.orm.essentials.Usuario entity = null;
            MySql.Data.MySqlClient.MySqlCommand mysqlCommand = null;
            MySql.Data.MySqlClient.MySqlConnection mysqlConnection = null;
            //Queries
            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
            // The related-record managers are created up front. Each lookup below receives only
            // the connection string, so it cannot share this method's connection.
            EstadoCivilManagement estadoCivilManagement = new EstadoCivilManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();
            PerfilManagement perfilManagement = new PerfilManagement();
            StreamManagement streamManagement = new StreamManagement();
            try
            {
                mysqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // The column order is the contract for the positional reads below: indices 0
                // (Persona) to 6 (Sucursal) come from usuario, and 7 (Nombre) to 18 (IsEliminado)
                // from persona. Inserting or reordering a column shifts every index after it.
                mysqlCommand = new MySql.Data.MySqlClient.MySqlCommand("SELECT u.Persona, u.Login, u.Password, u.FechaRegistro, u.IsActivo, u.Perfil, u.Sucursal, p.Nombre, p.ApellidoPaterno, p.ApellidoMaterno, p.NombreCompleto, p.Sexo, p.FechaNacimiento, p.CURP, p.CorreoElectronico, p.EstadoCivil, p.Foto, p.Direccion, p.IsEliminado FROM usuario u INNER JOIN persona p ON u.Persona = p.IdPersona WHERE u.Login = @Login AND u.Password = @Password", mysqlConnection);
                // Null inputs become empty strings so both parameters always carry a value; an
                // empty login then matches only a user stored with an empty login.
                mysqlCommand.Parameters.AddWithValue("@Login", loginU ?? string.Empty);
                mysqlCommand.Parameters.AddWithValue("@Password", passwordU ?? string.Empty);
                mysqlConnection.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter mysqlDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(mysqlCommand);
                DataSet dataSet = new DataSet();
                // Fill leaves the connection open because it was opened before the call; finally
                // closes it.
                mysqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables != null
                    && dataSet.Tables.Count > 0
                    && dataSet.Tables[0].Rows != null
                    && dataSet.Tables[0].Rows.Count > 0)
                {
                    // Defaults apply when a cell is unusable. TryParse always writes its out
                    // variable, though, so a failed parse yields 0, DateTime.MinValue or '\0'
                    // whatever these starting values are.
                    long idpersona = 0;
                    string login = "";
                    string password = "";
                    DateTime fecharegistro = new DateTime(); ;
                    bool isactivo = false;
                    long perfil = 0;
                    long sucursal = 0;
                    string nombre = "";
                    string apellidopaterno = "";
                    string apellidomaterno = "";
                    string nombrecompleto = "";
                    char sexo = 'M';
                    DateTime fechanacimiento = new DateTime(); ;
                    string curp = "";
                    string correoelectronico = "";
                    long estadocivil = 0;
                    long fotousuario = 0;
                    long direccion = 0;
                    bool iseliminado = false;
                                        
                    // DataRow returns DBNull.Value for a SQL NULL, never null, so these checks
                    // pass for every existing column. The NULL case is covered by TryParse failing
                    // on DBNull's empty text.
                    if (dataSet.Tables[0].Rows[0][0] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][0].ToString(), out idpersona);
                    }

                    if (dataSet.Tables[0].Rows[0][1] != null)
                    {
                        login = dataSet.Tables[0].Rows[0][1].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][2] != null)
                    {
                        password = dataSet.Tables[0].Rows[0][2].ToString();
                    }

                    // A DateTime cell becomes text in the current culture and is parsed back with
                    // it. A NULL gives DateTime.MinValue.
                    if (dataSet.Tables[0].Rows[0][3] != null)
                    {
                        DateTime.TryParse(dataSet.Tables[0].Rows[0][3].ToString(), out fecharegistro);
                    }

                    // Index 4 is IsActivo; only the exact text "1" sets the flag.
                    if (dataSet.Tables[0].Rows[0][4] != null && dataSet.Tables[0].Rows[0][4].ToString().Equals("1"))
                    {
                        isactivo = true;
                    }

                    if (dataSet.Tables[0].Rows[0][5] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][5].ToString(), out perfil);
                    }

                    if (dataSet.Tables[0].Rows[0][6] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][6].ToString(), out sucursal);
                    }

                    //persona
                    if (dataSet.Tables[0].Rows[0][7] != null)
                    {
                        nombre = dataSet.Tables[0].Rows[0][7].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][8] != null)
                    {
                        apellidopaterno = dataSet.Tables[0].Rows[0][8].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][9] != null)
                    {
                        apellidomaterno = dataSet.Tables[0].Rows[0][9].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][10] != null)
                    {
                        nombrecompleto = dataSet.Tables[0].Rows[0][10].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][11] != null)
                    {
                        // Index 11 is Sexo, which parses only when it is a single character. The
                        // empty text of a NULL, or a longer value, leaves sexo as '\0', not the
                        // 'M' it started with.
                        char.TryParse(dataSet.Tables[0].Rows[0][11].ToString(), out sexo);
                    }

                    if (dataSet.Tables[0].Rows[0][12] != null)
                    {
                        DateTime.TryParse(dataSet.Tables[0].Rows[0][12].ToString(), out fechanacimiento);
                    }

                    if (dataSet.Tables[0].Rows[0][13] != null)
                    {
                        curp = dataSet.Tables[0].Rows[0][13].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][14] != null)
                    {
                        correoelectronico = dataSet.Tables[0].Rows[0][14].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][15] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][15].ToString(), out estadocivil);
                    }

                    // Index 16 holds the id of a stream record; the photo is loaded below only
                    // when that id is positive.
                    if (dataSet.Tables[0].Rows[0][16] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][16].ToString(), out fotousuario);
                    }

                    if (dataSet.Tables[0].Rows[0][17] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][17].ToString(), out direccion);
                    }

                    if (dataSet.Tables[0].Rows[0][18] != null && dataSet.Tables[0].Rows[0][18].ToString().Equals("1"))
                    {
                        iseliminado = true;
                    }
                    // Created only inside the matched branch, so an unmatched login returns null.
                    entity = new entities.orm.essentials.Usuario();
                    entity.ApellidoMaterno = apellidomaterno;
                    entity.ApellidoPaterno = apellidopaterno;
                    entity.CorreoElectronico = correoelectronico;
                    entity.CURP = curp;
                    // Related records are fetched only for positive ids. A 0 from a NULL or
                    // unparsable cell leaves the property unset.
                    if (direccion > 0)
                    {
                        entity.Direccion = direccionManagement.ToSelectDesconectadoByIdDireccion(connectionString, direccion);
                    }
                    if (estadocivil > 0)
                    {
                        entity.EstadoCivil = estadoCivilManagement.ToSelectDesconectadoByIdEstadoCivil(connectionString, estadocivil);
                    }
                    entity.FechaNacimiento = fechanacimiento;
                    entity.FechaRegistro = fecharegistro;
                    if (fotousuario > 0)
                    {
                        entity.Foto = streamManagement.ToSelectDesconectadoByIdStream(connectionString, fotousuario);
                    }
                    entity.IdPersona = idpersona;
                    entity.IsActivo = isactivo;
                    entity.IsEliminado = iseliminado;
                    entity.Login = login;
                    entity.Nombre = nombre;
                    entity.NombreCompleto = nombrecompleto;
                    entity.Password = password;
                    // This test admits 0, so a NULL or unparsable Perfil still calls
                    // ToSelectDesconectadoByIdPerfil with 0. Whatever that call returns for 0
                    // becomes the profile.
                    if (perfil >= 0)
                    {
                        entity.Perfil = perfilManagement.ToSelectDesconectadoByIdPerfil(connectionString, perfil);
                    }
                    // The character is stored as a one-letter string; after a failed parse that
                    // string holds '\0'.
                    entity.Sexo = sexo.ToString();
                    if (sucursal > 0)
                    {
                        entity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursal);
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler runs with isThrowable set. If it returns, entity is null when the
                // failure came before its creation, or partly filled when a related lookup failed
                // afterwards.
                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally
            {
                // Runs on every path; this method always owns its connection.
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            return entity;
        }

        /// <summary>
        /// Loads a user by login alone, limited to active users whose persona is not deleted. The
        /// first row is mapped the same way as in LogueoSistemaDesconectado. Returns null when no
        /// row qualifies. The declared type is IUsuario, though a Usuario is built.
        /// </summary>
        public entities.orm.essentials.IUsuario ToSelectDesconectadoByLogin(string connectionString, string loginU)
        {
            entities.orm.essentials.Usuario entity = null;
            MySql.Data.MySqlClient.MySqlCommand mysqlCommand = null;
            MySql.Data.MySqlClient.MySqlConnection mysqlConnection = null;
            //Queries
            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
            EstadoCivilManagement estadoCivilManagement = new EstadoCivilManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();
            PerfilManagement perfilManagement = new PerfilManagement();
            StreamManagement streamManagement = new StreamManagement();
            try
            {
                mysqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // ifnull turns NULL into false, so a NULL IsActivo excludes the user while a NULL
                // IsEliminado keeps them.
                mysqlCommand = new MySql.Data.MySqlClient.MySqlCommand("SELECT u.Persona, u.Login, u.Password, u.FechaRegistro, u.IsActivo, u.Perfil, u.Sucursal, p.Nombre, p.ApellidoPaterno, p.ApellidoMaterno, p.NombreCompleto, p.Sexo, p.FechaNacimiento, p.CURP, p.CorreoElectronico, p.EstadoCivil, p.Foto, p.Direccion, p.IsEliminado " +
                                                                        "FROM usuario u " +
                                                                        "INNER JOIN persona p ON u.Persona = p.IdPersona " +
                                                                        "WHERE ifnull(u.IsActivo,false)=true and ifnull(p.IsEliminado,false)=false and  u.Login = @Login", mysqlConnection);
                // Only the login is compared; no password check takes place in this lookup.
                mysqlCommand.Parameters.AddWithValue("@Login", loginU ?? string.Empty);
                
                mysqlConnection.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter mysqlDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(mysqlCommand);
                DataSet dataSet = new DataSet();
                mysqlDataAdapter.Fill(dataSet);
                // One qualifying row is enough; if several share the login, only the first is
                // mapped.
                if (dataSet.Tables != null
                    && dataSet.Tables.Count > 0
                    && dataSet.Tables[0].Rows != null
                    && dataSet.Tables[0].Rows.Count > 0)
                {
                    long idpersona = 0;
                    string login = "";
                    string password = "";
                    DateTime fecharegistro = new DateTime(); ;
                    bool isactivo = false;
                    long perfil = 0;
                    long sucursal = 0;
                    string nombre = "";
                    string apellidopaterno = "";
                    string apellidomaterno = "";
                    string nombrecompleto = "";
                    char sexo = 'M';
                    DateTime fechanacimiento = new DateTime(); ;
                    string curp = "";
                    string correoelectronico = "";
                    long estadocivil = 0;
                    long fotousuario = 0;
                    long direccion = 0;
                    bool iseliminado = false;

                    // Index 0 is u.Persona, the user's id, which is also the persona id.
                    if (dataSet.Tables[0].Rows[0][0] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][0].ToString(), out idpersona);
                    }

                    if (dataSet.Tables[0].Rows[0][1] != null)
                    {
                        login = dataSet.Tables[0].Rows[0][1].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][2] != null)
                    {
                        password = dataSet.Tables[0].Rows[0][2].ToString();
                    }

                    // Index 3 is FechaRegistro; a NULL leaves DateTime.MinValue.
                    if (dataSet.Tables[0].Rows[0][3] != null)
                    {
                        DateTime.TryParse(dataSet.Tables[0].Rows[0][3].ToString(), out fecharegistro);
                    }

                    // The query already required IsActivo to be true, which MySQL stores as 1, so
                    // this normally sets the flag.
                    if (dataSet.Tables[0].Rows[0][4] != null && dataSet.Tables[0].Rows[0][4].ToString().Equals("1"))
                    {
                        isactivo = true;
                    }

                    if (dataSet.Tables[0].Rows[0][5] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][5].ToString(), out perfil);
                    }

                    if (dataSet.Tables[0].Rows[0][6] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][6].ToString(), out sucursal);
                    }

                    //persona
                    if (dataSet.Tables[0].Rows[0][7] != null)
                    {
                        nombre = dataSet.Tables[0].Rows[0][7].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][8] != null)
                    {
                        apellidopaterno = dataSet.Tables[0].Rows[0][8].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][9] != null)
                    {
                        apellidomaterno = dataSet.Tables[0].Rows[0][9].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][10] != null)
                    {
                        nombrecompleto = dataSet.Tables[0].Rows[0][10].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][11] != null)
                    {
                        // Same single-character rule for Sexo as in LogueoSistemaDesconectado: a
                        // failed parse gives '\0'.
                        char.TryParse(dataSet.Tables[0].Rows[0][11].ToString(), out sexo);
                    }

                    if (dataSet.Tables[0].Rows[0][12] != null)
                    {
                        DateTime.TryParse(dataSet.Tables[0].Rows[0][12].ToString(), out fechanacimiento);
                    }

                    if (dataSet.Tables[0].Rows[0][13] != null)
                    {
                        curp = dataSet.Tables[0].Rows[0][13].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][14] != null)
                    {
                        correoelectronico = dataSet.Tables[0].Rows[0][14].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][15] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][15].ToString(), out estadocivil);
                    }

                    if (dataSet.Tables[0].Rows[0][16] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][16].ToString(), out fotousuario);
                    }

                    if (dataSet.Tables[0].Rows[0][17] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][17].ToString(), out direccion);
                    }

                    // Index 18 is IsEliminado. The filter admits only false or NULL, so this
                    // normally stays false.
                    if (dataSet.Tables[0].Rows[0][18] != null && dataSet.Tables[0].Rows[0][18].ToString().Equals("1"))
                    {
                        iseliminado = true;
                    }
                    // Built only after every cell is read, so a failure while parsing cells leaves
                    // the method returning null.
                    entity = new entities.orm.essentials.Usuario();
                    entity.ApellidoMaterno = apellidomaterno;
                    entity.ApellidoPaterno = apellidopaterno;
                    entity.CorreoElectronico = correoelectronico;
                    entity.CURP = curp;
                    if (direccion > 0)
                    {
                        entity.Direccion = direccionManagement.ToSelectDesconectadoByIdDireccion(connectionString, direccion);
                    }
                    if (estadocivil > 0)
                    {
                        entity.EstadoCivil = estadoCivilManagement.ToSelectDesconectadoByIdEstadoCivil(connectionString, estadocivil);
                    }
                    entity.FechaNacimiento = fechanacimiento;
                    entity.FechaRegistro = fecharegistro;
                    if (fotousuario > 0)
                    {
                        entity.Foto = streamManagement.ToSelectDesconectadoByIdStream(connectionString, fotousuario);
                    }
                    entity.IdPersona = idpersona;
                    entity.IsActivo = isactivo;
                    entity.IsEliminado = iseliminado;
                    entity.Login = login;
                    entity.Nombre = nombre;
                    entity.NombreCompleto = nombrecompleto;
                    entity.Password = password;
                    // As in the login method, a zero profile id still triggers a lookup.
                    if (perfil >= 0)
                    {
                        entity.Perfil = perfilManagement.ToSelectDesconectadoByIdPerfil(connectionString, perfil);
                    }
                    entity.Sexo = sexo.ToString();
                    if (sucursal > 0)
                    {
                        entity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursal);
                    }
                }
            }
            catch (Exception ex)
            {
                // If the handler returns, the caller gets null or a partly filled user, depending
                // on where the failure happened.
                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally
            {
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            // null when the login matches no active, non-deleted user.
            return entity;
        }

        /// <summary>
        /// Returns every user joined to their persona, with no filter, so inactive users and
        /// deleted personas are included. Each row becomes one fully mapped Usuario. An empty table
        /// yields an empty list, never null.
        /// </summary>
        public List<entities.orm.essentials.Usuario> ToSelectAllDesconectado(string connectionString)
        {
            List<entities.orm.essentials.Usuario> result = new List<entities.orm.essentials.Usuario>();
            // Replaced for every row below; this first instance is never added to the list.
            entities.orm.essentials.Usuario entity = new entities.orm.essentials.Usuario();
            MySql.Data.MySqlClient.MySqlCommand mysqlCommand = null;
            MySql.Data.MySqlClient.MySqlConnection mysqlConnection = null;
            //Queries
            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
            EstadoCivilManagement estadoCivilManagement = new EstadoCivilManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();
            PerfilManagement perfilManagement = new PerfilManagement();
            StreamManagement streamManagement = new StreamManagement();
            try
            {
                mysqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Same nineteen columns in the same order as the login query, so the same indices
                // apply.
                mysqlCommand = new MySql.Data.MySqlClient.MySqlCommand("SELECT u.Persona, u.Login, u.Password, u.FechaRegistro, u.IsActivo, u.Perfil, u.Sucursal, p.Nombre, p.ApellidoPaterno, p.ApellidoMaterno, p.NombreCompleto, p.Sexo, p.FechaNacimiento, p.CURP, p.CorreoElectronico, p.EstadoCivil, p.Foto, p.Direccion, p.IsEliminado " +
                                                                        "FROM usuario u " +
                                                                        "INNER JOIN persona p ON u.Persona = p.IdPersona", mysqlConnection);
                mysqlConnection.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter mysqlDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(mysqlCommand);
                DataSet dataSet = new DataSet();
                mysqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables != null
                    && dataSet.Tables.Count > 0
                    && dataSet.Tables[0].Rows != null
                    && dataSet.Tables[0].Rows.Count > 0)
                {
                    // Declared once outside the loop and reset at the top of each pass.
                    long idpersona = 0;
                    string login = "";
                    string password = "";
                    DateTime fecharegistro = new DateTime(); ;
                    bool isactivo = false;
                    long perfil = 0;
                    long sucursal = 0;
                    string nombre = "";
                    string apellidopaterno = "";
                    string apellidomaterno = "";
                    string nombrecompleto = "";
                    char sexo = 'M';
                    DateTime fechanacimiento = new DateTime(); ;
                    string curp = "";
                    string correoelectronico = "";
                    long estadocivil = 0;
                    long fotousuario = 0;
                    long direccion = 0;
                    bool iseliminado = false;
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        // Resetting here keeps one row's values from carrying into the next if one
                        // of its cells is skipped.
                        idpersona = 0;
                        login = "";
                        password = "";
                        fecharegistro = new DateTime(); ;
                        isactivo = false;
                        perfil = 0;
                        sucursal = 0;
                        nombre = "";
                        apellidopaterno = "";
                        apellidomaterno = "";
                        nombrecompleto = "";
                        sexo = 'M';
                        fechanacimiento = new DateTime(); ;
                        curp = "";
                        correoelectronico = "";
                        estadocivil = 0;
                        fotousuario = 0;
                        direccion = 0;
                        iseliminado = false;
                        // Rows[i] takes the place of the fixed Rows[0] used by the single-user
                        // loads; the reads match them index for index.
                        if (dataSet.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][0].ToString(), out idpersona);
                        }

                        if (dataSet.Tables[0].Rows[i][1] != null)
                        {
                            login = dataSet.Tables[0].Rows[i][1].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][2] != null)
                        {
                            password = dataSet.Tables[0].Rows[i][2].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][3] != null)
                        {
                            DateTime.TryParse(dataSet.Tables[0].Rows[i][3].ToString(), out fecharegistro);
                        }

                        if (dataSet.Tables[0].Rows[i][4] != null && dataSet.Tables[0].Rows[i][4].ToString().Equals("1"))
                        {
                            isactivo = true;
                        }

                        if (dataSet.Tables[0].Rows[i][5] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][5].ToString(), out perfil);
                        }

                        if (dataSet.Tables[0].Rows[i][6] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][6].ToString(), out sucursal);
                        }

                        //persona
                        if (dataSet.Tables[0].Rows[i][7] != null)
                        {
                            nombre = dataSet.Tables[0].Rows[i][7].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][8] != null)
                        {
                            apellidopaterno = dataSet.Tables[0].Rows[i][8].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][9] != null)
                        {
                            apellidomaterno = dataSet.Tables[0].Rows[i][9].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][10] != null)
                        {
                            nombrecompleto = dataSet.Tables[0].Rows[i][10].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][11] != null)
                        {
                            char.TryParse(dataSet.Tables[0].Rows[i][11].ToString(), out sexo);
                        }

                        if (dataSet.Tables[0].Rows[i][12] != null)
                        {
                            DateTime.TryParse(dataSet.Tables[0].Rows[i][12].ToString(), out fechanacimiento);
                        }

                        if (dataSet.Tables[0].Rows[i][13] != null)
                        {
                            curp = dataSet.Tables[0].Rows[i][13].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][14] != null)
                        {
                            correoelectronico = dataSet.Tables[0].Rows[i][14].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][15] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][15].ToString(), out estadocivil);
                        }

                        if (dataSet.Tables[0].Rows[i][16] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][16].ToString(), out fotousuario);
                        }

                        if (dataSet.Tables[0].Rows[i][17] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][17].ToString(), out direccion);
                        }

                        if (dataSet.Tables[0].Rows[i][18] != null && dataSet.Tables[0].Rows[i][18].ToString().Equals("1"))
                        {
                            iseliminado = true;
                        }
                        // A fresh instance per row is needed because the list stores references;
                        // reusing one object would leave every entry showing the last row.
                        entity = new entities.orm.essentials.Usuario();
                        entity.ApellidoMaterno = apellidomaterno;
                        entity.ApellidoPaterno = apellidopaterno;
                        entity.CorreoElectronico = correoelectronico;
                        entity.CURP = curp;
                        // Each row can issue up to five more lookups (address, marital status,
                        // photo, profile, branch); 20 users can mean up to 100 calls after the
                        // main query.
                        if (direccion > 0)
                        {
                            entity.Direccion = direccionManagement.ToSelectDesconectadoByIdDireccion(connectionString, direccion);
                        }
                        if (estadocivil > 0)
                        {
                            entity.EstadoCivil = estadoCivilManagement.ToSelectDesconectadoByIdEstadoCivil(connectionString, estadocivil);
                        }
                        entity.FechaNacimiento = fechanacimiento;
                        entity.FechaRegistro = fecharegistro;
                        if (fotousuario > 0)
                        {
                            entity.Foto = streamManagement.ToSelectDesconectadoByIdStream(connectionString, fotousuario);
                        }
                        entity.IdPersona = idpersona;
                        entity.IsActivo = isactivo;
                        entity.IsEliminado = iseliminado;
                        entity.Login = login;
                        entity.Nombre = nombre;
                        entity.NombreCompleto = nombrecompleto;
                        entity.Password = password;
                        // The profile lookup runs for every row, including those whose Perfil came
                        // back as 0.
                        if (perfil >= 0)
                        {
                            entity.Perfil = perfilManagement.ToSelectDesconectadoByIdPerfil(connectionString, perfil);
                        }
                        entity.Sexo = sexo.ToString();
                        if (sucursal > 0)
                        {
                            entity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursal);
                        }
                        // Rows are added in the order the server returned them; the query has no
                        // ORDER BY.
                        result.Add(entity);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally
            {
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            // If a failure is handled without raising, the list holds the rows mapped before it.
            return result;
        }

        /// <summary>
        /// Creates a user without a shared transaction. The address, photo and persona are each
        /// saved through their own managers, then the usuario row is inserted with the new persona
        /// id as its key. Returns that persona id, or 0 when the persona insert gave no positive
        /// id.
        /// </summary>
        public long ToSaveSQL(string connectionString, entities.orm.essentials.IUsuario element)
        {
            long result = 0;//Para saber si c insertó correctamente
            //Queries
            entities.orm.essentials.Direccion direccion = new entities.orm.essentials.Direccion();
            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();

            long iddireccion = 0;
            //Queries
            
            entities.orm.essentials.Stream foto = new entities.orm.essentials.Stream();
            StreamManagement streamManagement = new StreamManagement();

            long idstream = 0;
            //Queries

            entities.orm.essentials.Persona persona = new entities.orm.essentials.Persona();
            pymeClient.entities.dao.essentials.PersonaManagement personaManagement = new pymeClient.entities.dao.essentials.PersonaManagement();

            long idpersona = 0;

            //Variables locales
            string fecharegistroSQL = "null";
            string isactivoSQL = "null";
            string perfilSQL = "null";
            string sucursalSQL = "null";
            

            //Conexion y consultas
            MySql.Data.MySqlClient.MySqlCommand mysqlCommand = null;
            MySql.Data.MySqlClient.MySqlConnection mysqlConnection = null;
            MySql.Data.MySqlClient.MySqlTransaction mysqlTransaction = null;
            try
            {
                #region nuevo
                
                // The address is saved with EmpresaSingleton's connection string, not the one
                // passed in, so it goes wherever that string points.
                if (element.Direccion != null)
                {
                    // direccion refers to the caller's own object, so the id assigned below also
                    // appears on element.Direccion.
                    direccion = element.Direccion;
                    iddireccion = direccionManagement.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), direccion);
                    direccion.IdDireccion = iddireccion;
                    persona.Direccion = direccion;

                }
                else
                {
                    persona.Direccion = null;
                }
                if (element.Foto != null)
                {
                    // foto is the caller's own object, so element.Foto receives the new stream id
                    // as well.
                    foto = element.Foto;
                    idstream = streamManagement.ToSaveSQL(connectionString, foto);
                    foto.IdStream = idstream;
                    persona.Foto = foto;

                }
                else
                {
                    persona.Foto = null;
                }

                // Persona values are copied from the user. IdPersona is not set, because the
                // persona insert assigns it.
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
                // Phones are passed on only when there is at least one; otherwise persona keeps
                // what its constructor set.
                if (element.Telefonos != null && element.Telefonos.Count > 0)
                {
                    persona.Telefonos = element.Telefonos;

                }
                // The persona insert runs on its own, before the usuario insert; the id it returns
                // is the key of the usuario row.
                idpersona = personaManagement.ToSaveSQL(connectionString, persona);

                // Without a positive persona id no usuario row is written, and result stays 0.
                if (idpersona > 0)
                {
                    mysqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                    // When this check fails, the text "null" set earlier goes into the statement
                    // and the column is stored as NULL.
                    if (element.FechaRegistro != null && element.FechaRegistro.Year > 0)
                    {
                        // Date parts are written without zero padding (month 7 and minute 3 appear
                        // as 7 and 3), and fractions of a second are dropped. STR_TO_DATE parses
                        // the text back with the stated format.
                        fecharegistroSQL = "STR_TO_DATE('" + element.FechaRegistro.Year + "-" + element.FechaRegistro.Month + "-" + element.FechaRegistro.Day + " " + element.FechaRegistro.Hour + ":" + element.FechaRegistro.Minute + ":" + element.FechaRegistro.Second + "', '%Y-%m-%d %H:%i:%s')";
                    }
                    // IsActivo's ToString text goes into the statement unquoted; otherwise the
                    // text "null" stays.
                    if (element.IsActivo != null)
                    {
                        isactivoSQL = element.IsActivo.ToString();
                    }
                    // A profile or branch is linked only with a positive id; otherwise its column
                    // is written as NULL.
                    if (element.Perfil != null && element.Perfil.IdPerfil > 0)
                    {
                        perfilSQL = element.Perfil.IdPerfil.ToString();
                    }
                    if (element.Sucursal != null && element.Sucursal.IdSucursal > 0)
                    {
                        sucursalSQL = element.Sucursal.IdSucursal.ToString();
                    }
                    // Login and Password are bound as parameters, while the persona id, date,
                    // flag, profile and branch are written into the text. The trailing SELECT
                    // LAST_INSERT_ID() gives ExecuteScalar a value, but the method returns the
                    // persona id, since usuario rows are keyed by Persona.
                    mysqlCommand = new MySql.Data.MySqlClient.MySqlCommand("INSERT INTO usuario (Persona, Login, Password, FechaRegistro, IsActivo, Perfil, Sucursal) VALUES (" + idpersona + ", @Login, @Password, " + fecharegistroSQL + ", " + isactivoSQL + ", " + perfilSQL + ", " + sucursalSQL + "); SELECT LAST_INSERT_ID()", mysqlConnection);
                    mysqlCommand.Parameters.AddWithValue("@Login", element.Login ?? string.Empty);
                    mysqlCommand.Parameters.AddWithValue("@Password", element.Password ?? string.Empty);
                    mysqlConnection.Open();
                    // The transaction covers only this insert.
                    mysqlTransaction = mysqlConnection.BeginTransaction();
                    object lastid = mysqlCommand.ExecuteScalar();
                    // Example: the persona insert returns 57, so the usuario row is written with
                    // Persona 57 and 57 is returned.
                    result = idpersona;
                    mysqlTransaction.Commit();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The rollback undoes only the usuario insert; the address, photo and persona were
                // written earlier by separate calls.
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally
            {
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            // 0 when the persona insert gave no positive id or a failure was handled; otherwise
            // the persona id.
            return result;
        }

        /// <summary>
        /// Rewrites a user step by step. Address and photo go through their managers, the persona
        /// through PersonaManagement.ToUpdateSQL, and then the usuario row whose Persona equals
        /// IdPersona is updated. Returns true unless an exception is caught, so an id that matches
        /// no row still yields true.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, entities.orm.essentials.IUsuario element)
        {
            bool result = true;//Para saber si c insertó correctamente
            //Queries
            entities.orm.essentials.Direccion direccion = new entities.orm.essentials.Direccion();
            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();

            //Queries
            entities.orm.essentials.Stream foto = new entities.orm.essentials.Stream();
            StreamManagement streamManagement = new StreamManagement();

            //Queries
            entities.orm.essentials.Persona persona = new entities.orm.essentials.Persona();
            pymeClient.entities.dao.essentials.PersonaManagement personaManagement = new pymeClient.entities.dao.essentials.PersonaManagement();

            //Variables locales
            string fecharegistroSQL = "null";
            string isactivoSQL = "null";
            string perfilSQL = "null";
            string sucursalSQL = "null";


            //Conexion y consultas
            MySql.Data.MySqlClient.MySqlCommand mysqlCommand = null;
            MySql.Data.MySqlClient.MySqlConnection mysqlConnection = null;
            MySql.Data.MySqlClient.MySqlTransaction mysqlTransaction = null;
            try
            {
                #region nuevo
                
                if (element.Direccion != null)
                {
                    // The address is updated with EmpresaSingleton's connection string rather than
                    // the one passed in.
                    direccionManagement.ToUpdateOptimizado(EmpresaSingleton.GetConnectionStringMYSQL(), element.Direccion);
                }
                // A stored photo (positive IdStream) is updated and an unsaved one (IdStream 0) is
                // inserted. A negative id matches neither test, and nothing is written for it.
                if (element.Foto != null && element.Foto.IdStream > 0)
                {
                    streamManagement.ToUpdateSQL(connectionString, element.Foto);
                }
                if (element.Foto != null && element.Foto.IdStream == 0)
                {
                    streamManagement.ToSaveSQL(connectionString, element.Foto);
                }

                // IdPersona is copied so the persona update addresses the same id as the usuario
                // update below.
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
                if (element.Telefonos != null && element.Telefonos.Count > 0)
                {
                    persona.Telefonos = element.Telefonos;
                }
                // Its result is not checked; the usuario update runs either way.
                personaManagement.ToUpdateSQL(connectionString, persona);

                mysqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // The date literal is built the same way as in ToSaveSQL: unpadded parts, whole
                // seconds.
                if (element.FechaRegistro != null && element.FechaRegistro.Year > 0)
                {
                    fecharegistroSQL = "STR_TO_DATE('" + element.FechaRegistro.Year + "-" + element.FechaRegistro.Month + "-" + element.FechaRegistro.Day + " " + element.FechaRegistro.Hour + ":" + element.FechaRegistro.Minute + ":" + element.FechaRegistro.Second + "', '%Y-%m-%d %H:%i:%s')";
                }
                if (element.IsActivo != null)
                {
                    isactivoSQL = element.IsActivo.ToString();
                }
                // As in ToSaveSQL, a non-positive profile or branch id writes NULL, which removes
                // the link.
                if (element.Perfil != null && element.Perfil.IdPerfil > 0)
                {
                    perfilSQL = element.Perfil.IdPerfil.ToString();
                }
                if (element.Sucursal != null && element.Sucursal.IdSucursal > 0)
                {
                    sucursalSQL = element.Sucursal.IdSucursal.ToString();
                }
                // Login and Password are bound, while the other values and the Persona match go
                // into the text. Every usuario column is overwritten, so a value the caller left
                // empty is stored empty.
                mysqlCommand = new MySql.Data.MySqlClient.MySqlCommand("UPDATE usuario SET Login = @Login, Password = @Password , FechaRegistro = " + fecharegistroSQL + ", IsActivo = " + isactivoSQL + ", Perfil = " + perfilSQL + ", Sucursal = " + sucursalSQL + " WHERE Persona = " + element.IdPersona, mysqlConnection);
                mysqlCommand.Parameters.AddWithValue("@Login", element.Login ?? string.Empty);
                mysqlCommand.Parameters.AddWithValue("@Password", element.Password ?? string.Empty);
                mysqlConnection.Open();
                mysqlTransaction = mysqlConnection.BeginTransaction();
                // ExecuteScalar on an UPDATE returns no row, so nothing is read back, and the
                // number of changed rows is not checked.
                mysqlCommand.ExecuteScalar();
                mysqlTransaction.Commit();
                #endregion
            }
            catch (Exception ex)
            {
                // The only path that returns false.
                result = false;
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally
            {
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            return result;
        }
        
        /// <summary>
        /// Counts users whose persona has IsEliminado equal to false. Unlike the ifnull form in the
        /// login query, a persona with NULL IsEliminado fails this join condition and is not
        /// counted.
        /// </summary>
        public long CountDesconectado(string connectionString, params object[] parameters)
        {
            long result = 0;
            MySql.Data.MySqlClient.MySqlCommand mysqlCommand = null;
            MySql.Data.MySqlClient.MySqlConnection mysqlConnection = null;
            try
            {
                mysqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                mysqlCommand = new MySql.Data.MySqlClient.MySqlCommand("SELECT count(Persona) from usuario u inner join Persona p on u.Persona=p.IdPersona and p.IsEliminado=false", mysqlConnection);
                mysqlConnection.Open();
                // ExecuteScalar returns the single count value. Its text is parsed into result,
                // which stays 0 if parsing fails.
                object lastid = mysqlCommand.ExecuteScalar();
                long.TryParse(lastid.ToString(), out result);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally
            {
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            return result;
        }

        /// <summary>
        /// Returns users whose persona id lies in the half-open range rangoMenor ≤ Persona &lt;
        /// rangoMayor; for example, 1 and 101 cover ids 1 to 100. The range is over ids, not row
        /// positions, so gaps in the ids make pages of uneven size. No IsActivo or IsEliminado
        /// filter is applied.
        /// </summary>
        public List<entities.orm.essentials.IUsuario> ToSelectAllDesconectado(string connectionString, long rangoMenor, long rangoMayor)
        {
            List<entities.orm.essentials.IUsuario> result = new List<entities.orm.essentials.IUsuario>();
            entities.orm.essentials.Usuario entity = new entities.orm.essentials.Usuario();
            MySql.Data.MySqlClient.MySqlCommand mysqlCommand = null;
            MySql.Data.MySqlClient.MySqlConnection mysqlConnection = null;
            //Queries
            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
            EstadoCivilManagement estadoCivilManagement = new EstadoCivilManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();
            PerfilManagement perfilManagement = new PerfilManagement();
            StreamManagement streamManagement = new StreamManagement();
            try
            {
                mysqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // The range sits in the join condition; with an INNER JOIN it filters rows exactly
                // as a WHERE clause would.
                mysqlCommand = new MySql.Data.MySqlClient.MySqlCommand("SELECT u.Persona, u.Login, u.Password, u.FechaRegistro, u.IsActivo, u.Perfil, u.Sucursal, p.Nombre, p.ApellidoPaterno, p.ApellidoMaterno, p.NombreCompleto, p.Sexo, p.FechaNacimiento, p.CURP, p.CorreoElectronico, p.EstadoCivil, p.Foto, p.Direccion, p.IsEliminado " +
                                                                        "FROM usuario u " +
                                                                        "INNER JOIN persona p ON u.Persona = p.IdPersona AND u.Persona >= " + rangoMenor + " AND u.Persona < " + rangoMayor, mysqlConnection);
                mysqlConnection.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter mysqlDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(mysqlCommand);
                DataSet dataSet = new DataSet();
                mysqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables != null
                    && dataSet.Tables.Count > 0
                    && dataSet.Tables[0].Rows != null
                    && dataSet.Tables[0].Rows.Count > 0)
                {
                    long idpersona = 0;
                    string login = "";
                    string password = "";
                    DateTime fecharegistro = new DateTime(); ;
                    bool isactivo = false;
                    long perfil = 0;
                    long sucursal = 0;
                    string nombre = "";
                    string apellidopaterno = "";
                    string apellidomaterno = "";
                    string nombrecompleto = "";
                    char sexo = 'M';
                    DateTime fechanacimiento = new DateTime(); ;
                    string curp = "";
                    string correoelectronico = "";
                    long estadocivil = 0;
                    long fotousuario = 0;
                    long direccion = 0;
                    bool iseliminado = false;
                    // One entity per row, each reset and mapped as in the unranged
                    // ToSelectAllDesconectado.
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        idpersona = 0;
                        login = "";
                        password = "";
                        fecharegistro = new DateTime(); ;
                        isactivo = false;
                        perfil = 0;
                        sucursal = 0;
                        nombre = "";
                        apellidopaterno = "";
                        apellidomaterno = "";
                        nombrecompleto = "";
                        sexo = 'M';
                        fechanacimiento = new DateTime(); ;
                        curp = "";
                        correoelectronico = "";
                        estadocivil = 0;
                        fotousuario = 0;
                        direccion = 0;
                        iseliminado = false;
                        if (dataSet.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][0].ToString(), out idpersona);
                        }

                        if (dataSet.Tables[0].Rows[i][1] != null)
                        {
                            login = dataSet.Tables[0].Rows[i][1].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][2] != null)
                        {
                            password = dataSet.Tables[0].Rows[i][2].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][3] != null)
                        {
                            DateTime.TryParse(dataSet.Tables[0].Rows[i][3].ToString(), out fecharegistro);
                        }

                        if (dataSet.Tables[0].Rows[i][4] != null && dataSet.Tables[0].Rows[i][4].ToString().Equals("1"))
                        {
                            isactivo = true;
                        }

                        if (dataSet.Tables[0].Rows[i][5] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][5].ToString(), out perfil);
                        }

                        if (dataSet.Tables[0].Rows[i][6] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][6].ToString(), out sucursal);
                        }

                        //persona
                        if (dataSet.Tables[0].Rows[i][7] != null)
                        {
                            nombre = dataSet.Tables[0].Rows[i][7].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][8] != null)
                        {
                            apellidopaterno = dataSet.Tables[0].Rows[i][8].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][9] != null)
                        {
                            apellidomaterno = dataSet.Tables[0].Rows[i][9].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][10] != null)
                        {
                            nombrecompleto = dataSet.Tables[0].Rows[i][10].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][11] != null)
                        {
                            char.TryParse(dataSet.Tables[0].Rows[i][11].ToString(), out sexo);
                        }

                        if (dataSet.Tables[0].Rows[i][12] != null)
                        {
                            DateTime.TryParse(dataSet.Tables[0].Rows[i][12].ToString(), out fechanacimiento);
                        }

                        if (dataSet.Tables[0].Rows[i][13] != null)
                        {
                            curp = dataSet.Tables[0].Rows[i][13].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][14] != null)
                        {
                            correoelectronico = dataSet.Tables[0].Rows[i][14].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][15] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][15].ToString(), out estadocivil);
                        }

                        if (dataSet.Tables[0].Rows[i][16] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][16].ToString(), out fotousuario);
                        }

                        if (dataSet.Tables[0].Rows[i][17] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][17].ToString(), out direccion);
                        }

                        if (dataSet.Tables[0].Rows[i][18] != null && dataSet.Tables[0].Rows[i][18].ToString().Equals("1"))
                        {
                            iseliminado = true;
                        }
                        // A new instance per row keeps the list entries distinct.
                        entity = new entities.orm.essentials.Usuario();
                        entity.ApellidoMaterno = apellidomaterno;
                        entity.ApellidoPaterno = apellidopaterno;
                        entity.CorreoElectronico = correoelectronico;
                        entity.CURP = curp;
                        // Up to five lookups per row, as in the unranged load; a page of 100 ids
                        // can mean up to 500 further calls.
                        if (direccion > 0)
                        {
                            entity.Direccion = direccionManagement.ToSelectDesconectadoByIdDireccion(connectionString, direccion);
                        }
                        if (estadocivil > 0)
                        {
                            entity.EstadoCivil = estadoCivilManagement.ToSelectDesconectadoByIdEstadoCivil(connectionString, estadocivil);
                        }
                        entity.FechaNacimiento = fechanacimiento;
                        entity.FechaRegistro = fecharegistro;
                        if (fotousuario > 0)
                        {
                            entity.Foto = streamManagement.ToSelectDesconectadoByIdStream(connectionString, fotousuario);
                        }
                        entity.IdPersona = idpersona;
                        entity.IsActivo = isactivo;
                        entity.IsEliminado = iseliminado;
                        entity.Login = login;
                        entity.Nombre = nombre;
                        entity.NombreCompleto = nombrecompleto;
                        entity.Password = password;
                        // The profile lookup runs even when Perfil is 0.
                        if (perfil >= 0)
                        {
                            entity.Perfil = perfilManagement.ToSelectDesconectadoByIdPerfil(connectionString, perfil);
                        }
                        entity.Sexo = sexo.ToString();
                        if (sucursal > 0)
                        {
                            entity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursal);
                        }
                        result.Add(entity);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally
            {
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            // Typed as IUsuario, though every element is a Usuario.
            return result;
        }

        /// <summary>
        /// Loads one user by persona id, optionally inside a caller's connection and transaction.
        /// Unlike the other single-user loads, it returns an empty Usuario rather than null when no
        /// row matches. Callers therefore check a field such as IdPersona being 0 instead of
        /// nullness.
        /// </summary>
        public entities.orm.essentials.Usuario ToSelectDesconectadoByIdUsuario(string connectionString, long id, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Starts non-null so an unmatched id returns this empty instance.
            entities.orm.essentials.Usuario entity = new entities.orm.essentials.Usuario();
            MySql.Data.MySqlClient.MySqlCommand mysqlCommand = null;
            MySql.Data.MySqlClient.MySqlConnection mysqlConnection = null;
            //Queries
            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
            EstadoCivilManagement estadoCivilManagement = new EstadoCivilManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();
            PerfilManagement perfilManagement = new PerfilManagement();
            StreamManagement streamManagement = new StreamManagement();

            MySql.Data.MySqlClient.MySqlTransaction mysqlTransaction = null;
            try
            {
                // A caller's connection is used as is and must already be open, since Open runs
                // only for one created here.
                mysqlConnection = connection ?? new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                if (connection == null)
                    mysqlConnection.Open();

                // The select is attached to this transaction, so inside a caller's transaction it
                // sees rows that transaction has written but not yet committed.
                mysqlTransaction = transaction ?? mysqlConnection.BeginTransaction();

                // The id goes into the text; the column list and order match the other loads, so
                // the same indices apply.
                mysqlCommand = new MySql.Data.MySqlClient.MySqlCommand("SELECT u.Persona, u.Login, u.Password, u.FechaRegistro, u.IsActivo, u.Perfil, u.Sucursal, p.Nombre, p.ApellidoPaterno, p.ApellidoMaterno, p.NombreCompleto, p.Sexo, p.FechaNacimiento, p.CURP, p.CorreoElectronico, p.EstadoCivil, p.Foto, p.Direccion, p.IsEliminado " +
                                                                        "FROM usuario u " +
                                                                        "INNER JOIN persona p ON u.Persona = p.IdPersona WHERE u.Persona = " + id, mysqlConnection, mysqlTransaction);
                MySql.Data.MySqlClient.MySqlDataAdapter mysqlDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(mysqlCommand);
                DataSet dataSet = new DataSet();
                mysqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables != null
                    && dataSet.Tables.Count > 0
                    && dataSet.Tables[0].Rows != null
                    && dataSet.Tables[0].Rows.Count > 0)
                {
                    long idpersona = 0;
                    string login = "";
                    string password = "";
                    DateTime fecharegistro = new DateTime(); ;
                    bool isactivo = false;
                    long perfil = 0;
                    long sucursal = 0;
                    string nombre = "";
                    string apellidopaterno = "";
                    string apellidomaterno = "";
                    string nombrecompleto = "";
                    char sexo = 'M';
                    DateTime fechanacimiento = new DateTime(); ;
                    string curp = "";
                    string correoelectronico = "";
                    long estadocivil = 0;
                    long fotousuario = 0;
                    long direccion = 0;
                    bool iseliminado = false;

                    // Index 0, u.Persona, equals the requested id whenever a row is found.
                    if (dataSet.Tables[0].Rows[0][0] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][0].ToString(), out idpersona);
                    }

                    if (dataSet.Tables[0].Rows[0][1] != null)
                    {
                        login = dataSet.Tables[0].Rows[0][1].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][2] != null)
                    {
                        password = dataSet.Tables[0].Rows[0][2].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][3] != null)
                    {
                        DateTime.TryParse(dataSet.Tables[0].Rows[0][3].ToString(), out fecharegistro);
                    }

                    if (dataSet.Tables[0].Rows[0][4] != null && dataSet.Tables[0].Rows[0][4].ToString().Equals("1"))
                    {
                        isactivo = true;
                    }

                    if (dataSet.Tables[0].Rows[0][5] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][5].ToString(), out perfil);
                    }

                    if (dataSet.Tables[0].Rows[0][6] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][6].ToString(), out sucursal);
                    }

                    //persona
                    if (dataSet.Tables[0].Rows[0][7] != null)
                    {
                        nombre = dataSet.Tables[0].Rows[0][7].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][8] != null)
                    {
                        apellidopaterno = dataSet.Tables[0].Rows[0][8].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][9] != null)
                    {
                        apellidomaterno = dataSet.Tables[0].Rows[0][9].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][10] != null)
                    {
                        nombrecompleto = dataSet.Tables[0].Rows[0][10].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][11] != null)
                    {
                        char.TryParse(dataSet.Tables[0].Rows[0][11].ToString(), out sexo);
                    }

                    if (dataSet.Tables[0].Rows[0][12] != null)
                    {
                        DateTime.TryParse(dataSet.Tables[0].Rows[0][12].ToString(), out fechanacimiento);
                    }

                    if (dataSet.Tables[0].Rows[0][13] != null)
                    {
                        curp = dataSet.Tables[0].Rows[0][13].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][14] != null)
                    {
                        correoelectronico = dataSet.Tables[0].Rows[0][14].ToString();
                    }

                    if (dataSet.Tables[0].Rows[0][15] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][15].ToString(), out estadocivil);
                    }

                    if (dataSet.Tables[0].Rows[0][16] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][16].ToString(), out fotousuario);
                    }

                    if (dataSet.Tables[0].Rows[0][17] != null)
                    {
                        long.TryParse(dataSet.Tables[0].Rows[0][17].ToString(), out direccion);
                    }

                    if (dataSet.Tables[0].Rows[0][18] != null && dataSet.Tables[0].Rows[0][18].ToString().Equals("1"))
                    {
                        iseliminado = true;
                    }

                    // Replaces the empty starting instance with the mapped one.
                    entity = new entities.orm.essentials.Usuario();
                    entity.ApellidoMaterno = apellidomaterno;
                    entity.ApellidoPaterno = apellidopaterno;
                    entity.CorreoElectronico = correoelectronico;
                    entity.CURP = curp;
                    // Related lookups receive only the connection string, so they cannot take part
                    // in the caller's transaction.
                    if (direccion > 0)
                    {
                        entity.Direccion = direccionManagement.ToSelectDesconectadoByIdDireccion(connectionString, direccion);
                    }
                    if (estadocivil > 0)
                    {
                        entity.EstadoCivil = estadoCivilManagement.ToSelectDesconectadoByIdEstadoCivil(connectionString, estadocivil);
                    }
                    entity.FechaNacimiento = fechanacimiento;
                    entity.FechaRegistro = fecharegistro;
                    if (fotousuario > 0)
                    {
                        entity.Foto = streamManagement.ToSelectDesconectadoByIdStream(connectionString, fotousuario);
                    }
                    entity.IdPersona = idpersona;
                    entity.IsActivo = isactivo;
                    entity.IsEliminado = iseliminado;
                    entity.Login = login;
                    entity.Nombre = nombre;
                    entity.NombreCompleto = nombrecompleto;
                    entity.Password = password;
                    // As in the other loads, a zero profile id still triggers a lookup.
                    if (perfil >= 0)
                    {
                        entity.Perfil = perfilManagement.ToSelectDesconectadoByIdPerfil(connectionString, perfil);
                    }
                    entity.Sexo = sexo.ToString();
                    if (sucursal > 0)
                    {
                        entity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursal);
                    }
                }

                // Commits only an owned transaction; with a caller's transaction, the caller
                // decides.
                if (transaction == null && mysqlTransaction != null)
                    mysqlTransaction.Commit();

            }
            catch (Exception ex)
            {
                if (transaction == null && mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                // isLocked is passed, as in ToSelectByIdLogin.
                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true, isLocked: true);
            }
            finally
            {
                // A caller's connection is left open.
                if (connection == null && mysqlConnection != null)                
                    mysqlConnection.Close();
                
            }

            // An empty Usuario when no row matched; partly filled if a failure after its creation
            // was handled and the handler returned.
            return entity;
        }

        /// <summary>
        /// Tells whether an active user already has the login. IsActivo = true compares with 1, so
        /// users whose flag is 0 or NULL do not count. The persona's deletion flag plays no part,
        /// because persona is not joined.
        /// </summary>
        public bool ExisteLoginSQL(string connectionString, string loginU)
        {
            bool result = false;
            MySql.Data.MySqlClient.MySqlCommand mysqlCommand = null;
            MySql.Data.MySqlClient.MySqlConnection mysqlConnection = null;
            try
            {
                mysqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                mysqlCommand = new MySql.Data.MySqlClient.MySqlCommand("SELECT Persona FROM usuario WHERE IsActivo = true AND Login = @Login", mysqlConnection);
                mysqlCommand.Parameters.AddWithValue("@Login", loginU ?? string.Empty);
                mysqlConnection.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter mysqlDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(mysqlCommand);
                DataSet dataSet = new DataSet();
                mysqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables != null
                    && dataSet.Tables.Count > 0
                    && dataSet.Tables[0].Rows != null
                    && dataSet.Tables[0].Rows.Count > 0)
                {
                    // Any returned row is enough; several users sharing the login give the same
                    // result.
                    result = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally
            {
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            // Also false when a failure is handled without raising.
            return result;
        }

        /// <summary>
        /// Returns the users of one branch whose persona is not deleted, treating a NULL
        /// IsEliminado as not deleted; inactive users are included. Each row is mapped like the
        /// other list loads, with its own related lookups.
        /// </summary>
        public List<entities.orm.essentials.Usuario> ToSelectAllDesconectadoBySucursal(string connectionString, long idSucursalU)
        {
            List<entities.orm.essentials.Usuario> result = new List<entities.orm.essentials.Usuario>();
            entities.orm.essentials.Usuario entity = new entities.orm.essentials.Usuario();
            MySql.Data.MySqlClient.MySqlCommand mysqlCommand = null;
            MySql.Data.MySqlClient.MySqlConnection mysqlConnection = null;
            //Queries
            pymeClient.entities.dao.essentials.DireccionManagement direccionManagement = new pymeClient.entities.dao.essentials.DireccionManagement();
            EstadoCivilManagement estadoCivilManagement = new EstadoCivilManagement();
            entities.dao.empresarial.SucursalManagement sucursalManagement = new entities.dao.empresarial.SucursalManagement();
            PerfilManagement perfilManagement = new PerfilManagement();
            StreamManagement streamManagement = new StreamManagement();
            try
            {
                mysqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // Both the deletion filter and the branch id sit in the join condition; with an
                // INNER JOIN the effect equals a WHERE clause.
                mysqlCommand = new MySql.Data.MySqlClient.MySqlCommand("SELECT u.Persona, u.Login, u.Password, u.FechaRegistro, u.IsActivo, u.Perfil, u.Sucursal, p.Nombre, p.ApellidoPaterno, p.ApellidoMaterno, p.NombreCompleto, p.Sexo, p.FechaNacimiento, p.CURP, p.CorreoElectronico, p.EstadoCivil, p.Foto, p.Direccion, p.IsEliminado FROM usuario u " +
                                                                        "INNER JOIN persona p ON u.Persona = p.IdPersona AND ifnull(p.IsEliminado,false)=false and u.Sucursal = " + idSucursalU, mysqlConnection);
                mysqlConnection.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter mysqlDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(mysqlCommand);
                DataSet dataSet = new DataSet();
                mysqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables != null
                    && dataSet.Tables.Count > 0
                    && dataSet.Tables[0].Rows != null
                    && dataSet.Tables[0].Rows.Count > 0)
                {
                    long idpersona = 0;
                    string login = "";
                    string password = "";
                    DateTime fecharegistro = new DateTime(); ;
                    bool isactivo = false;
                    long perfil = 0;
                    long sucursal = 0;
                    string nombre = "";
                    string apellidopaterno = "";
                    string apellidomaterno = "";
                    string nombrecompleto = "";
                    char sexo = 'M';
                    DateTime fechanacimiento = new DateTime(); ;
                    string curp = "";
                    string correoelectronico = "";
                    long estadocivil = 0;
                    long fotousuario = 0;
                    long direccion = 0;
                    bool iseliminado = false;
                    // Rows are mapped in whatever order the server returns them; no ORDER BY is
                    // given.
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        idpersona = 0;
                        login = "";
                        password = "";
                        fecharegistro = new DateTime(); ;
                        isactivo = false;
                        perfil = 0;
                        sucursal = 0;
                        nombre = "";
                        apellidopaterno = "";
                        apellidomaterno = "";
                        nombrecompleto = "";
                        sexo = 'M';
                        fechanacimiento = new DateTime(); ;
                        curp = "";
                        correoelectronico = "";
                        estadocivil = 0;
                        fotousuario = 0;
                        direccion = 0;
                        iseliminado = false;
                        if (dataSet.Tables[0].Rows[i][0] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][0].ToString(), out idpersona);
                        }

                        if (dataSet.Tables[0].Rows[i][1] != null)
                        {
                            login = dataSet.Tables[0].Rows[i][1].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][2] != null)
                        {
                            password = dataSet.Tables[0].Rows[i][2].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][3] != null)
                        {
                            DateTime.TryParse(dataSet.Tables[0].Rows[i][3].ToString(), out fecharegistro);
                        }

                        if (dataSet.Tables[0].Rows[i][4] != null && dataSet.Tables[0].Rows[i][4].ToString().Equals("1"))
                        {
                            isactivo = true;
                        }

                        if (dataSet.Tables[0].Rows[i][5] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][5].ToString(), out perfil);
                        }

                        if (dataSet.Tables[0].Rows[i][6] != null)
                        {
                            // Index 6 equals idSucursalU for every row, so the branch lookup below
                            // fetches the same branch once per user: 30 users mean 30 identical
                            // lookups.
                            long.TryParse(dataSet.Tables[0].Rows[i][6].ToString(), out sucursal);
                        }

                        //persona
                        if (dataSet.Tables[0].Rows[i][7] != null)
                        {
                            nombre = dataSet.Tables[0].Rows[i][7].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][8] != null)
                        {
                            apellidopaterno = dataSet.Tables[0].Rows[i][8].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][9] != null)
                        {
                            apellidomaterno = dataSet.Tables[0].Rows[i][9].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][10] != null)
                        {
                            nombrecompleto = dataSet.Tables[0].Rows[i][10].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][11] != null)
                        {
                            char.TryParse(dataSet.Tables[0].Rows[i][11].ToString(), out sexo);
                        }

                        if (dataSet.Tables[0].Rows[i][12] != null)
                        {
                            DateTime.TryParse(dataSet.Tables[0].Rows[i][12].ToString(), out fechanacimiento);
                        }

                        if (dataSet.Tables[0].Rows[i][13] != null)
                        {
                            curp = dataSet.Tables[0].Rows[i][13].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][14] != null)
                        {
                            correoelectronico = dataSet.Tables[0].Rows[i][14].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i][15] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][15].ToString(), out estadocivil);
                        }

                        if (dataSet.Tables[0].Rows[i][16] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][16].ToString(), out fotousuario);
                        }

                        if (dataSet.Tables[0].Rows[i][17] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i][17].ToString(), out direccion);
                        }

                        if (dataSet.Tables[0].Rows[i][18] != null && dataSet.Tables[0].Rows[i][18].ToString().Equals("1"))
                        {
                            iseliminado = true;
                        }
                        // A new instance per row keeps the list entries distinct.
                        entity = new entities.orm.essentials.Usuario();
                        entity.ApellidoMaterno = apellidomaterno;
                        entity.ApellidoPaterno = apellidopaterno;
                        entity.CorreoElectronico = correoelectronico;
                        entity.CURP = curp;
                        if (direccion > 0)
                        {
                            entity.Direccion = direccionManagement.ToSelectDesconectadoByIdDireccion(connectionString, direccion);
                        }
                        if (estadocivil > 0)
                        {
                            entity.EstadoCivil = estadoCivilManagement.ToSelectDesconectadoByIdEstadoCivil(connectionString, estadocivil);
                        }
                        entity.FechaNacimiento = fechanacimiento;
                        entity.FechaRegistro = fecharegistro;
                        if (fotousuario > 0)
                        {
                            entity.Foto = streamManagement.ToSelectDesconectadoByIdStream(connectionString, fotousuario);
                        }
                        entity.IdPersona = idpersona;
                        entity.IsActivo = isactivo;
                        entity.IsEliminado = iseliminado;
                        entity.Login = login;
                        entity.Nombre = nombre;
                        entity.NombreCompleto = nombrecompleto;
                        entity.Password = password;
                        // The profile lookup runs for every user, including a Perfil of 0.
                        if (perfil >= 0)
                        {
                            entity.Perfil = perfilManagement.ToSelectDesconectadoByIdPerfil(connectionString, perfil);
                        }
                        entity.Sexo = sexo.ToString();
                        if (sucursal > 0)
                        {
                            entity.Sucursal = sucursalManagement.ToSelectDesconectadoByIdSucursal(connectionString, sucursal);
                        }
                        result.Add(entity);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally
            {
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            // Empty list when the branch has no qualifying users.
            return result;
        }

        public List<ObjPersona> ToSelectAllObjDesconectadoArtefact(string connectionString, params object[] parameters)
        {
            // parameters must hold at least two values boxed as long. A boxed int makes the
            // as-cast yield null, and null concatenates as empty text, leaving a bound missing in
            // the SQL.
            long? rangomenor = parameters[0] as long?;
            long? rangoMayor = parameters[1] as long?;
            List<ObjPersona> result = new List<ObjPersona>();
            ObjPersona entity = new ObjPersona();
            MySql.Data.MySqlClient.MySqlCommand mysqlCommand = null;
            MySql.Data.MySqlClient.MySqlConnection mysqlConnection = null;
            // Allow User Variables makes the connector pass @i through to the server instead of
            // treating it as a missing parameter. The change is local to this call.
            connectionString += ";Allow User Variables=True";
            try
            {
                mysqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // (SELECT @i:=0) resets the counter within the same statement, so numbering
                // restarts at 1 on every call. Users without a branch survive the LEFT OUTER JOIN
                // with an empty branch name. Personas flagged deleted, or with NULL IsEliminado,
                // are dropped by the strict comparison.
                mysqlCommand = new MySql.Data.MySqlClient.MySqlCommand("SELECT * FROM (" +
	                                                                        "SELECT " +
		                                                                    "@i:=@i+1 AS RowNumber," +
		                                                                    "u.Persona, p.NombreCompleto, s.Nombre " +
		                                                                    "FROM usuario u " +
		                                                                    "LEFT OUTER JOIN sucursal s " +
		                                                                    "ON u.Sucursal = s.IdSucursal " +
		                                                                    "INNER JOIN persona p ON u.Persona = p.IdPersona AND  p.IsEliminado=FALSE," +
		                                                                    "(SELECT @i:=0) iterador) AS resumen WHERE ROWNumber " +
                                                                        "BETWEEN " + rangomenor + " AND " + " " + rangoMayor, mysqlConnection);
                mysqlConnection.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter mysqlDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(mysqlCommand);
                DataSet dataSet = new DataSet();
                mysqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables != null
                    && dataSet.Tables.Count > 0
                    && dataSet.Tables[0].Rows != null
                    && dataSet.Tables[0].Rows.Count > 0)
                {
                    long idpersona=0;
                    string nombrecompleto="";
                    string nsucursal="";
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        idpersona = 0;
                        nombrecompleto = "";
                        nsucursal = "";
                        // Columns are read by name here. "Nombre" can only be the branch name,
                        // because the persona's Nombre is not selected.
                        if (dataSet.Tables[0].Rows[i]["Persona"] != null)
                        {
                            long.TryParse(dataSet.Tables[0].Rows[i]["Persona"].ToString(), out idpersona);
                        }

                        if (dataSet.Tables[0].Rows[i]["NombreCompleto"] != null)
                        {
                            nombrecompleto = dataSet.Tables[0].Rows[i]["NombreCompleto"].ToString();
                        }

                        if (dataSet.Tables[0].Rows[i]["Nombre"] != null)
                        {
                            nsucursal = dataSet.Tables[0].Rows[i]["Nombre"].ToString();
                        }
                        
                        // A new ObjPersona per row keeps the list entries distinct.
                        entity = new ObjPersona();
                        entity.IdPersona = idpersona;
                        entity.NombreCompleto = nombrecompleto;
                        entity.NSucursal = nsucursal;
                        result.Add(entity);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally
            {
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            // Empty list when the window starts past the last numbered row.
            return result;
        }

        /// <summary>
        /// Returns the full name of the user with the given persona id. Returns an empty string
        /// when no user matches; a NULL name also ends up empty, through DBNull's text.
        /// </summary>
        public string ToSelectNombreCompletoByIdUsuario(string connectionString, long id)
        {
            MySql.Data.MySqlClient.MySqlCommand mysqlCommand = null;
            MySql.Data.MySqlClient.MySqlConnection mysqlConnection = null;
            string nombreCompleto = "";
            try
            {
                mysqlConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
                // The inner join requires a usuario row, so a persona without one yields an empty
                // string, as an unknown id does.
                mysqlCommand = new MySql.Data.MySqlClient.MySqlCommand("SELECT p.NombreCompleto as NombreCompleto FROM usuario u INNER JOIN persona p ON u.Persona = p.IdPersona WHERE u.Persona = " + id, mysqlConnection);
                mysqlConnection.Open();
                MySql.Data.MySqlClient.MySqlDataAdapter mysqlDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter(mysqlCommand);
                DataSet dataSet = new DataSet();
                mysqlDataAdapter.Fill(dataSet);
                if (dataSet.Tables != null
                    && dataSet.Tables.Count > 0
                    && dataSet.Tables[0].Rows != null
                    && dataSet.Tables[0].Rows.Count > 0)
                {
                    if (dataSet.Tables[0].Rows[0]["NombreCompleto"] != null)
                    {
                        nombreCompleto = dataSet.Tables[0].Rows[0]["NombreCompleto"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, isThrowable: true);
            }
            finally
            {
                if (mysqlConnection != null)
                    mysqlConnection.Close();
            }

            // Empty string for no match, for a NULL name, or after a failure that the handler did
            // not raise.
            return nombreCompleto;
        }

        #endregion
    }
}
