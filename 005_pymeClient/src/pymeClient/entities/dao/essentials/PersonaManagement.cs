/*
 * Loads and stores persona rows in MySQL and builds a Persona together with its estado civil,
 * photo stream, dirección and teléfonos by calling the matching management classes. There are
 * three reads: a row mapper used through the inherited ToSelectById, a read that loads every
 * relation on one shared connection and transaction, and a lighter read that loads only the
 * dirección. There are two kinds of write. ToSave and ToUpdate take an optional caller connection
 * and transaction. ToSaveSQL and ToUpdateSQL open their own connection and save teléfonos only
 * after the persona statement has been committed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using entities.orm.empresarial;
using entities.orm.essentials;
using entities.dao.essentials;

namespace pymeClient.entities.dao.essentials
{
    public class PersonaManagement : Behaviour<Persona>
    {

        /// <summary>
        /// Delegates to the inherited ToSelectById, passing the select-by-id script and
        /// BindEntityClass as the mapping method. Each loaded row therefore also triggers the
        /// related lookups that BindEntityClass performs.
        /// </summary>
        public Persona ToSelectByIdV2(string connectionString, long id)
        {
            return ToSelectById(connectionString, Recursos.script_selectBy_Persona, id, BindEntityClass);
        }
        /// <summary>
        /// Collects the insert parameters and delegates to the inherited ToSave with the insert
        /// script, passing the optional connection and transaction through unchanged. The returned
        /// id is written into persona.IdPersona before being returned, so the caller's object
        /// carries its new key afterwards.
        /// </summary>
        public long ToSave(string connectionString, Persona persona, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            parameters.Add(new MySqlParameter("@Nombre", persona.Nombre));
            parameters.Add(new MySqlParameter("@ApellidoPaterno", persona.ApellidoPaterno));
            parameters.Add(new MySqlParameter("@ApellidoMaterno", persona.ApellidoMaterno));
            parameters.Add(new MySqlParameter("@NombreCompleto", persona.NombreCompleto));
            parameters.Add(new MySqlParameter("@Sexo", persona.Sexo));
            parameters.Add(new MySqlParameter("@FechaNacimiento", persona.FechaNacimiento));
            parameters.Add(new MySqlParameter("@CURP", persona.CURP));
            parameters.Add(new MySqlParameter("@CorreoElectronico", persona.CorreoElectronico));
            // A null EstadoCivil gives a null long? value instead of dereferencing the missing
            // object; Foto and Direccion below follow the same pattern.
            parameters.Add(new MySqlParameter("@EstadoCivil", persona.EstadoCivil == null ? (long?)null : persona.EstadoCivil.IdEstadoCivil));
            // Foto, EstadoCivil and Direccion are passed here as their numeric ids, as in
            // ToUpdate.
            parameters.Add(new MySqlParameter("@Foto", persona.Foto == null ? (long?)null : persona.Foto.IdStream));
            parameters.Add(new MySqlParameter("@Direccion", persona.Direccion == null ? (long?)null : persona.Direccion.IdDireccion));
            parameters.Add(new MySqlParameter("@IsEliminado", persona.IsEliminado));

            persona.IdPersona = ToSave(connectionString, persona, Recursos.script_insert_persona, parameters.ToArray(), connection, transaction);

            return persona.IdPersona;
        }
        /// <summary>
        /// Maps one DataRow to a Persona by column name, leaving a field at the Persona default
        /// whenever the value is empty or does not parse. Each row also runs further queries:
        /// estado civil and photo by id, and teléfonos by IdPersona with the argument 200. All of
        /// these use the connection string from EmpresaSingleton rather than any connection of the
        /// caller, so mapping many rows costs several extra round trips per row.
        /// </summary>
        public override Persona BindEntityClass(DataRow row)
        {
            Persona persona = new Persona();

            long tempLong = 0;
            DateTime tempDateTime = DateTime.Now;

            if (long.TryParse(row["IdPersona"].ToString(), out tempLong))
                persona.IdPersona = tempLong;
            // DataRow returns DBNull.Value, not null, for a SQL NULL, so these null checks pass
            // and DBNull.ToString() supplies the empty string instead.
            persona.Nombre = row["Nombre"] != null ? row["Nombre"].ToString() : string.Empty;
            persona.ApellidoPaterno = row["ApellidoPaterno"] != null ? row["ApellidoPaterno"].ToString() : string.Empty;
            persona.ApellidoMaterno = row["ApellidoMaterno"] != null ? row["ApellidoMaterno"].ToString() : string.Empty;
            persona.NombreCompleto = row["NombreCompleto"] != null ? row["NombreCompleto"].ToString() : string.Empty;
            // Only the first character is kept, e.g. "Femenino" becomes "F"; an empty or NULL
            // column leaves Sexo unset.
            if (!string.IsNullOrEmpty(row["Sexo"].ToString()))
                persona.Sexo = row["Sexo"].ToString()[0].ToString();
            // Parsed with the current culture's date rules; a NULL or unparseable value leaves
            // FechaNacimiento at its default.
            if (DateTime.TryParse(row["FechaNacimiento"] != null ? row["FechaNacimiento"].ToString() : string.Empty, out tempDateTime))
                persona.FechaNacimiento = tempDateTime;
            persona.CURP = row["CURP"] != null ? row["CURP"].ToString() : string.Empty;
            persona.CorreoElectronico = row["CorreoElectronico"] != null ? row["CorreoElectronico"].ToString() : string.Empty;
            // A numeric column value triggers a separate lookup, e.g. 3 loads estado civil 3. NULL
            // yields an empty string, fails to parse and leaves EstadoCivil unset. Foto below
            // works the same way through StreamManagement.
            if (long.TryParse(row["EstadoCivil"] != null ? row["EstadoCivil"].ToString() : string.Empty, out tempLong))
                persona.EstadoCivil = new EstadoCivilManagemen().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), tempLong);
            if (long.TryParse(row["Foto"] != null ? row["Foto"].ToString() : string.Empty, out tempLong))
                persona.Foto = new StreamManagement().ToSelectByIdStream(EmpresaSingleton.GetConnectionStringMYSQL(), tempLong);
            // Only the exact text "1" marks the persona as deleted; every other value leaves the
            // default.
            if (row["IsEliminado"] != null && row["IsEliminado"].ToString().Equals("1"))
                persona.IsEliminado = true;
            // Runs for every row, using whatever IdPersona the new Persona holds after the parse
            // above.
            persona.Telefonos = new TelefonoManagement().ToSelectAllByIdPersonaV2(EmpresaSingleton.GetConnectionStringMYSQL(), persona.IdPersona, 200);

            return persona;
        }
        /// <summary>
        /// Executes the update script for persona.IdPersona and returns true when ExecuteNonQuery
        /// reports more than zero affected rows, so an id with no row yields false without an
        /// exception. On an exception it rolls back and passes the error to
        /// ExceptionUtilKernel.HandleKernelException. It then returns isExito as it stood, which is
        /// false unless execution had already succeeded before the failure.
        /// </summary>
        public bool ToUpdate(string connectionString, Persona persona, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand cmd = null;
            MySqlConnection con = null;
            MySqlTransaction trans = null;
            bool isExito = false;
            try
            {
                // Allow User Variables=True makes Connector/NET pass @-names that are not command
                // parameters to the server instead of rejecting them. It is appended only when
                // this method builds the connection, never to one the caller passes.
                con = connection == null ? new MySqlConnection(connectionString + "; Allow User Variables=True;") : connection;

                if (connection == null)
                    con.Open();
                // A caller connection without a transaction still gets a new transaction here, and
                // this method commits that one because transaction is null.
                trans = transaction == null ? con.BeginTransaction() : transaction;

                cmd = new MySqlCommand(Recursos.script_update_Persona, con);
                cmd.Parameters.AddWithValue("@IdPersona", persona.IdPersona);
                cmd.Parameters.AddWithValue("@Nombre", persona.Nombre);
                cmd.Parameters.AddWithValue("@ApellidoPaterno", persona.ApellidoPaterno);
                cmd.Parameters.AddWithValue("@ApellidoMaterno", persona.ApellidoMaterno);
                cmd.Parameters.AddWithValue("@NombreCompleto", persona.NombreCompleto);
                cmd.Parameters.AddWithValue("@Sexo", persona.Sexo);
                cmd.Parameters.AddWithValue("@FechaNacimiento", persona.FechaNacimiento);
                cmd.Parameters.AddWithValue("@CURP", persona.CURP);
                cmd.Parameters.AddWithValue("@CorreoElectronico", persona.CorreoElectronico);
                cmd.Parameters.AddWithValue("@EstadoCivil", persona.EstadoCivil == null ? (long?) null : persona.EstadoCivil.IdEstadoCivil);
                cmd.Parameters.AddWithValue("@Foto", persona.Foto == null ? (long?)null : persona.Foto.IdStream);
                cmd.Parameters.AddWithValue("@Direccion", persona.Direccion == null ? (long?)null : persona.Direccion.IdDireccion);
                cmd.Parameters.AddWithValue("@IsEliminado", persona.IsEliminado);

                cmd.Prepare();


                cmd.Prepare();
                isExito = cmd.ExecuteNonQuery() > 0;
                // Commit and rollback apply only to a transaction begun here; a caller-supplied
                // transaction is left open for the caller to finish.
                if (transaction == null && trans != null)
                    trans.Commit(); //fin transaccion

            }
            catch (Exception ex)
            {
                if (transaction == null && trans != null)
                    trans.Rollback();

                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                // Closing likewise happens only for a connection this method opened.
                if (connection == null && con != null)
                    con.Close();
            }

            return isExito;

        }

        /// <summary>
        /// Seeds the inherited Entity with an empty Persona.
        /// </summary>
        public PersonaManagement()
        {
            this.Entity = new Persona();
        }

        /// <summary>
        /// Reads the non-deleted persona with the given id and, on the same connection and
        /// transaction, loads its dirección, estado civil and photo (each only for a positive id)
        /// and its teléfonos. With no matching row, or after an exception passed to
        /// HandleKernelException, it returns an empty new Persona rather than null. Transaction and
        /// connection ownership follow the same rules as ToUpdate.
        /// </summary>
        public Persona ToSelectDesconectadoByIdPersona(string connectionString, long id, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            StreamManagement streamManagement = new StreamManagement();
            DireccionManagement direccionManagement = new DireccionManagement();
            EstadoCivilManagement estadoCivilManagement = new EstadoCivilManagement();
            TelefonoManagement telefonoManagement = new TelefonoManagement();
            Persona entity = new Persona();

            MySqlCommand cmd = null;
            MySqlConnection con = null;
            MySqlTransaction trans = null;
            try
            {
                con = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null)con.Open();
                trans = transaction == null ? con.BeginTransaction() : transaction;
                // Columns are read below by position, so the order in this SELECT must stay in
                // step with the indexes 0 to 12. Rows flagged IsEliminado are excluded, which
                // makes a deleted persona come back as an empty Persona.
                cmd = new MySqlCommand("SELECT IdPersona, Nombre, ApellidoPaterno, ApellidoMaterno, NombreCompleto, Sexo, FechaNacimiento, CURP, CorreoElectronico, EstadoCivil, Foto, Direccion, IsEliminado FROM persona WHERE IsEliminado = false AND IdPersona = "+id, con, trans);
                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(cmd);
                
                DataSet ds = new DataSet();
                mySqlDataAdapter.Fill(ds);
                
                // Only Rows[0] is read; any further rows are ignored.
                if(ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idPersona = 0;
                    string nombre = "";
                    string apellidoPaterno = "";
                    string apellidoMaterno = "";
                    string nombreCompleto = "";
                    // 'M' is the fallback: an empty or NULL Sexo makes ToString()[0] throw, the
                    // empty catch swallows it and sexo keeps 'M', e.g. NULL → "" → exception →
                    // "M".
                    char sexo = 'M';
                    // An unparseable or NULL date ends as 0001-01-01 00:00:00, since TryParse also
                    // writes DateTime.MinValue on failure.
                    DateTime fechaNacimiento = new DateTime();
                    string cURP = "";
                    string correoElectronico = "";
                    // Foreign ids stay 0 for NULL or unparseable values because TryParse writes 0
                    // on failure, and 0 is what skips the related lookups further down.
                    long i_EstadoCivil = 0;
                    long i_Foto = 0;
                    long i_Direccion = 0;
                    bool isEliminado = false;
                    List<Telefono> telefonos_ = new List<Telefono>();

                    if(ds.Tables[0].Rows[0][0] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out idPersona);
                    }
                    if (ds.Tables[0].Rows[0][1] != null)
                    {
                        nombre = ds.Tables[0].Rows[0][1].ToString();
                    }
                    if (ds.Tables[0].Rows[0][2] != null)
                    {
                        apellidoPaterno = ds.Tables[0].Rows[0][2].ToString();
                    }
                    if (ds.Tables[0].Rows[0][3] != null)
                    {
                        apellidoMaterno = ds.Tables[0].Rows[0][3].ToString();
                    }
                    if (ds.Tables[0].Rows[0][4] != null)
                    {
                        nombreCompleto = ds.Tables[0].Rows[0][4].ToString();
                    }
                    if (ds.Tables[0].Rows[0][5] != null)
                    {
                        try
                        {
                            sexo = ds.Tables[0].Rows[0][5].ToString()[0];
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    if (ds.Tables[0].Rows[0][6] != null)
                    {
                        DateTime.TryParse(ds.Tables[0].Rows[0][6].ToString(),out fechaNacimiento);
                    }
                    if (ds.Tables[0].Rows[0][7] != null)
                    {
                        cURP = ds.Tables[0].Rows[0][7].ToString();
                    }
                    if (ds.Tables[0].Rows[0][8] != null)
                    {
                        correoElectronico = ds.Tables[0].Rows[0][8].ToString();
                    }
                    if (ds.Tables[0].Rows[0][9] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0][9].ToString(), out i_EstadoCivil);
                    }
                    if (ds.Tables[0].Rows[0][10] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0][10].ToString(), out i_Foto);
                    }
                    if (ds.Tables[0].Rows[0][11] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0][11].ToString(), out i_Direccion);
                    }
                    // Only the text "1" sets isEliminado; rows that passed the IsEliminado = false
                    // filter end up false here.
                    if (ds.Tables[0].Rows[0][12] != null && !ds.Tables[0].Rows[0][12].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0][12].ToString().Equals("1"))
                        {
                            isEliminado = true;
                        }
                        else
                        {
                            isEliminado = false;
                        }
                    }

                    entity = new Persona();

                    entity.ApellidoMaterno = apellidoMaterno;
                    entity.ApellidoPaterno = apellidoPaterno;
                    entity.CorreoElectronico = correoElectronico;
                    entity.CURP = cURP;
                    // Related lookups reuse con and trans so they read inside the same transaction
                    // as the persona row.
                    if(i_Direccion > 0)
                        entity.Direccion = direccionManagement.ToSelectDesconectadoByIdDireccion(connectionString, i_Direccion, con, trans);
                    if(i_EstadoCivil > 0)
                        entity.EstadoCivil = estadoCivilManagement.ToSelectDesconectadoByIdEstadoCivil(connectionString, i_EstadoCivil, con, trans);
                    entity.FechaNacimiento = fechaNacimiento;
                    if(i_Foto > 0)
                        entity.Foto = streamManagement.ToSelectDesconectadoByIdStream(connectionString, i_Foto, con, trans);
                    entity.IdPersona = idPersona;
                    entity.IsEliminado = isEliminado;
                    entity.Nombre = nombre;
                    entity.NombreCompleto = nombreCompleto;
                    entity.Sexo = sexo.ToString();
                    // Telefonos starts as a new HashSet and is filled from the list returned for
                    // idPersona; a null or empty list leaves it empty.
                    entity.Telefonos = new HashSet<Telefono>();

                    telefonos_ = telefonoManagement.ToSelectAllByIdPersona(connectionString, idPersona, con, trans);
                    if (telefonos_ != null && telefonos_.Count > 0)
                    {
                        foreach (Telefono t in telefonos_)
                        {
                            entity.Telefonos.Add(t);
                        }
                    }

                }

                // The transaction begun here is committed even though the method only reads.
                if (transaction == null && trans != null)
                    trans.Commit();
            }
            catch (Exception ex)
            {
                if (transaction == null && trans != null)
                    trans.Rollback();
                // This handler call passes three extra true arguments, unlike the other handler
                // calls in this class.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                // As in ToUpdate, a caller's connection stays open.
                if(connection == null && con != null) con.Close();
            }


            return entity;
        }

        /// <summary>
        /// Uses the same query and column mapping as ToSelectDesconectadoByIdPersona, but runs on
        /// its own connection without a transaction and loads Direccion as the only relation.
        /// EstadoCivil, Foto and Telefonos stay as a new Persona has them, even when their ids are
        /// set. It likewise returns an empty Persona for a missing row or a handled exception.
        /// </summary>
        public Persona ToSelectDesconectadoByIdPersonaOnlyDireccion(string connectionString, long id)
        {
            DireccionManagement direccionManagement = new DireccionManagement();
            Persona entity = new Persona();

            MySqlCommand cmd = null;
            MySqlConnection con = null;
            try
            {
                con = new MySqlConnection(connectionString);
                cmd = new MySqlCommand("SELECT IdPersona, Nombre, ApellidoPaterno, ApellidoMaterno, NombreCompleto, Sexo, FechaNacimiento, CURP, CorreoElectronico, EstadoCivil, Foto, Direccion, IsEliminado FROM persona WHERE IsEliminado = false AND IdPersona = " + id, con);
                con.Open();
                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(cmd);

                DataSet ds = new DataSet();
                mySqlDataAdapter.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idPersona = 0;
                    string nombre = "";
                    string apellidoPaterno = "";
                    string apellidoMaterno = "";
                    string nombreCompleto = "";
                    char sexo = 'M';
                    DateTime fechaNacimiento = new DateTime();
                    string cURP = "";
                    string correoElectronico = "";
                    long i_EstadoCivil = 0;
                    long i_Foto = 0;
                    long i_Direccion = 0;
                    bool isEliminado = false;
                    List<Telefono> telefonos_ = new List<Telefono>();

                    if (ds.Tables[0].Rows[0][0] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0][0].ToString(), out idPersona);
                    }
                    if (ds.Tables[0].Rows[0][1] != null)
                    {
                        nombre = ds.Tables[0].Rows[0][1].ToString();
                    }
                    if (ds.Tables[0].Rows[0][2] != null)
                    {
                        apellidoPaterno = ds.Tables[0].Rows[0][2].ToString();
                    }
                    if (ds.Tables[0].Rows[0][3] != null)
                    {
                        apellidoMaterno = ds.Tables[0].Rows[0][3].ToString();
                    }
                    if (ds.Tables[0].Rows[0][4] != null)
                    {
                        nombreCompleto = ds.Tables[0].Rows[0][4].ToString();
                    }
                    if (ds.Tables[0].Rows[0][5] != null)
                    {
                        try
                        {
                            sexo = ds.Tables[0].Rows[0][5].ToString()[0];
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    if (ds.Tables[0].Rows[0][6] != null)
                    {
                        DateTime.TryParse(ds.Tables[0].Rows[0][6].ToString(), out fechaNacimiento);
                    }
                    if (ds.Tables[0].Rows[0][7] != null)
                    {
                        cURP = ds.Tables[0].Rows[0][7].ToString();
                    }
                    if (ds.Tables[0].Rows[0][8] != null)
                    {
                        correoElectronico = ds.Tables[0].Rows[0][8].ToString();
                    }
                    if (ds.Tables[0].Rows[0][9] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0][9].ToString(), out i_EstadoCivil);
                    }
                    if (ds.Tables[0].Rows[0][10] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0][10].ToString(), out i_Foto);
                    }
                    if (ds.Tables[0].Rows[0][11] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0][11].ToString(), out i_Direccion);
                    }
                    if (ds.Tables[0].Rows[0][12] != null && !ds.Tables[0].Rows[0][12].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0][12].ToString().Equals("1"))
                        {
                            isEliminado = true;
                        }
                        else
                        {
                            isEliminado = false;
                        }
                    }

                    entity = new Persona();

                    entity.ApellidoMaterno = apellidoMaterno;
                    entity.ApellidoPaterno = apellidoPaterno;
                    entity.CorreoElectronico = correoElectronico;
                    entity.CURP = cURP;
                    if (i_Direccion > 0)
                        entity.Direccion = direccionManagement.ToSelectDesconectadoByIdDireccion(connectionString, i_Direccion, null, null);
                    entity.FechaNacimiento = fechaNacimiento;
                    entity.IdPersona = idPersona;
                    entity.IsEliminado = isEliminado;
                    entity.Nombre = nombre;
                    entity.NombreCompleto = nombreCompleto;
                    entity.Sexo = sexo.ToString();
            
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                // The connection is always this method's own, so it is always closed here.
                if (con != null) con.Close();
            }


            return entity;
        }

        /// <summary>
        /// Inserts the persona and returns the id from LAST_INSERT_ID(), or 0 when none was
        /// obtained; unlike ToSave it does not write the id into element. Text fields are bound as
        /// parameters, while FechaNacimiento, the three foreign ids and IsEliminado are written
        /// into the SQL text. Teléfonos are saved only after the persona insert is committed, and
        /// those calls receive just the connection string, not con or trans.
        /// </summary>
        public long ToSaveSQL(string connectionString, Persona element)
        {
            long idMax = 0;

            // Each foreign id starts as the SQL literal null and becomes the number only when the
            // related object exists with a positive id. For example, a Direccion with IdDireccion
            // 0 is stored as NULL rather than 0.
            string idEstadoCivil = "null";
            string idStream = "null";
            string idDireccion = "null";
            string sIsEliminado = "null";

            MySqlCommand cmd = null;
            MySqlConnection con = null;
            MySqlTransaction trans = null;
            try
            {
                
                con = new MySqlConnection(connectionString);

                if (element.EstadoCivil != null && element.EstadoCivil.IdEstadoCivil > 0)
                {
                    idEstadoCivil = element.EstadoCivil.IdEstadoCivil.ToString();
                }
                if (element.Foto != null && element.Foto.IdStream > 0)
                {
                    idStream = element.Foto.IdStream.ToString();
                }
                if (element.Direccion != null && element.Direccion.IdDireccion > 0)
                {
                    idDireccion = element.Direccion.IdDireccion.ToString();
                }
                // bool.ToString() gives "True" or "False", which MySQL reads as the TRUE and FALSE
                // keywords once placed in the SQL text. The date below is built without zero
                // padding, e.g. 1990-03-07 08:05:00 becomes '1990-3-7 8:5:0', and STR_TO_DATE with
                // '%Y-%m-%d %H:%i:%s' accepts such short fields.
                sIsEliminado = element.IsEliminado.ToString();
                //INSERT
                cmd = new MySqlCommand("INSERT INTO persona (Nombre, ApellidoPaterno, ApellidoMaterno, NombreCompleto, Sexo, FechaNacimiento, CURP, CorreoElectronico, EstadoCivil, Foto, Direccion, IsEliminado) " +
                    "VALUES (@Nombre," +
                    " @ApellidoPaterno," +
                    "  @ApellidoMaterno," +
                    "  @NombreCompleto," +
                    " @Sexo," +
                    " STR_TO_DATE('"+element.FechaNacimiento.Year+"-"+ element.FechaNacimiento.Month+"-"+ element.FechaNacimiento.Day + " "+ element.FechaNacimiento.Hour + ":"+ element.FechaNacimiento.Minute + ":"+ element.FechaNacimiento.Second + "', '%Y-%m-%d %H:%i:%s')," +
                    "  @CURP," +
                    "  @CorreoElectronico," +
                    "  " + idEstadoCivil + "," +
                    "  " + idStream + "," +
                    "  " + idDireccion + "," +
                    "  " + element.IsEliminado.ToString() + ");SELECT LAST_INSERT_ID()", con);
                // Null Nombre, ApellidoPaterno and Sexo are stored as empty strings, while the
                // other text fields become SQL NULL through DBNull.Value; the (object) casts let
                // ?? combine a string with DBNull.
                cmd.Parameters.AddWithValue("@Nombre", element.Nombre ?? string.Empty);
                cmd.Parameters.AddWithValue("@ApellidoPaterno", element.ApellidoPaterno ?? string.Empty);
                cmd.Parameters.AddWithValue("@ApellidoMaterno", (object)element.ApellidoMaterno ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@NombreCompleto", (object)element.NombreCompleto ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Sexo", element.Sexo ?? string.Empty);
                cmd.Parameters.AddWithValue("@CURP", (object)element.CURP ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@CorreoElectronico", (object)element.CorreoElectronico ?? DBNull.Value);
                // The connection opens only after the command is fully built, and the transaction
                // spans just this single statement.
                con.Open();
                trans = con.BeginTransaction();
                // ExecuteScalar returns the value of the trailing SELECT LAST_INSERT_ID(), the key
                // generated on this connection by the INSERT; if it is not numeric, TryParse
                // leaves idMax at 0.
                object result = cmd.ExecuteScalar();
                long.TryParse(result.ToString(), out idMax);
                trans.Commit();

                //LOGICA DE GUARDADO DE RELACIONES
                if(element.Telefonos != null && element.Telefonos.Count > 0)
                {
                    TelefonoManagement telefonoManagement = new TelefonoManagement();
                    long idMaxTelefono = 0;

                    // Teléfonos are saved only for a positive persona id. Each is inserted first
                    // and linked through ToSavePersonaTelefonoSQL only when its own insert
                    // returned a positive id, so a teléfono whose insert gave 0 gets no link.
                    if (idMax > 0)
                    {
                        foreach (Telefono t in element.Telefonos)
                        {
                            idMaxTelefono = 0;
                            idMaxTelefono = telefonoManagement.ToSaveSQL(connectionString, t);
                            if (idMaxTelefono > 0)
                            {
                                telefonoManagement.ToSavePersonaTelefonoSQL(connectionString, idMax, idMaxTelefono);
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (con != null) con.Close();
            }

            return idMax;
        }
        /// <summary>
        /// Updates the persona row for element.IdPersona, first saving any Foto or Direccion that
        /// lacks a positive id so the new id can go into the row. Returns false only when an
        /// exception reaches the outer catch, so an IdPersona with no row still gives true. After
        /// the update it handles teléfonos: IdTelefono 0 means insert and link to the persona, and
        /// any other value means update in place.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, Persona element)
        {
            bool isExito = true;
            string idEstadoCivil = "null";
            string idStream = "null";
            string idDireccion = "null";
            string sIsEliminado = "null";

            MySqlCommand cmd = null;
            MySqlConnection con = null;
            MySqlTransaction trans = null;
            try
            {
                con = new MySqlConnection(connectionString);

                if (element.EstadoCivil != null && element.EstadoCivil.IdEstadoCivil > 0)
                {
                    idEstadoCivil = element.EstadoCivil.IdEstadoCivil.ToString();
                }
                if (element.Foto != null && element.Foto.IdStream > 0)
                {
                    idStream = element.Foto.IdStream.ToString();
                }
                else
                {
                    // Errors while saving a new photo are swallowed by the empty catch, so the
                    // update still runs and Foto stays the SQL literal null; the dirección block
                    // below behaves the same.
                    try
                    {
                        if(element.Foto != null)
                        {
                            StreamManagement streamManagement = new StreamManagement();

                            long idFoto = streamManagement.ToSaveSQL(connectionString, element.Foto);

                            if (idFoto > 0)
                                idStream = idFoto.ToString();
                        }
                    }
                    catch { }
                }
                if (element.Direccion != null && element.Direccion.IdDireccion > 0)
                {
                    idDireccion = element.Direccion.IdDireccion.ToString();
                }
                else
                {
                    try
                    {
                        if (element.Direccion != null)
                        {
                            DireccionManagement direccionManagement = new DireccionManagement();

                            // The dirección is saved with EmpresaSingleton's connection string,
                            // not the connectionString argument used for the photo and for the
                            // update itself.
                            long idDir = direccionManagement.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), element.Direccion);

                            if (idDir > 0)
                                idDireccion = idDir.ToString();
                        }
                    }
                    catch { }
                }
                // IsEliminado and the date go into the SQL text in the same forms as in ToSaveSQL.
                sIsEliminado = element.IsEliminado.ToString();

                //UPDATE
                cmd = new MySqlCommand("UPDATE persona SET Nombre = @Nombre, ApellidoPaterno = @ApellidoPaterno, ApellidoMaterno= @ApellidoMaterno, NombreCompleto = @NombreCompleto, Sexo = @Sexo, FechaNacimiento = STR_TO_DATE('" + element.FechaNacimiento.Year + "-" + element.FechaNacimiento.Month + "-" + element.FechaNacimiento.Day + " " + element.FechaNacimiento.Hour + ":" + element.FechaNacimiento.Minute + ":" + element.FechaNacimiento.Second + "', '%Y-%m-%d %H:%i:%s'), CURP = @CURP, CorreoElectronico = @CorreoElectronico, EstadoCivil = " + idEstadoCivil + ", Foto = " + idStream + ", Direccion = " + idDireccion + " , IsEliminado = "+ sIsEliminado+" WHERE IdPersona = " + element.IdPersona + "", con);
                cmd.Parameters.AddWithValue("@Nombre", element.Nombre ?? string.Empty);
                cmd.Parameters.AddWithValue("@ApellidoPaterno", element.ApellidoPaterno ?? string.Empty);
                cmd.Parameters.AddWithValue("@ApellidoMaterno", (object)element.ApellidoMaterno ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@NombreCompleto", (object)element.NombreCompleto ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Sexo", element.Sexo ?? string.Empty);
                cmd.Parameters.AddWithValue("@CURP", (object)element.CURP ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@CorreoElectronico", (object)element.CorreoElectronico ?? DBNull.Value);
                con.Open();
                trans = con.BeginTransaction();
                // The UPDATE's result is not inspected, and its commit comes before the teléfono
                // work, which therefore runs outside this transaction.
                cmd.ExecuteScalar();
                trans.Commit();

                // LOGICA DE INSERTADO DE TABLAS INTERMEDIAS (ASUMIENDO QUE SON TABLAS INTERMEDIAS COMPUTADAS AUTOMATIMENTE INCREMENTABLES) 
                if (element.Telefonos != null && element.Telefonos.Count > 0)
                {
                    TelefonoManagement telefonoManagement = new TelefonoManagement();
                    long idMaxTelefono = 0;

                    // No teléfono is touched when IdPersona is not positive.
                    if (element.IdPersona > 0)
                    {
                        foreach (Telefono t in element.Telefonos)
                        {
                            if (t.IdTelefono == 0)
                            {
                                idMaxTelefono = 0;
                                idMaxTelefono = telefonoManagement.ToSaveSQL(connectionString, t);
                                if (idMaxTelefono > 0)
                                {
                                    telefonoManagement.ToSavePersonaTelefonoSQL(connectionString, element.IdPersona, idMaxTelefono);

                                }
                            }
                            else
                            {
                                //UPDATE TELEFONO
                                telefonoManagement.ToUpdateSQL(connectionString, t);
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                isExito = false;
                if (trans != null) trans.Rollback();
                ExceptionUtilKernel.HandleKernelException(e);
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }

            return isExito;
        }


    }
}
