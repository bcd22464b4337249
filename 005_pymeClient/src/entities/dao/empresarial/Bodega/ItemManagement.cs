/*
 * Reads and writes rows of the MySQL Item table and turns them into Item objects, plus a paged
 * read of branch stock rows (Almacen) with their item, unit and tax data. BindEntityClass maps a
 * row for the lookup by id that the base Behaviour class runs. Every other method opens its own
 * MySqlConnection, fills a DataSet or runs a scalar or non-query command, then closes the
 * connection in finally. Several queries read the active branch from
 * EmpresaSingleton.SucursalActiva, while others take the branch id as an argument. Exceptions are
 * passed to ExceptionUtilKernel.HandleKernelException and not rethrown here, so callers see the
 * default result (empty list, null, 0 or false). Writes run inside a MySQL transaction that is
 * committed on success and rolled back on failure.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using entities.orm.empresarial;
using entities.orm.empresarial.bodega;
using brateVex.utils;
using MySql.Data.MySqlClient;

#endregion

namespace entities.dao.empresarial.Bodega {
    /// <summary>
    /// Data access for Item on top of Behaviour&lt;Item&gt;; each method builds its own connection
    /// from the connection string it is given, so no connection is shared between calls except the
    /// optional one passed to ToSaveDesconectado.
    /// </summary>
    public class ItemManagement : Behaviour<Item> {
        /// <summary>
        /// Passes the resource script and BindEntityClass to the inherited ToSelectById, so the
        /// base class runs the script with the id and uses BindEntityClass as the callback that
        /// turns the resulting row into an Item.
        /// </summary>
        public Item ToSelectById(string connectionString, Int64 id) {
            return ToSelectById(connectionString, pymeClient.Recursos.script_selectById_Item, id, BindEntityClass);
        }

        /// <summary>
        /// Every column named below must exist in the row, or the DataRow indexer throws; a column
        /// that is present but NULL converts to an empty string, so its TryParse fails and the
        /// property keeps its Item default.
        /// </summary>
        public override Item BindEntityClass(DataRow row) {
            var entity = new Item();

            // The three variables are only out targets for TryParse; variableInt64 is reused by
            // several parses in turn.
            Int64 variableInt64 = 0;
            decimal variableDecimal;
            var variableInt = 0;

            // A NULL IdItem gives "" from ToString, the parse fails and IdItem stays at its
            // default.
            if (Int64.TryParse(row["IdItem"].ToString(), out variableInt64))
                entity.IdItem = variableInt64;

            // Text columns are copied as they come; NULL becomes an empty string rather than null.
            entity.Nombre = row["Nombre"].ToString();
            entity.Descripcion = row["Descripcion"].ToString();
            entity.Codigo = row["Codigo"].ToString();

            // decimal.TryParse here uses the current thread culture to read the price text.
            if (decimal.TryParse(row["PrecioUnitario"].ToString(), out variableDecimal))
                entity.PrecioUnitario = variableDecimal;

            // Only the exact text "1" marks the item as deleted; any other value, including an
            // empty one, leaves IsEliminado at its default.
            if (row["IsEliminado"].ToString().Equals("1"))
                entity.IsEliminado = true;

            // TipoItem is kept as a plain int; the queries below treat 1 and 2 as distinct item
            // kinds.
            if (int.TryParse(row["TipoItem"].ToString(), out variableInt))
                entity.TipoItem = variableInt;

            if (Int64.TryParse(row["Foto"].ToString(), out variableInt64))
                entity.Foto = new orm.essentials.Stream();

            if( Int64.TryParse(row["Cuenta"].ToString(), out variableInt64) )
                entity.Cuenta = new orm.empresarial.contabilidad.Cuenta();

            entity.Sku = row["Sku"].ToString();

            return entity;
        }

        /// <summary>
        /// Sets the base class's working Entity to a fresh Item so it is not null after
        /// construction.
        /// </summary>
        public ItemManagement() : base() {
            Entity = new Item();
        }

        /// <summary>
        /// Returns one page of items of type 2 stocked in the active branch. parameters[0] and
        /// parameters[1] are the lower and upper row numbers, both inclusive, and must be boxed
        /// Int64 values. With fewer than two elements the indexing throws before the try block, so
        /// the handler is not reached.
        /// </summary>
        public List<Item> ToSelectAllServiciosDesconectadoArtefact(string connectionString, params object[] parameters) {
            // The as cast yields null for anything that is not a boxed long; a null limit
            // concatenates as an empty string, the SQL becomes malformed and the catch returns an
            // empty list.
            var limiteInferior = parameters[0] as Int64?;
            var limiteSuperior = parameters[1] as Int64?;
            var resultado = new List<Item>();
            var entity = new Item();

            MySqlCommand command = null;
            MySqlConnection connection = null;

            // Connector/NET needs Allow User Variables=True to accept @i as a MySQL session
            // variable instead of treating it as a missing command parameter.
            connectionString += ";Allow User Variables=True;";

            try {
                connection = new MySqlConnection(connectionString);
                // SET @i:=0 resets the counter for every call; the inner SELECT numbers each
                // joined row and the outer WHERE keeps rows whose number lies between the limits.
                // For limits 1 and 20 the first twenty joined rows are returned, in whatever order
                // MySQL produces, as there is no ORDER BY. An item with several almacen rows in
                // the branch yields one row per almacen.
                command = new MySqlCommand("SET @i:=0; " +
                                           "SELECT * FROM (SELECT @i:=@i+1 AS RowNumber, i.IdItem, i.Nombre, i.Descripcion, i.Codigo, i.PrecioUnitario " +
                                           "FROM Item i INNER JOIN almacen a ON i.IdItem = a.Producto " +
                                                "INNER JOIN sucursaltienealmacenes sa ON a.IdAlmacen = sa.Almacen AND sa.Sucursal = " + EmpresaSingleton.SucursalActiva.IdSucursal +
                                           " WHERE i.IsEliminado = FALSE AND i.TipoItem = 2) AS resumen WHERE RowNumber BETWEEN " +
                                           limiteInferior + " AND " + limiteSuperior, connection);
                // The connection is opened explicitly and closed in finally; the adapter fills the
                // DataSet from the command.
                connection.Open();
                var dataSet = new MySqlDataAdapter(command);
                var dataTable = new DataSet();
                dataSet.Fill(dataTable);
                // Both SQL statements run in one command; the SET returns no rows, so Tables[0]
                // holds the SELECT result. An empty page skips the loop and returns an empty list.
                if (dataTable.Tables != null && dataTable.Tables.Count > 0 &&
                    dataTable.Tables[0].Rows != null && dataTable.Tables[0].Rows.Count > 0) {
                    for (var i = 0; i < dataTable.Tables[0].Rows.Count; i++) {
                        var id = 0L;
                        // DBNull is not null, so this check passes for NULL columns; ToString then
                        // gives "" and TryParse leaves id at 0.
                        if (dataTable.Tables[0].Rows[i]["IdItem"] != null)
                            Int64.TryParse(dataTable.Tables[0].Rows[i]["IdItem"].ToString(), out id);

                        var nombre = "";
                        if (dataTable.Tables[0].Rows[i]["Nombre"] != null)
                            nombre = dataTable.Tables[0].Rows[i]["Nombre"].ToString();

                        var descripcion = "";
                        if (dataTable.Tables[0].Rows[i]["Descripcion"] != null)
                            descripcion = dataTable.Tables[0].Rows[i]["Descripcion"].ToString();

                        var codigo = "";
                        if (dataTable.Tables[0].Rows[i]["Codigo"] != null)
                            codigo = dataTable.Tables[0].Rows[i]["Codigo"].ToString();

                        // Price defaults to 0 when the column is NULL or its text does not parse
                        // in the current culture.
                        var precioUnitario = (decimal)0;
                        if (dataTable.Tables[0].Rows[i]["PrecioUnitario"] != null)
                            decimal.TryParse(dataTable.Tables[0].Rows[i]["PrecioUnitario"].ToString(), out precioUnitario);

                        // A new Item is created per row so each list entry is a separate object;
                        // the instance made before the loop is only replaced.
                        entity = new Item();
                        entity.IdItem = id;
                        entity.Nombre = nombre;
                        entity.Descripcion = descripcion;
                        entity.Codigo = codigo;
                        entity.PrecioUnitario = precioUnitario;
                        resultado.Add(entity);
                    }
                }
            } catch (Exception ex) {
                // On failure the list keeps any rows already added before the exception and is
                // returned as is.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true);
            } finally {
                if (connection != null)
                    connection.Close();
            }
            // Only IdItem, Nombre, Descripcion, Codigo and PrecioUnitario are set on the returned
            // items.
            return resultado;
        }

        /// <summary>
        /// Consulta todos los items haciendo uso de conexion desconectada
        /// </summary>
        /// <param name="connectionString"> Conexion a la base de datos </param>
        /// <returns> Lista con todos los posibles resultados de la consulta</returns>
        public List<Item> ToSelectAllDesconectado(string connectionString) {
            // The list is empty when the table has no undeleted items or when the query fails.
            var resultado = new List<Item>();
            var entity = new Item();

            MySqlCommand command = null;
            MySqlConnection connection = null;

            try {
                connection = new MySqlConnection(connectionString);
                // No branch or type filter: every undeleted item, sorted by Nombre.
                command =
                    new MySqlCommand(
                        "Select IdItem, Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem " +
                        "From Item " + "Where IsEliminado = false " + "ORDER BY Nombre ", connection);
                connection.Open();
                var dataSet = new MySqlDataAdapter(command);
                var dataTable = new DataSet();
                dataSet.Fill(dataTable);
                if (dataTable.Tables != null && dataTable.Tables.Count > 0 &&
                    dataTable.Tables[0].Rows != null && dataTable.Tables[0].Rows.Count > 0) {
                    for (var i = 0; i < dataTable.Tables[0].Rows.Count; i++) {
                        var id = 0L;
                        if (dataTable.Tables[0].Rows[i]["IdItem"] != null)
                            Int64.TryParse(dataTable.Tables[0].Rows[i]["IdItem"].ToString(), out id);

                        var nombre = "";
                        if (dataTable.Tables[0].Rows[i]["Nombre"] != null)
                            nombre = dataTable.Tables[0].Rows[i]["Nombre"].ToString();

                        var descripcion = "";
                        if (dataTable.Tables[0].Rows[i]["Descripcion"] != null)
                            descripcion = dataTable.Tables[0].Rows[i]["Descripcion"].ToString();

                        var codigo = "";
                        if (dataTable.Tables[0].Rows[i]["Codigo"] != null)
                            codigo = dataTable.Tables[0].Rows[i]["Codigo"].ToString();

                        var precioUnitario = (decimal)0;
                        if (dataTable.Tables[0].Rows[i]["PrecioUnitario"] != null)
                            decimal.TryParse(dataTable.Tables[0].Rows[i]["PrecioUnitario"].ToString(), out precioUnitario);

                        var isEliminado = false;
                        // Because the query keeps only IsEliminado = false, this flag stays false
                        // for every returned row.
                        if (dataTable.Tables[0].Rows[i]["IsEliminado"] != null && dataTable.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                            isEliminado = true;

                        var tipoItem = 0;
                        // TipoItem falls back to 0 when NULL or unparsable.
                        if (dataTable.Tables[0].Rows[i]["TipoItem"] != null)
                            int.TryParse(dataTable.Tables[0].Rows[i]["TipoItem"].ToString(), out tipoItem);

                        entity = new Item();
                        entity.IdItem = id;
                        entity.Nombre = nombre;
                        entity.Descripcion = descripcion;
                        entity.Codigo = codigo;
                        entity.PrecioUnitario = precioUnitario;
                        entity.IsEliminado = isEliminado;
                        entity.TipoItem = tipoItem;
                        resultado.Add(entity);
                    }
                }
            } catch (Exception ex) {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true);
            } finally {
                if (connection != null)
                    connection.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Consulta un item especifico haciendo uso de conexion desconectada
        /// </summary>
        /// <param name="connectionString"> Conexion a la base de datos </param>
        ///     /// <param name="codigoItem"> codigo del item a consultar </param>
        /// <returns> Objeto con los valores del registro consultado </returns>
        public Item ToSelectDesconectadoByCodigo(string connectionString, String codigoItem, long idSucursal) {
            // Stays null when no row matches or the query fails, so callers must check for null.
            Item item = null;

            MySqlCommand command = null;
            MySqlConnection connection = null;

            try {
                connection = new MySqlConnection(connectionString);
                // The code is bound as a parameter; the branch id is a long written into the text.
                // Both the item and its almacen row must be undeleted.
                command =
                    new MySqlCommand("SELECT i.IdItem, i.Nombre, i.Descripcion, i.Codigo, i.PrecioUnitario "
                                     + "FROM Item i INNER JOIN Almacen a ON i.IdItem = a.Producto "
                                     + "INNER JOIN sucursaltienealmacenes sa ON a.IdAlmacen = sa.Almacen "
                                     + " WHERE i.IsEliminado = FALSE and a.IsEliminado=false "
                                     + "AND i.Codigo = @codigoItem AND sa.Sucursal = " + idSucursal
                                     + " ORDER BY i.Nombre ", connection);
                // A null code is sent as an empty string, so it looks for items whose Codigo is
                // empty.
                command.Parameters.AddWithValue("@codigoItem", codigoItem ?? "");
                connection.Open();
                var dataSet = new MySqlDataAdapter(command);
                var dataTable = new DataSet();
                dataSet.Fill(dataTable);
                if (dataTable.Tables != null && dataTable.Tables.Count > 0 &&
                    dataTable.Tables[0].Rows != null && dataTable.Tables[0].Rows.Count > 0) {
                    // The join can return several rows, for example one per almacen of the same
                    // item in the branch; only the first by Nombre is mapped.
                    var id = 0L;
                    if (dataTable.Tables[0].Rows[0]["IdItem"] != null)
                        Int64.TryParse(dataTable.Tables[0].Rows[0]["IdItem"].ToString(), out id);

                    var nombre = "";
                    if (dataTable.Tables[0].Rows[0]["Nombre"] != null)
                        nombre = dataTable.Tables[0].Rows[0]["Nombre"].ToString();

                    var descripcion = "";
                    if (dataTable.Tables[0].Rows[0]["Descripcion"] != null)
                        descripcion = dataTable.Tables[0].Rows[0]["Descripcion"].ToString();

                    var codigo = "";
                    if (dataTable.Tables[0].Rows[0]["Codigo"] != null)
                        codigo = dataTable.Tables[0].Rows[0]["Codigo"].ToString();

                    var precioUnitario = (decimal)0;
                    if (dataTable.Tables[0].Rows[0]["PrecioUnitario"] != null)
                        decimal.TryParse(dataTable.Tables[0].Rows[0]["PrecioUnitario"].ToString(), out precioUnitario);

                    item = new Item();
                    item.IdItem = id;
                    item.Nombre = nombre;
                    item.Descripcion = descripcion;
                    item.Codigo = codigo;
                    item.PrecioUnitario = precioUnitario;
                }
            } catch (Exception ex) {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true);
            } finally {
                if (connection != null)
                    connection.Close();
            }
            // Returned item has no TipoItem, flag or photo set.
            return item;
        }

        /// <summary>
        /// Consulta un registro especifico haciendo uso de la conexion desconectada
        /// </summary>
        /// <param name="connectionString"> Conexion a la base de datos </param>
        /// <param name="id"> id del registro a consultar </param>
        /// <returns> Objeto con los valores del registro consultado </returns>
        public Item ToSelectDesconectadoByIdItem(string connectionString, Int64 id) {
            // Null when the id is not found, the item is deleted, or the query fails.
            Item item = null;

            MySqlCommand command = null;
            MySqlConnection connection = null;

            try {
                connection = new MySqlConnection(connectionString);
                // The id is a long, written into the query text as a number.
                command =
                    new MySqlCommand(
                        "Select IdItem, Nombre, Descripcion, Codigo, PrecioUnitario, TipoItem, Foto " +
                        "From Item " + "Where IsEliminado = false AND IdItem = " + id, connection);
                connection.Open();
                var dataSet = new MySqlDataAdapter(command);
                var dataTable = new DataSet();
                dataSet.Fill(dataTable);
                if (dataTable.Tables != null && dataTable.Tables.Count > 0 &&
                    dataTable.Tables[0].Rows != null && dataTable.Tables[0].Rows.Count > 0) {
                    var idItem = 0L;
                    if (dataTable.Tables[0].Rows[0]["IdItem"] != null)
                        Int64.TryParse(dataTable.Tables[0].Rows[0]["IdItem"].ToString(), out idItem);

                    var nombre = "";
                    if (dataTable.Tables[0].Rows[0]["Nombre"] != null)
                        nombre = dataTable.Tables[0].Rows[0]["Nombre"].ToString();

                    var descripcion = "";
                    if (dataTable.Tables[0].Rows[0]["Descripcion"] != null)
                        descripcion = dataTable.Tables[0].Rows[0]["Descripcion"].ToString();

                    var codigo = "";
                    if (dataTable.Tables[0].Rows[0]["Codigo"] != null)
                        codigo = dataTable.Tables[0].Rows[0]["Codigo"].ToString();

                    var precioUnitario = (decimal)0;
                    if (dataTable.Tables[0].Rows[0]["PrecioUnitario"] != null)
                        decimal.TryParse(dataTable.Tables[0].Rows[0]["PrecioUnitario"].ToString(), out precioUnitario);

                    var tipoItem = 0;
                    if (dataTable.Tables[0].Rows[0]["TipoItem"] != null)
                        int.TryParse(dataTable.Tables[0].Rows[0]["TipoItem"].ToString(), out tipoItem);

                    // A NULL Foto gives "" and idFoto stays 0, which means no photo.
                    var idFoto = 0L;
                    if ((dataTable.Tables[0].Rows[0]["Foto"] != null))
                        Int64.TryParse(dataTable.Tables[0].Rows[0]["Foto"].ToString(), out idFoto);

                    /*Leer foto del item*/
                    var foto = new orm.essentials.Stream();
                    var streamMgr = new essentials.StreamManagement();
                    // foto starts as a new empty Stream, so a found item always gets a non-null
                    // Foto; only an id above 0 replaces it with the stored stream, read by
                    // StreamManagement through its own call with the same connection string.
                    if (idFoto > 0) { //esto solo si viene con foto
                        foto = streamMgr.ToSelectDesconectadoByIdStream(connectionString, idFoto, null, null);
                    }

                    // IsEliminado is not set; the query already excludes deleted items.
                    item = new Item();
                    item.IdItem = idItem;
                    item.Nombre = nombre;
                    item.Descripcion = descripcion;
                    item.Codigo = codigo;
                    item.PrecioUnitario = precioUnitario;
                    item.TipoItem = tipoItem;
                    item.Foto = foto;
                }
            } catch (Exception ex) {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true);
            } finally {
                if (connection != null)
                    connection.Close();
            }
            return item;
        }

        /// <summary>
        /// Inserts the item and returns its new IdItem, or 0 on failure. When the caller passes a
        /// connection it must already be open and is left open; when it also passes a transaction,
        /// commit and rollback are left to the caller. Without them the method opens, commits and
        /// closes everything itself.
        /// </summary>
        public Int64 ToSaveDesconectado(string connectionString, Item item, MySqlConnection connection = null, MySqlTransaction transaction = null) {
            // Stays 0 if the insert fails or the scalar result cannot be parsed.
            var itemId = (Int64)0;
            // The literal text null is written into the SQL when there is no photo, so the Foto
            // column is set to NULL.
            string fotoId = "null";
            // The photo is saved first through StreamManagement.ToSaveSQL, in its own call outside
            // the transaction below, and the returned id is turned into text for the INSERT.
            if (item.Foto != null) {
                fotoId = new essentials.StreamManagement().ToSaveSQL(connectionString, item.Foto) + "";
            }
            MySqlCommand command = null;
            MySqlConnection conn = null;
            StringBuilder commandString = new StringBuilder();
            // Price, flag and type are written into the SQL text with .NET formatting. The decimal
            // is formatted with the invariant culture, so its separator is always a point.
            // A bool formats as True or False, which MySQL reads as its boolean literals.
            String queryInsertSQL = "INSERT INTO item(Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem, Foto,Sku) " +
                "VALUES(@nombre, @descripcion, @codigo, " + item.PrecioUnitario.ToString(CultureInfo.InvariantCulture) +
                ", " + item.IsEliminado + ", " + item.TipoItem + ", " + fotoId + ", @sku); select LAST_INSERT_ID();";

            commandString.Append(queryInsertSQL);

            MySqlTransaction mysqlTransaction = null;
            try {
                // The caller's connection is used when given; otherwise a new one is created and
                // opened here.
                conn = connection ?? new MySqlConnection(connectionString);
                if (connection == null) conn.Open();
                
                // Joins the caller's transaction if there is one, else begins a local one on conn.
                mysqlTransaction = transaction??conn.BeginTransaction();
                // Text fields and Sku are bound as parameters; the other values are already in the
                // SQL text.
                command = new MySqlCommand(commandString.ToString(), conn, mysqlTransaction);
                command.Parameters.AddWithValue("@nombre", item.Nombre ?? "");
                command.Parameters.AddWithValue("@descripcion", item.Descripcion ?? "");
                command.Parameters.AddWithValue("@codigo", item.Codigo ?? "");
                command.Parameters.AddWithValue("@sku", item.Sku ?? "");
                // The INSERT returns no result set, so ExecuteScalar returns the value of the
                // second statement, SELECT LAST_INSERT_ID(), which is the new key on this same
                // session.
                Object result = command.ExecuteScalar();
                Int64.TryParse(result.ToString(), out itemId);
                // Commits only a transaction begun here; a caller-supplied one stays open for the
                // caller's further work.
                if (transaction == null && mysqlTransaction != null) mysqlTransaction.Commit();
                // The new key is written back into the passed item only after a successful insert.
                item.IdItem = itemId;
            } catch (Exception ex) {
                // Rolls back only a local transaction; a caller's transaction is left for the
                // caller to roll back.
                if (transaction == null && mysqlTransaction != null) mysqlTransaction.Rollback();
                // This call passes two more flags than the other handlers in this class; the
                // exception is not rethrown and 0 is returned.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            } finally {
                // Closes only a connection opened by this method, never the caller's.
                if (connection == null && conn != null)
                    conn.Close();
            }
            // If the photo was saved but the insert failed, the returned 0 is the only sign of the
            // failure.
            return itemId;
        }

        /// <summary>
        /// Actualiza un registro en base de datos haciendo uso de la conexion desconectada
        /// </summary>
        /// <param name="connectionString"> Conexion a la base de datos </param>
        /// <param name="item"> Objeto con la informacion a actualizar </param>
        /// <returns> True si se ha actualizado la informacion con exito, de lo contrario False </returns>
        public Boolean ToUpdateDesconectado(string connectionString, Item item) {
            // Becomes true once the UPDATE runs without error, even when no row has that IdItem,
            // because the affected row count is not checked.
            var resultado = false;
            // The photo id is taken from item.Foto.IdStream as is; this method does not save the
            // stream, and a null Foto sets the column to NULL.
            string fotoId = "null";
            // The Foto object must already hold a stored id for the link to point at an existing
            // stream.
            if (item.Foto != null)
                fotoId = item.Foto.IdStream+"";

            MySqlCommand command = null;
            MySqlConnection connection = null;
            
            //Actualiza item

            var port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;

            StringBuilder commandString = new StringBuilder();
            // Updates name, description, code, price, flag, type and photo of the row with
            // item.IdItem; Sku is not changed here.
            String queryUpdateSQL = "Update item set Nombre=@nombre, Descripcion=@descripcion" +
                ", Codigo =@codigo, PrecioUnitario = " + item.PrecioUnitario.ToString(CultureInfo.InvariantCulture) + ", IsEliminado =" + item.IsEliminado + ", TipoItem =" + item.TipoItem + ", Foto =" + fotoId + " where IdItem=" + item.IdItem + ";";

            commandString.Append(queryUpdateSQL);

            MySqlTransaction transaction = null;
            try {
                connection = new MySqlConnection(connectionString);
                // Text fields are parameters; price uses the invariant culture, so 12.5 is written
                // as 12.5 in any thread culture.
                command = new MySqlCommand(commandString.ToString(), connection);
                command.Parameters.AddWithValue("@nombre", item.Nombre ?? "");
                command.Parameters.AddWithValue("@descripcion", item.Descripcion ?? "");
                command.Parameters.AddWithValue("@codigo", item.Codigo ?? "");
                connection.Open();
                transaction = connection.BeginTransaction();
                // The single UPDATE runs after the transaction begins on the same connection, then
                // the commit makes it final.
                command.ExecuteNonQuery();
                transaction.Commit();
                resultado = true;
            } catch (Exception ex) {
                // Rollback only when BeginTransaction succeeded; a failure to connect leaves
                // transaction null.
                if (transaction != null)
                    transaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true);
            } finally {
                if (connection != null)
                    connection.Close();
            }
            // False means an exception was handled, not that the row was missing.
            return resultado;
        }

        /// <summary>
        /// Appends a deletion note to the item's Sku and returns true when the statement runs
        /// without error, whether or not a row matched.
        /// </summary>
        public bool ToUpdateMigracion(string connectionString, long idItem, string notaMigracion) {
            var resultado = false;

            MySqlCommand command = null;
            MySqlConnection connection = null;

            var port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;

            var commandString = new StringBuilder();
            // IFNULL turns a NULL Sku into "" before concat, since concat with NULL gives NULL.
            // Example: Sku "A1" and note "x" become "A1 ELIMINADO:x"; calling again appends a
            // second note.
            var queryUpdateSQL = "UPDATE item SET Sku = concat(IFNULL(Sku,''),' ELIMINADO:',@notaMigracion) where IdItem = " + idItem + ";";

            commandString.Append(queryUpdateSQL);

            MySqlTransaction transaction = null;
            try {
                connection = new MySqlConnection(connectionString);
                connection.Open();

                command = new MySqlCommand(commandString.ToString(), connection);
                // A null note is sent as an empty string, so the Sku still gets the " ELIMINADO:"
                // suffix.
                command.Parameters.AddWithValue("@notaMigracion", notaMigracion ?? "");


                // The command is created before the transaction begins and then run on the same
                // connection.
                transaction = connection.BeginTransaction();
                command.ExecuteNonQuery();
                transaction.Commit();
                // True is set only after the commit succeeds.
                resultado = true;
            } catch (Exception ex) {
                if (transaction != null)
                    transaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true);
            } finally {
                if (connection != null)
                    connection.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Sets PorcentajeUtilidad on every articulo row whose Item equals idItem; the item table
        /// itself is not changed.
        /// </summary>
        public bool ToUpdateUtilidad(string connectionString, long idItem, decimal utilidad) {
            var resultado = false;

            MySqlCommand command = null;
            MySqlConnection connection = null;

            var port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;

            var commandString = new StringBuilder();
            // The percentage is concatenated with the invariant culture, for example 25.5 becomes
            // "25.5" whatever the thread culture's separator.
            var queryUpdateSQL = "UPDATE articulo SET PorcentajeUtilidad = " + utilidad.ToString(CultureInfo.InvariantCulture) + "  where Item = " + idItem + ";";

            commandString.Append(queryUpdateSQL);

            MySqlTransaction transaction = null;
            try {
                // A new connection for this call, closed in finally whatever the outcome.
                connection = new MySqlConnection(connectionString);
                command = new MySqlCommand(commandString.ToString(), connection);
                connection.Open();
                transaction = connection.BeginTransaction();
                // The number of updated articulo rows is not checked, so an id with no articulo
                // still returns true.
                command.ExecuteNonQuery();
                transaction.Commit();
                // True is reached only after the commit; any exception leaves it false.
                resultado = true;
            } catch (Exception ex) {
                if (transaction != null)
                    transaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true);
            } finally {
                if (connection != null)
                    connection.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Consulta todos los registros cuyo estado sea false haciendo uso de la conexion desconectada
        /// pero que no existan en almacen
        /// </summary>
        /// <param name="connectionString"> Conexion a la base de datos </param>
        /// <returns> Lista con todos los posibles registros cuyo estado sea false </returns>
        public List<Item> ToSelectAllDesconectadoSinAlmacenByIdSucursal(string connectionString, long idSucursal) {
            // Holds undeleted items with no almacen row linked to the given branch; empty when all
            // are stocked there or on failure.
            var resultado = new List<Item>();
            var entity = new Item();

            MySqlCommand command = null;
            MySqlConnection connection = null;

            try {
                connection = new MySqlConnection(connectionString);
                // The subquery collects every product stocked in the branch; the outer query keeps
                // undeleted items absent from it.
                command =
                    new MySqlCommand(
                        "SELECT IdItem, Nombre, Descripcion, Codigo FROM item i WHERE (i.IdItem) NOT IN " +
                        "(SELECT Producto FROM almacen a INNER JOIN sucursaltienealmacenes s ON a.IdAlmacen = s.Almacen AND s.Sucursal = " + idSucursal + " ) " +
                        "AND i.IsEliminado = false", connection);
                connection.Open();
                var dataSet = new MySqlDataAdapter(command);
                var dataTable = new DataSet();
                dataSet.Fill(dataTable);
                if (dataTable.Tables != null && dataTable.Tables.Count > 0 &&
                    dataTable.Tables[0].Rows != null && dataTable.Tables[0].Rows.Count > 0) {
                    var id = 0L;
                    var nombre = "";
                    var descripcion = "";
                    var codigo = "";

                    for (var i = 0; i < dataTable.Tables[0].Rows.Count; i++) {
                        id = 0L;
                        nombre = "";
                        descripcion = "";
                        codigo = "";

                        // Columns are read by position, so 0 to 3 must stay IdItem, Nombre,
                        // Descripcion and Codigo in that order in the SELECT.
                        Int64.TryParse(dataTable.Tables[0].Rows[i][0].ToString(), out id);
                        nombre = dataTable.Tables[0].Rows[i][1].ToString();
                        descripcion = dataTable.Tables[0].Rows[i][2].ToString();
                        codigo = dataTable.Tables[0].Rows[i][3].ToString();

                        // Price and type are not selected, so they stay at their Item defaults.
                        entity = new Item();
                        entity.IdItem = id;
                        entity.Nombre = nombre;
                        entity.Descripcion = descripcion;
                        entity.Codigo = codigo;
                        resultado.Add(entity);
                    }
                }
            } catch (Exception ex) {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true);
            } finally {
                if (connection != null)
                    connection.Close();
            }
            return resultado;
        }

        /// <summary>
        /// parameters is accepted but not read. Counts undeleted type-2 items across all branches,
        /// with no branch filter.
        /// </summary>
        public Int64 CountDesconectado(string connectionString, params object[] parameters) {
            var resultado = 0L;

            MySqlCommand command = null;
            MySqlConnection connection = null;

            try {
                connection = new MySqlConnection(connectionString);
                // COUNT always returns one row with a number, 0 when nothing matches.
                command = new MySqlCommand("SELECT COUNT(IdItem) FROM Item i WHERE i.IsEliminado = FALSE AND i.TipoItem = 2", connection);
                connection.Open();
                Object result = command.ExecuteScalar();
                // If the scalar text does not parse, resultado stays 0.
                Int64.TryParse(result.ToString(), out resultado);
            } catch (Exception ex) {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true);
            } finally {
                if (connection != null)
                    connection.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Counts joined rows for the active branch; parameters is not read and no TipoItem filter
        /// applies.
        /// </summary>
        public Int64 CountDesconectadoBySucursal(string connectionString, params object[] parameters) {
            var resultado = 0L;

            MySqlCommand command = null;
            MySqlConnection connection = null;

            try {
                connection = new MySqlConnection(connectionString);
                // COUNT(IdItem) counts join rows, so an item with two almacen rows in the branch
                // is counted twice.
                command =
                    new MySqlCommand(
                        "SELECT COUNT(IdItem) FROM Item i INNER JOIN Almacen a ON i.IdItem = a.Producto " +
                        "INNER JOIN sucursaltienealmacenes sa ON a.IdAlmacen = sa.Almacen AND sa.Sucursal = " +
                        EmpresaSingleton.SucursalActiva.IdSucursal + " WHERE i.IsEliminado = FALSE ", connection);
                connection.Open();
                Object result = command.ExecuteScalar();
                Int64.TryParse(result.ToString(), out resultado);
            } catch (Exception ex) {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true);
            } finally {
                if (connection != null)
                    connection.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Returns one page of undeleted almacen rows of the active branch, each with its item, its
        /// unit of measure when the item is an articulo, its main tax and its Hospedaje tax rate.
        /// parameters[0] and parameters[1] are the inclusive row limits, as boxed Int64 values.
        /// </summary>
        public List<Almacen> ToSelectAllAlmacenesForTPVByIdSucursalArtefact(string connectionString, params object[] parameters)
        {
            // A value that is not a boxed long becomes null and breaks the SQL text, which ends in
            // the catch with an empty list.
            var limiteInferior = parameters[0] as Int64?;
            var limiteSuperior = parameters[1] as Int64?;
            var resultado = new List<Almacen>();
            Almacen entity = null;

            MySqlCommand command = null;
            MySqlConnection connection = null;
            // Needed so the @i session variable used for row numbering is accepted by the
            // connector.
            connectionString += ";Allow User Variables=True;";

            try
            {
                connection = new MySqlConnection(connectionString);
                // articulo and unidaddemedida are LEFT joins, so their columns are NULL for items
                // without an articulo. impuesto is an INNER join, so an almacen whose Impuesto has
                // no matching row is left out. tieneISH gives the percentage of an undeleted tax
                // named Hospedaje linked to the almacen, or 0 through IFNULL; two different
                // Hospedaje percentages on one almacen give two rows.
                command = new MySqlCommand("SET @i:=0; " +
                                           "SELECT DISTINCT * FROM (SELECT @i:=@i+1 AS RowNumber, a.IdAlmacen, a.Producto, a.StockMax, a.StockMin, a.Cantidad, a.Descuento, " +
                                           "a.Impuesto, a.IsEliminado, a.VenderSinExistencia, a.TipoOrdenamientoCompra, a.CantidadDecimal, a.IdTipoAlmacen" +
                                           ",i.Codigo,i.Nombre,i.Descripcion, i.TipoItem, um.Signo, um.Descripcion AS descripcionUM, um.IdUnidadDeMedida, im.IsDeducible, im.Nombre AS NombreImpuesto, im.Porcentaje" +
                                           ", i.PrecioUnitario, IFNULL(tieneISH.Porcentaje,0) AS TasaISH FROM almacen a " +
                                           "INNER JOIN Item i ON a.Producto=i.IdItem " +
                                           "INNER JOIN sucursaltienealmacenes sta ON a.IdAlmacen = sta.Almacen AND sta.Sucursal= " + EmpresaSingleton.SucursalActiva.IdSucursal +
                                           " LEFT OUTER JOIN articulo ar ON a.Producto=ar.Item " +
                                           "LEFT OUTER JOIN unidaddemedida um ON ar.UnidadMedida = um.IdUnidadDeMedida " +
                                           "INNER JOIN impuesto im ON a.Impuesto = im.IdImpuesto " +
                                                        " LEFT OUTER JOIN ( SELECT DISTINCT atm.almacen,imp.Porcentaje FROM almacentieneimpuesto atm INNER JOIN Impuesto imp"+
                                           " ON atm.Impuesto=imp.IdImpuesto AND imp.Nombre='Hospedaje' AND atm.IsEliminado=FALSE) AS tieneISH "+
                                           " ON a.IdAlmacen=tieneISH.almacen"+
                                           " WHERE a.IsEliminado = FALSE" +
                                           ") AS resumen WHERE RowNumber BETWEEN " + limiteInferior + " AND " + limiteSuperior, connection);

                connection.Open();
                var dataSet = new MySqlDataAdapter(command);
                var dataTable = new DataSet();
                dataSet.Fill(dataTable);
                if (dataTable.Tables != null && dataTable.Tables.Count > 0 &&
                    dataTable.Tables[0].Rows != null && dataTable.Tables[0].Rows.Count > 0)
                {
                    // Working variables are declared once outside the loop and reset at the top of
                    // each row.
                    var id = 0L;
                    long producto = 0L;
                    int stockMax = 0;
                    int stockMin = 0;
                    var cantidad = 0;
                    decimal variableDecimal;
                    variableDecimal = default(decimal);
                    long impuesto = 0L;
                    bool isEliminado = false;
                    bool variableBool;
                    variableBool = default(bool);
                    var variableInt = 0;
                    decimal cantidadDecimal;
                    cantidadDecimal = default(decimal);
                    long tipoAlmacen = 0L;
                    string codigoProducto = string.Empty;
                    string nombreProducto = string.Empty;
                    string descripcionProducto = string.Empty;
                    long tipoItem = 0;
                    string signoUM = string.Empty;
                    string descripcionUM = string.Empty;
                    long idUM = 0;
                    bool esDeducible = false;
                    string nombreImpuesto = string.Empty;
                    decimal tasaImpuesto;
                    tasaImpuesto = default(decimal);
                    decimal precioUnitario;
                    precioUnitario = default(decimal);
                    decimal variableDecimalTasa;
                    variableDecimalTasa = default(decimal);
                    for (var i = 0; i < dataTable.Tables[0].Rows.Count; i++)
                    {
                        // The reset matters for values set only under a condition, such as the
                        // unit of measure fields, which would otherwise carry over from a previous
                        // articulo row to a service row.
                        id = 0;
                        producto = 0;
                        stockMax = 0;
                        stockMin = 0;
                        cantidad = 0;
                        variableDecimal = default(decimal);
                        impuesto = 0;
                        isEliminado = false;
                        variableBool = default(bool);
                        variableInt = 0;
                        cantidadDecimal = default(decimal);
                        tipoAlmacen = 0L;
                        nombreImpuesto = string.Empty;
                        tipoItem = 0L;
                        signoUM = string.Empty;
                        descripcionUM = string.Empty;
                        idUM = 0L;
                        tasaImpuesto = default(decimal);
                        precioUnitario = default(decimal);
                        esDeducible = false;
                        // A failed TryParse sets its out value to 0, so a NULL numeric column maps
                        // to 0.
                        long.TryParse(dataTable.Tables[0].Rows[i]["IdAlmacen"].ToString(), out id);
                        long.TryParse(dataTable.Tables[0].Rows[i]["Producto"].ToString(), out producto);
                        int.TryParse(dataTable.Tables[0].Rows[i]["StockMax"].ToString(), out stockMax);
                        int.TryParse(dataTable.Tables[0].Rows[i]["StockMin"].ToString(), out stockMin);
                        int.TryParse(dataTable.Tables[0].Rows[i]["Cantidad"].ToString(), out cantidad);
                        decimal.TryParse(dataTable.Tables[0].Rows[i]["Descuento"].ToString(), out variableDecimal);
                        long.TryParse(dataTable.Tables[0].Rows[i]["Impuesto"].ToString(), out impuesto);
                        // NULL converts to "" and is skipped, leaving the reset false; otherwise
                        // only the text "1" means true.
                        if (dataTable.Tables[0].Rows[i]["IsEliminado"] != null && !dataTable.Tables[0].Rows[i]["IsEliminado"].ToString().Equals(String.Empty))
                        {
                            if (dataTable.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))
                                isEliminado = true;
                            else
                                isEliminado = false;
                        }

                        // Same rule as IsEliminado: only "1" sets VenderSinExistencia, empty
                        // leaves it false.
                        if (dataTable.Tables[0].Rows[i]["VenderSinExistencia"] != null && !dataTable.Tables[0].Rows[i]["VenderSinExistencia"].ToString().Equals(String.Empty))
                        {
                            if (dataTable.Tables[0].Rows[i]["VenderSinExistencia"].ToString().Equals("1"))
                                variableBool = true;
                            else
                                variableBool = false;
                        }

                        // TipoOrdenamientoCompra goes into variableInt and defaults to 0.
                        int.TryParse(dataTable.Tables[0].Rows[i]["TipoOrdenamientoCompra"].ToString(), out variableInt);
                        decimal.TryParse(dataTable.Tables[0].Rows[i]["CantidadDecimal"].ToString(), out cantidadDecimal);
                        long.TryParse(dataTable.Tables[0].Rows[i]["IdTipoAlmacen"].ToString(), out tipoAlmacen);
                        codigoProducto = dataTable.Tables[0].Rows[i]["Codigo"].ToString();
                        nombreProducto = dataTable.Tables[0].Rows[i]["Nombre"].ToString();
                        descripcionProducto = dataTable.Tables[0].Rows[i]["Descripcion"].ToString();

                        long.TryParse(dataTable.Tables[0].Rows[i]["TipoItem"].ToString(), out tipoItem);
                        // Unit of measure fields are read only for type 1; for other types they
                        // keep the values reset above.
                        if (tipoItem == 1)
                        {
                            if (dataTable.Tables[0].Rows[i]["Signo"] != null)
                            {
                                signoUM = dataTable.Tables[0].Rows[i]["Signo"].ToString();
                            }
                            if (dataTable.Tables[0].Rows[i]["descripcionUM"] != null)
                            {
                                descripcionUM = dataTable.Tables[0].Rows[i]["descripcionUM"].ToString();
                            }
                            if (dataTable.Tables[0].Rows[i]["IdUnidadDeMedida"] != null)
                            {
                                long.TryParse(dataTable.Tables[0].Rows[i]["IdUnidadDeMedida"].ToString(), out idUM);
                            }
                        }

                        if (dataTable.Tables[0].Rows[i]["IsDeducible"] != null && !dataTable.Tables[0].Rows[i]["IsDeducible"].ToString().Equals(String.Empty))
                        {
                            if (dataTable.Tables[0].Rows[i]["IsDeducible"].ToString().Equals("1"))
                                esDeducible = true;
                            else
                                esDeducible = false;
                        }

                        // The DBNull check passes here too, so a NULL name becomes an empty
                        // string.
                        if (dataTable.Tables[0].Rows[i]["NombreImpuesto"] != null)
                        {
                            nombreImpuesto = dataTable.Tables[0].Rows[i]["NombreImpuesto"].ToString();
                        }

                        // Porcentaje is the rate of the almacen's main tax; the Hospedaje rate
                        // comes separately as TasaISH.
                        if (dataTable.Tables[0].Rows[i]["Porcentaje"] != null)
                        {
                            decimal.TryParse(dataTable.Tables[0].Rows[i]["Porcentaje"].ToString(), out tasaImpuesto);
                        }
                        if (dataTable.Tables[0].Rows[i]["PrecioUnitario"] != null)
                        {
                            decimal.TryParse(dataTable.Tables[0].Rows[i]["PrecioUnitario"].ToString(), out precioUnitario);
                        }
                        // TasaISH is never NULL thanks to IFNULL in the query, so it parses to the
                        // Hospedaje rate or to 0.
                        if (dataTable.Tables[0].Rows[i]["TasaISH"] != null)
                            decimal.TryParse(dataTable.Tables[0].Rows[i]["TasaISH"].ToString(), out variableDecimalTasa);

                        // Each row builds a new Almacen with new Impuesto and Item objects, so no
                        // nested object is shared between list entries.
                        entity = new Almacen();
                        entity.Cantidad = cantidad;
                        entity.Descuento = variableDecimal;
                        entity.IdAlmacen = id;
                        entity.Impuesto = new orm.empresarial.contabilidad.Impuesto();
                        entity.Impuesto.IdImpuesto = impuesto;
                        entity.Impuesto.IsDeducible = esDeducible;
                        entity.Impuesto.Nombre = nombreImpuesto;
                        entity.Impuesto.Porcentaje = tasaImpuesto;
                        entity.IsEliminado = isEliminado;
                        entity.Producto = new orm.empresarial.bodega.Item();
                        entity.Producto.IdItem = producto;
                        entity.Producto.Codigo = codigoProducto;
                        entity.Producto.Nombre = nombreProducto;
                        entity.Producto.PrecioUnitario = precioUnitario;
                        entity.Producto.Descripcion = descripcionProducto;
                        entity.StockMax = stockMax;
                        entity.StockMin = stockMin;
                        entity.VenderSinExistencia = variableBool;
                        entity.TipoOrdenamientoCompra = variableInt;
                        entity.CantidadDecimal = cantidadDecimal;
                        entity.IdTipoAlmacen = tipoAlmacen;
                        // Type 1 gets an Articulo carrying the product id and unit of measure.
                        if (tipoItem == 1)
                        {
                            entity.Articulo = new orm.empresarial.bodega.Articulo();
                            entity.Articulo.IdItem = producto;
                            entity.Articulo.UnidadMedida = new orm.empresarial.bodega.UnidadDeMedida();
                            entity.Articulo.UnidadMedida.Descripcion = descripcionUM;
                            entity.Articulo.UnidadMedida.IdUnidadDeMedida = idUM;
                            entity.Articulo.UnidadMedida.Signo = signoUM;
                        }
                        else if (tipoItem == 2)
                        {
                            // Type 2 clears Articulo explicitly; any other type leaves Articulo as
                            // the Almacen constructor set it.
                            entity.Articulo = null;
                        }

                        // The Hospedaje rate is stored on the almacen, apart from the main
                        // Impuesto.
                        entity.TasaISH = variableDecimalTasa;
                        resultado.Add(entity);                        
                    }
                }
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
            }
            // On failure the list holds the rows mapped before the exception.
            return resultado;
        }
    }
}
