/*
 * Reads and writes address records in a MySQL database, and loads the catalogues that feed the
 * address and profile pickers. Reads come in two styles. BindEntityClass maps one row and loads
 * each linked country, state, city and locality with its own query.
 * ToSelectDesconectadoByIdDireccion builds the whole chain from one joined query. Writes go
 * through parameterised scripts (ToSave, ToUpdate, which ToDelete reuses) or through SQL built in
 * place (ToSaveSQL, ToUpdateOptimizado). ToSave, ToUpdate and the joined read accept an optional
 * open connection and transaction from the caller; this code commits, rolls back or closes only
 * what it opened itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using entities.orm.essentials;
using brateVex;
using brateVex.utils;
using System.Data;
using MySql.Data.MySqlClient;
using log4net;
using entities.orm.empresarial;
using pymeClientPerformance.utilsStandalone;
using pymeClient.BussinessObjects;

namespace pymeClient.entities.dao.essentials
{
    /// <summary>
    /// Data-access class for Direccion, built on the generic Behaviour base, which supplies the
    /// paged and by-id reads and the base insert that the members below hand their scripts and row
    /// mapper to.
    /// </summary>
    public class DireccionManagement : Behaviour<Direccion>
    {
        /// <summary>
        /// Consulta a la fuente de datos Direccion y envía los valores de forma paginada.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="bindDataSourceProgress">Método que recibe las respuestas de los datos paginados. Este método recibe la fuente de datos IEnumerable Direccion, el total de los registros y el número de página de la respuesta(indice)</param>
        /// <param name="pageSize">número de registros por página</param>
        public void ToSelectAll(string connectionString, brateVex.utils.CustomizeTool.BindEnumerable<Direccion> bindDataSourceProgress, long pageSize = 200)
        {
            // Hands the stored select-all script and BindEntityClass to the base overload, so
            // every row of every page sent to the callback is turned into an entity by
            // BindEntityClass below.
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_Direccion, BindEntityClass, pageSize);
        }

        /// <summary>
        /// Retorna la fuente de datos de forma sincrónica.
        /// </summary>
        public Direccion ToSelectById(string connectionString, long id)
        {
            // Passes the id with the stored select-by-id script to the base overload, and the row
            // it reads is mapped through BindEntityClass below.
            return ToSelectById(connectionString, Recursos.script_selectBy_Direccion, id, BindEntityClass);
        }

        /// <summary>
        /// Maps one result row to a Direccion, assuming the row has columns IdDireccion, Calle,
        /// Colonia, NumeroInterior, NumeroExterior, CodigoPostal, Pais, Estado, Ciudad, Localidad
        /// and IsEliminado. A missing column makes the DataRow indexer throw.
        /// </summary>
        public override Direccion BindEntityClass(DataRow row)
        {
            // One scratch variable is reused for every numeric column. A property is set only when
            // its own TryParse succeeds, so a failed parse leaves it at its default and never
            // takes a value from an earlier column.
            long idattr = 0;
            Direccion direccion = new Direccion();
            // A database NULL arrives as DBNull, whose text is empty, so TryParse fails and
            // IdDireccion keeps its default.
            if (long.TryParse(row["IdDireccion"].ToString(), out idattr)) direccion.IdDireccion = idattr;
            direccion.Calle = row["Calle"].ToString();
            direccion.Colonia = row["Colonia"].ToString();
            direccion.NumeroInterior = row["NumeroInterior"].ToString();
            direccion.NumeroExterior = row["NumeroExterior"].ToString();
            direccion.CodigoPostal = row["CodigoPostal"].ToString();
            // Each linked id starts its own by-id lookup. It uses the connection string from
            // EmpresaSingleton, not one passed by the caller, so one mapped row costs up to four
            // more queries. For example, a Pais cell of "3" parses to 3 and loads country 3, while
            // an empty cell leaves Pais null.
            if (long.TryParse(row["Pais"].ToString(), out idattr)) direccion.Pais = new global::entities.dao.essentials.PaisManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), idattr);
            if (long.TryParse(row["Estado"].ToString(), out idattr)) direccion.Estado = new global::entities.dao.essentials.EstadoManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), idattr);
            if (long.TryParse(row["Ciudad"].ToString(), out idattr)) direccion.Ciudad = new global::entities.dao.essentials.CiudadManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), idattr);
            if (long.TryParse(row["Localidad"].ToString(), out idattr)) direccion.Localidad = new global::entities.dao.essentials.LocalidadManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), idattr);
            // The cell is compared by its text, so "1" or a boolean true marks the address as
            // deleted. Any other value leaves IsEliminado false.
            if (row["IsEliminado"].ToString().Equals("1") || row["IsEliminado"].ToString().Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase)) direccion.IsEliminado = true;
            // The entity goes back with all four links either loaded or null; none holds a bare
            // id.
            return direccion;
        }

        /// <summary>
        /// Elimina de forma lógica una entidad 'Direccion'.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión de la entidad a eliminar</param>
        /// <param name="direccion">Entidad a eliminar</param>
        public bool ToDelete(string connectionString, Direccion direccion)
        {
            // Marks the caller's own object as deleted before saving, so the flag stays set on
            // that object even if the update then fails.
            direccion.IsEliminado = true;
            return ToUpdate(connectionString, direccion);
        }

        /// <summary>
        /// Actualiza la entidad 'Direccion'.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="direccion">Dirección a actualizar</param>
        public bool ToUpdate(string connectionString, Direccion direccion, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction myTrans = null;
            bool isSaved = false;
            try
            {
                // If the caller passed no connection, a new one is made from the string with
                // "Allow User Variables=True" added. That lets the script use @-variables that are
                // not bound command parameters.
                conn = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                // A connection supplied by the caller is expected to be open already; only a
                // connection made here is opened.
                if (connection.IsNull())
                    conn.Open();
                // Joins the caller's transaction when there is one. Otherwise it starts its own,
                // which this method must then commit or roll back.
                myTrans = transaction ?? conn.BeginTransaction();
                
                command = new MySqlCommand(Recursos.script_update_Direccion, conn);
                command.Parameters.AddWithValue("@IdDireccion", direccion.IdDireccion);
                command.Parameters.AddWithValue("@Calle", direccion.Calle);
                command.Parameters.AddWithValue("@Colonia", direccion.Colonia);
                command.Parameters.AddWithValue("@NumeroInterior", direccion.NumeroInterior);
                command.Parameters.AddWithValue("@NumeroExterior", direccion.NumeroExterior);
                command.Parameters.AddWithValue("@CodigoPostal", direccion.CodigoPostal);
                // A missing related entity is sent as a null id, so the foreign-key column is
                // cleared instead of keeping its old value.
                command.Parameters.AddWithValue("@Pais", direccion.Pais == null ? (long?)null : direccion.Pais.IdPais);
                command.Parameters.AddWithValue("@Estado", direccion.Estado == null ? (long?)null : direccion.Estado.IdEstado);
                command.Parameters.AddWithValue("@Ciudad", direccion.Ciudad == null ? (long?)null : direccion.Ciudad.IdCiudad);
                command.Parameters.AddWithValue("@Localidad", direccion.Localidad == null ? (long?)null : direccion.Localidad.IdLocalidad);
                // Every column of the row is written, including IsEliminado, which is how ToDelete
                // does its logical delete.
                command.Parameters.AddWithValue("@IsEliminado", direccion.IsEliminado);
                // Prepare makes the command a server-side prepared statement before it runs, once
                // the parameters are set.
                command.Prepare();
                // ExecuteNonQuery returns the number of affected rows, so a missing IdDireccion
                // gives 0 here.
                isSaved = command.ExecuteNonQuery() > 0;
                // The commit happens only when this method began the transaction. A caller that
                // passes its own transaction keeps control of committing it.
                if (transaction.IsNull() && !myTrans.IsNull())
                {
                    myTrans.Commit();
                }
                isSaved = true;
            }
            catch (Exception exception)
            {
                // As with the commit, a rollback happens only on a transaction this method
                // started, and the error is handed to the kernel handler in that case.
                if (transaction.IsNull() && !myTrans.IsNull())
                {
                    myTrans.Rollback();
                    ExceptionUtilKernel.HandleKernelException(exception);
                }
            }
            finally
            {
                // Only a connection opened here is closed; a caller's connection stays open for
                // its further work.
                if (connection.IsNull() && !conn.IsNull())
                    conn.Close();
            }
            return isSaved;
        }

        /// <summary>
        /// Salva a la fuente de datos Direccion.
        /// </summary>
        /// <param name="connectionString">Cadena conexión</param>
        /// <param name="entityClass">Entidad Direccion que se guardará en la fuente de datos</param>
        public long ToSave(string connectionString, Direccion entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The parameter names must match the placeholders in the stored insert script. Linked
            // entities go in as their ids, or null when absent.
            List<MySqlParameter> sqlParameters = new List<MySqlParameter>();
            sqlParameters.Add(new MySqlParameter("@Calle", entityClass.Calle));
            sqlParameters.Add(new MySqlParameter("@Colonia", entityClass.Colonia));
            sqlParameters.Add(new MySqlParameter("@NumeroInterior", entityClass.NumeroInterior));
            sqlParameters.Add(new MySqlParameter("@NumeroExterior", entityClass.NumeroExterior));
            sqlParameters.Add(new MySqlParameter("@CodigoPostal", entityClass.CodigoPostal));
            sqlParameters.Add(new MySqlParameter("@Pais", entityClass.Pais == null ? (long?)null : entityClass.Pais.IdPais));
            sqlParameters.Add(new MySqlParameter("@Estado", entityClass.Estado == null ? (long?)null : entityClass.Estado.IdEstado));
            sqlParameters.Add(new MySqlParameter("@Ciudad", entityClass.Ciudad == null ? (long?)null : entityClass.Ciudad.IdCiudad));
            sqlParameters.Add(new MySqlParameter("@Localidad", entityClass.Localidad == null ? (long?)null : entityClass.Localidad.IdLocalidad));
            sqlParameters.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));
            // The base insert returns the new key, which is written back onto the entity so the
            // caller's object carries its id afterwards.
            entityClass.IdDireccion = base.ToSave(connectionString, entityClass, Recursos.script_insert_Direccion, sqlParameters.ToArray(), connection, transaction);
            return entityClass.IdDireccion;
        }

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public DireccionManagement()
            : base()
        {
            // Gives the base class a fresh, empty Direccion as its working entity.
            Entity = new Direccion();
        }

        /// <summary>
        /// Updates an address with SQL built here, on a new connection and transaction of its own.
        /// The text fields go in as parameters, with null sent as an empty string. The linked ids
        /// and the key are written straight into the SQL text. IsEliminado is not in the SET list,
        /// so this method never changes the deleted flag.
        /// </summary>
        public bool ToUpdateOptimizado(string connectionString, Direccion direccion)
        {
            MySqlCommand command = null;
            MySqlConnection conn = null;
            StringBuilder stb = new StringBuilder();
            // The SQL is assembled piece by piece because each linked column may be either an id
            // or NULL.
            stb.Append("update Direccion set");
            stb.Append(" Calle = @Calle");
            stb.Append(", Colonia = @Colonia");
            stb.Append(", NumeroInterior = @NumeroInterior");
            stb.Append(", NumeroExterior = @NumeroExterior");
            stb.Append(", CodigoPostal = @CodigoPostal");

            // A present Pais is written as a quoted literal id; an absent one as NULL. For
            // example, Pais 5 with no Estado gives ", Pais = '5', Estado = Null".
            if (direccion.Pais != null)
                stb.Append(", Pais = '" + direccion.Pais.IdPais + "'");
            else
                stb.Append(", Pais = Null");

            if (direccion.Estado != null)
                stb.Append(", Estado = '" + direccion.Estado.IdEstado + "'");
            else
                stb.Append(", Estado = Null");

            if (direccion.Ciudad != null)
                stb.Append(", Ciudad = '" + direccion.Ciudad.IdCiudad + "'");
            else
                stb.Append(", Ciudad = Null");

            if (direccion.Localidad != null)
                stb.Append(", Localidad = '" + direccion.Localidad.IdLocalidad + "'");
            else
                stb.Append(", Localidad = Null");

            // The key is inlined as a number. If no row has that id, nothing changes, and the
            // method still returns true.
            stb.Append(" where IdDireccion = " + direccion.IdDireccion.ToString());

            MySqlTransaction mySQLTransaction = null;
            try
            {
                // Always a new connection from the given string; this method cannot take part in a
                // caller's transaction.
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(stb.ToString(), conn);
                // Null text fields become empty strings, so these columns are written as '' and
                // never NULL by this method.
                command.Parameters.AddWithValue("@Calle", direccion.Calle ?? string.Empty);
                command.Parameters.AddWithValue("@Colonia", direccion.Colonia ?? string.Empty);
                command.Parameters.AddWithValue("@NumeroInterior", direccion.NumeroInterior ?? string.Empty);
                command.Parameters.AddWithValue("@NumeroExterior", direccion.NumeroExterior ?? string.Empty);
                command.Parameters.AddWithValue("@CodigoPostal", direccion.CodigoPostal ?? string.Empty);
                conn.Open();

                // The single UPDATE runs in its own transaction, committed at once on success.
                mySQLTransaction = conn.BeginTransaction();
                command.ExecuteNonQuery();
                mySQLTransaction.Commit();
            }
            catch (Exception exception)
            {
                if (mySQLTransaction.IsNotNull()) mySQLTransaction.Rollback();
                ExceptionUtilKernel.HandleKernelException(exception);
                return false;
            }
            finally
            {
                if (conn.IsNotNull())
                    conn.Close();
            }
            // True means only that no exception was raised, not that a row was changed.
            return true;
        }

        /// <summary>
        /// Loads one non-deleted address and its country, state, city and locality with a single
        /// joined query, instead of the four extra lookups BindEntityClass makes. Like ToUpdate, it
        /// can join a caller's connection and transaction. If no row matches or an error occurs, it
        /// still returns a Direccion: an empty one, or whatever was filled in before the error.
        /// </summary>
        public Direccion ToSelectDesconectadoByIdDireccion(string connectionString, long id, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            Direccion direccionEd = new Direccion(); 
            global::entities.dao.essentials.CiudadManagement ciudadD = new global::entities.dao.essentials.CiudadManagement();
            global::entities.dao.essentials.PaisManagement paisD = new global::entities.dao.essentials.PaisManagement();
            global::entities.dao.essentials.EstadoManagement estadoD = new global::entities.dao.essentials.EstadoManagement();
            global::entities.dao.essentials.LocalidadManagement LocalidadD = new global::entities.dao.essentials.LocalidadManagement();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;

            try
            {
                // A caller's connection is used as it is; otherwise a new one is made and opened
                // here, and closed in the finally block.
                conn = connection ?? new MySqlConnection(connectionString);
                if (connection.IsNull())
                    conn.Open();
                // A read-only query still runs inside a transaction. It is the caller's when
                // given, or one made here and committed afterwards.
                trans = transaction ?? conn.BeginTransaction();
                
                // LEFT OUTER JOINs keep the address even when a linked row is missing; the joined
                // columns then come back NULL. The aliases give each table's Nombre and
                // IsEliminado their own names so they don't collide in the result. The id is a
                // long, so concatenating it can only add a number to the SQL.
                command = new MySqlCommand("SELECT IdDireccion, Calle, Colonia, NumeroInterior, NumeroExterior, CodigoPostal, " +
                                            "d.Pais as PaisDir, d.Estado as EstadoDir, d.Ciudad as CiudadDir, d.Localidad as LocalidadDir, " +
                                            "d.IsEliminado as EliminadoDir, pa.Nombre as NombrePais, pa.IsEliminado as EliminadoPais, " +
                                            "es.Nombre as NombreEstado, es.Pais as IdPaisEstado, es.IsEliminado as EliminadoEstado, " +
                                            "ci.Nombre as NombreCiudad, ci.Estado as IdEstadoCiudad, ci.IsEliminado as EliminadoCiudad, " +
                                            "lo.Nombre as NombreLocalidad, lo.Ciudad as IdCiudadLocalidad, lo.IsEliminado as EliminadoLocalidad " +
                                            "FROM direccion d " +
                                            "LEFT OUTER JOIN Pais pa ON d.Pais = pa.IdPais " +
                                            "LEFT OUTER JOIN estado es ON d.Estado = es.IdEstado " +
                                            "LEFT OUTER JOIN ciudad ci ON d.Ciudad = ci.IdCiudad " +
                                            "LEFT OUTER JOIN localidad lo ON d.Localidad = lo.IdLocalidad " +
                                            "WHERE d.IsEliminado = false " +
                                            "AND IdDireccion = " + id + "",
                                            conn, trans);
                // The adapter runs the command through Fill; only the first table and its first
                // row are read below.
                MySqlDataAdapter mySQLData = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                mySQLData.Fill(ds);
                // With no matching or non-deleted address, the new empty Direccion made at the top
                // is returned unchanged.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    // Locals start at 0, "" or false, so a NULL cell leaves its default in place.
                    long idDirección = 0;
                    string calle = "";
                    string colonia = "";
                    string numeroInterior = "";
                    string numeroExterior = "";
                    string codigopostal = "";
                    long idPaisDir = 0;
                    long idEstadoDir = 0;
                    long idCiudadDir = 0;
                    long idLocalidadDir = 0;
                    bool isEliminadoDir = false;
                    string nombrePais = "";
                    bool isEliminadoPais = false;
                    string nombreEstado = "";
                    long idPaisEstado = 0;
                    bool isEliminadoEstado = false;
                    string nombreCiudad = "";
                    long idEstadoCiudad = 0;
                    bool isEliminadoCiudad = false;
                    string nombreLocalidad = "";
                    long idCiudadLocalidad = 0;
                    bool isEliminadoLocalidad = false;

                    // The DataRow indexer returns DBNull, not null, for a database NULL, so these
                    // checks pass. The fallback comes from DBNull's empty text: TryParse fails and
                    // leaves 0, and string columns become "".
                    if (ds.Tables[0].Rows[0]["IdDireccion"] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0]["IdDireccion"].ToString(), out idDirección);
                    }
                    if (ds.Tables[0].Rows[0]["Calle"] != null)
                    {
                        calle = ds.Tables[0].Rows[0]["Calle"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["Colonia"] != null)
                    {
                        colonia = ds.Tables[0].Rows[0]["Colonia"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["NumeroInterior"] != null)
                    {
                        numeroInterior = ds.Tables[0].Rows[0]["NumeroInterior"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["NumeroExterior"] != null)
                    {
                        numeroExterior = ds.Tables[0].Rows[0]["NumeroExterior"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["CodigoPostal"] != null)
                    {
                        codigopostal = ds.Tables[0].Rows[0]["CodigoPostal"].ToString();
                    }
                    // A NULL foreign key parses to 0, which the checks further down treat as no
                    // linked entity.
                    if (ds.Tables[0].Rows[0]["PaisDir"] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0]["PaisDir"].ToString(), out idPaisDir);
                    }
                    if (ds.Tables[0].Rows[0]["EstadoDir"] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0]["EstadoDir"].ToString(), out idEstadoDir);
                    }
                    if (ds.Tables[0].Rows[0]["CiudadDir"] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0]["CiudadDir"].ToString(), out idCiudadDir);
                    }
                    if (ds.Tables[0].Rows[0]["LocalidadDir"] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0]["LocalidadDir"].ToString(), out idLocalidadDir);
                    }
                    // The flag is set only when the cell's text is exactly "1"; any other
                    // non-empty text gives false.
                    if (ds.Tables[0].Rows[0]["EliminadoDir"] != null && !ds.Tables[0].Rows[0]["EliminadoDir"].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["EliminadoDir"].ToString().Equals("1"))
                        {
                            isEliminadoDir = true;
                        }
                        else
                        {
                            isEliminadoDir = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["NombrePais"] != null)
                    {
                        nombrePais = ds.Tables[0].Rows[0]["NombrePais"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["EliminadoPais"] != null && !ds.Tables[0].Rows[0]["EliminadoPais"].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["EliminadoPais"].ToString().Equals("1"))
                        {
                            isEliminadoPais = true;
                        }
                        else
                        {
                            isEliminadoPais = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["NombreEstado"] != null)
                    {
                        nombreEstado = ds.Tables[0].Rows[0]["NombreEstado"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["IdPaisEstado"] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0]["IdPaisEstado"].ToString(), out idPaisEstado);
                    }
                    if (ds.Tables[0].Rows[0]["EliminadoEstado"] != null && !ds.Tables[0].Rows[0]["EliminadoEstado"].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["EliminadoEstado"].ToString().Equals("1"))
                        {
                            isEliminadoEstado = true;
                        }
                        else
                        {
                            isEliminadoEstado = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["NombreCiudad"] != null)
                    {
                        nombreCiudad = ds.Tables[0].Rows[0]["NombreCiudad"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["IdEstadoCiudad"] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0]["IdEstadoCiudad"].ToString(), out idEstadoCiudad);
                    }
                    if (ds.Tables[0].Rows[0]["EliminadoCiudad"] != null && !ds.Tables[0].Rows[0]["EliminadoCiudad"].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["EliminadoCiudad"].ToString().Equals("1"))
                        {
                            isEliminadoCiudad = true;
                        }
                        else
                        {
                            isEliminadoCiudad = false;
                        }
                    }
                    if (ds.Tables[0].Rows[0]["NombreLocalidad"] != null)
                    {
                        nombreLocalidad = ds.Tables[0].Rows[0]["NombreLocalidad"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["IdCiudadLocalidad"] != null)
                    {
                        long.TryParse(ds.Tables[0].Rows[0]["IdCiudadLocalidad"].ToString(), out idCiudadLocalidad);
                    }
                    if (ds.Tables[0].Rows[0]["EliminadoLocalidad"] != null && !ds.Tables[0].Rows[0]["EliminadoLocalidad"].ToString().Equals(string.Empty))
                    {
                        if (ds.Tables[0].Rows[0]["EliminadoLocalidad"].ToString().Equals("1"))
                        {
                            isEliminadoLocalidad = true;
                        }
                        else
                        {
                            isEliminadoLocalidad = false;
                        }
                    }

                    // A fresh object replaces the placeholder, so nothing from the empty default
                    // is kept.
                    direccionEd = new global::entities.orm.essentials.Direccion();
                    direccionEd.Calle = calle;
                    // A linked entity is built only for an id above 0. When the joined row is
                    // missing, its name stays "" and its flag false.
                    if (idPaisDir > 0)
                    {
                        direccionEd.Pais = new global::entities.orm.essentials.Pais();
                        direccionEd.Pais.IdPais = idPaisDir;
                        direccionEd.Pais.IsEliminado = isEliminadoPais;
                        direccionEd.Pais.Nombre = nombrePais;
                    }
                    else
                    {
                        direccionEd.Pais = null;
                    }
                    if (idEstadoDir > 0)
                    {
                        direccionEd.Estado = new global::entities.orm.essentials.Estado();
                        direccionEd.Estado.IdEstado = idEstadoDir;
                        direccionEd.Estado.IsEliminado = isEliminadoEstado;
                        direccionEd.Estado.Nombre = nombreEstado;
                        // The state's country points to the same Pais object as the address's. Its
                        // id therefore comes from the address's own Pais column, not the state's.
                        direccionEd.Estado.Pais = direccionEd.Pais;
                    }
                    else
                    {
                        direccionEd.Estado = null;
                    }
                    if (idCiudadDir > 0)
                    {
                        direccionEd.Ciudad = new global::entities.orm.essentials.Ciudad();
                        // The city is wired to the address's Estado object, forming one shared
                        // chain Localidad → Ciudad → Estado → Pais.
                        direccionEd.Ciudad.Estado = direccionEd.Estado;
                        direccionEd.Ciudad.IdCiudad = idCiudadDir;
                        direccionEd.Ciudad.IsEliminado = isEliminadoCiudad;
                        direccionEd.Ciudad.Nombre = nombreCiudad;
                    }
                    else
                    {
                        direccionEd.Ciudad = null;
                    }
                    if (idLocalidadDir > 0)
                    {
                        direccionEd.Localidad = new global::entities.orm.essentials.Localidad();
                        // The locality points to the Ciudad built just above, so it is null when
                        // the address has no city.
                        direccionEd.Localidad.Ciudad = direccionEd.Ciudad;
                        direccionEd.Localidad.IdLocalidad = idLocalidadDir;
                        direccionEd.Localidad.IsEliminado = isEliminadoLocalidad;
                        direccionEd.Localidad.Nombre = nombreLocalidad;
                    }
                    else
                    {
                        direccionEd.Localidad = null;
                    }
                    // The plain columns are copied over last, after the linked entities are built.
                    direccionEd.CodigoPostal = codigopostal;
                    direccionEd.Colonia = colonia;
                    direccionEd.IdDireccion = idDirección;
                    direccionEd.IsEliminado = isEliminadoDir;
                    direccionEd.NumeroExterior = numeroExterior;
                    direccionEd.NumeroInterior = numeroInterior;
                }
                // Commits only a transaction this method began; a caller's transaction is left
                // open.
                if (transaction.IsNull() && !trans.IsNull())
                {
                    trans.Commit();
                }
            }
            catch (Exception exception)
            {
                // The rollback mirrors the commit rule, touching only a transaction started here.
                if (transaction.IsNull() && !trans.IsNull())
                {
                    trans.Rollback();
                }
                // The error goes to the kernel handler with three true flags, unlike the
                // single-argument calls elsewhere in this class, and the method then returns
                // normally.
                ExceptionUtilKernel.HandleKernelException(exception, true, true, true);
            }
            finally
            {
                if (connection.IsNull() && !conn.IsNull())
                    conn.Close();
            }
            // The result is never null: a missing id or an error gives a Direccion with default
            // values, IdDireccion 0.
            return direccionEd;
        }

        /// <summary>
        /// Inserts an address with SQL built here, on its own new connection and transaction, and
        /// returns the key MySQL generated. It returns 0 when the insert or the id read fails.
        /// </summary>
        public long ToSaveSQL(string connectionString, Direccion direccion)
        {
            long idDireccion = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            StringBuilder stb = new StringBuilder();
            // The column list fixes the order of the VALUES items appended below.
            stb.Append("INSERT INTO direccion (Calle,Colonia,NumeroInterior,NumeroExterior,CodigoPostal,Pais,Estado,Ciudad,Localidad,IsEliminado)");
            stb.Append(" values (");
            stb.Append("@Calle");
            stb.Append(",");
            stb.Append("@Colonia");
            stb.Append(",");
            stb.Append("@NumeroInterior");
            stb.Append(",");
            stb.Append("@NumeroExterior");
            stb.Append(",");

            // A null postal code is written as the literal null. Other null text fields are sent
            // as empty strings by the parameters below.
            if (direccion.CodigoPostal != null)
            {
                stb.Append("@CodigoPostal");
            }
            else
                stb.Append("null");

            stb.Append(",");

            // A linked id goes in only when the entity exists and its id is above 0. Otherwise the
            // column gets null; for example, IdPais 0 is stored as NULL, not 0.
            if (direccion.Pais != null && direccion.Pais.IdPais > 0)
                stb.Append(direccion.Pais.IdPais.ToString());
            else
                stb.Append("null");

            stb.Append(",");

            if (direccion.Estado != null && direccion.Estado.IdEstado > 0)
                stb.Append(direccion.Estado.IdEstado.ToString());
            else
                stb.Append("null");

            stb.Append(",");

            if (direccion.Ciudad != null && direccion.Ciudad.IdCiudad > 0)
                stb.Append(direccion.Ciudad.IdCiudad.ToString());
            else
                stb.Append("null");

            stb.Append(",");

            if (direccion.Localidad != null && direccion.Localidad.IdLocalidad > 0)
                stb.Append(direccion.Localidad.IdLocalidad.ToString());
            else
                stb.Append("null");

            stb.Append(",");
            // Appending a bool writes "True" or "False", which MySQL reads as the boolean literals
            // TRUE and FALSE.
            stb.Append(direccion.IsEliminado);
            stb.Append(");");
            // LAST_INSERT_ID is per connection, so running it in the same batch on the same
            // connection returns the key of this INSERT.
            stb.Append(" SELECT LAST_INSERT_ID();");

            MySqlTransaction mySQLTransaction = null;
            try
            {
                // The method always opens its own connection from the string; it has no overload
                // that takes a caller's transaction.
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(stb.ToString(), conn);
                command.Parameters.AddWithValue("@Calle", direccion.Calle ?? string.Empty);
                command.Parameters.AddWithValue("@Colonia", direccion.Colonia ?? string.Empty);
                command.Parameters.AddWithValue("@NumeroInterior", direccion.NumeroInterior ?? string.Empty);
                command.Parameters.AddWithValue("@NumeroExterior", direccion.NumeroExterior ?? string.Empty);
                // The cast to object lets the null-coalescing pick DBNull.Value for a null postal
                // code.
                command.Parameters.AddWithValue("@CodigoPostal", (object)direccion.CodigoPostal ?? DBNull.Value);
                conn.Open();

                mySQLTransaction = conn.BeginTransaction();
                // The INSERT returns no rows, so the first result ExecuteScalar sees is the
                // SELECT's single value, the new id.
                object objIdDirección = command.ExecuteScalar();
                // If the value can't be parsed, idDireccion stays 0, the same result as a failed
                // insert.
                long.TryParse(objIdDirección.ToString(), out idDireccion);
                mySQLTransaction.Commit();
            }
            catch (Exception exception)
            {
                if (mySQLTransaction.IsNotNull()) mySQLTransaction.Rollback();
                // The id is reset so a failure always returns 0, even if a value was read before
                // the error.
                idDireccion = 0;
                ExceptionUtilKernel.HandleKernelException(exception);
            }
            finally
            {
                if (conn.IsNotNull())
                    conn.Close();
            }
            // A positive value is the key of the inserted row; 0 means nothing was saved.
            return idDireccion;
        }

        /// <summary>
        /// Loads seven catalogues in one round trip and flattens them into one list of
        /// ObjCombosPECL. Each item is tagged with its source in TipoObjCombosPECL: 1 country, 2
        /// state, 3 city, 4 locality, 5 marital status, 6 phone type, 7 profile. For states, cities
        /// and localities, the parent id is the row one level up. On error, the list built so far
        /// is returned.
        /// </summary>
        public List<ObjCombosPECL> ToSelectAllObjCombosPECL(string connectionString)
        {
            List<ObjCombosPECL> listObjCombosPECL = new List<ObjCombosPECL>();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            long idObjCombosPECL = 0;
            string nombre = "";
            bool isEliminado = false;
            long IdObjCombosPECLPadre = 0;
            string descripcion = "";
            try
            {
                conn = new MySqlConnection(connectionString);
                // The batch returns seven result sets, filled into ds.Tables[0] to [6] in this
                // order. The blocks below depend on that order, and from table 2 on they also read
                // cells by column position, so columns must not be reordered. Each SELECT already
                // drops deleted rows and sorts by Nombre, so list order follows names within each
                // type.
                command = new MySqlCommand("SELECT IdPais, Nombre, IsEliminado FROM Pais WHERE IsEliminado = false ORDER BY Nombre; " +
                                                "SELECT IdEstado,Nombre,Pais,IsEliminado FROM Estado WHERE IsEliminado=false ORDER BY Nombre; " +
                                                "SELECT IdCiudad, Nombre, Estado, IsEliminado FROM ciudad WHERE IsEliminado = false ORDER BY Nombre; " +
                                                "SELECT IdLocalidad, Nombre, Ciudad, IsEliminado FROM localidad WHERE IsEliminado = false ORDER BY Nombre; " +
                                                "SELECT IdEstadoCivil, Nombre, IsEliminado FROM estadocivil WHERE IsEliminado = false ORDER BY Nombre; " +
                                                "SELECT IdTipoTelefono, Nombre, IsEliminado FROM tipotelefono WHERE IsEliminado = false ORDER BY Nombre; " +
                                                "SELECT IdPerfil, Nombre, Eliminado, Descripcion FROM perfil WHERE Eliminado = false ORDER BY Nombre;", conn);
                // The connection is opened before Fill, so the adapter uses it as it is; it is
                // closed in the finally block.
                conn.Open();
                MySqlDataAdapter mySQLData = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                mySQLData.Fill(ds);
                // Each block is skipped when its table has no rows, so an empty catalogue adds
                // nothing and the rest still load.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    ObjCombosPECL objCombosPECL = new ObjCombosPECL();
                    // One ObjCombosPECL is made per row, in the row order set by ORDER BY Nombre.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        idObjCombosPECL = 0;
                        nombre = "";
                        isEliminado = false;
                        IdObjCombosPECLPadre = 0;

                        // An id that can't be parsed stays 0 after the reset at the top of the
                        // loop.
                        long.TryParse(ds.Tables[0].Rows[i]["IdPais"].ToString(), out idObjCombosPECL);
                        nombre = ds.Tables[0].Rows[i]["Nombre"].ToString();
                        if (ds.Tables[0].Rows[i]["IsEliminado"] != null && !ds.Tables[0].Rows[0]["IsEliminado"].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            {
                                isEliminado = true;
                            }
                            else
                            {
                                isEliminado = false;
                            }
                        }

                        objCombosPECL = new ObjCombosPECL();
                        objCombosPECL.IdObjCombosPECL = idObjCombosPECL;
                        // Countries have no parent row, so the parent id is set to the country's
                        // own id.
                        objCombosPECL.IdObjCombosPECLPadre = idObjCombosPECL;
                        objCombosPECL.IsEliminado = isEliminado;
                        objCombosPECL.Nombre = nombre;
                        // Type 1 marks country items.
                        objCombosPECL.TipoObjCombosPECL = 1;
                        listObjCombosPECL.Add(objCombosPECL);
                    }
                }
                // States use the same guard and read their parent country from the Pais column.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[1].Rows != null && ds.Tables[1].Rows.Count > 0)
                {
                    ObjCombosPECL objCombosPECL = new ObjCombosPECL();
                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        idObjCombosPECL = 0;
                        nombre = "";
                        isEliminado = false;
                        IdObjCombosPECLPadre = 0;

                        long.TryParse(ds.Tables[1].Rows[i]["IdEstado"].ToString(), out idObjCombosPECL);
                        nombre = ds.Tables[1].Rows[i]["Nombre"].ToString();
                        // The state's Pais column becomes the parent id, linking type 2 items to
                        // type 1 items.
                        long.TryParse(ds.Tables[1].Rows[i]["Pais"].ToString(), out IdObjCombosPECLPadre);

                        if (ds.Tables[1].Rows[i]["IsEliminado"] != null && !ds.Tables[1].Rows[i]["IsEliminado"].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[1].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            {
                                isEliminado = true;
                            }
                            else
                            {
                                isEliminado = false;
                            }
                        }

                        objCombosPECL = new ObjCombosPECL();
                        objCombosPECL.IdObjCombosPECL = idObjCombosPECL;
                        objCombosPECL.Nombre = nombre;
                        objCombosPECL.IdObjCombosPECLPadre = IdObjCombosPECLPadre;
                        objCombosPECL.IsEliminado = isEliminado;
                        // Type 2 marks state items.
                        objCombosPECL.TipoObjCombosPECL = 2;
                        listObjCombosPECL.Add(objCombosPECL);
                    }
                }
                // Cities are read by column position: 0 id, 1 name, 2 state, 3 flag, matching
                // their SELECT.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[2].Rows != null && ds.Tables[2].Rows.Count > 0)
                {
                    ObjCombosPECL objCombosPECL = new ObjCombosPECL();
                    for (int i = 0; i < ds.Tables[2].Rows.Count; i++)
                    {
                        idObjCombosPECL = 0;
                        nombre = "";
                        isEliminado = false;
                        IdObjCombosPECLPadre = 0;

                        // Column 2 holds the city's state id, which becomes the parent id.
                        long.TryParse(ds.Tables[2].Rows[i][0].ToString(), out idObjCombosPECL);
                        nombre = ds.Tables[2].Rows[i][1].ToString();
                        long.TryParse(ds.Tables[2].Rows[i][2].ToString(), out IdObjCombosPECLPadre);

                        if (ds.Tables[2].Rows[i][3] != null && !ds.Tables[2].Rows[i][3].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[2].Rows[i][3].ToString().Equals("1"))
                            {
                                isEliminado = true;
                            }
                            else
                            {
                                isEliminado = false;
                            }
                        }

                        objCombosPECL = new ObjCombosPECL();
                        objCombosPECL.IdObjCombosPECL = idObjCombosPECL;
                        objCombosPECL.Nombre = nombre;
                        objCombosPECL.IdObjCombosPECLPadre = IdObjCombosPECLPadre;
                        objCombosPECL.IsEliminado = isEliminado;
                        // Type 3 marks city items; their parent id points to a type 2 item.
                        objCombosPECL.TipoObjCombosPECL = 3;
                        listObjCombosPECL.Add(objCombosPECL);
                    }
                }
                // Localities follow the same layout as cities, with the city id in column 2.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[3].Rows != null && ds.Tables[3].Rows.Count > 0)
                {
                    ObjCombosPECL objCombosPECL = new ObjCombosPECL();
                    for (int i = 0; i < ds.Tables[3].Rows.Count; i++)
                    {
                        idObjCombosPECL = 0;
                        nombre = "";
                        isEliminado = false;
                        IdObjCombosPECLPadre = 0;

                        long.TryParse(ds.Tables[3].Rows[i][0].ToString(), out idObjCombosPECL);
                        nombre = ds.Tables[3].Rows[i][1].ToString();
                        long.TryParse(ds.Tables[3].Rows[i][2].ToString(), out IdObjCombosPECLPadre);

                        if (ds.Tables[3].Rows[i][3] != null && !ds.Tables[3].Rows[i][3].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[3].Rows[i][3].ToString().Equals("1"))
                            {
                                isEliminado = true;
                            }
                            else
                            {
                                isEliminado = false;
                            }
                        }

                        objCombosPECL = new ObjCombosPECL();
                        objCombosPECL.IdObjCombosPECL = idObjCombosPECL;
                        objCombosPECL.Nombre = nombre;
                        objCombosPECL.IdObjCombosPECLPadre = IdObjCombosPECLPadre;
                        objCombosPECL.IsEliminado = isEliminado;
                        // Type 4 marks locality items; their parent id points to a type 3 item.
                        objCombosPECL.TipoObjCombosPECL = 4;
                        listObjCombosPECL.Add(objCombosPECL);
                    }
                }
                // The marital-status SELECT has only id, name and flag, so the flag is in column 2
                // and there is no parent column.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[4].Rows != null && ds.Tables[4].Rows.Count > 0)
                {
                    ObjCombosPECL objCombosPECL = new ObjCombosPECL();
                    for (int i = 0; i < ds.Tables[4].Rows.Count; i++)
                    {
                        idObjCombosPECL = 0;
                        nombre = "";
                        isEliminado = false;
                        IdObjCombosPECLPadre = 0;

                        long.TryParse(ds.Tables[4].Rows[i][0].ToString(), out idObjCombosPECL);
                        nombre = ds.Tables[4].Rows[i][1].ToString();
                        if (ds.Tables[4].Rows[i][2] != null && !ds.Tables[4].Rows[i][2].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[4].Rows[i][2].ToString().Equals("1"))
                            {
                                isEliminado = true;
                            }
                            else
                            {
                                isEliminado = false;
                            }
                        }

                        objCombosPECL = new ObjCombosPECL();
                        objCombosPECL.IdObjCombosPECL = idObjCombosPECL;
                        // No parent is read for this catalogue, so the parent id stays at the 0
                        // set at the top of the loop.
                        objCombosPECL.IdObjCombosPECLPadre = IdObjCombosPECLPadre;
                        objCombosPECL.Nombre = nombre;
                        objCombosPECL.IsEliminado = isEliminado;
                        // Type 5 marks marital-status items.
                        objCombosPECL.TipoObjCombosPECL = 5;
                        listObjCombosPECL.Add(objCombosPECL);
                    }
                }
                // Phone types use the same three-column layout: id, name, flag.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[5].Rows != null && ds.Tables[5].Rows.Count > 0)
                {
                    ObjCombosPECL objCombosPECL = new ObjCombosPECL();
                    for (int i = 0; i < ds.Tables[5].Rows.Count; i++)
                    {
                        idObjCombosPECL = 0;
                        nombre = "";
                        isEliminado = false;
                        IdObjCombosPECLPadre = 0;

                        // As elsewhere, a database NULL arrives as DBNull, not null, so this check
                        // passes and the fallback comes from TryParse failing on the empty text.
                        if (ds.Tables[5].Rows[i][0] != null)
                        {
                            long.TryParse(ds.Tables[5].Rows[i][0].ToString(), out idObjCombosPECL);
                        }
                        if (ds.Tables[5].Rows[i][1] != null)
                        {
                            nombre = ds.Tables[5].Rows[i][1].ToString();
                        }
                        if (ds.Tables[5].Rows[i][2] != null && !ds.Tables[5].Rows[i][2].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[5].Rows[i][2].ToString().Equals("1"))
                            {
                                isEliminado = true;
                            }
                            else
                            {
                                isEliminado = false;
                            }
                        }

                        objCombosPECL = new ObjCombosPECL();
                        objCombosPECL.IdObjCombosPECL = idObjCombosPECL;
                        // Like countries, phone types take their own id as parent id.
                        objCombosPECL.IdObjCombosPECLPadre = idObjCombosPECL;
                        objCombosPECL.Nombre = nombre;
                        objCombosPECL.IsEliminado = isEliminado;
                        // Type 6 marks phone-type items.
                        objCombosPECL.TipoObjCombosPECL = 6;
                        listObjCombosPECL.Add(objCombosPECL);
                    }
                }

                // The profile SELECT names its flag column Eliminado, not IsEliminado, and adds
                // Descripcion as column 3.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[6].Rows != null && ds.Tables[6].Rows.Count > 0)
                {
                    ObjCombosPECL objCombosPECL = new ObjCombosPECL();
                    for (int i = 0; i < ds.Tables[6].Rows.Count; i++)
                    {
                        idObjCombosPECL = 0;
                        nombre = "";
                        isEliminado = false;
                        IdObjCombosPECLPadre = 0;
                        descripcion = "";

                        long.TryParse(ds.Tables[6].Rows[i][0].ToString(), out idObjCombosPECL);
                        nombre = ds.Tables[6].Rows[i][1].ToString();
                        if (ds.Tables[6].Rows[i][2] != null && !ds.Tables[6].Rows[i][2].ToString().Equals(string.Empty))
                        {
                            if (ds.Tables[6].Rows[i][2].ToString().Equals("1"))
                            {
                                isEliminado = true;
                            }
                            else
                            {
                                isEliminado = false;
                            }
                        }
                        // A NULL description becomes "", from DBNull's empty text.
                        descripcion = ds.Tables[6].Rows[i][3].ToString();

                        objCombosPECL = new ObjCombosPECL();
                        objCombosPECL.IdObjCombosPECL = idObjCombosPECL;
                        objCombosPECL.IdObjCombosPECLPadre = idObjCombosPECL;
                        objCombosPECL.Nombre = nombre;
                        objCombosPECL.IsEliminado = isEliminado;
                        objCombosPECL.Descripcion = descripcion;
                        // Type 7 marks profile items, the only ones with a Descripcion.
                        objCombosPECL.TipoObjCombosPECL = 7;
                        listObjCombosPECL.Add(objCombosPECL);
                    }
                }
            }
            catch (Exception exception)
            {
                // The error goes to the kernel handler and is not rethrown, so the caller gets
                // whatever catalogues were added before the failure.
                ExceptionUtilKernel.HandleKernelException(exception);
            }
            finally
            {
                if (conn.IsNotNull())
                    conn.Close();
            }
            // The list is never null; an empty list means no rows or an early failure.
            return listObjCombosPECL;
        }
    }
}
