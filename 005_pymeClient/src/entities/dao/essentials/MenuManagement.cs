/*
 * Reads and writes menu records in a MySQL `menu` table for the application's menu tree, on top of
 * a generic `Behaviour<Menus>` base class. `BindEntityClass` turns a raw `DataRow` into a `Menus`
 * object, and both `ToSelect` overloads use it. The save methods build parameter lists and pass
 * them, with a script from `Recursos`, to the base `ToSave`. `ToSaveIfNotExist` calls `Exist`
 * first and inserts only when the id is absent. The listing and count methods page top-level menus
 * by a numeric distribution stored in `Url`. Each method that opens its own connection also closes
 * it in a `finally` block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using entities.orm.essentials;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClientPerformance.utilsStandalone;

namespace entities.dao.essentials
{
    public class MenuManagement : brateVex.utils.Behaviour<Menus>
    {
        #region Custom

        /// <summary>
        /// Convierte un row en entidad
        /// </summary>
        /// <param name="row">Row data</param>
        /// <returns>Objeto</returns>
        public override Menus BindEntityClass(DataRow row)
        {
            // `id` is reused: first for `IdMenu`, then for `SuperMenu`. `Menus` fields whose
            // values fail to parse are simply not assigned, so they keep their defaults.
            long id = 0;
            int pos = 0;
            Menus menu = new global::entities.orm.essentials.Menus();

            if (long.TryParse(row["IdMenu"].ToString(), out id)) menu.IdMenu = id;
            menu.Nombre = row["Nombre"].ToString();
            menu.Descripcion = row["Descripcion"].ToString();
            menu.Url = row["Url"].ToString();
            menu.Forma = row["Forma"].ToString();

            // Flags accept both MySQL's numeric form and .NET's boolean text. "1", "True" and
            // "true" all set the flag. `DBNull` prints as an empty string, so NULL, "0" or "False"
            // leave `Activo` unset.
            if (row["Activo"].ToString() == "1" || row["Activo"].ToString().Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase)) menu.Activo = true;

            // `DataRow`'s indexer returns `DBNull.Value` rather than null for a NULL column, so
            // the parse below decides the flag.
            if (row["IsEliminado"] != null)
                if (row["IsEliminado"].ToString() == "1" || row["IsEliminado"].ToString().Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase)) menu.IsEliminado = true;

            // The parent menu is returned as a stub that carries only its id. For example,
            // SuperMenu "7" gives `SuperMenu.IdMenu = 7` and nothing else. A NULL parent prints as
            // "", the parse fails, and `SuperMenu` is left as constructed.
            if (long.TryParse(row["SuperMenu"].ToString(), out id))
            {
                menu.SuperMenu = new global::entities.orm.essentials.Menus();
                menu.SuperMenu.IdMenu = id;
            }

            // `Posicion` is set only when it parses as an int. A NULL position leaves the default.
            if (int.TryParse(row["Posicion"].ToString(), out pos)) menu.Posicion = pos;

            return menu;
        }

        /// <summary>
        /// Inserta registro actualiza
        /// </summary>
        /// <param name="connectionString">Conecion</param>
        /// <param name="menus">Entidad</param>
        /// <param name="connection">Conecion transaccion</param>
        /// <param name="transaction">Transaccion</param>
        /// <returns>Nuevo Id</returns>
        public long ToSave(string connectionString, Menus menus, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            #region Variables
            // The parameter names must match the placeholders in `Recursos.script_insert_Menus`.
            // `IdMenu` is left out, so the script decides the new key.
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("Nombre", menus.Nombre));
            param.Add(new MySqlParameter("Descripcion", menus.Descripcion));
            param.Add(new MySqlParameter("Url", menus.Url));
            param.Add(new MySqlParameter("Forma", menus.Forma));
            param.Add(new MySqlParameter("Activo", menus.Activo));
            param.Add(new MySqlParameter("IsEliminado", menus.IsEliminado));
            // A missing parent is sent as a null `long?`, which the database receives as NULL
            // instead of a parent id.
            param.Add(new MySqlParameter("SuperMenu", (menus.SuperMenu == null ? (long?)null : menus.SuperMenu.IdMenu)));
            param.Add(new MySqlParameter("Posicion", menus.Posicion));
            #endregion

            // The base `ToSave` runs the insert script, optionally inside the caller's connection
            // and transaction. Its result is written back into `menus.IdMenu`, so the caller's
            // object carries the stored id afterward.
            menus.IdMenu = base.ToSave(connectionString, menus, Recursos.script_insert_Menus, param.ToArray(), connection, transaction);
            return menus.IdMenu;
        }

        /// <summary>
        /// Inserta registro actualiza
        /// </summary>
        /// <param name="connectionString">Conecion</param>
        /// <param name="menus">Entidad</param>
        /// <param name="connection">Conecion transaccion</param>
        /// <param name="transaction">Transaccion</param>
        /// <returns>Nuevo Id</returns>
        public long ToSaveWithId(string connectionString, Menus menus, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            #region Variables
            // Same as `ToSave`, except that the caller's `IdMenu` is sent as a parameter and
            // `script_insert_Menus_WithId` is used. This lets a record be stored under a key
            // chosen in advance.
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("IdMenu", menus.IdMenu));
            param.Add(new MySqlParameter("Nombre", menus.Nombre));
            param.Add(new MySqlParameter("Descripcion", menus.Descripcion));
            param.Add(new MySqlParameter("Url", menus.Url));
            param.Add(new MySqlParameter("Forma", menus.Forma));
            param.Add(new MySqlParameter("Activo", menus.Activo));
            param.Add(new MySqlParameter("IsEliminado", menus.IsEliminado));
            param.Add(new MySqlParameter("SuperMenu", (menus.SuperMenu == null ? (long?)null : menus.SuperMenu.IdMenu)));
            param.Add(new MySqlParameter("Posicion", menus.Posicion));
            #endregion

            menus.IdMenu = base.ToSave(connectionString, menus, Recursos.script_insert_Menus_WithId, param.ToArray(), connection, transaction);
            return menus.IdMenu;
        }

        /// <summary>
        /// Actualiza registro por id
        /// </summary>
        /// <param name="connectionString">Conecion</param>
        /// <param name="menu">Entidad</param>
        /// <param name="connection">Conecion transaccion</param>
        /// <param name="transaction">Transaccion</param>
        /// <returns>Resultado</returns>
        public bool ToUpdate(string connectionString, Menus menu, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            #region Variables 
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            int rows = 0;
            #endregion
            try
            {
                #region Parametros Entrada

                List<MySqlParameter> param = new List<MySqlParameter>();
                param.Add(new MySqlParameter("@Nombre", menu.Nombre));
                param.Add(new MySqlParameter("@Descripcion", menu.Descripcion));
                param.Add(new MySqlParameter("@Url", menu.Url));
                param.Add(new MySqlParameter("@Forma", menu.Forma));
                param.Add(new MySqlParameter("@Activo", menu.Activo));
                param.Add(new MySqlParameter("@IsEliminado", menu.IsEliminado));
                param.Add(new MySqlParameter("SuperMenu", (menu.SuperMenu == null ? (long?)null : menu.SuperMenu.IdMenu)));
                param.Add(new MySqlParameter("@Posicion", menu.Posicion));
                param.Add(new MySqlParameter("@IdMenu", menu.IdMenu));
                #endregion
                #region EjecucionComando

                // Ownership rule: when a connection is passed in, the caller owns it, and this
                // method neither opens nor closes it. Otherwise a new connection is built, with
                // `Allow User Variables=True` appended so the script may use `@` variables.
                conn = (connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;"));
                command = new MySqlCommand(Recursos.updateMenu, conn);
                if (param != null)
                {
                    // Parameters must be attached before `Prepare`, so the statement is prepared
                    // with its full parameter set.
                    foreach (MySqlParameter p in param)
                        command.Parameters.Add(p);
                }
                // A caller-supplied connection is expected to be already open. Only a self-created
                // one is opened here.
                if (connection == null)
                    conn.Open();
                command.Prepare();
                // A transaction is started here only when none was given. `trans` then refers
                // either to the caller's transaction or to this method's own.
                trans = transaction ?? conn.BeginTransaction();
                rows = command.ExecuteNonQuery();
                // Only a transaction this method began is committed. A caller's transaction stays
                // open so that several operations can be committed together by the caller.
                if (transaction == null && trans != null) trans.Commit();
                #endregion
                #region Manejo Excepciones
            }
            catch (Exception e)
            {
                // When this method owns the transaction, a failure rolls it back and the exception
                // handler is not called. When the caller owns the transaction, nothing is rolled
                // back and the error goes to `HandleKernelException`.
                if (transaction == null && trans != null) trans.Rollback();
                else ExceptionUtilKernel.HandleKernelException(e, true, true, true);
            }
            finally
            {
                // The connection is closed in `finally` only if this method created it, whether or
                // not the update succeeded.
                if (connection == null && conn != null) conn.Close();
            }
            #endregion
            // Success means at least one row was affected. An `IdMenu` that matches no row returns
            // false even when no exception occurs.
            return rows > 0;
        }

        /// <summary>
        /// Obtiene por id
        /// </summary>
        /// <param name="connectionString">Conecion</param>
        /// <param name="idMenu">Id</param>
        /// <returns>Objeto</returns>
        public Menus ToSelect(string connectionString, long idMenu)
        {
            // Delegates to the base by-id lookup and passes `BindEntityClass` as the row mapper,
            // so the rows from `SELECT *` go through the same parsing rules as the `Forma` lookup.
            return this.ToSelectById(connectionString, @"Select * from menu where IdMenu=@Id;", idMenu, this.BindEntityClass);
        }

        /// <summary>
        /// Obtiene por nameSpace
        /// </summary>
        /// <param name="connectionString">Conecion</param>
        /// <param name="nameSpace">Name</param>
        /// <returns>Objeto</returns>
        public Menus ToSelect(string connectionString, string nameSpace)
        {
            #region variables
            int count;
            MySqlCommand command = null;
            MySqlDataAdapter adapter = null;
            DataSet dataset = null;
            MySqlConnection conn = null;
            Menus entities = null;
            #endregion
            try
            {
                #region Comandos

                StringBuilder sbSql = new StringBuilder();

                // Finds a menu by its `Forma` value, which is the value compared against the
                // `nameSpace` argument.
                sbSql.Append(@"Select * from menu where Forma=@nameSpace;");

                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(sbSql.ToString(), conn);
                // `CommandTimeout` is in seconds, so this allows up to 36000 s (10 hours).
                command.CommandTimeout = 36000;
                conn.Open();
                command.Parameters.AddWithValue("@nameSpace", nameSpace);
                command.Prepare();

                adapter = new MySqlDataAdapter(command);
                dataset = new DataSet();
                adapter.Fill(dataset);
                if (dataset.Tables != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows != null
                 && dataset.Tables[0].Rows.Count > 0)
                {

                    // The loop maps only the first matching row and then breaks. If several menus
                    // share a `Forma`, the first row the server returns wins.
                    for (count = 0; count < dataset.Tables[0].Rows.Count; count++)
                    {
                        entities = this.BindEntityClass(dataset.Tables[0].Rows[count]);
                        break;
                    }

                }
                #endregion
                #region Manejo Excepciones
            }
            catch (Exception e)
            {
                // On failure `entities` is still null, so callers get null both when nothing
                // matches and when the query throws.
                ExceptionUtilKernel.HandleKernelException(e, true, true, true);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            #endregion
            // Returns null when no row matched.
            return entities;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MenuManagement()
        {
            // Gives the base class a `Menus` instance to work with from construction on.
            this.Entity = new Menus();
        }

        /// <summary>
        /// Inserta si no existe
        /// </summary>
        /// <param name="connectionString">Conecion</param>
        /// <param name="menu">Entidad</param>
        /// <returns>Resultado</returns>
        public bool ToSaveIfNotExist(string connectionString, Menus menu)
        {
            bool resul = false;
            // If `Exist` fails it reports false, so the insert is still attempted.
            if (!this.Exist(connectionString, menu.IdMenu))
            {

                #region Parametros Entrada

                List<MySqlParameter> param = new List<MySqlParameter>();
                param.Add(new MySqlParameter("@IdMenu", menu.IdMenu));
                param.Add(new MySqlParameter("@Nombre", menu.Nombre));
                param.Add(new MySqlParameter("@Descripcion", menu.Descripcion));
                param.Add(new MySqlParameter("@Url", menu.Url));
                param.Add(new MySqlParameter("@Forma", menu.Forma));
                param.Add(new MySqlParameter("@Activo", menu.Activo));
                param.Add(new MySqlParameter("@IsEliminado", menu.IsEliminado));
                param.Add(new MySqlParameter("@SuperMenu", (menu.SuperMenu == null ? (long?)null : menu.SuperMenu.IdMenu)));
                param.Add(new MySqlParameter("@Posicion", menu.Posicion));
                #endregion
                // The batch runs three statements in order. First it inserts the menu with its
                // explicit id. Then it grants the menu to profile 1 in `perfiltienemenus`. Last it
                // selects `@IdMenu`, so the batch's final result is the id that was supplied.
                string sqlDetalle = @" INSERT INTO menu (IdMenu, Nombre, Descripcion, Url, Forma, Activo, IsEliminado, SuperMenu, Posicion) values (@IdMenu,@Nombre,@Descripcion,@Url,@Forma,@Activo,@IsEliminado,@SuperMenu,@Posicion); " +
                " INSERT INTO perfiltienemenus (Perfil,Menu,Descripcion)VALUES(1,@IdMenu,''); " + // Se le asigna a perfil el menu
                " Select @IdMenu; ";
                // The base `ToSave` is called with a custom script and no outer connection or
                // transaction. For example, with `IdMenu` 12 not yet present, the batch runs, `id`
                // becomes 12 and the method returns true. If 12 already exists, nothing runs and
                // the method returns false.
                long id = this.ToSave(connectionString, menu, sqlDetalle, param.ToArray(), null, null);
                resul = id > 0;

            }
            return resul;
        }

        /// <summary>
        /// Lista todos los menus que corresponda a la distribucion
        /// </summary>
        /// <param name="connectionString">Conecion</param>
        /// <param name="rowIndex">Inicio</param>
        /// <param name="pageSize">N registros</param>
        /// <param name="typeDistribucion">Distribucion</param>
        /// <returns>Lista</returns>
        public List<Menus> ToSelectAllBaseByDistribucionPerfil(string connectionString, long rowIndex, int pageSize, int typeDistribucion)
        {
            List<Menus> menus = new List<Menus>();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try 
            {
                // `Allow User Variables` is enabled on this connection.
                conn = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                StringBuilder sb = new StringBuilder();
                // `SQL_CALC_FOUND_ROWS` plus the second `FOUND_ROWS()` statement returns the page
                // and the full match count in one round trip. Only top-level menus are selected:
                // `SuperMenu` NULL or 0, with `Url` equal to the distribution number, ordered by
                // `Posicion`. `LIMIT {0}, {1}` is offset then count, so rowIndex 20 with pageSize
                // 10 returns matches 21 through 30.
                sb.Append(string.Format(@"SELECT SQL_CALC_FOUND_ROWS IdMenu,Nombre, Descripcion, Url, Forma, CAST(IFNULL(Activo,0) as signed) as Activo, CAST(IFNULL(IsEliminado, 0)as signed) as   IsEliminado, IFNULL(SuperMenu,0) AS SuperMenu  FROM menu m where IfNULL(SuperMenu,0)=0 and Url={2} order by Posicion LIMIT {0}, {1};", rowIndex, pageSize, typeDistribucion.ToString()));
                sb.Append(@"SELECT IFNUll(FOUND_ROWS(),0)  as Total;");
                command = new MySqlCommand(sb.ToString(), conn);
                conn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataset = new DataSet();
                adapter.Fill(dataset);
                // -1 means "total not read". The count is read only when the first result has rows
                // and both result sets arrived.
                long totalCount = -1;
                if (dataset.Tables != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows != null
                 && dataset.Tables[0].Rows.Count > 0)
                {
                    if (dataset.Tables.Count == 2)
                        totalCount = dataset.Tables[1].Rows[0].Field<long>("Total");
                    for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                    {
                        Menus menu = new Menus();
                        menu.IdMenu = dataset.Tables[0].Rows[i].Field<long>("IdMenu");
                        menu.Nombre = dataset.Tables[0].Rows[i].Field<string>("Nombre");
                        menu.Descripcion = dataset.Tables[0].Rows[i].Field<string>("Descripcion");
                        menu.Url = dataset.Tables[0].Rows[i].Field<string>("Url");
                        menu.Forma = dataset.Tables[0].Rows[i].Field<string>("Forma");
                        // The SQL casts `Activo` and `IsEliminado` to signed integers.
                        // `Convert.ToBoolean` then maps 0 to false and any other value to true.
                        menu.Activo = Convert.ToBoolean(dataset.Tables[0].Rows[i]["Activo"]);
                        menu.IsEliminado = Convert.ToBoolean(dataset.Tables[0].Rows[i]["IsEliminado"]);
                        // The SQL turns a NULL parent into 0 with `IFNULL`, so `Field<long>` never
                        // sees `DBNull` here.
                        long superMenuId = dataset.Tables[0].Rows[i].Field<long>("SuperMenu");
                        if (superMenuId > 0)
                            menu.SuperMenu = new Menus();
                        menus.Add(menu);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the list holds whatever rows were added before the exception,
                // possibly none.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return menus;
        }

        /// <summary>
        /// Cuenta cantidad de menus principales
        /// </summary>
        /// <param name="connectionString">Conecion</param>
        /// <param name="typeDistribucion">Distribucion</param>
        /// <returns>Cantidad</returns>
        public long ToSelectAllByDistribucionCount(string connectionString, int typeDistribucion)
        {
            // This method returns only the count. The `LIMIT 1` query below exists solely to prime
            // `FOUND_ROWS()`.
            List<Menus> menus = new List<Menus>();
            long total = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                StringBuilder sb = new StringBuilder();
                // LIMIT 1 keeps the transferred data small. Because of SQL_CALC_FOUND_ROWS,
                // FOUND_ROWS still counts every non-deleted top-level menu whose Url equals the
                // distribution, not just the one row returned.
                sb.Append(string.Format(@"SELECT SQL_CALC_FOUND_ROWS 	IdMenu,Nombre, Descripcion, Url, Forma, CAST(IFNULL(Activo,0) as signed) as Activo, CAST(IFNULL(IsEliminado, 0)as signed) as   IsEliminado, IFNULL(SuperMenu,0) AS SuperMenu  FROM menu where IfNULL(SuperMenu,0)=0 and url='{0}' and IsEliminado=false LIMIT 1;", typeDistribucion.ToString()));
                sb.Append(@"SELECT IFNUll(FOUND_ROWS(),0)  as Total;");
                command = new MySqlCommand(sb.ToString(), conn);
                conn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataset = new DataSet();
                adapter.Fill(dataset);
                if (dataset.Tables != null && dataset.Tables.Count > 0 && dataset.Tables[0].Rows != null
                 && dataset.Tables[0].Rows.Count > 0)
                {
                    // `total` is read only if the first result returned a row. With no matching
                    // menus the first table is empty and the method returns 0.
                    if (dataset.Tables.Count == 2)
                        total = dataset.Tables[1].Rows[0].Field<long>("Total");
                }
            }
            catch (Exception ex)
            {
                // A failed query also leaves `total` at 0, so 0 does not distinguish "no menus"
                // from "query failed".
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return total;
        }

        /// <summary>
        /// Dt por distribucion y perfil
        /// </summary>
        /// <param name="connectionString">Conecion</param>
        /// <param name="rowIndex">Inicio</param>
        /// <param name="pageSize">N registros</param>
        /// <param name="typeDistribucion">Distribucion</param>
        /// <param name="idPerfil">Perfil</param>
        /// <returns>Lista</returns>
        public DataTable ToSelectDataTableByDistribucionPerfil(string connectionString, long rowIndex, int pageSize, int typeDistribucion, long idPerfil)
        {
            // The table's schema is fixed before the query runs. Callers therefore get the same 12
            // columns even when the query returns nothing or fails.
            DataTable dt = new DataTable();
            dt.Columns.Add("IdMenu", typeof(long));
            dt.Columns.Add("Nombre", typeof(string));
            dt.Columns.Add("Descripcion", typeof(string));
            dt.Columns.Add("Url", typeof(string));
            dt.Columns.Add("Forma", typeof(string));
            dt.Columns.Add("Activo", typeof(bool));
            dt.Columns.Add("IsEliminado", typeof(bool));
            dt.Columns.Add("Base", typeof(string));
            dt.Columns.Add("IsValido", typeof(bool));
            dt.Columns.Add("SuperMenu", typeof(long));
            dt.Columns.Add("Posicion", typeof(long));
            dt.Columns.Add("Opciones", typeof(string));

            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                StringBuilder sb = new StringBuilder();
                // The `Recursos.SelectMenusByDistribucion` template receives `rowIndex`,
                // `pageSize`, the distribution and the profile id as placeholders `{0}` to `{3}`.
                sb.Append(string.Format(Recursos.SelectMenusByDistribucion, rowIndex, pageSize, typeDistribucion.ToString(), idPerfil.ToString()));
                command = new MySqlCommand(sb.ToString(), conn);
                conn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(command);
                DataSet dataset = new DataSet();
                adapter.Fill(dataset);

                if (dataset.Tables.Count > 0 && dataset.Tables[0].Rows != null
                 && dataset.Tables[0].Rows.Count > 0)
                {
                    // `ImportRow` copies values into the columns of `dt` whose names match. Result
                    // columns absent from `dt` are dropped, and `dt` columns absent from the
                    // result stay null.
                    for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                        dt.ImportRow(dataset.Tables[0].Rows[i]);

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
            return dt;
        }

        /// <summary>
        /// Obtiene distribucion actual
        /// </summary>
        /// <returns>Integer</returns>
        public int GetCurrentDistributionMenu(string connectionString)
        {
            // -1 marks a failure before parsing. An empty table makes `ExecuteScalar` return null,
            // so `ToString` throws, the catch block runs, and -1 is returned.
            int resul = -1;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                StringBuilder sql = new StringBuilder();
                // The distribution is inferred from the `Url` of a single row. `DISTINCT` with
                // `limit 1` returns whichever value the server yields first.
                sql.Append("SELECT distinct Url AS Distro ");
                sql.Append(@"FROM Menu f limit 1;");
                command = new MySqlCommand(sql.ToString(), conn);
                conn.Open();
                object o = command.ExecuteScalar();
                // If `Url` is not numeric, `TryParse` fails and writes 0 into `resul`, so the
                // result is 0 rather than -1.
                int.TryParse(o.ToString(), out resul);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return resul;
        }

        /// <summary>
        /// Busca El existe menú
        /// </summary>
        /// <param name="connectionString">Conecino</param>
        /// <param name="idMenu">Id</param>
        /// <returns>Resultado</returns>
        public bool Exist(string connectionString,long idMenu)
        {
            // Any failure leaves `resul` at -1, which `resul > 0` turns into false.
            int resul = -1;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                StringBuilder sql = new StringBuilder();
                sql.Append("SELECT count(*) as total ");
                // `idMenu` is a `long`, so concatenating it writes its decimal digits straight
                // into the SQL text.
                sql.Append(@"FROM Menu f where idMenu="+idMenu);
                command = new MySqlCommand(sql.ToString(), conn);
                conn.Open();
                object o = command.ExecuteScalar();
                int.TryParse(o.ToString(), out resul);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            // Because `count(*)` is used, duplicate ids still return true. For example, a count of
            // 2 gives true and a count of 0 gives false.
            return resul > 0;
        }
        #endregion
    }
}
