/*
 * Reads and writes the chart of accounts in the MySQL Cuenta table, maps its rows to Cuenta
 * entities, and handles account configurations and per-catalog lookups of clients, suppliers,
 * products and services. An account points to its parent in two ways: the SuperCuenta id column,
 * and CodigoAgrupador, which holds the parent's Codigo. The in-memory tree and level helpers
 * follow the code link, while code renumbering and several child queries follow SuperCuenta.
 * ToSaveSQL and ToUpdateSQL first run IsValidToStored or IsValidToUpdate, which climb the code
 * chain to reject a duplicate code or a TITULO or SUBTITULO that has an ancestor of the same type.
 * Methods that take an optional connection and transaction never open, commit or close the ones
 * they are given. Most errors are reported through ExceptionUtilKernel.HandleKernelException and
 * come back as false, 0, null or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using brateVex.utils;
using entities.orm.empresarial.contabilidad;
using Com.TorriVia.Utils;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using Com.TorriVia.Utils;
using pymeClient.entities.orm.empresarial.contabilidad;
using pymeClientPerformance.utilsStandalone;
using pymeClient.entities.dao.empresarial.contabilidad;
using pymeClient;
using entities.orm.empresarial;

namespace entities.dao.empresarial.contabilidad
{
    /// <summary>
    /// Objeto para el manejo del catalogo de cuentas contables.
    /// </summary>
    public class CuentaManagement : Behaviour<Cuenta>
    {
        /// <summary>
        /// Implementación del método para convertir un registro de datos en una entidad de negocio.
        /// </summary>
        /// <param name="row">Linea de datos.</param>
        /// <returns>Cueta</returns>
        public override Cuenta BindEntityClass(DataRow row)
        {
            // Maps one DataRow from the base-class readers (ToSelectById and the paged
            // ToSelectAll) to a Cuenta. Columns are read by name, so the row must carry every
            // column used here or the indexer throws. Numbers and dates go through TryParse, so a
            // DBNull or unparsable value leaves the property at the Cuenta default instead of
            // throwing. Flags go through IsFlagSet.
            Cuenta entity = new Cuenta();
            long l = 0;
            int i = 0;
            // d only receives TryParse output; DateRegister is assigned only when parsing
            // succeeds, so the initial DateTime.Now is never copied to the entity.
            DateTime d = DateTime.Now;

            // l and i are reused for every numeric column. A failed TryParse resets them to 0, but
            // nothing is assigned in that case, so a bad value cannot leak from one column into
            // the next.
            if (long.TryParse(row["IdCuenta"].ToString(), out l)) entity.IdCuenta = l;
            entity.Nombre = row["Nombre"].ToString();
            entity.Codigo = row["Codigo"].ToString();
            if (int.TryParse(row["Posicion"].ToString(), out i)) entity.Posicion = i;
            if (int.TryParse(row["Nivel"].ToString(), out i)) entity.Nivel = i;
            // Flags are only ever set to true here. A 0, NULL or unrecognised value leaves
            // whatever the new Cuenta starts with.
            if (IsFlagSet(row["IsEditable"])) entity.IsEditable = true;
            // A NULL IsNaturaleza leaves the property at its default. Any other value picks
            // Deudora when IsFlagSet accepts it ("1" or "True") and Acredora for everything else,
            // including "0".
            if (row["IsNaturaleza"] != DBNull.Value)
            {
                switch (IsFlagSet(row["IsNaturaleza"]) ? 1 : 0)
                {
                    case 0:
                        entity.IsNaturaleza = TypeNaturaleza.Acredora;
                        break;
                    case 1:
                        entity.IsNaturaleza = TypeNaturaleza.Deudora;
                        break;
                }
            }
            if (IsFlagSet(row["IsActivoPasivoCapital"])) entity.IsActivoPasivoCapital = true;
            if (IsFlagSet(row["IsEliminado"])) entity.IsEliminado = true;
            // The parent becomes a stub Cuenta that carries only IdCuenta, with no name or code. A
            // parent id of 0 or NULL leaves SuperCuenta unset, so root accounts have no parent
            // object.
            if (long.TryParse(row["SuperCuenta"].ToString(), out l) && l > 0) entity.SuperCuenta = new Cuenta { IdCuenta = l };
            if (IsFlagSet(row["IsActiva"])) entity.IsActiva = true;
            if (IsFlagSet(row["IsUsada"])) entity.IsUsada = true;
            entity.Descripcion = row["Descripcion"].ToString();
            if (long.TryParse(row["IdSucursal"].ToString(), out l)) entity.IdSucursal = l;
            if (long.TryParse(row["NumeroCuenta"].ToString(), out l)) entity.NumeroCuenta = l;
            entity.Moneda = row["Moneda"].ToString();
            // Only integers that equal one of the listed TypeCuenta members are copied. Any other
            // integer leaves Tipo at its default rather than storing an undefined enum value,
            // unlike ToSelectDesconectado, which casts directly.
            if (int.TryParse(row["Tipo"].ToString(), out i))
            {
                switch (i)
                {
                    case (int)TypeCuenta.NO_DEFINIDO:
                        entity.Tipo = TypeCuenta.NO_DEFINIDO;
                        break;
                    case (int)TypeCuenta.TITULO:
                        entity.Tipo = TypeCuenta.TITULO;
                        break;
                    case (int)TypeCuenta.SUBTITULO:
                        entity.Tipo = TypeCuenta.SUBTITULO;
                        break;
                    case (int)TypeCuenta.MAYOR:
                        entity.Tipo = TypeCuenta.MAYOR;
                        break;
                    case (int)TypeCuenta.AFECTABLE:
                        entity.Tipo = TypeCuenta.AFECTABLE;
                        break;
                }
            }
            entity.NumeroCuentaString = row["NumeroCuentaString"].ToString();
            if (DateTime.TryParse(row["DateRegister"].ToString(), out d)) entity.DateRegister = d;
            entity.CodigoAgrupadorSat = row["CodigoAgrupadorSat"].ToString();
            entity.CodigoLgcg = row["CodigoLGCG"].ToString();
            if (long.TryParse(row["Catalogo"].ToString(), out l)) entity.Catalogo = l;
            entity.CodigoAgrupador = row["CodigoAgrupador"].ToString();
            entity.CodigoContrapartida = row["CodigoContrapartida"].ToString();
            if (IsFlagSet(row["IsCuentaBancaria"])) entity.IsCuentaBancaria = true;
            entity.Banco = row["Banco"].ToString();
            entity.ClaveSatBanco = row["ClaveSatBanco"].ToString();
            // Same rule as Tipo: an integer that matches none of the listed TypeRubro members
            // leaves TipoRubro at the entity default.
            if (int.TryParse(row["TipoRubro"].ToString(), out i))
            {
                switch (i)
                {
                    case (int)TypeRubro.NO_DEFINIDO:
                        entity.TipoRubro = TypeRubro.NO_DEFINIDO;
                        break;
                    case (int)TypeRubro.ACTIVO:
                        entity.TipoRubro = TypeRubro.ACTIVO;
                        break;
                    case (int)TypeRubro.PASIVO:
                        entity.TipoRubro = TypeRubro.PASIVO;
                        break;
                    case (int)TypeRubro.CAPITAL:
                        entity.TipoRubro = TypeRubro.CAPITAL;
                        break;
                    case (int)TypeRubro.INGRESOS:
                        entity.TipoRubro = TypeRubro.INGRESOS;
                        break;
                    case (int)TypeRubro.COSTOS:
                        entity.TipoRubro = TypeRubro.COSTOS;
                        break;
                    case (int)TypeRubro.GASTOS:
                        entity.TipoRubro = TypeRubro.GASTOS;
                        break;
                    case (int)TypeRubro.ORDEN:
                        entity.TipoRubro = TypeRubro.ORDEN;
                        break;
                }
            }
            return entity;
        }

        /// <summary>
        /// Decides whether a raw column value means "on". A null reference and DBNull both become
        /// an empty string, so both count as false.
        /// </summary>
        private static bool IsFlagSet(object value)
        {
            string text = value == null ? String.Empty : value.ToString();
            // Accepts the text "1" (a tinyint column) or "True" in any case (a column surfaced as
            // System.Boolean). For example 1 gives true, true gives true, and "0", "" or "yes"
            // give false.
            return text == "1" || text.Equals(Boolean.TrueString, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Guardar una entidad de negocio
        /// </summary>
        /// <param name="connectionString">Cadena de conexión para almacenar el registro.</param>
        /// <param name="entityClass">Entidad de negocio a almacenar.</param>
        /// <returns>Identificador unico asignado.</returns>
        public long ToSave(string connectionString, Cuenta entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Builds named parameters for Recursos.script_insert_cuenta. The names must match that
            // script's placeholders; the list order does not matter because binding is by name.
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            parameters.Add(new MySqlParameter { ParameterName = "@Nombre", Value = entityClass.Nombre });
            parameters.Add(new MySqlParameter { ParameterName = "@Codigo", Value = entityClass.Codigo });
            parameters.Add(new MySqlParameter { ParameterName = "@Posicion", Value = entityClass.Posicion });
            parameters.Add(new MySqlParameter { ParameterName = "@Nivel", Value = entityClass.Nivel });
            parameters.Add(new MySqlParameter { ParameterName = "@IsEditable", Value = entityClass.IsEditable });
            // IsNaturaleza, Tipo and TipoRubro are passed as enum objects here, whereas
            // GenerateScriptInsertCuenta writes "true"/"false" and integer literals for the same
            // columns.
            parameters.Add(new MySqlParameter { ParameterName = "@IsNaturaleza", Value = entityClass.IsNaturaleza });
            parameters.Add(new MySqlParameter { ParameterName = "@IsActivoPasivoCapital", Value = entityClass.IsActivoPasivoCapital });
            parameters.Add(new MySqlParameter { ParameterName = "@IsEliminado", Value = entityClass.IsEliminado });
            // A root account, with no SuperCuenta or a parent id of 0, is stored with a NULL
            // parent rather than 0. ToUpdate and the SQL-text writers use the same convention.
            parameters.Add(new MySqlParameter { ParameterName = "@SuperCuenta", Value = entityClass.SuperCuenta != null && entityClass.SuperCuenta.IdCuenta > 0 ? (object)entityClass.SuperCuenta.IdCuenta : DBNull.Value });
            parameters.Add(new MySqlParameter { ParameterName = "@IsActiva", Value = entityClass.IsActiva });
            parameters.Add(new MySqlParameter { ParameterName = "@IsUsada", Value = entityClass.IsUsada });
            parameters.Add(new MySqlParameter { ParameterName = "@Descripcion", Value = entityClass.Descripcion });
            parameters.Add(new MySqlParameter { ParameterName = "@IdSucursal", Value = entityClass.IdSucursal });
            parameters.Add(new MySqlParameter { ParameterName = "@NumeroCuenta", Value = entityClass.NumeroCuenta });
            parameters.Add(new MySqlParameter { ParameterName = "@Moneda", Value = entityClass.Moneda });
            parameters.Add(new MySqlParameter { ParameterName = "@Tipo", Value = entityClass.Tipo });
            parameters.Add(new MySqlParameter { ParameterName = "@NumeroCuentaString", Value = entityClass.NumeroCuentaString });
            parameters.Add(new MySqlParameter { ParameterName = "@DateRegister", Value = entityClass.DateRegister });
            parameters.Add(new MySqlParameter { ParameterName = "@CodigoAgrupadorSat", Value = entityClass.CodigoAgrupadorSat });
            parameters.Add(new MySqlParameter { ParameterName = "@CodigoLGCG", Value = entityClass.CodigoLgcg });
            parameters.Add(new MySqlParameter { ParameterName = "@Catalogo", Value = entityClass.Catalogo });
            parameters.Add(new MySqlParameter { ParameterName = "@CodigoAgrupador", Value = entityClass.CodigoAgrupador });
            parameters.Add(new MySqlParameter { ParameterName = "@CodigoContraPartida", Value = entityClass.CodigoContrapartida });
            parameters.Add(new MySqlParameter { ParameterName = "@IsCuentaBancaria", Value = entityClass.IsCuentaBancaria });
            parameters.Add(new MySqlParameter { ParameterName = "@NumeroCuentaBancaria", Value = entityClass.NumeroCuentaBancaria });
            parameters.Add(new MySqlParameter { ParameterName = "@Banco", Value = entityClass.Banco });
            parameters.Add(new MySqlParameter { ParameterName = "@ClaveSatBanco", Value = entityClass.ClaveSatBanco });
            parameters.Add(new MySqlParameter { ParameterName = "@TipoRubro", Value = entityClass.TipoRubro });

            // The base class runs the insert, joining the caller's connection and transaction when
            // they are supplied, and returns the new id. The id is written back onto the passed
            // entity as well as returned.
            entityClass.IdCuenta = base.ToSave(connectionString, entityClass, Recursos.script_insert_cuenta, parameters.ToArray(), connection, transaction);
            return entityClass.IdCuenta;
        }

        /// <summary>
        /// Regresa el registro pedido.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="id">Identificador del registro.</param>
        /// <returns>Cuenta</returns>
        public Cuenta ToSelectById(string connectionString, long id)
        {
            // Delegates to the base reader with the select-by-id script and BindEntityClass as the
            // row mapper, so the result carries only a stub SuperCuenta holding the parent id.
            return base.ToSelectById(connectionString, Recursos.script_select_ByIdCuenta, id, BindEntityClass);
        }

        /// <summary>
        /// Obtiene todos los registros de la base de datos.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="bindDataSourceProgress">Función para el llamado de asignación de objetos a la fuente dedatos.</param>
        /// <param name="pageSize">Número de registros devuelto por busqueda.</param>
        public void ToSelectAll(string connectionString, CustomizeTool.BindEnumerable<Cuenta> bindDataSourceProgress, long pageSize = 200)
        {
            // The base class fetches pageSize rows at a time and hands each batch, already mapped
            // by BindEntityClass, to bindDataSourceProgress. The trailing nulls leave the base
            // reader's optional arguments unset.
            base.ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_Cuenta, BindEntityClass, pageSize, null, null, null);
        }

        /// <summary>
        /// Actualiza la entidad de negocio.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="cuenta">Entidad a actualizar.</param>
        public bool ToUpdate(string connectionString, Cuenta cuenta, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Updates every column of the row whose IdCuenta matches, using parameters. Ownership
            // rule: a supplied connection is neither opened nor closed here, and a supplied
            // transaction is neither committed nor rolled back here.
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction trans = null;
            bool saveComplete = false;
            try
            {
                // Allow User Variables is added only to a connection this method creates. It lets
                // the update script contain @-prefixed session variables without the connector
                // treating them as missing parameters.
                conn = connection != null ? connection : new MySqlConnection(connectionString + "; Allow User Variables=True;");
                command = new MySqlCommand(Recursos.script_update_Cuenta, conn);
                command.Parameters.AddWithValue("@IdCuenta", cuenta.IdCuenta);
                command.Parameters.AddWithValue("@Nombre", cuenta.Nombre);
                command.Parameters.AddWithValue("@Codigo", cuenta.Codigo);
                command.Parameters.AddWithValue("@Posicion", cuenta.Posicion);
                command.Parameters.AddWithValue("@Nivel", cuenta.Nivel);
                command.Parameters.AddWithValue("@IsEditable", cuenta.IsEditable);
                command.Parameters.AddWithValue("@IsNaturaleza", cuenta.IsNaturaleza);
                command.Parameters.AddWithValue("@IsActivoPasivoCapital", cuenta.IsActivoPasivoCapital);
                command.Parameters.AddWithValue("@IsEliminado", cuenta.IsEliminado);
                command.Parameters.AddWithValue("@SuperCuenta", cuenta.SuperCuenta != null && cuenta.SuperCuenta.IdCuenta > 0 ? (object)cuenta.SuperCuenta.IdCuenta : DBNull.Value);
                command.Parameters.AddWithValue("@IsActiva", cuenta.IsActiva);
                command.Parameters.AddWithValue("@IsUsada", cuenta.IsUsada);
                command.Parameters.AddWithValue("@Descripcion", cuenta.Descripcion);
                command.Parameters.AddWithValue("@IdSucursal", cuenta.IdSucursal);
                command.Parameters.AddWithValue("@NumeroCuenta", cuenta.NumeroCuenta);
                command.Parameters.AddWithValue("@Moneda", cuenta.Moneda);
                command.Parameters.AddWithValue("@Tipo", cuenta.Tipo);
                command.Parameters.AddWithValue("@NumeroCuentaString", cuenta.NumeroCuentaString);
                command.Parameters.AddWithValue("@DateRegister", cuenta.DateRegister);
                command.Parameters.AddWithValue("@CodigoAgrupadorSat", cuenta.CodigoAgrupadorSat);
                command.Parameters.AddWithValue("@CodigoLGCG", cuenta.CodigoLgcg);
                command.Parameters.AddWithValue("@Catalogo", cuenta.Catalogo);
                command.Parameters.AddWithValue("@CodigoAgrupador", cuenta.CodigoAgrupador);
                command.Parameters.AddWithValue("@CodigoContraPartida", cuenta.CodigoContrapartida);
                command.Parameters.AddWithValue("@IsCuentaBancaria", cuenta.IsCuentaBancaria);
                command.Parameters.AddWithValue("@NumeroCuentaBancaria", cuenta.NumeroCuentaBancaria);
                command.Parameters.AddWithValue("@Banco", cuenta.Banco);
                command.Parameters.AddWithValue("@ClaveSatBanco", cuenta.ClaveSatBanco);
                command.Parameters.AddWithValue("@TipoRubro", cuenta.TipoRubro);

                // The connection must be open before Prepare, which sends the statement to the
                // server. The transaction is taken only after that.
                if (connection == null) conn.Open();
                command.Prepare();
                trans = transaction != null ? transaction : conn.BeginTransaction();
                // saveComplete is set to true after the commit whatever the affected-row count, so
                // an IdCuenta that matches no row still reports success.
                saveComplete = command.ExecuteNonQuery() > 0;
                if (transaction == null && trans != null) trans.Commit();
                saveComplete = true;
            }
            catch (Exception ex)
            {
                // Rollback and error reporting happen only when this method began the transaction.
                // With a caller's transaction the exception is swallowed and false is returned,
                // and the caller decides whether to roll back.
                if (transaction == null && trans != null)
                {
                    trans.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                }
            }
            finally
            {
                // Closes only a connection created here; a caller's connection stays open for its
                // remaining work.
                if (connection == null && conn != null) conn.Close();
            }
            return saveComplete;
        }

        /// <summary>
        /// Borra el registro de la base de datos, para este caso marcamos como cuenta eliminada.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="cuenta">Registro a borrar</param>
        public bool ToDelete(string connectionString, Cuenta cuenta)
        {
            // A soft delete: the flag is set on the caller's own object, so the caller sees
            // IsEliminado true even if the update then fails. ToUpdate then writes every column on
            // its own connection.
            cuenta.IsEliminado = true;
            return ToUpdate(connectionString, cuenta, null, null);
        }

        /// <summary>
        /// Constructor para la creación de la funcionalidad de la entidad @Cuenta.
        /// </summary>
        public CuentaManagement()
        {
            // The base Behaviour class keeps an Entity instance; an empty Cuenta is supplied at
            // construction.
            Entity = new Cuenta();
        }

        /// <summary>
        /// Obtiene la lista de cuenta por id de catalogo de cuenta.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="listaCuentas">Lista inicial de cuentas.</param>
        /// <param name="listaCuentaContenedora">Lista escructurada de cuentas</param>
        /// <returns>lista de cuentas</returns>
        internal List<Cuenta> ToSelectAllRecursivo(string connectionString, List<Cuenta> listaCuentas, List<Cuenta> listaCuentaContenedora)
        {
            // Depth-first walk down SuperCuenta links. Each account is added to
            // listaCuentaContenedora, then its children are fetched and walked before its next
            // sibling, so the result is in pre-order. The container list is both filled in place
            // and returned.
            Cuenta cuentaHija = new Cuenta();
            try
            {
                foreach (Cuenta item in listaCuentas)
                {
                    // List.Contains relies on Cuenta's equality. Each query builds new objects, so
                    // this check only catches the same instance reached twice.
                    if (!listaCuentaContenedora.Contains(item))
                        listaCuentaContenedora.Add(item);

                    // Reassigning listaCuentas does not disturb the foreach, because the
                    // enumerator already holds the original list. The new value only feeds the
                    // recursive call, one query and connection per visited account.
                    listaCuentas = ToSelectAllHijasActivasByIdCuentaPadreDesconectadoBasico(connectionString, item.IdCuenta);
                    ToSelectAllRecursivo(connectionString, listaCuentas, listaCuentaContenedora);
                }
            }
            catch (Exception ex)
            {
                // A failure at any depth is reported and the walk stops at that level. The
                // accounts collected so far are still returned.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return listaCuentaContenedora;
        }

        /// <summary>
        /// Consulta todas las cuentas hijas por codigo agrupado.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="codigoAgrupador">Codigo agrupador.</param>
        /// <returns>Lista de cuentas.</returns>
        public List<Cuenta> ToSelectAllHijasActivasByIdCuentaPadre(string connectionString, string codigoAgrupador)
        {
            // Despite the name, this selects the non-deleted accounts whose CodigoAgrupador equals
            // the given code, that is, children by the code link. A null code is sent as an empty
            // string, which matches accounts stored with an empty group code.
            List<Cuenta> cuentaContabilidadLst = new List<Cuenta>();
            long IdCuenta = 0;
            string Nombre = "";
            string Codigo = "";
            int Posicion = 0;
            int Nivel = 0;
            bool IsEditable = false;
            bool IsNaturaleza = false;
            bool IsActivoPasivoCapital = false;
            string Descripcion = "";
            long IdSucursal = 0;
            long IdCuentaPadre = 0;
            Cuenta cuentaContabilidad;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                // Columns are read by position below, so this column order must stay in step with
                // the ordinals used in the loop. Sorting starts with IdCuenta, so Nivel and
                // Posicion only act as tie-breakers.
                command = new MySqlCommand("Select IdCuenta, Nombre, Codigo, Posicion, Nivel, IsEditable, IsNaturaleza,"
                    + "IsActivoPasivoCapital, Descripcion, IdSucursal, SuperCuenta from Cuenta c where c.CodigoAgrupador = @codigoAgrupador"
                    + " and c.IsEliminado = false order by c.IdCuenta,c.Nivel, c.Posicion ", conn);
                command.Parameters.AddWithValue("@codigoAgrupador", codigoAgrupador ?? String.Empty);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ada = new DataSet();
                da.Fill(ada);
                if (ada != null && ada.Tables != null && ada.Tables.Count > 0 && ada.Tables[0].Rows != null && ada.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ada.Tables[0].Rows.Count; i++)
                    {
                        // The three flags are reset for each row because they are only ever set to
                        // true below. Without the reset, a true from one row would carry over to
                        // the next.
                        IsEditable = false;
                        IsNaturaleza = false;
                        IsActivoPasivoCapital = false;
                        long.TryParse(ada.Tables[0].Rows[i][0].ToString(), out IdCuenta);
                        Nombre = ada.Tables[0].Rows[i][1] + "";
                        Codigo = ada.Tables[0].Rows[i][2] + "";
                        int.TryParse(ada.Tables[0].Rows[i][3].ToString(), out Posicion);
                        int.TryParse(ada.Tables[0].Rows[i][4].ToString(), out Nivel);
                        // Flags here must read exactly "1". A column surfaced as Boolean ("True")
                        // counts as false here, unlike IsFlagSet.
                        if (ada.Tables[0].Rows[i][5] != null && ada.Tables[0].Rows[i][5].ToString().Equals("1"))
                        {
                            IsEditable = true;
                        }
                        if (ada.Tables[0].Rows[i][6] != null && ada.Tables[0].Rows[i][6].ToString().Equals("1"))
                        {
                            IsNaturaleza = true;
                        }
                        if (ada.Tables[0].Rows[i][7] != null && ada.Tables[0].Rows[i][7].ToString().Equals("1"))
                        {
                            IsActivoPasivoCapital = true;
                        }
                        Descripcion = ada.Tables[0].Rows[i][8] + "";
                        long.TryParse(ada.Tables[0].Rows[i][9].ToString(), out IdSucursal);
                        long.TryParse(ada.Tables[0].Rows[i][10].ToString(), out IdCuentaPadre);
                        cuentaContabilidad = new Cuenta();
                        cuentaContabilidad.IdCuenta = IdCuenta;
                        cuentaContabilidad.Nombre = Nombre;
                        cuentaContabilidad.Codigo = Codigo;
                        cuentaContabilidad.Posicion = Posicion;
                        cuentaContabilidad.Nivel = Nivel;
                        cuentaContabilidad.IsEditable = IsEditable;
                        cuentaContabilidad.IsNaturaleza = (IsNaturaleza ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora);
                        cuentaContabilidad.IsActivoPasivoCapital = IsActivoPasivoCapital;
                        cuentaContabilidad.Descripcion = Descripcion;
                        cuentaContabilidad.IdSucursal = IdSucursal;
                        // Each child that has a parent triggers a full ToSelectDesconectado, which
                        // is one more query and connection per row, so the parent arrives with all
                        // its columns.
                        if (IdCuentaPadre > 0) cuentaContabilidad.SuperCuenta = ToSelectDesconectado(connectionString, IdCuentaPadre);
                        cuentaContabilidadLst.Add(cuentaContabilidad);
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

            return cuentaContabilidadLst;
        }

        /// <summary>
        /// Metodo recursivo que cambia la validación de los codigos subsecuentes de la cuenta padre.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="idCuentaPadre">Identificador de la cuenta padre.</param>
        /// <returns>true si se actualizó correctamente.</returns>
        internal bool CambiaPatronCodigoRecursivo(string connectionString, long idCuentaPadre)
        {
            // Rewrites the codes of all non-deleted descendants (found through SuperCuenta) so
            // that each child's code is its parent's code, a hyphen, and the child's NumeroCuenta.
            // Example: parent "1-02" with a child numbered 5 gives "1-02-5", and that child's
            // child numbered 3 gives "1-02-5-3". The recursion goes depth first, one level per
            // call.
            bool saveComplete = false;
            List<Cuenta> listaCuentas = null;
            Cuenta cuenta = new Cuenta();
            Cuenta cuentaUpdate = new Cuenta();
            try
            {
                // The parent is re-read from the database, so its current code is used even if the
                // caller's copy is stale. If it is not found, the null dereference below lands in
                // the catch and false is returned.
                cuenta = ToSelectDesconectado(connectionString, idCuentaPadre);
                // The child list is read before any update. Only Codigo changes, never
                // SuperCuenta, so the list stays valid while it is rewritten.
                listaCuentas = ToSelectAllDesconectadoByCuentaPadre(connectionString, idCuentaPadre);
                foreach (Cuenta item in listaCuentas)
                {
                    cuentaUpdate = new Cuenta();
                    // Each child is reloaded with all its columns because ToUpdateSQL writes every
                    // column; updating the partial row from the list would blank the fields that
                    // list does not carry.
                    cuentaUpdate = ToSelectDesconectado(connectionString, item.IdCuenta);
                    cuentaUpdate.Codigo = cuenta.Codigo + "-" + cuentaUpdate.NumeroCuenta;
                    // Each ToUpdateSQL runs in its own transaction and reports its own errors.
                    // Codes already rewritten stay committed if a later one fails, and the boolean
                    // results of this call and of the recursion are not checked.
                    ToUpdateSQL(connectionString, cuentaUpdate);
                    CambiaPatronCodigoRecursivo(connectionString, cuentaUpdate.IdCuenta);
                }
                saveComplete = true;
            }
            catch (Exception ex)
            {
                saveComplete = false;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            return saveComplete;
        }

        /// <summary>
        /// Lista todos los registros sin estructurar recursividad.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <returns>Lista de cuenta.</returns>
        internal List<Cuenta> ToSelectAllDesconectado(string connectionString)
        {
            // Loads every non-deleted account in every catalog, reading columns by position,
            // including CodigoAgrupador at the twelfth position. Each account with a SuperCuenta
            // costs one more ToSelectDesconectado round trip, so N accounts can mean up to N + 1
            // connections.
            List<Cuenta> cuentasContabilidadLst = new List<Cuenta>();
            long IdCuenta = 0;
            string Nombre = "";
            string Codigo = "";
            int Posicion = 0;
            int Nivel = 0;
            bool IsEditable = false;
            bool IsNaturaleza = false;
            bool IsActivoPasivoCapital = false;
            string Descripcion = "";
            long IdSucursal = 0;
            long IdCuentaPadre = 0;
            Cuenta cuentaContabilidad;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("Select IdCuenta, Nombre, Codigo, Posicion, Nivel, IsEditable, IsNaturaleza,"
                    + "IsActivoPasivoCapital, Descripcion, IdSucursal, SuperCuenta, CodigoAgrupador from Cuenta c where c.IsEliminado = false "
                    + "order by c.IdCuenta,c.Nivel, c.Posicion ", conn);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ada = new DataSet();
                da.Fill(ada);
                if (ada != null && ada.Tables != null && ada.Tables.Count > 0 && ada.Tables[0].Rows != null && ada.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ada.Tables[0].Rows.Count; i++)
                    {
                        // The flags are reset per row because the checks below only set them to
                        // true.
                        IsEditable = false;
                        IsNaturaleza = false;
                        IsActivoPasivoCapital = false;
                        long.TryParse(ada.Tables[0].Rows[i][0].ToString(), out IdCuenta);
                        Nombre = ada.Tables[0].Rows[i][1] + "";
                        Codigo = ada.Tables[0].Rows[i][2] + "";
                        int.TryParse(ada.Tables[0].Rows[i][3].ToString(), out Posicion);
                        int.TryParse(ada.Tables[0].Rows[i][4].ToString(), out Nivel);
                        if (ada.Tables[0].Rows[i][5] != null && ada.Tables[0].Rows[i][5].ToString().Equals("1"))
                        {
                            IsEditable = true;
                        }
                        if (ada.Tables[0].Rows[i][6] != null && ada.Tables[0].Rows[i][6].ToString().Equals("1"))
                        {
                            IsNaturaleza = true;
                        }
                        if (ada.Tables[0].Rows[i][7] != null && ada.Tables[0].Rows[i][7].ToString().Equals("1"))
                        {
                            IsActivoPasivoCapital = true;
                        }
                        Descripcion = ada.Tables[0].Rows[i][8] + "";
                        long.TryParse(ada.Tables[0].Rows[i][9].ToString(), out IdSucursal);
                        long.TryParse(ada.Tables[0].Rows[i][10].ToString(), out IdCuentaPadre);
                        cuentaContabilidad = new Cuenta();
                        cuentaContabilidad.IdCuenta = IdCuenta;
                        cuentaContabilidad.Nombre = Nombre;
                        cuentaContabilidad.Codigo = Codigo;
                        cuentaContabilidad.Posicion = Posicion;
                        cuentaContabilidad.Nivel = Nivel;
                        cuentaContabilidad.IsEditable = IsEditable;
                        cuentaContabilidad.IsNaturaleza = (IsNaturaleza ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora);
                        cuentaContabilidad.IsActivoPasivoCapital = IsActivoPasivoCapital;
                        cuentaContabilidad.Descripcion = Descripcion;
                        cuentaContabilidad.IdSucursal = IdSucursal;
                        // CodigoAgrupador is what SortCatalogo uses to find children, so the tree
                        // built by ToSelectAllTree depends on this column rather than on
                        // SuperCuenta.
                        cuentaContabilidad.CodigoAgrupador = ada.Tables[0].Rows[i][11] + "";
                        if (IdCuentaPadre > 0) cuentaContabilidad.SuperCuenta = ToSelectDesconectado(connectionString, IdCuentaPadre);
                        cuentasContabilidadLst.Add(cuentaContabilidad);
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

            return cuentasContabilidadLst;
        }

        /// <summary>
        /// Lista dos registros con recursividad.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <returns>Lista de cuenta.</returns>
        internal List<Cuenta> ToSelectAllTree(string connectionString)
        {

            // Reads the flat list of every non-deleted account and reorders it into
            // parent-then-children order through the code link.
            List<Cuenta> cuentasContabilidadLst = ToSelectAllDesconectado(connectionString);
            List<Cuenta> orderCatalogo = new List<Cuenta>();
            SortCatalogo(cuentasContabilidadLst, ref orderCatalogo);
            return orderCatalogo;
        }

        /// <summary>
        /// Builds the same ordered tree from a single joined query. The argument is passed on as
        /// the catalog id, because ToSelectAllDesconectadoSinRecursividad filters c0.Catalogo by
        /// it.
        /// </summary>
        public List<Cuenta> ToSelectAllTreeSinRecursividad(string connectionString, long idSucursal)
        {

            List<Cuenta> cuentasContabilidadLst = ToSelectAllDesconectadoSinRecursividad(connectionString, idSucursal);
            List<Cuenta> orderCatalogo = new List<Cuenta>();
            SortCatalogo(cuentasContabilidadLst, ref orderCatalogo);
            return orderCatalogo;
        }

        /// <summary>
        /// Generador del arbol de datos.
        /// </summary>
        /// <param name="catalogo">Lista de datos genericos.</param>
        /// <param name="ordenada">Lista de datos para estructurar.</param>
        internal static void SortCatalogo(List<Cuenta> catalogo, ref List<Cuenta> ordenada)
        {
            // Starts a walk from every account in input order. An id already placed is skipped, so
            // each account appears once, at the first point it is reached. If a child comes before
            // its parent in the input, the child is placed first; inputs sorted by Codigo usually
            // put parents first.
            foreach (Cuenta cuenta in catalogo)
                RecursivoToSellectAll(catalogo, cuenta, ref ordenada);
        }

        /// <summary>
        /// Regresa del catalogo de cuentas una lista ordenada.
        /// </summary>
        /// <param name="catalogo">catalogo actual</param>
        /// <returns>Lista ordenada.</returns>
        public static List<Cuenta> SortCatalogo(List<Cuenta> catalogo)
        {
            // Same ordering as the ref overload, but returns a new list instead of filling one
            // supplied by the caller.
            List<Cuenta> ordenada = new List<Cuenta>();
            foreach (Cuenta cuenta in catalogo)
                RecursivoToSellectAll(catalogo, cuenta, ref ordenada);

            return ordenada;
        }

        /// <summary>
        /// Método recursivo para ordenar el catalogo de cuentas por padre.
        /// </summary>
        /// <param name="lista">Lista inicial</param>
        /// <param name="padre">Cuenta padre hijas.</param>
        /// <param name="ordenada">lista ordenada.</param>
        /// <returns>Lista ordenada.</returns>
        internal static List<Cuenta> RecursivoToSellectAll(List<Cuenta> lista, Cuenta padre, ref List<Cuenta> ordenada)
        {
            //buscar las subcuentas
            List<Cuenta> hijos = lista.Where(e => !String.IsNullOrEmpty(e.CodigoAgrupador) && e.CodigoAgrupador.Equals(padre.Codigo)).ToList();

            // Children are the accounts whose CodigoAgrupador equals this account's Codigo
            // (ordinal, case-sensitive comparison), and they are visited in Posicion order. The
            // parent goes in before its children, which gives pre-order. Example: "1" with
            // children "1-1" (Posicion 2) and "1-2" (Posicion 1) yields 1, 1-2, 1-1.
            if (!Contains(padre, ordenada))
                ordenada.Add(padre);
            // recorrer los hijos
            foreach (Cuenta item in hijos.OrderBy(e => e.Posicion))
            {
                // The recursive call already adds the child ahead of its own children. The
                // following check only prevents a second copy, so the child keeps its pre-order
                // slot.
                RecursivoToSellectAll(lista, item, ref ordenada);
                if (!Contains(item, ordenada))
                    ordenada.Add(item);
            }
            // Returns the same list that ordenada refers to, so callers can use either the return
            // value or the ref argument.
            return ordenada;
        }

        /// <summary>
        /// Verifica si la lista contiene el registro indicado.
        /// </summary>
        /// <param name="cuenta">Cuenta a buscar.</param>
        /// <param name="lista">Lista a buscar.</param>
        /// <returns>Si contiene o no.</returns>
        internal static bool Contains(Cuenta cuenta, List<Cuenta> lista)
        {
            // Compares by IdCuenta only. Two unsaved accounts that both have IdCuenta 0 therefore
            // count as the same one, and only the first of them reaches the ordered output.
            bool contains = false;
            foreach (Cuenta item in lista)
            {
                if (item.IdCuenta == cuenta.IdCuenta)
                {
                    contains = true;
                    break;
                }
            }
            return contains;
        }//fin de contains

        private string GetScriptToSelectCuenta()
        {
            // Column list shared by ToSelectDesconectado, which appends a WHERE clause that uses
            // the alias c. IFNULL turns a NULL Tipo into -1, and NULL Catalogo and TipoRubro into
            // 0, so the later Parse calls get digits instead of an empty string.
            string script = string.Empty;
            script = "Select " +
                "IdCuenta, " +
                "Nombre, " +
                "Codigo, " +
                "Posicion, " +
                "Nivel, " +
                "IsEditable, " +
                "IsNaturaleza, " +
                "IsActivoPasivoCapital, " +
                "Descripcion, " +
                "IdSucursal, " +
                "SuperCuenta, " +
                "NumeroCuenta " +
                " ,Moneda " +
                " ,IFNull(Tipo,-1) as Tipo " +
                " ,NumeroCuentaString " +
                " ,DateRegister " +
                " ,CodigoAgrupadorSat " +
                " ,CodigoLGCG " +
                " ,IFNull(Catalogo,0) as Catalogo " +
                " ,CodigoAgrupador " +
                " ,CodigoContrapartida " +
                " ,IsCuentaBancaria " +
                " ,NumeroCuentaBancaria " +
                " ,Banco " +
                " ,ClaveSatBanco " +
                " ,IfNull(TipoRubro,0) as TipoRubro " +
                " from Cuenta c ";
            return script;
        }

        /// <summary>
        /// Obtiene una cuenta por su identificador o por la clausula indicada.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <returns>Cuenta</returns>
        public Cuenta ToSelectDesconectado(string connectionString, long IdCuenta, MySqlConnection connection = null, MySqlTransaction transaction = null, string clausulaWhere = "")
        {

            // Loads one account with every column and returns the first matching row, or null when
            // nothing matches or an error is caught. The default clause selects a non-deleted
            // account by id. A non-empty clausulaWhere replaces that clause entirely, in which
            // case the IdCuenta argument is ignored; ToSelectDesconectadoByCodigo passes 0.
            long IdCuentaTmp = 0;
            string Nombre = "";
            string Codigo = "";
            int Posicion = 0;
            int Nivel = 0;
            bool IsEditable = false;
            bool IsNaturaleza = false;
            bool IsActivoPasivoCapital = false;
            string Descripcion = "";
            long IdSucursal = 0;
            long IdCuentaPadre = 0;
            long NumeroCuenta = 0;
            Cuenta cuentaContabilidad = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction tr = null;
            DateTime date = DateTime.Now;
            try
            {
                conn = connection != null ? connection : new MySqlConnection(connectionString);
                if (connection == null) conn.Open();
                // Without a caller transaction, one is begun only to run this read; closing the
                // connection in the finally block ends it.
                tr = transaction != null ? transaction : conn.BeginTransaction();

                // IdCuenta is a long, so only digits are concatenated into the default clause. A
                // caller-built clausulaWhere is used exactly as given.
                if (String.IsNullOrEmpty(clausulaWhere)) clausulaWhere = " where c.IsEliminado = false and c.IdCuenta=" + IdCuenta;
                command = new MySqlCommand(GetScriptToSelectCuenta() + clausulaWhere, conn, tr);
                // 3600 seconds, one hour, before the command gives up.
                command.CommandTimeout = 3600;
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds != null && ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Resets the locals for each row, although the loop leaves after the first
                        // row.
                        IdCuentaTmp = 0;
                        Nombre = "";
                        Codigo = "";
                        Posicion = 0;
                        Nivel = 0;
                        IsEditable = false;
                        IsNaturaleza = false;
                        IsActivoPasivoCapital = false;
                        Descripcion = "";
                        IdSucursal = 0;
                        IdCuentaPadre = 0;
                        NumeroCuenta = 0;
                        date = DateTime.Now;

                        long.TryParse(ds.Tables[0].Rows[i]["IdCuenta"].ToString(), out IdCuentaTmp);
                        Nombre = ds.Tables[0].Rows[i]["Nombre"] + "";
                        Codigo = ds.Tables[0].Rows[i]["Codigo"] + "";
                        int.TryParse(ds.Tables[0].Rows[i]["Posicion"].ToString(), out Posicion);
                        int.TryParse(ds.Tables[0].Rows[i]["Nivel"].ToString(), out Nivel);

                        if (ds.Tables[0].Rows[i]["IsEditable"] != null && ds.Tables[0].Rows[i]["IsEditable"].ToString().Equals("1"))
                        {
                            IsEditable = true;
                        }
                        if (ds.Tables[0].Rows[i]["IsNaturaleza"] != null && ds.Tables[0].Rows[i]["IsNaturaleza"].ToString().Equals("1"))
                        {
                            IsNaturaleza = true;
                        }
                        if (ds.Tables[0].Rows[i]["IsActivoPasivoCapital"] != null && ds.Tables[0].Rows[i]["IsActivoPasivoCapital"].ToString().Equals("1"))
                        {
                            IsActivoPasivoCapital = true;
                        }
                        Descripcion = ds.Tables[0].Rows[i]["Descripcion"] + "";
                        long.TryParse(ds.Tables[0].Rows[i]["IdSucursal"].ToString(), out IdSucursal);
                        long.TryParse(ds.Tables[0].Rows[i]["SuperCuenta"].ToString(), out IdCuentaPadre);
                        long.TryParse(ds.Tables[0].Rows[i]["NumeroCuenta"].ToString(), out NumeroCuenta);
                        cuentaContabilidad = new Cuenta();
                        cuentaContabilidad.IdCuenta = IdCuentaTmp;
                        cuentaContabilidad.Nombre = Nombre;
                        cuentaContabilidad.Codigo = Codigo;
                        cuentaContabilidad.Posicion = Posicion;
                        cuentaContabilidad.Nivel = Nivel;
                        cuentaContabilidad.IsEditable = IsEditable;
                        cuentaContabilidad.IsNaturaleza = (IsNaturaleza ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora);
                        cuentaContabilidad.IsActivoPasivoCapital = IsActivoPasivoCapital;
                        cuentaContabilidad.Descripcion = Descripcion;
                        cuentaContabilidad.IdSucursal = IdSucursal;
                        cuentaContabilidad.NumeroCuenta = NumeroCuenta;

                        cuentaContabilidad.Moneda = ds.Tables[0].Rows[i]["Moneda"].ToString();

                        int tipoCuentaInt = 0;
                        int.TryParse(ds.Tables[0].Rows[i]["Tipo"].ToString(), out tipoCuentaInt);
                        // Tipo is cast without a range check, so a NULL column (reported as -1 by
                        // the script) or any other integer is stored as a raw enum value.
                        // BindEntityClass leaves Tipo at its default instead.
                        cuentaContabilidad.Tipo = (TypeCuenta)tipoCuentaInt;

                        cuentaContabilidad.NumeroCuentaString = ds.Tables[0].Rows[i]["NumeroCuentaString"].ToString();

                        // DBNull is not null, so this check passes for a NULL DateRegister, and
                        // DateTime.Parse then receives an empty string and throws. The catch below
                        // returns the Cuenta with only the fields assigned up to this point.
                        if (ds.Tables[0].Rows[i]["DateRegister"] != null)
                            date = DateTime.Parse(ds.Tables[0].Rows[i]["DateRegister"].ToString());
                        cuentaContabilidad.DateRegister = date;

                        cuentaContabilidad.CodigoAgrupadorSat = ds.Tables[0].Rows[i]["CodigoAgrupadorSat"].ToString();
                        cuentaContabilidad.CodigoLgcg = ds.Tables[0].Rows[i]["CodigoLGCG"].ToString();
                        // long.Parse here and int.Parse for TipoRubro rely on the IFNULL defaults
                        // in GetScriptToSelectCuenta; without them a NULL would reach Parse as an
                        // empty string and throw.
                        cuentaContabilidad.Catalogo = long.Parse(ds.Tables[0].Rows[i]["Catalogo"].ToString());
                        cuentaContabilidad.CodigoAgrupador = ds.Tables[0].Rows[i]["CodigoAgrupador"].ToString();
                        cuentaContabilidad.CodigoContrapartida = ds.Tables[0].Rows[i]["CodigoContrapartida"].ToString();

                        if (ds.Tables[0].Rows[i]["IsCuentaBancaria"] != null && ds.Tables[0].Rows[i]["IsCuentaBancaria"].ToString().Equals("1"))
                            cuentaContabilidad.IsCuentaBancaria = true;
                        cuentaContabilidad.NumeroCuentaBancaria = ds.Tables[0].Rows[i]["NumeroCuentaBancaria"].ToString();
                        cuentaContabilidad.Banco = ds.Tables[0].Rows[i]["Banco"].ToString();
                        cuentaContabilidad.ClaveSatBanco = ds.Tables[0].Rows[i]["ClaveSatBanco"].ToString();
                        cuentaContabilidad.TipoRubro = (TypeRubro)int.Parse(ds.Tables[0].Rows[i]["TipoRubro"].ToString());

                        // Only the first row is mapped. With a custom clause that matches several
                        // accounts, the order of the result decides which one is returned.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closes only a connection opened here, so callers that pass their own connection
                // can keep using it afterwards.
                if (connection == null && conn != null) conn.Close();
            }

            return cuentaContabilidad;
        }

        /// <summary>
        /// Consulta una lista de cuentas.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <returns>Lista de cuenta.</returns>
        internal List<Cuenta> ToSelectAllDesconectadoSinRecursividad(string connectionString, long idCatalogo)
        {
            // Lists every account of one catalog together with its parent in a single query,
            // instead of one lookup per row. The parent is matched by code within the same catalog
            // through a LEFT JOIN. Unlike the other list readers, deleted accounts are not
            // filtered out.
            List<Cuenta> cuentasContabilidadLst = new List<Cuenta>();
            long IdCuenta = 0;
            string Nombre = "";
            string Codigo = "";
            int Posicion = 0;
            int Nivel = 0;
            bool IsEditable = false;
            bool IsNaturaleza = false;
            bool IsActivoPasivoCapital = false;
            string Descripcion = "";
            long IdSucursal = 0;
            long IdCuentaPadre = 0;
            Cuenta cuentaContabilidad = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            StringBuilder query = new StringBuilder();
            query.Append("SELECT c0.IdCuenta, c0.Nombre, c0.Codigo, c0.Posicion, c0.Nivel, c0.IsEditable," +
                        "c0.IsNaturaleza,c0.IsActivoPasivoCapital, c0.IsEliminado,c0.SuperCuenta, c0.IsActiva, c0.IsUsada, c0.Descripcion, c0.IdSucursal, " +
                        "c0.NumeroCuenta, c0.CodigoAgrupador "
                        + ",c1.IdCuenta AS IdPadre, c1.Nombre AS NombrePadre, c1.Codigo AS CodigoPadre, c1.Posicion AS PosicionPadre, " +
                        "c1.Nivel AS NivelPadre, c1.IsEditable AS IsEditablePadre"
                        + ", c1.IsNaturaleza AS IsNaturalezaPadre,c1.IsActivoPasivoCapital AS IsActivoPasivoCapitalPadre, c1.IsEliminado AS"
                        + " IsEliminadoPadre,c1.SuperCuenta AS SuperCuentaPadre, c1.CodigoAgrupador as CodigoAgrupadorPadre, c1.IsActiva AS IsActivaPadre"
                        + ", c1.IsUsada AS IsUsadaPadre, c1.Descripcion AS DescripcionPadre, c1.IdSucursal AS IdSucursalPadre, c1.NumeroCuenta AS NumeroCuentaPadre "
                        + "FROM \tCuenta c0 LEFT OUTER JOIN Cuenta c1"
                        + " ON c0.CodigoAgrupador=c1.Codigo and c1.Catalogo = " + idCatalogo);
            // The parent, found by grouping code, is joined only from the same catalog, and
            // accounts without such a parent are still listed.
            query.Append(" WHERE c0.Catalogo = " + idCatalogo);
            // Rows come sorted by Codigo first. SortCatalogo then rebuilds the parent-child order
            // from the code link, so this sort only sets the starting order.
            query.Append("  order by c0.Codigo, c0.SuperCuenta, c0.Nivel , c0.Posicion ");


            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(query.ToString(), conn);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds != null && ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {

                        // The parent columns are read under their aliases (IdPadre, NombrePadre
                        // and so on) further down; the unaliased names here always refer to the
                        // account itself.
                        long.TryParse(ds.Tables[0].Rows[i]["IdCuenta"].ToString(), out IdCuenta);
                        Nombre = ds.Tables[0].Rows[i]["Nombre"] + "";
                        Codigo = ds.Tables[0].Rows[i]["Codigo"] + "";
                        int.TryParse(ds.Tables[0].Rows[i]["Posicion"].ToString(), out Posicion);
                        int.TryParse(ds.Tables[0].Rows[i]["Nivel"].ToString(), out Nivel);
                        if (ds.Tables[0].Rows[i]["IsEditable"] != null && ds.Tables[0].Rows[i]["IsEditable"].ToString().Equals("1"))
                        {
                            IsEditable = true;
                        }
                        if (ds.Tables[0].Rows[i]["IsNaturaleza"] != null && ds.Tables[0].Rows[i]["IsNaturaleza"].ToString().Equals("1"))
                        {
                            IsNaturaleza = true;
                        }
                        if (ds.Tables[0].Rows[i]["IsActivoPasivoCapital"] != null && ds.Tables[0].Rows[i]["IsActivoPasivoCapital"].ToString().Equals("1"))
                        {
                            IsActivoPasivoCapital = true;
                        }
                        Descripcion = ds.Tables[0].Rows[i]["Descripcion"] + "";
                        long.TryParse(ds.Tables[0].Rows[i]["IdSucursal"].ToString(), out IdSucursal);
                        long.TryParse(ds.Tables[0].Rows[i]["SuperCuenta"].ToString(), out IdCuentaPadre);

                        cuentaContabilidad = new Cuenta();
                        cuentaContabilidad.IdCuenta = IdCuenta;
                        cuentaContabilidad.Nombre = Nombre;
                        cuentaContabilidad.Codigo = Codigo;
                        cuentaContabilidad.Posicion = Posicion;
                        cuentaContabilidad.Nivel = Nivel;
                        cuentaContabilidad.IsEditable = IsEditable;
                        cuentaContabilidad.IsNaturaleza = (IsNaturaleza ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora);
                        cuentaContabilidad.IsActivoPasivoCapital = IsActivoPasivoCapital;
                        cuentaContabilidad.Descripcion = Descripcion;
                        cuentaContabilidad.IdSucursal = IdSucursal;
                        // A NULL group code becomes an empty string through ToString, so it is
                        // treated like an empty one and the account gets no SuperCuenta.
                        cuentaContabilidad.CodigoAgrupador = ds.Tables[0].Rows[i]["CodigoAgrupador"].ToString();
                        try
                        {
                            // When a group code is set but no account in the catalog has that
                            // code, the joined columns are NULL. The parent is then built with
                            // IdCuenta 0 and empty texts rather than being left out.
                            if (!String.IsNullOrEmpty(cuentaContabilidad.CodigoAgrupador))
                            {
                                Cuenta cuentaContabilidadPadre = new Cuenta();
                                // The row's locals are reused for the parent. The account's values
                                // have already been copied into cuentaContabilidad, so overwriting
                                // them is harmless.
                                long.TryParse(ds.Tables[0].Rows[i]["IdPadre"].ToString(), out IdCuenta);
                                Nombre = ds.Tables[0].Rows[i]["NombrePadre"] + "";
                                Codigo = ds.Tables[0].Rows[i]["CodigoPadre"] + "";
                                int.TryParse(ds.Tables[0].Rows[i]["PosicionPadre"].ToString(), out Posicion);
                                int.TryParse(ds.Tables[0].Rows[i]["NivelPadre"].ToString(), out Nivel);
                                if (ds.Tables[0].Rows[i]["IsEditablePadre"] != null && ds.Tables[0].Rows[i]["IsEditablePadre"].ToString().Equals("1"))
                                {
                                    IsEditable = true;
                                }
                                else IsEditable = false;
                                if (ds.Tables[0].Rows[i]["IsNaturalezaPadre"] != null && ds.Tables[0].Rows[i]["IsNaturalezaPadre"].ToString().Equals("1"))
                                {
                                    IsNaturaleza = true;
                                }
                                else IsNaturaleza = false;
                                if (ds.Tables[0].Rows[i]["IsActivoPasivoCapitalPadre"] != null && ds.Tables[0].Rows[i]["IsActivoPasivoCapitalPadre"].ToString().Equals("1"))
                                {
                                    IsActivoPasivoCapital = true;
                                }
                                else IsActivoPasivoCapital = false;
                                Descripcion = ds.Tables[0].Rows[i]["DescripcionPadre"] + "";
                                long.TryParse(ds.Tables[0].Rows[i]["IdSucursalPadre"].ToString(), out IdSucursal);
                                long.TryParse(ds.Tables[0].Rows[i]["SuperCuentaPadre"].ToString(), out IdCuentaPadre);

                                cuentaContabilidadPadre.IdCuenta = IdCuenta;
                                cuentaContabilidadPadre.Nombre = Nombre;
                                cuentaContabilidadPadre.Codigo = Codigo;
                                cuentaContabilidadPadre.Posicion = Posicion;
                                cuentaContabilidadPadre.Nivel = Nivel;
                                cuentaContabilidadPadre.IsEditable = IsEditable;
                                cuentaContabilidadPadre.IsNaturaleza = (IsNaturaleza ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora);
                                cuentaContabilidadPadre.IsActivoPasivoCapital = IsActivoPasivoCapital;
                                cuentaContabilidadPadre.Descripcion = Descripcion;
                                cuentaContabilidadPadre.IdSucursal = IdSucursal;
                                cuentaContabilidadPadre.CodigoAgrupador = ds.Tables[0].Rows[i]["CodigoAgrupadorPadre"].ToString();
                                // The parent is built only from the joined columns and carries no
                                // parent of its own. EsDesendiente therefore stops one level up on
                                // these objects.
                                cuentaContabilidad.SuperCuenta = cuentaContabilidadPadre;

                            }
                        }
                        catch { }
                        cuentasContabilidadLst.Add(cuentaContabilidad);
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

            return cuentasContabilidadLst;
        }

        /// <summary>
        /// Determina si una cuenta es hija de otra.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="antepasado">Cuenta padre</param>
        /// <param name="cuenta">Cuenta hija</param>
        public bool EsDesendiente(string connectionString, Cuenta antepasado, Cuenta cuenta)
        {
            // Walks up the in-memory SuperCuenta chain and returns true when any ancestor has
            // antepasado's IdCuenta. Example: with C loaded under B under A, C's parent B does not
            // match, so the walk moves to B, whose parent A does. The database is not queried, so
            // the walk reaches only as far as the loaded parent objects go.
            if (cuenta.SuperCuenta != null && cuenta.SuperCuenta.IdCuenta == antepasado.IdCuenta)
                return true;
            else
            {
                if (cuenta.SuperCuenta != null)
                    return EsDesendiente(connectionString, antepasado, cuenta.SuperCuenta);
                else
                    return false;
            }
        }

        /// <summary>
        /// Consulta una lista con base a la cuenta padre indicada, obtiene registros desconectados.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="idCuentaPadre">Identificador de la cuenta padre.</param>
        /// <returns>Lista de cuenta.</returns>
        private List<Cuenta> ToSelectAllDesconectadoByCuentaPadre(string connectionString, long idCuentaPadre)
        {
            // Lists the non-deleted direct children of one account by the SuperCuenta id;
            // CambiaPatronCodigoRecursivo uses it. Each child re-reads its parent, which is the
            // same idCuentaPadre every time, at one extra query per row.
            List<Cuenta> cuentaContabilidadLst = new List<Cuenta>();
            long IdCuenta = 0;
            string Nombre = "";
            string Codigo = "";
            int Posicion = 0;
            int Nivel = 0;
            bool IsEditable = false;
            bool IsNaturaleza = false;
            bool IsActivoPasivoCapital = false;
            string Descripcion = "";
            long IdSucursal = 0;
            long IdCuentaPadre = 0;
            Cuenta cuentaContabilidad;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                // idCuentaPadre is a long, so only digits are concatenated. A parent of 0 matches
                // nothing, because root rows hold NULL and NULL = 0 is not true in SQL.
                command = new MySqlCommand("Select IdCuenta, Nombre, Codigo, Posicion, Nivel, IsEditable, IsNaturaleza,"
                    + "IsActivoPasivoCapital, Descripcion, IdSucursal, SuperCuenta from Cuenta c where c.SuperCuenta = "
                    + idCuentaPadre + " and c.IsEliminado = false order by c.IdCuenta,c.Nivel, c.Posicion ", conn);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ada = new DataSet();
                da.Fill(ada);
                if (ada != null && ada.Tables != null && ada.Tables.Count > 0 && ada.Tables[0].Rows != null && ada.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ada.Tables[0].Rows.Count; i++)
                    {
                        long.TryParse(ada.Tables[0].Rows[i][0].ToString(), out IdCuenta);
                        Nombre = ada.Tables[0].Rows[i][1] + "";
                        Codigo = ada.Tables[0].Rows[i][2] + "";
                        int.TryParse(ada.Tables[0].Rows[i][3].ToString(), out Posicion);
                        int.TryParse(ada.Tables[0].Rows[i][4].ToString(), out Nivel);
                        if (ada.Tables[0].Rows[i][5] != null && ada.Tables[0].Rows[i][5].ToString().Equals("1"))
                        {
                            IsEditable = true;
                        }
                        if (ada.Tables[0].Rows[i][6] != null && ada.Tables[0].Rows[i][6].ToString().Equals("1"))
                        {
                            IsNaturaleza = true;
                        }
                        if (ada.Tables[0].Rows[i][7] != null && ada.Tables[0].Rows[i][7].ToString().Equals("1"))
                        {
                            IsActivoPasivoCapital = true;
                        }
                        Descripcion = ada.Tables[0].Rows[i][8] + "";
                        long.TryParse(ada.Tables[0].Rows[i][9].ToString(), out IdSucursal);
                        long.TryParse(ada.Tables[0].Rows[i][10].ToString(), out IdCuentaPadre);
                        cuentaContabilidad = new Cuenta();
                        cuentaContabilidad.IdCuenta = IdCuenta;
                        cuentaContabilidad.Nombre = Nombre;
                        cuentaContabilidad.Codigo = Codigo;
                        cuentaContabilidad.Posicion = Posicion;
                        cuentaContabilidad.Nivel = Nivel;
                        cuentaContabilidad.IsEditable = IsEditable;
                        cuentaContabilidad.IsNaturaleza = (IsNaturaleza ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora);
                        cuentaContabilidad.IsActivoPasivoCapital = IsActivoPasivoCapital;
                        cuentaContabilidad.Descripcion = Descripcion;
                        cuentaContabilidad.IdSucursal = IdSucursal;
                        if (IdCuentaPadre > 0) cuentaContabilidad.SuperCuenta = ToSelectDesconectado(connectionString, IdCuentaPadre);
                        cuentaContabilidadLst.Add(cuentaContabilidad);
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

            return cuentaContabilidadLst;
        }

        /// <summary>
        /// Obtiene solo las cuentas base en las que se basará el programa para estructurar nivel del catalogo de cuenta.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="idCatalogo">Identificador del catalogo</param>
        /// <returns>Lista de cuentas</returns>
        public List<Cuenta> ToSelectOnlyBasesDesconectado(string connectionString, long idCatalogo)
        {
            // Returns the roots of a catalog: non-deleted accounts whose CodigoAgrupador is NULL
            // or empty, which are the starting points SortCatalogo and the level helpers climb
            // towards.
            List<Cuenta> cuentasContabilidadLst = new List<Cuenta>();
            long IdCuenta = 0;
            string Nombre = "";
            string Codigo = "";
            int Posicion = 0;
            int Nivel = 0;
            bool IsEditable = false;
            bool IsNaturaleza = false;
            bool IsActivoPasivoCapital = false;
            string Descripcion = "";
            long IdSucursal = 0;
            long IdCuentaPadre = 0;
            Cuenta cuentaContabilidad;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                // IfNull folds NULL and empty group codes together, so both count as roots. The
                // filter applies only to c.Catalogo; accounts from other catalogs never appear.
                command = new MySqlCommand("Select IdCuenta, Nombre, Codigo, Posicion, Nivel, IsEditable, IsNaturaleza,"
                    + "IsActivoPasivoCapital, Descripcion, IdSucursal, SuperCuenta, TipoRubro from Cuenta c where IfNull(c.codigoAgrupador,'')='' and c.IsEliminado = false "
                    + " and c.Catalogo=" + idCatalogo
                    + " order by c.IdCuenta,c.Nivel, c.Posicion ", conn);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ada = new DataSet();
                da.Fill(ada);
                if (ada != null && ada.Tables != null && ada.Tables.Count > 0 && ada.Tables[0].Rows != null && ada.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ada.Tables[0].Rows.Count; i++)
                    {
                        long.TryParse(ada.Tables[0].Rows[i][0].ToString(), out IdCuenta);
                        Nombre = ada.Tables[0].Rows[i][1] + "";
                        Codigo = ada.Tables[0].Rows[i][2] + "";
                        int.TryParse(ada.Tables[0].Rows[i][3].ToString(), out Posicion);
                        int.TryParse(ada.Tables[0].Rows[i][4].ToString(), out Nivel);
                        if (ada.Tables[0].Rows[i][5] != null && ada.Tables[0].Rows[i][5].ToString().Equals("1"))
                        {
                            IsEditable = true;
                        }
                        if (ada.Tables[0].Rows[i][6] != null && ada.Tables[0].Rows[i][6].ToString().Equals("1"))
                        {
                            IsNaturaleza = true;
                        }
                        if (ada.Tables[0].Rows[i][7] != null && ada.Tables[0].Rows[i][7].ToString().Equals("1"))
                        {
                            IsActivoPasivoCapital = true;
                        }
                        Descripcion = ada.Tables[0].Rows[i][8] + "";
                        long.TryParse(ada.Tables[0].Rows[i][9].ToString(), out IdSucursal);
                        long.TryParse(ada.Tables[0].Rows[i][10].ToString(), out IdCuentaPadre);
                        cuentaContabilidad = new Cuenta();
                        cuentaContabilidad.IdCuenta = IdCuenta;
                        cuentaContabilidad.Nombre = Nombre;
                        cuentaContabilidad.Codigo = Codigo;
                        cuentaContabilidad.Posicion = Posicion;
                        cuentaContabilidad.Nivel = Nivel;
                        cuentaContabilidad.IsEditable = IsEditable;
                        cuentaContabilidad.IsNaturaleza = (IsNaturaleza ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora);
                        cuentaContabilidad.IsActivoPasivoCapital = IsActivoPasivoCapital;
                        cuentaContabilidad.Descripcion = Descripcion;
                        cuentaContabilidad.IdSucursal = IdSucursal;
                        // A root by code link can still carry a SuperCuenta id. When it does, the
                        // parent is loaded with a separate query.
                        if (IdCuentaPadre > 0) cuentaContabilidad.SuperCuenta = ToSelectDesconectado(connectionString, IdCuentaPadre);
                        cuentasContabilidadLst.Add(cuentaContabilidad);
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

            return cuentasContabilidadLst;
        }

        /// <summary>
        /// Determina si la cuenta contable pertenece a alguna poliza.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="idCuenta">Cuenta a validar</param>
        /// <returns>Si pertenece o no</returns>
        public bool CuentaPerteneceAPoliza(string connectionString, long idCuenta, int yearEjercicio = 0)
        {
            // Answers whether any live movement references the account: a non-deleted Movimiento
            // row inside a non-deleted Asiento. A positive yearEjercicio adds a condition on the
            // year of FechaAsiento to the join; 0 or less checks every year.
            bool pertenece = false;
            IEnumerable<Movimiento> movimientoSelect = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                // The conditions on IsEliminado and the year sit in the inner join's ON clause,
                // which for an inner join filters exactly as a WHERE would. A single returned row
                // is enough to answer true.
                command = new MySqlCommand("Select Distinct IdMovimiento from movimiento m "
                    + "inner join cuenta c on c.IdCuenta = m.Cuenta "
                    + " inner join asiento a on a.IdAsiento=m.Poliza and a.IsEliminado=false "
                    + (yearEjercicio > 0 ? " and Year(a.FechaAsiento)=" + yearEjercicio : "")
                    + " and m.IsEliminado=false"
                    + " where  m.Cuenta = " + idCuenta, conn);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ada = new DataSet();
                da.Fill(ada);
                if (ada != null && ada.Tables != null && ada.Tables.Count > 0 && ada.Tables[0].Rows != null && ada.Tables[0].Rows.Count > 0)
                {
                    pertenece = true;
                }
            }
            catch (Exception ex)
            {
                // On a failed query the account is reported as not belonging to any asiento,
                // because pertenece keeps its initial false.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return pertenece;
        }

        public List<Cuenta> ToSelectAllOnlyBasesDesconectadoBySucursal(string connectionString, long id)
        {
            // Lists the non-deleted level-0 accounts with a non-negative Posicion for one branch
            // (IdSucursal). No parent is loaded, so SuperCuenta stays unset on every result.
            List<Cuenta> cuentasContabilidadLst = new List<Cuenta>();
            long IdCuenta = 0;
            string Nombre = "";
            string Codigo = "";
            int Posicion = 0;
            int Nivel = 0;
            bool IsEditable = false;
            bool IsNaturaleza = false;
            bool IsActivoPasivoCapital = false;
            string Descripcion = "";
            long IdSucursal = 0;
            Cuenta cuentaContabilidad;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("Select IdCuenta, Nombre, Codigo, Posicion, Nivel, IsEditable, IsNaturaleza,"
                    + "IsActivoPasivoCapital, Descripcion, IdSucursal from Cuenta c where c.IsEliminado = false "
                    + "and c.Posicion >= 0 and c.Nivel = 0 AND IdSucursal = " + id, conn);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ada = new DataSet();
                da.Fill(ada);
                if (ada != null && ada.Tables != null && ada.Tables.Count > 0 && ada.Tables[0].Rows != null && ada.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ada.Tables[0].Rows.Count; i++)
                    {
                        long.TryParse(ada.Tables[0].Rows[i][0].ToString(), out IdCuenta);
                        Nombre = ada.Tables[0].Rows[i][1] + "";
                        Codigo = ada.Tables[0].Rows[i][2] + "";
                        int.TryParse(ada.Tables[0].Rows[i][3].ToString(), out Posicion);
                        int.TryParse(ada.Tables[0].Rows[i][4].ToString(), out Nivel);
                        if (ada.Tables[0].Rows[i][5] != null && ada.Tables[0].Rows[i][5].ToString().Equals("1"))
                        {
                            IsEditable = true;
                        }
                        if (ada.Tables[0].Rows[i][6] != null && ada.Tables[0].Rows[i][6].ToString().Equals("1"))
                        {
                            IsNaturaleza = true;
                        }
                        if (ada.Tables[0].Rows[i][7] != null && ada.Tables[0].Rows[i][7].ToString().Equals("1"))
                        {
                            IsActivoPasivoCapital = true;
                        }
                        Descripcion = ada.Tables[0].Rows[i][8] + "";
                        long.TryParse(ada.Tables[0].Rows[i][9].ToString(), out IdSucursal);
                        cuentaContabilidad = new Cuenta();
                        cuentaContabilidad.IdCuenta = IdCuenta;
                        cuentaContabilidad.Nombre = Nombre;
                        cuentaContabilidad.Codigo = Codigo;
                        cuentaContabilidad.Posicion = Posicion;
                        cuentaContabilidad.Nivel = Nivel;
                        cuentaContabilidad.IsEditable = IsEditable;
                        cuentaContabilidad.IsNaturaleza = (IsNaturaleza ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora);
                        cuentaContabilidad.IsActivoPasivoCapital = IsActivoPasivoCapital;
                        cuentaContabilidad.Descripcion = Descripcion;
                        cuentaContabilidad.IdSucursal = IdSucursal;

                        cuentasContabilidadLst.Add(cuentaContabilidad);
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

            return cuentasContabilidadLst;
        }
        
        /// <summary>
        /// Inserts one account as literal SQL and returns its new id, or 0. Validation runs before
        /// the try block on its own connection, so a CodeException for a missing code, a missing
        /// catalog, a duplicate code or a type conflict reaches the caller instead of being
        /// swallowed. Passing cuentaTraspaso moves that account's movements for yearTraspaso onto
        /// the new account in the same transaction.
        /// </summary>
        public long ToSaveSQL(string connectionString, Cuenta element, MySqlConnection connection = null, MySqlTransaction transaction = null, Cuenta cuentaTraspaso = null, int yearTraspaso=0)
        {
            long id = 0;
            if (IsValidToStored(connectionString, element, null, null))
            {
                MySqlCommand command = null;
                MySqlConnection conn = null;
                MySqlTransaction tr = null;
                try
                {
                    conn = connection != null ? connection : new MySqlConnection(connectionString);
                    StringBuilder query = new StringBuilder();

                    query.Append(GenerateScriptInsertCuenta(element));

                    if (connection == null) conn.Open();
                    tr = transaction != null ? transaction : conn.BeginTransaction();
                    command = new MySqlCommand(query.ToString(), conn, tr);
                    // The script ends with SELECT LAST_INSERT_ID(), and ExecuteScalar returns the
                    // first column of the first result set, which is that id. LAST_INSERT_ID is
                    // per connection, so it must run on the same connection as the INSERT, as it
                    // does here.
                    var newId = command.ExecuteScalar();
                    long.TryParse(newId.ToString(), out id);

                    // Moves the movements of the old account, only those whose non-deleted asiento
                    // falls in yearTraspaso, onto the new id. Sharing the transaction means the
                    // new account and the moved movements commit or roll back together. With the
                    // default yearTraspaso of 0 the year condition can only match asientos whose
                    // year reads as 0.
                    if (cuentaTraspaso != null && cuentaTraspaso.IdCuenta > 0)
                    {
                        command = new MySqlCommand(String.Format(" Update Movimiento m Join Asiento a on " +
                            " m.Poliza=a.IdAsiento and Year(a.FechaAsiento)={0} and a.IsEliminado=false and m.Cuenta={1} set Cuenta={2} ",
                            yearTraspaso, cuentaTraspaso.IdCuenta, id), conn, tr);
                        var afected = command.ExecuteNonQuery();
                    }

                    // The commit happens here only when this method began the transaction. With a
                    // caller's transaction, the new id is visible to that caller but becomes
                    // permanent only when the caller commits.
                    if (transaction == null) tr.Commit();
                    element.IdCuenta = id;
                    EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.INFO, "BK_05_CONT_001",
                        String.Format(Resources.BK_05_CONT_001, element.Codigo, element.CodigoAgrupador,
                        element.CodigoAgrupadorSat, element.IsNaturaleza, element.Catalogo.ToString()));
                }
                catch (Exception ex)
                {                                        
                    // The rollback happens only when this method owns the transaction. The failure
                    // is logged with the account's code data and then reported, and the method
                    // returns the current value of id.
                    if (transaction == null && tr != null) tr.Rollback();
                    EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.ERROR, "BK_05_CONT_002",
                        String.Format(Resources.BK_05_CONT_002, element.Codigo, element.CodigoAgrupador,
                        element.CodigoAgrupadorSat, element.IsNaturaleza, element.Catalogo.ToString()), ex);
                    ExceptionUtilKernel.HandleKernelException(ex, false, true, false);
                }
                finally
                {
                    if (connection == null && conn != null) conn.Close();
                }
            }
            return id;
        }

        /// <summary>
        /// Genera el script de inserción de la cuenta indicada.
        /// </summary>
        /// <param name="element">Cuenta a insertar.</param>
        /// <returns>Script de inserción que regresa el identificador asignado.</returns>
        public static string GenerateScriptInsertCuenta(Cuenta element)
        {
            // Fills the positional placeholders of Recursos.scriptInsertCuenta. The 28 values are
            // bound to {0} through {27} in the order the inline labels show, so the template must
            // use the same order. Text values are escaped here; the quotes around them come from
            // the template.
            string script = string.Empty;
            StringBuilder query = new StringBuilder();

            query.Append(string.Format(Recursos.scriptInsertCuenta,
                          //Nombre
                          EscapeText(String.IsNullOrEmpty(element.Nombre) ? String.Empty : element.Nombre),
                          //Codigo
                          EscapeText(String.IsNullOrEmpty(element.Codigo) ? String.Empty : element.Codigo),
                          //Posicion
                          element.Posicion.ToString(),
                          //Nivel
                          element.Nivel.ToString(),
                          //IsEditable
                          element.IsEditable.ToString(),
                          //IsNaturaleza
                          element.IsNaturaleza == TypeNaturaleza.Deudora ? "true" : "false",
                          //IsActivoPasivoCapital
                          element.IsActivoPasivoCapital.ToString(),
                          //IsEliminado
                          element.IsEliminado.ToString(),
                          //SuperCuenta
                          element.SuperCuenta != null && element.SuperCuenta.IdCuenta > 0 ? element.SuperCuenta.IdCuenta.ToString() : "NULL",
                          //IsActiva
                          element.IsActiva.ToString(),
                          //IsUsada
                          element.IsUsada.ToString(),
                          //Descripcion
                          EscapeText(element.Descripcion),
                          //IdSucursal
                          element.IdSucursal > 0 ? element.IdSucursal.ToString() : "NULL",
                          //NumeroCuenta
                          element.NumeroCuenta.ToString(),
                          //Moneda
                          EscapeText(element.Moneda),
                          //Tipo
                          ((int)element.Tipo).ToString(),
                          //NumeroCuentaString
                          EscapeText(element.NumeroCuentaString),
                          //DateRegister
                          ConnectionUtil.GetDateInMysqlToString(element.DateRegister),
                          //CodigoAgrupadorSat
                          EscapeText(element.CodigoAgrupadorSat),
                          //CodigoLGCG
                          EscapeText(element.CodigoLgcg),
                          //Catalogo
                          element.Catalogo.ToString(),
                          //CodigoAgrupador
                          EscapeText(element.CodigoAgrupador),
                          //CodigoContraPartida
                          EscapeText(element.CodigoContrapartida),
                          //IsCuentaBancaria
                          element.IsCuentaBancaria.ToString(),
                          //NumeroCuentaBancaria
                          EscapeText(element.NumeroCuentaBancaria),
                          //Banco
                          EscapeText(element.Banco),
                          //ClaveSatBanco
                          EscapeText(element.ClaveSatBanco),
                          //TipoRubro
                          (int)element.TipoRubro
                          ));
            // Appended so that one ExecuteScalar returns the new auto-increment id of the row just
            // inserted. Both ToSaveSQL overloads depend on this.
            query.Append(" SELECT LAST_INSERT_ID();");
            script = query.ToString();
            return script;
        }

        private static string EscapeText(string value)
        {
            // MySqlHelper.EscapeString escapes quote and backslash characters so the value can sit
            // inside a quoted SQL literal. Null stays null, and string.Format then prints it as
            // nothing.
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Modifica el registro de las cuentas.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="cuenta">Cuenta a actualizar.</param>
        public bool ToUpdateSQL(string connectionString, Cuenta cuenta, List<Cuenta> updateCuentasTipoRubro = null, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Writes every account column as literal SQL and returns true when the UPDATE changed
            // at least one row. Validation runs inside the same transaction, and a CodeException
            // it throws is caught below, so the caller gets false rather than the exception,
            // unlike ToSaveSQL. Passing updateCuentasTipoRubro also copies this account's
            // TipoRubro onto those accounts.
            bool saveComplete = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction tr = null;

            try
            {
                conn = connection != null ? connection : new MySqlConnection(connectionString);
                StringBuilder query = new StringBuilder();

                // The placeholder order differs from the insert: IdCuenta is {22}, between
                // CodigoContraPartida and IsCuentaBancaria, and no Catalogo value is supplied. The
                // template must follow this order, or values land in the wrong columns.
                query.Append(string.Format(Recursos.scriptUpdateCuenta,
                              //Nombre =
                              EscapeText(!String.IsNullOrEmpty(cuenta.Nombre) ? cuenta.Nombre : String.Empty),
                              //Codigo = 
                              EscapeText(!String.IsNullOrEmpty(cuenta.Codigo) ? cuenta.Codigo : String.Empty),
                              //Posicion = 
                              cuenta.Posicion.ToString(),
                              //Nivel =
                              cuenta.Nivel.ToString(),
                              //IsEditable =
                              cuenta.IsEditable.ToString(),
                              //IsNaturaleza =
                              cuenta.IsNaturaleza == TypeNaturaleza.Deudora ? "true" : "false",
                              //IsActivoPasivoCapital =
                              cuenta.IsActivoPasivoCapital.ToString(),
                              //IsEliminado =
                              cuenta.IsEliminado.ToString(),
                              //SuperCuenta =
                              cuenta.SuperCuenta != null && cuenta.SuperCuenta.IdCuenta > 0 ? cuenta.SuperCuenta.IdCuenta.ToString() : "null",
                              //IsActiva =
                              cuenta.IsActiva.ToString(),
                              //IsUsada = 
                              cuenta.IsUsada.ToString(),
                              //Descripcion =
                              EscapeText(!String.IsNullOrEmpty(cuenta.Descripcion) ? cuenta.Descripcion : String.Empty),
                              //IdSucursal =
                              cuenta.IdSucursal.ToString(),
                              //NumeroCuenta =
                              cuenta.NumeroCuenta.ToString(),
                              //Moneda =
                              EscapeText(!String.IsNullOrEmpty(cuenta.Moneda) ? cuenta.Moneda : String.Empty),
                              //Tipo =
                              ((int)cuenta.Tipo).ToString(),
                              //NumeroCuentaString =
                              EscapeText(!String.IsNullOrEmpty(cuenta.NumeroCuentaString) ? cuenta.NumeroCuentaString : String.Empty),
                              //DateRegister =
                              ConnectionUtil.GetDateInMysqlToString(cuenta.DateRegister),
                              //CodigoAgrupadorSat =
                              EscapeText(!String.IsNullOrEmpty(cuenta.CodigoAgrupadorSat) ? cuenta.CodigoAgrupadorSat : String.Empty),
                              //CodigoLGCG =
                              EscapeText(!String.IsNullOrEmpty(cuenta.CodigoLgcg) ? cuenta.CodigoLgcg : String.Empty),
                              //CodigoAgrupador =
                              EscapeText(!String.IsNullOrEmpty(cuenta.CodigoAgrupador) ? cuenta.CodigoAgrupador : String.Empty),
                              //CodigoContraPartida =
                              EscapeText(!String.IsNullOrEmpty(cuenta.CodigoContrapartida) ? cuenta.CodigoContrapartida : String.Empty),
                              cuenta.IdCuenta.ToString(),
                              //IsCuentaBancaria
                              cuenta.IsCuentaBancaria.ToString(),
                              //NumeroCuentaBancaria
                              EscapeText(cuenta.NumeroCuentaBancaria),
                              //Banco
                              EscapeText(cuenta.Banco),
                              //ClaveSatBanco
                              EscapeText(cuenta.ClaveSatBanco),
                              //TipoRubro
                               (int)cuenta.TipoRubro
                              ));
                // The SQL text is built before the connection opens. A formatting error therefore
                // fails before any transaction exists, which is why the catch checks tr for null.
                if (connection == null) conn.Open();
                tr = transaction != null ? transaction : conn.BeginTransaction();
                // IsValidToUpdate either returns true or throws, so in practice this branch is
                // always taken when no exception occurs.
                if (IsValidToUpdate(connectionString, cuenta, conn, tr))
                {
                    command = new MySqlCommand(query.ToString(), conn, tr);
                    saveComplete = command.ExecuteNonQuery() > 0;

                    // Each listed account has its TipoRubro overwritten in the caller's own object
                    // and is then written on the shared connection and transaction, so it commits
                    // together with the main update. ToUpdateTipoRubro reports its own errors
                    // without rethrowing, so one failing account does not stop the others or the
                    // commit. NO_DEFINIDO is never cascaded.
                    if (cuenta.TipoRubro != TypeRubro.NO_DEFINIDO && updateCuentasTipoRubro != null)
                    {
                        foreach (Cuenta c in updateCuentasTipoRubro)
                        {
                            c.TipoRubro = cuenta.TipoRubro;
                            ToUpdateTipoRubro(connectionString, c, conn, tr);
                        }
                    }

                    // The commit and the success log happen only after both the main update and
                    // the cascade have run.
                    if (tr != null && transaction == null) tr.Commit();
                    EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.INFO, "BK_06_CONT_001",
                        String.Format(Resources.BK_06_CONT_001, cuenta.Codigo, cuenta.CodigoAgrupador,
                        cuenta.CodigoAgrupadorSat, cuenta.IsNaturaleza, cuenta.Catalogo.ToString()));
                }
            }
            catch (Exception ex)
            {                
                // Rolls back only a transaction this method began, so a caller's transaction is
                // left for the caller to handle.
                if (tr != null && transaction == null) tr.Rollback();
                EmpresaSingleton.ReportInLogSingle(Utility.ELogLevel.ERROR, "BK_06_CONT_002",
                       String.Format(Resources.BK_06_CONT_002, cuenta.Codigo, cuenta.CodigoAgrupador,
                       cuenta.CodigoAgrupadorSat, cuenta.IsNaturaleza, cuenta.Catalogo.ToString()), ex);
                ExceptionUtilKernel.HandleKernelException(ex, false, true, false);
            }
            finally
            {
                if (conn != null && connection == null) conn.Close();
            }
            return saveComplete;
        }

        /// <summary>
        /// Saves one account configuration. An IdConfiguracionCuenta above 0 updates that row;
        /// otherwise a new row is inserted. For an insert, an account with IdCuenta 0 is first
        /// created through ToSaveSQL on the same connection and transaction, so the account and its
        /// configuration commit together. The result is true when the update changed a row or the
        /// insert returned a positive id.
        /// </summary>
        public bool ToUpdateTipoConfiguracion(string connectionString, pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta configuracion, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool success = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction tr = null;

            try
            {
                conn = connection != null ? connection : new MySqlConnection(connectionString);
                StringBuilder query = new StringBuilder();

                if (connection == null) conn.Open();
                tr = transaction != null ? transaction : conn.BeginTransaction();

                if (configuracion.IdConfiguracionCuenta > 0)
                {
                    // The update placeholders run {0} account id (0 when no account is set), {1}
                    // TipoConfiguracion, {2} and {3} the escaped key and value, {4} IsConfigurado,
                    // {5} TipoAsiento, {6} TipoMovimiento and {7} the configuration id.
                    query.Append(String.Format(Recursos.ScriptUpdateConfiguracionCuenta,
                        //Cuenta=
                        configuracion.Cuenta != null ? configuracion.Cuenta.IdCuenta.ToString() : "0",
                        //TipoConfiguracion=
                        (int)configuracion.TipoConfiguracion,
                        //KeyConfiguracion=
                        EscapeText(configuracion.KeyConfiguracion),
                        //ValueConfiguracion=
                        EscapeText(configuracion.ValueConfiguracion),
                        //IsConfigurado=
                        configuracion.IsConfigurado,
                        //TipoAsiento=
                        (int)configuracion.TipoAsiento,
                        //TipoMovimiento=
                        (int)configuracion.TipoMovimiento,
                        //IdConfiguracionCuenta=
                        configuracion.IdConfiguracionCuenta));

                    command = new MySqlCommand(query.ToString(), conn, tr);
                    success = command.ExecuteNonQuery() > 0;

                    if (transaction == null && tr != null) tr.Commit();
                }
                else
                {
                    // A new configuration needs an account. This exception is caught below, so the
                    // caller only sees false.
                    if (configuracion.Cuenta == null)
                        throw new Exception("Para almacenar la configuracion es necesario tener una cuenta asignada");
                    // A validation failure in ToSaveSQL throws out of that call, and the catch
                    // here then rolls back this method's own transaction.
                    if (configuracion.Cuenta.IdCuenta == 0)
                        configuracion.Cuenta.IdCuenta = ToSaveSQL(connectionString, configuracion.Cuenta, conn, tr);
                    // The insert always stores IsConfigurado as true, whatever the object holds.
                    query.Append(String.Format(Recursos.ScriptInsertConfiguracionCuenta,
                        //Cuenta=
                       configuracion.Cuenta != null ? configuracion.Cuenta.IdCuenta.ToString() : "0",
                        //TipoConfiguracion=
                       (int)configuracion.TipoConfiguracion,
                        //KeyConfiguracion=
                       EscapeText(configuracion.KeyConfiguracion),
                        //ValueConfiguracion=
                       EscapeText(configuracion.ValueConfiguracion),
                        //IsConfigurado=
                       true,
                        //TipoAsiento=
                       (int)configuracion.TipoAsiento,
                        //TipoMovimiento=
                       (int)configuracion.TipoMovimiento));
                    query.Append(" SELECT LAST_INSERT_ID();");
                    command = new MySqlCommand(query.ToString(), conn, tr);
                    long idInsert = 0;
                    var result = command.ExecuteScalar();
                    // The commit comes before the result is parsed, so a configuration with an
                    // unreadable id is still saved even though false is returned.
                    if (transaction == null && tr != null) tr.Commit();
                    long.TryParse(result.ToString(), out idInsert);
                    success = idInsert > 0;
                }
            }
            catch (Exception ex)
            {                
                if (transaction == null && tr != null) tr.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, false, true, true);
            }
            finally
            {
                if (connection == null && conn != null) conn.Close();
            }
            return success;
        }

        /// <summary>
        /// Writes only TipoRubro for one account. An IdCuenta of 0 or less runs no SQL and returns
        /// false.
        /// </summary>
        public bool ToUpdateTipoRubro(string connectionString, Cuenta cuenta, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool success = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction tr = null;

            try
            {
                conn = connection != null ? connection : new MySqlConnection(connectionString);
                StringBuilder query = new StringBuilder();

                if (connection == null) conn.Open();
                tr = transaction != null ? transaction : conn.BeginTransaction();

                if (cuenta.IdCuenta > 0)
                {
                    query.Append(String.Format(" Update cuenta set TipoRubro={0} where IdCuenta={1}",
                        //Tiporubro=
                       (int)cuenta.TipoRubro,
                        //Cuenta=
                       cuenta.IdCuenta));

                    command = new MySqlCommand(query.ToString(), conn, tr);
                    success = command.ExecuteNonQuery() > 0;

                    if (transaction == null && tr != null) tr.Commit();
                }
            }
            catch (Exception ex)
            {
                if (transaction == null && tr != null) tr.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, false, true, true);
            }
            finally
            {
                if (connection == null && conn != null) conn.Close();
            }
            return success;
        }

        /// <summary>
        /// Saves a list of configurations in one transaction on one connection. Each item is marked
        /// IsConfigurado and saved through the single-item overload, which neither commits nor
        /// closes the shared connection. That overload catches its own errors, so a failing item
        /// does not undo the rest.
        /// </summary>
        public bool ToUpdateTipoConfiguracion(string connectionString, List<pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta> configuracion, CustomizeTool.ReportProgress reportProgress)
        {
            bool success = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction tr = null;

            try
            {
                conn = new MySqlConnection(connectionString);                
                conn.Open();

                tr=conn.BeginTransaction();

                int i = 0;
                foreach (pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta configuracionItem in configuracion)
                {
                    configuracionItem.IsConfigurado = true;
                    ToUpdateTipoConfiguracion(connectionString, configuracionItem, conn, tr);
                    // The integer division happens before the result is converted to float. With 3
                    // items the reports are 0, 33 and 66, each made before the counter advances,
                    // and then a final 100.
                    float progres = (i * 100 / configuracion.Count);
                    i++;
                    reportProgress(progres);
                }
                // An empty list skips the loop, so there is no division by zero; the method still
                // reports 100 and commits an empty transaction.
                reportProgress(100);
                tr.Commit();
                success = true;
            }
            catch (Exception ex)
            {
                if(tr!=null)tr.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, false, true, true);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return success;
        }

        /// <summary>
        /// Writes TipoRubro for a list of accounts in one transaction, with the same progress steps
        /// and per-item error handling as the configuration batch above.
        /// </summary>
        public bool ToUpdateTipoRubro(string connectionString, List<Cuenta> cuentas, CustomizeTool.ReportProgress reportProgress)
        {
            bool success = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction tr = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                conn.Open();

                tr = conn.BeginTransaction();

                int i = 0;
                foreach (Cuenta cuentaItem in cuentas)
                {
                    ToUpdateTipoRubro(connectionString, cuentaItem, conn, tr);
                    float progres = (i * 100 / cuentas.Count);
                    i++;
                    reportProgress(progres);
                }
                reportProgress(100);
                tr.Commit();
                success = true;
            }
            catch (Exception ex)
            {
                if (tr != null) tr.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, false, true, true);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return success;
        }



        /// <summary>
        /// Borra el registro indicado.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="idCuenta">Identificador de la cuenta.</param>
        /// <returns>true si se completo la operación de manera correcta.</returns>
        public bool ToDeleteSQL(string connectionString, long idCuenta)
        {
            // Sends two statements in one command and no transaction: a soft delete of the
            // account, then a hard delete of its ConfiguracionCuenta rows. The result is true when
            // ExecuteNonQuery reports a positive count.
            bool deleted = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                // idCuenta is a long, so only digits reach the text. Unlike ToDelete, no entity is
                // changed and no validation runs.
                command = new MySqlCommand(String.Format("Update cuenta set IsEliminado=true WHERE IdCuenta = {0}; delete from ConfiguracionCuenta " +
                    " WHERE Cuenta = {0}; ",idCuenta), conn);                
                conn.Open();
                deleted = command.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return deleted;
        }

        /// <summary>
        /// Obtiene un registro sql de cuenta por codigo y sucursal.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="codigoC">Codigo a buscar.</param>
        /// <param name="idSucursalC">Identificador de la sucursal.</param>
        /// <returns>Cuenta</returns>
        public Cuenta ToSelectSQLByCodigoAndSucursal(string connectionString, string codigoC, long idSucursalC)
        {
            // Finds a non-deleted account by exact code within one branch. The code is bound as a
            // parameter and the branch id is concatenated as a number. When several rows match,
            // the loop keeps overwriting the result, so the last row wins; none gives null.
            long IdCuenta = 0;
            string Nombre = "";
            string Codigo = "";
            int Posicion = 0;
            int Nivel = 0;
            bool IsEditable = false;
            bool IsNaturaleza = false;
            bool IsActivoPasivoCapital = false;
            string Descripcion = "";
            long IdSucursal = 0;
            long IdCuentaPadre = 0;
            long NumeroCuenta = 0;
            Cuenta cuentaContabilidad = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("Select IdCuenta, Nombre, Codigo, Posicion, Nivel, IsEditable, IsNaturaleza," +
                "IsActivoPasivoCapital, Descripcion, IdSucursal, SuperCuenta, NumeroCuenta  from Cuenta c where c.IsEliminado = false "
                + "and c.Codigo = @codigo AND c.IdSucursal = " + idSucursalC, conn);
                command.Parameters.AddWithValue("@codigo", codigoC ?? String.Empty);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds != null && ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdCuenta = 0;
                        Nombre = "";
                        Codigo = "";
                        Posicion = 0;
                        Nivel = 0;
                        IsEditable = false;
                        IsNaturaleza = false;
                        IsActivoPasivoCapital = false;
                        Descripcion = "";
                        IdSucursal = 0;
                        IdCuentaPadre = 0;
                        NumeroCuenta = 0;

                        // Columns are read by position, so their order must match the SELECT
                        // above.
                        long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out IdCuenta);
                        Nombre = ds.Tables[0].Rows[i][1] + "";
                        Codigo = ds.Tables[0].Rows[i][2] + "";
                        int.TryParse(ds.Tables[0].Rows[i][3].ToString(), out Posicion);
                        int.TryParse(ds.Tables[0].Rows[i][4].ToString(), out Nivel);
                        if (ds.Tables[0].Rows[i][5] != null && ds.Tables[0].Rows[i][5].ToString().Equals("1"))
                        {
                            IsEditable = true;
                        }
                        if (ds.Tables[0].Rows[i][6] != null && ds.Tables[0].Rows[i][6].ToString().Equals("1"))
                        {
                            IsNaturaleza = true;
                        }
                        if (ds.Tables[0].Rows[i][7] != null && ds.Tables[0].Rows[i][7].ToString().Equals("1"))
                        {
                            IsActivoPasivoCapital = true;
                        }
                        Descripcion = ds.Tables[0].Rows[i][8] + "";
                        long.TryParse(ds.Tables[0].Rows[i][9].ToString(), out IdSucursal);
                        long.TryParse(ds.Tables[0].Rows[i][10].ToString(), out IdCuentaPadre);
                        long.TryParse(ds.Tables[0].Rows[i][11].ToString(), out NumeroCuenta);

                        cuentaContabilidad = new Cuenta();
                        cuentaContabilidad.IdCuenta = IdCuenta;
                        cuentaContabilidad.Nombre = Nombre;
                        cuentaContabilidad.Codigo = Codigo;
                        cuentaContabilidad.Posicion = Posicion;
                        cuentaContabilidad.Nivel = Nivel;
                        cuentaContabilidad.IsEditable = IsEditable;
                        cuentaContabilidad.IsNaturaleza = (IsNaturaleza ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora);
                        cuentaContabilidad.IsActivoPasivoCapital = IsActivoPasivoCapital;
                        cuentaContabilidad.Descripcion = Descripcion;
                        cuentaContabilidad.IdSucursal = IdSucursal;
                        cuentaContabilidad.NumeroCuenta = NumeroCuenta;
                        // The parent is fully loaded with a separate query.
                        if (IdCuentaPadre > 0) cuentaContabilidad.SuperCuenta = ToSelectDesconectado(connectionString, IdCuentaPadre);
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
            return cuentaContabilidad;
        }

        /// <summary>
        /// Obtiene la posición de la cuenta.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="idCuentaPadre">Identificador de la cuenta padre.</param>
        /// <returns>posición de la cuenta.</returns>
        public int ObtenerPosicionCuentaSQL(string connectionString, long idCuentaPadre)
        {
            // Returns the next position under a parent: the count of all its children by
            // SuperCuenta, deleted and inactive ones included, plus 1. Example: three children,
            // one of them deleted, gives 4. An error gives 1.
            int posicion = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT COUNT(*) FROM cuenta WHERE SuperCuenta = " + idCuentaPadre, conn);

                conn.Open();

                // COUNT(*) always returns one row, so result is normally a number and the null
                // branch is only a guard.
                var result = command.ExecuteScalar();

                if (result != null)
                {
                    int.TryParse(result.ToString(), out posicion);
                    posicion += 1;
                }
                else
                {
                    posicion = 1;
                }
            }
            catch (Exception ex)
            {
                posicion = 1;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return posicion;
        }

        /// <summary>
        /// Obtiene el proximo numero de cuenta consecutivo en base a la cuenta padre indicada.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="idCuentaPadre">Identificador de la cuenta padre.</param>
        /// <returns>siguiente número de cuenta consecutivo.</returns>
        public long ObtenerConsecutivoCodigoSQL(string connectionString, long idCuentaPadre)
        {
            // Returns the next free account number under a parent: the highest NumeroCuenta among
            // its active, non-deleted children plus 1. Gaps are not reused; children numbered 1, 2
            // and 5 give 6.
            long numeroCuenta = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("Select MAX(NumeroCuenta) from Cuenta c where c.SuperCuenta = "
                    + idCuentaPadre + " and c.IsEliminado = false and IsActiva = true", conn);
                conn.Open();
                var result = command.ExecuteScalar();

                // With no children, MAX returns SQL NULL, which ExecuteScalar gives back as DBNull
                // rather than null. Its ToString is empty, TryParse leaves 0, and the result is 1,
                // the same as the else branch.
                if (result != null)
                {
                    long.TryParse(result.ToString(), out numeroCuenta);
                    numeroCuenta += 1;
                }
                else
                {
                    numeroCuenta = 1;
                }
            }
            catch (Exception ex)
            {
                numeroCuenta = 1;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return numeroCuenta;
        }

        /// <summary>
        /// Determina si la cuenta ya es relacionada por otra cuenta.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="codigo">Codigo de la cuenta.</param>
        /// <returns>Si la cuenta tiene hijas asignadas.</returns>
        public bool CuentaTieneHijasSQL(string connectionString, string codigo, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Answers whether any non-deleted account names this code as its CodigoAgrupador. It
            // uses the code link, not SuperCuenta, and does not filter by catalog, so the same
            // code in another catalog also counts.
            long numeroCuenta = 0;
            bool hasChild = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction tr = null;

            try
            {
                conn = connection != null ? connection : new MySqlConnection(connectionString);
                if (connection == null) conn.Open();
                tr = transaction != null ? transaction : conn.BeginTransaction();

                command = new MySqlCommand("SELECT IfNull(COUNT(*),0) "
                    + "from Cuenta c where c.CodigoAgrupador = @codigo"
                    + " and c.IsEliminado = false;", conn, tr);
                command.Parameters.AddWithValue("@codigo", codigo ?? String.Empty);
                var result = command.ExecuteScalar();

                long.TryParse(result.ToString(), out numeroCuenta);
                // Commits only a transaction begun here; the read changes nothing, so the commit
                // merely ends it.
                if (transaction == null && tr != null) tr.Commit();
                if (numeroCuenta > 0) hasChild = true;
            }
            catch (Exception ex)
            {                
                if (transaction == null && tr != null) tr.Rollback();                
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection == null && conn != null) conn.Close();
            }
            return hasChild;
        }

        /// <summary>
        /// Obtiene una cuenta desconectada por nombre and sucursal.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="nombreC">Nombre a buscar.</param>
        /// <param name="idSucursalC">Identificador de la sucursal.</param>
        /// <returns>Cuenta</returns>
        public Cuenta ToSelectDesconectadoByNombreAndSucursal(string connectionString, string nombreC, long idSucursalC)
        {
            // Finds a non-deleted account by exact name within one branch. As in the search by
            // code, the last matching row wins and no match gives null.
            long IdCuenta = 0;
            string Nombre = "";
            string Codigo = "";
            int Posicion = 0;
            int Nivel = 0;
            bool IsEditable = false;
            bool IsNaturaleza = false;
            bool IsActivoPasivoCapital = false;
            string Descripcion = "";
            long IdSucursal = 0;
            long IdCuentaPadre = 0;
            long NumeroCuenta = 0;
            Cuenta cuentaContabilidad = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("Select IdCuenta, Nombre, Codigo, Posicion, Nivel, IsEditable, IsNaturaleza," +
                "IsActivoPasivoCapital, Descripcion, IdSucursal, SuperCuenta, NumeroCuenta  from Cuenta c where c.IsEliminado = false "
                + "and c.Nombre=@nombre AND c.IdSucursal = " + idSucursalC, conn);
                command.Parameters.AddWithValue("@nombre", nombreC ?? String.Empty);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds != null && ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdCuenta = 0;
                        Nombre = "";
                        Codigo = "";
                        Posicion = 0;
                        Nivel = 0;
                        IsEditable = false;
                        IsNaturaleza = false;
                        IsActivoPasivoCapital = false;
                        Descripcion = "";
                        IdSucursal = 0;
                        IdCuentaPadre = 0;
                        NumeroCuenta = 0;

                        long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out IdCuenta);
                        Nombre = ds.Tables[0].Rows[i][1] + "";
                        Codigo = ds.Tables[0].Rows[i][2] + "";
                        int.TryParse(ds.Tables[0].Rows[i][3].ToString(), out Posicion);
                        int.TryParse(ds.Tables[0].Rows[i][4].ToString(), out Nivel);
                        if (ds.Tables[0].Rows[i][5] != null && ds.Tables[0].Rows[i][5].ToString().Equals("1"))
                        {
                            IsEditable = true;
                        }
                        if (ds.Tables[0].Rows[i][6] != null && ds.Tables[0].Rows[i][6].ToString().Equals("1"))
                        {
                            IsNaturaleza = true;
                        }
                        if (ds.Tables[0].Rows[i][7] != null && ds.Tables[0].Rows[i][7].ToString().Equals("1"))
                        {
                            IsActivoPasivoCapital = true;
                        }
                        Descripcion = ds.Tables[0].Rows[i][8] + "";
                        long.TryParse(ds.Tables[0].Rows[i][9].ToString(), out IdSucursal);
                        long.TryParse(ds.Tables[0].Rows[i][10].ToString(), out IdCuentaPadre);
                        long.TryParse(ds.Tables[0].Rows[i][11].ToString(), out NumeroCuenta);

                        cuentaContabilidad = new Cuenta();
                        cuentaContabilidad.IdCuenta = IdCuenta;
                        cuentaContabilidad.Nombre = Nombre;
                        cuentaContabilidad.Codigo = Codigo;
                        cuentaContabilidad.Posicion = Posicion;
                        cuentaContabilidad.Nivel = Nivel;
                        cuentaContabilidad.IsEditable = IsEditable;
                        cuentaContabilidad.IsNaturaleza = (IsNaturaleza ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora);
                        cuentaContabilidad.IsActivoPasivoCapital = IsActivoPasivoCapital;
                        cuentaContabilidad.Descripcion = Descripcion;
                        cuentaContabilidad.IdSucursal = IdSucursal;
                        cuentaContabilidad.NumeroCuenta = NumeroCuenta;
                        if (IdCuentaPadre > 0) cuentaContabilidad.SuperCuenta = ToSelectDesconectado(connectionString, IdCuentaPadre);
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
            return cuentaContabilidad;
        }

        /// <summary>
        /// Obtiene una cuenta desconectada por nombre, cuenta padre ,codigo and sucursal.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="idCtaPadre">Identificador de la cuenta padre.</param>
        /// <param name="nombreC">Nombre a buscar.</param>
        /// <param name="codigoC">Codigo a buscar.</param>
        /// <param name="idSucursalC">Identificador de la sucursal</param>
        /// <returns>Cuenta</returns>
        public Cuenta ToSelectDesconectadoByNombreAndCuentaPadreAndCodigoAndSucursal(string connectionString, string nombreC, long idCtaPadre, string codigoC, long idSucursalC)
        {
            // Needs all four to match: name, branch, parent id and code. A root account has a NULL
            // SuperCuenta, which never equals a number, so roots cannot be found this way even
            // with a parent id of 0.
            long IdCuenta = 0;
            string Nombre = "";
            string Codigo = "";
            int Posicion = 0;
            int Nivel = 0;
            bool IsEditable = false;
            bool IsNaturaleza = false;
            bool IsActivoPasivoCapital = false;
            string Descripcion = "";
            long IdSucursal = 0;
            long IdCuentaPadre = 0;
            long NumeroCuenta = 0;
            Cuenta cuentaContabilidad = null;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("Select IdCuenta, Nombre, Codigo, Posicion, Nivel, IsEditable, IsNaturaleza," +
                "IsActivoPasivoCapital, Descripcion, IdSucursal, SuperCuenta, NumeroCuenta  from Cuenta c where c.IsEliminado = false "
                + "and c.Nombre=@nombre AND c.IdSucursal = " + idSucursalC + " AND c.SuperCuenta = " + idCtaPadre
                + " AND c.Codigo = @codigo", conn);
                command.Parameters.AddWithValue("@nombre", nombreC ?? String.Empty);
                command.Parameters.AddWithValue("@codigo", codigoC ?? String.Empty);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds != null && ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        IdCuenta = 0;
                        Nombre = "";
                        Codigo = "";
                        Posicion = 0;
                        Nivel = 0;
                        IsEditable = false;
                        IsNaturaleza = false;
                        IsActivoPasivoCapital = false;
                        Descripcion = "";
                        IdSucursal = 0;
                        IdCuentaPadre = 0;
                        NumeroCuenta = 0;

                        long.TryParse(ds.Tables[0].Rows[i][0].ToString(), out IdCuenta);
                        Nombre = ds.Tables[0].Rows[i][1] + "";
                        Codigo = ds.Tables[0].Rows[i][2] + "";
                        int.TryParse(ds.Tables[0].Rows[i][3].ToString(), out Posicion);
                        int.TryParse(ds.Tables[0].Rows[i][4].ToString(), out Nivel);
                        if (ds.Tables[0].Rows[i][5] != null && ds.Tables[0].Rows[i][5].ToString().Equals("1"))
                        {
                            IsEditable = true;
                        }
                        if (ds.Tables[0].Rows[i][6] != null && ds.Tables[0].Rows[i][6].ToString().Equals("1"))
                        {
                            IsNaturaleza = true;
                        }
                        if (ds.Tables[0].Rows[i][7] != null && ds.Tables[0].Rows[i][7].ToString().Equals("1"))
                        {
                            IsActivoPasivoCapital = true;
                        }
                        Descripcion = ds.Tables[0].Rows[i][8] + "";
                        long.TryParse(ds.Tables[0].Rows[i][9].ToString(), out IdSucursal);
                        long.TryParse(ds.Tables[0].Rows[i][10].ToString(), out IdCuentaPadre);
                        long.TryParse(ds.Tables[0].Rows[i][11].ToString(), out NumeroCuenta);

                        cuentaContabilidad = new Cuenta();
                        cuentaContabilidad.IdCuenta = IdCuenta;
                        cuentaContabilidad.Nombre = Nombre;
                        cuentaContabilidad.Codigo = Codigo;
                        cuentaContabilidad.Posicion = Posicion;
                        cuentaContabilidad.Nivel = Nivel;
                        cuentaContabilidad.IsEditable = IsEditable;
                        cuentaContabilidad.IsNaturaleza = (IsNaturaleza ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora);
                        cuentaContabilidad.IsActivoPasivoCapital = IsActivoPasivoCapital;
                        cuentaContabilidad.Descripcion = Descripcion;
                        cuentaContabilidad.IdSucursal = IdSucursal;
                        cuentaContabilidad.NumeroCuenta = NumeroCuenta;
                        if (IdCuentaPadre > 0) cuentaContabilidad.SuperCuenta = ToSelectDesconectado(connectionString, IdCuentaPadre);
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
            return cuentaContabilidad;
        }

        /// <summary>
        /// Determina si el numero de cuenta ya existe para ese query.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="numeroCuenta">Número de cuenta a buscar.</param>
        /// <param name="idCuentaPadre">Identificador de la cuenta padre.</param>
        /// <returns>Resultado de la busqueda.</returns>
        public bool ExisteNumeroCuentaSQL(string connectionString, long numeroCuenta, long idCuentaPadre)
        {
            // Answers whether an active, non-deleted child of the parent already uses this account
            // number. An error answers false, so the number looks free.
            long existe = 0;
            bool exists = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("SELECT COUNT(*) FROM cuenta WHERE IsActiva = true AND IsEliminado = false AND "
                                                + "NumeroCuenta = " + numeroCuenta + " AND SuperCuenta = " + idCuentaPadre, conn);
                conn.Open();
                var result = command.ExecuteScalar();
                // COUNT(*) always returns a row, so the else branch is only a guard. Both tests of
                // existe set the same flag.
                if (result != null)
                {
                    long.TryParse(result.ToString(), out existe);
                    if (existe > 0)
                    {
                        exists = true;
                    }
                }
                else
                {
                    existe = 0;
                }
                if (existe > 0) exists = true;
            }
            catch (Exception ex)
            {
                exists = false;
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return exists;
        }

        /// <summary>
        /// Obtiene el registro a partir de su codigo.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="codigoCuenta">Código de cuenta a buscar.</param>
        /// <returns>Cuenta</returns>
        public Cuenta ToSelectDesconectadoByCodigo(string connectionString, string codigoCuenta, long idCatalogo,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Looks up a non-deleted account by code within one catalog, treating a NULL catalog
            // as 0, by giving ToSelectDesconectado a custom WHERE clause. The code is escaped and
            // quoted. The connection and transaction are passed down, so ToSelectDesconectado
            // neither commits nor closes them.
            Cuenta result = null;
            MySqlConnection conn = null;
            MySqlTransaction tr = null;
            try
            {
                conn = connection != null ? connection : new MySqlConnection(connectionString);
                if (connection == null) conn.Open();
                tr = transaction != null ? transaction : conn.BeginTransaction();
                string clausulaWhere = " where c.IsEliminado = false and c.Codigo='" + MySqlHelper.EscapeString(codigoCuenta ?? String.Empty) + "' and IFNull(Catalogo,0)=" + idCatalogo;
                // The id argument is 0 because the custom clause replaces the default id
                // condition.
                result = ToSelectDesconectado(connectionString, 0, conn, tr, clausulaWhere);
                if (transaction == null && tr != null) tr.Commit();
            }
            catch (Exception ex)
            {                
                if (transaction == null && tr != null) tr.Rollback();                
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (conn != null && connection == null) conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Finds the configuration of a catalog for one asiento type, movement type and
        /// configuration type, together with its account. The placeholders of
        /// ScriptSelectConfiguracionByTipoAsiento are {0} catalog, {1} asiento type, {2} movement
        /// type and {3} configuration type. Only the first row is used; no row gives null.
        /// </summary>
        public pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta ToSelectDesconectadoByConfiguracion(string connectionString,
            long idCatalogo, TypeConfiguracionCuenta tipoConfiguracion, TipoPoliza tipoAsiento, TypeMovimiento tipoMovimiento,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta result = null;
            MySqlConnection conn = null;

            try
            {
                conn = connection != null ? connection : new MySqlConnection(connectionString);
                if (connection == null) conn.Open();

                MySqlTransaction tr = transaction != null ? transaction : conn.BeginTransaction();

                MySqlCommand command = new MySqlCommand(String.Format(Recursos.ScriptSelectConfiguracionByTipoAsiento,
                    idCatalogo, (int)tipoAsiento, (int)tipoMovimiento, (int)tipoConfiguracion), conn, tr);
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds != null && ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    result = new pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        Cuenta configuredCuenta = new Cuenta();

                        // IdCuenta, Catalogo and IdConfiguracionCuenta use long.Parse, so a NULL
                        // in any of them throws and is handled by the catch.
                        configuredCuenta.IdCuenta = long.Parse(ds.Tables[0].Rows[i]["IdCuenta"].ToString());
                        configuredCuenta.Nombre = ds.Tables[0].Rows[i]["Nombre"].ToString();
                        configuredCuenta.Codigo = ds.Tables[0].Rows[i]["Codigo"].ToString();
                        int intAux = 0;
                        int.TryParse(ds.Tables[0].Rows[i]["Posicion"].ToString(), out intAux);
                        configuredCuenta.Posicion = intAux;
                        intAux = 0;
                        int.TryParse(ds.Tables[0].Rows[i]["Nivel"].ToString(), out intAux);
                        configuredCuenta.Nivel = intAux;
                        if (ds.Tables[0].Rows[i]["IsEditable"] != null && ds.Tables[0].Rows[i]["IsEditable"].ToString().Equals("1"))
                            configuredCuenta.IsEditable = true;
                        if (ds.Tables[0].Rows[i]["IsNaturaleza"] != null && ds.Tables[0].Rows[i]["IsNaturaleza"].ToString().Equals("1"))
                            configuredCuenta.IsNaturaleza = TypeNaturaleza.Deudora;
                        if (ds.Tables[0].Rows[i]["IsActivoPasivoCapital"] != null && ds.Tables[0].Rows[i]["IsActivoPasivoCapital"].ToString().Equals("1"))
                            configuredCuenta.IsActivoPasivoCapital = true;
                        configuredCuenta.Descripcion = ds.Tables[0].Rows[i]["Descripcion"].ToString();
                        intAux = 0;
                        // NumeroCuenta is parsed as int and then widened to long; a value outside
                        // the int range fails TryParse and is stored as 0.
                        int.TryParse(ds.Tables[0].Rows[i]["NumeroCuenta"].ToString(), out intAux);
                        configuredCuenta.NumeroCuenta = intAux;

                        DateTime date = DateTime.Now;
                        configuredCuenta.Moneda = ds.Tables[0].Rows[i]["Moneda"].ToString();

                        int tipoCuentaInt = 0;
                        int.TryParse(ds.Tables[0].Rows[i]["Tipo"].ToString(), out tipoCuentaInt);
                        configuredCuenta.Tipo = (TypeCuenta)tipoCuentaInt;

                        configuredCuenta.NumeroCuentaString = ds.Tables[0].Rows[i]["NumeroCuentaString"].ToString();

                        if (ds.Tables[0].Rows[i]["DateRegister"] != null)
                            date = DateTime.Parse(ds.Tables[0].Rows[i]["DateRegister"].ToString());
                        configuredCuenta.DateRegister = date;

                        configuredCuenta.CodigoAgrupadorSat = ds.Tables[0].Rows[i]["CodigoAgrupadorSat"].ToString();
                        configuredCuenta.CodigoLgcg = ds.Tables[0].Rows[i]["CodigoLGCG"].ToString();
                        configuredCuenta.Catalogo = long.Parse(ds.Tables[0].Rows[i]["Catalogo"].ToString());
                        configuredCuenta.CodigoAgrupador = ds.Tables[0].Rows[i]["CodigoAgrupador"].ToString();
                        configuredCuenta.CodigoContrapartida = ds.Tables[0].Rows[i]["CodigoContrapartida"].ToString();

                        if (ds.Tables[0].Rows[i]["IsCuentaBancaria"] != null && ds.Tables[0].Rows[i]["IsCuentaBancaria"].ToString().Equals("1"))
                            configuredCuenta.IsCuentaBancaria = true;

                        configuredCuenta.NumeroCuentaBancaria = ds.Tables[0].Rows[i]["NumeroCuentaBancaria"].ToString();
                        configuredCuenta.Banco = ds.Tables[0].Rows[i]["Banco"].ToString();
                        configuredCuenta.ClaveSatBanco = ds.Tables[0].Rows[i]["ClaveSatBanco"].ToString();
                        result.Cuenta = configuredCuenta;

                        result.IdConfiguracionCuenta = long.Parse(ds.Tables[0].Rows[i]["IdConfiguracionCuenta"].ToString());
                        int intTipoConfi = 0;
                        int.TryParse(ds.Tables[0].Rows[i]["TipoConfiguracion"].ToString(), out intTipoConfi);
                        // The configuration type is taken from the argument, which the query
                        // already filtered on, rather than from the row.
                        result.TipoConfiguracion = tipoConfiguracion;
                        result.KeyConfiguracion = ds.Tables[0].Rows[i]["KeyConfiguracion"].ToString();
                        result.ValueConfiguracion = ds.Tables[0].Rows[i]["ValueConfiguracion"].ToString();
                        if (ds.Tables[0].Rows[i]["IsConfigurado"] != null && ds.Tables[0].Rows[i]["IsConfigurado"].ToString().Equals("1"))
                            result.IsConfigurado = true;
                        int tipoAux = 0;
                        int.TryParse(ds.Tables[0].Rows[i]["TipoAsiento"].ToString(), out tipoAux);
                        // An asiento type of 0 or NULL leaves the configuration's default
                        // TipoAsiento in place. TipoMovimiento is cast even when it is 0.
                        if (tipoAux > 0)
                            result.TipoAsiento = (TipoPoliza)tipoAux;
                        tipoAux = 0;
                        int.TryParse(ds.Tables[0].Rows[i]["TipoMovimiento"].ToString(), out tipoAux);
                        result.TipoMovimiento = (TypeMovimiento)tipoAux;
                        // Leaves after the first row, so the result holds exactly one
                        // configuration and one account.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection == null && conn != null) conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Consulta una lista con base a la cuenta padre indicada, obtiene registros desconectados pero con el recurso basico.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="idCuentaPadre">Identificador de la cuenta padre.</param>
        /// <returns>Lista de cuenta.</returns>
        public List<Cuenta> ToSelectAllHijasActivasByIdCuentaPadreDesconectadoBasico(string connectionString, long idCuentaPadre)
        {
            // Lightweight list of the non-deleted direct children of a parent by SuperCuenta,
            // filling only IdCuenta, Nombre and Codigo. ToSelectAllRecursivo uses it so that each
            // level costs one query without loading parents.
            List<Cuenta> cuentaContabilidadLst = new List<Cuenta>();
            long IdCuenta = 0;
            string Nombre = "";
            string Codigo = "";
            Cuenta cuentaContabilidad;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand("Select IdCuenta, Nombre, Codigo, Posicion, Nivel, IsEditable, IsNaturaleza,"
                    + "IsActivoPasivoCapital, Descripcion, IdSucursal, SuperCuenta, NumeroCuenta from Cuenta c where c.SuperCuenta = "
                    + idCuentaPadre + " and c.IsEliminado = false order by c.IdCuenta,c.Nivel, c.Posicion ", conn);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ada = new DataSet();
                da.Fill(ada);
                if (ada != null && ada.Tables != null && ada.Tables.Count > 0 && ada.Tables[0].Rows != null && ada.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ada.Tables[0].Rows.Count; i++)
                    {
                        IdCuenta = 0;
                        Nombre = "";
                        Codigo = "";
                        long.TryParse(ada.Tables[0].Rows[i][0].ToString(), out IdCuenta);
                        Nombre = ada.Tables[0].Rows[i][1] + "";
                        Codigo = ada.Tables[0].Rows[i][2] + "";
                        cuentaContabilidad = new Cuenta();
                        cuentaContabilidad.IdCuenta = IdCuenta;
                        cuentaContabilidad.Nombre = Nombre;
                        cuentaContabilidad.Codigo = Codigo;

                        cuentaContabilidadLst.Add(cuentaContabilidad);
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

            return cuentaContabilidadLst;
        }

        /// <summary>
        /// Obtiene de manera recursiva los identificadores de las cuentas sin hijas que dependen del codigo agrupador indicado.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión.</param>
        /// <param name="idCatalogo">Identificador del catalogo.</param>
        /// <param name="idCuenta">Identificador de la cuenta actual.</param>
        /// <param name="codigoAgrupador">Codigo de la cuenta actual.</param>
        /// <param name="lista">Lista donde se acumulan los identificadores.</param>
        /// <returns>Lista de identificadores.</returns>
        public List<long> GetIdCuentaHijasRecursivoByIdCuentaPadre(string connectionString, long idCatalogo,
            long idCuenta, string codigoAgrupador, List<long> lista)
        {
            // Collects the ids of the leaf accounts under a code. It lists the non-deleted
            // children whose CodigoAgrupador equals codigoAgrupador within the catalog and
            // recurses into each with the child's own code. An account with no children adds its
            // own id. Example: "1" has "1-1" (id 7, no children) and "1-2", whose only child
            // "1-2-1" has id 9, so the list gets 7 and 9.
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(String.Format("SELECT IdCuenta, Codigo FROM Cuenta " +
                    " WHERE IsEliminado=FALSE AND CodigoAgrupador = @codigoAgrupador and Catalogo={0} ", idCatalogo), conn);
                command.Parameters.AddWithValue("@codigoAgrupador", codigoAgrupador ?? String.Empty);
                // This connection stays open while every descendant is processed and closes only
                // in the finally block, so a chain d levels deep holds d connections open at once.
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds != null && ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        long IdCuenta = 0;
                        if (ds.Tables[0].Rows[i]["IdCuenta"] != null) long.TryParse(ds.Tables[0].Rows[i]["IdCuenta"].ToString(), out IdCuenta);
                        string  Codigo = ds.Tables[0].Rows[i]["Codigo"].ToString();
                        GetIdCuentaHijasRecursivoByIdCuentaPadre(connectionString, idCatalogo, IdCuenta, Codigo, lista);
                    }
                }
                else
                {
                    // No children means the current account is a leaf. If the very first call
                    // finds no children, the starting account's own id is added. The finally block
                    // still closes the connection on this early return.
                    lista.Add(idCuenta);
                    return lista;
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

        /// <summary>
        /// Returns the whole result of scriptSelectCatalogoDeCuentas as a table, or null when the
        /// query fails or returns no table.
        /// </summary>
        internal DataTable ToSelectAll(string connectionString)
        {
            DataTable resultado = null;
            MySqlCommand forCatalogCommand = null;
            MySqlConnection connection = null;
            DataSet forCatalogDataSet = null;

            try
            {
                StringBuilder query = new StringBuilder();
                query.Append(Recursos.scriptSelectCatalogoDeCuentas);
                // This connection adds Allow User Variables, so the catalog script can use
                // @-prefixed session variables.
                connection = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                forCatalogCommand = new MySqlCommand(query.ToString(), connection);
                connection.Open();
                MySqlDataAdapter catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                forCatalogDataSet = new DataSet();
                catalogDataAdapter.Fill(forCatalogDataSet);
                if (forCatalogDataSet.Tables.Count > 0) resultado = forCatalogDataSet.Tables[0];
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Asigna a cada cuenta del catalogo su nivel dentro de la jerarquia.
        /// </summary>
        /// <param name="catalogo">Catalogo de cuentas.</param>
        public static void InOrdenNivel(List<Cuenta> catalogo)
        {
            // Gives each account in the list a Nivel equal to its depth along the code link within
            // the same list: a root is 1, and "1-1" with group code "1" is 2. The stored Nivel is
            // overwritten.
            foreach (Cuenta cuenta in catalogo)
                cuenta.Nivel = GetInOrdenNivel(catalogo, cuenta, 1);
        }

        /// <summary>
        /// Obtiene el nivel de la jerarquia de la cuenta de manera dinámica.
        /// </summary>
        /// <param name="catalogo">Catalogo a evaluar</param>
        /// <param name="cuenta">Cuenta de busqueda para la jerarquía.</param>
        /// <param name="nivel">Nivel inicial.</param>
        /// <returns>Nivel de la jerarquía en que se encuentra la cuenta.</returns>
        private static int GetInOrdenNivel(List<Cuenta> catalogo, Cuenta cuenta, int nivel)
        {
            // Climbs one level per call by finding the account whose Codigo equals the current
            // CodigoAgrupador, adding 1 for each ancestor found. An account with a null Codigo in
            // the list makes the lookup throw NullReferenceException. Each step scans the list, so
            // the cost is depth times list size.
            int tmpNivel = nivel;
            Cuenta padreTmp = catalogo.Find(e => e.Codigo.Equals(cuenta.CodigoAgrupador));
            if (padreTmp != null)
            {
                nivel++;
                return GetInOrdenNivel(catalogo, padreTmp, nivel);
            }
            else
                return tmpNivel;
        }

        /// <summary>
        /// Checks an account before insert: Codigo must be non-empty and Catalogo above 0, or a
        /// CodeException naming the field is thrown. Then the code-chain check runs. It returns
        /// true or throws, never false.
        /// </summary>
        public static bool IsValidToStored(string connectionString, Cuenta cuenta, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool result = false;
            if (String.IsNullOrEmpty(cuenta.Codigo))
                throw new CodeException("BK_05_CONT_003", string.Format(Resources.BK_05_CONT_003, "Codigo"));
            if (cuenta.Catalogo <= 0)
                throw new CodeException("BK_05_CONT_003", string.Format(Resources.BK_05_CONT_003, "Catalogo"));
            result = EvaluateTreeToSave(connectionString, cuenta.Catalogo, cuenta.Codigo, cuenta.CodigoAgrupador, cuenta.Tipo, true, connection, transaction);
            return result;
        }

        /// <summary>
        /// Same checks as IsValidToStored, except that the duplicate-code test ignores the
        /// account's own row, so saving an unchanged code passes.
        /// </summary>
        public static bool IsValidToUpdate(string connectionString, Cuenta cuenta, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool result = false;
            if (String.IsNullOrEmpty(cuenta.Codigo))
                throw new CodeException("BK_05_CONT_003", string.Format(Resources.BK_05_CONT_003, "Codigo"));
            if (cuenta.Catalogo <= 0)
                throw new CodeException("BK_05_CONT_003", string.Format(Resources.BK_05_CONT_003, "Catalogo"));
            result = EvaluateTreeToUpdate(connectionString, cuenta, cuenta.Catalogo, cuenta.Codigo, cuenta.CodigoAgrupador, cuenta.Tipo, true, connection, transaction);
            return result;
        }

        /// <summary>
        /// Climbs the code chain from the new account's group code. Each step rejects a code
        /// already present in the catalog (BK_05_CONT_005), loads the account whose Codigo is the
        /// current group code, and rejects a TITULO or SUBTITULO whose ancestor has the same Tipo
        /// (BK_05_CONT_004), then moves to that ancestor's group code. Every ancestor is checked,
        /// not only the direct parent: a SUBTITULO whose parent is a TITULO is still rejected if
        /// the grandparent is a SUBTITULO.
        /// </summary>
        private static bool EvaluateTreeToSave(string connectionString, long idCatalogo, string codigo, string codigoAgrupador, TypeCuenta tipoCuenta, 
            bool isValid, MySqlConnection connection = null, MySqlTransaction transaccion = null)
        {            
            // The first call owns the connection it opens: closing it ends the read transaction, as ToSaveSQL does.
            if (connection == null)
                using (MySqlConnection propia = new MySqlConnection(connectionString))
                {
                    propia.Open();
                    return EvaluateTreeToSave(connectionString, idCatalogo, codigo, codigoAgrupador, tipoCuenta, isValid, propia, propia.BeginTransaction());
                }
            bool valid = isValid;

            MySqlCommand command = null;
            MySqlConnection conn = connection != null ? connection : new MySqlConnection(connectionString);
            if (connection == null) conn.Open();

            MySqlTransaction tran = transaccion != null ? transaccion : conn.BeginTransaction();

            // Runs on the shared connection and transaction, so the lookup neither commits nor
            // closes them. The duplicate test is the same at every level, so a duplicate is
            // reported on the first step.
            Cuenta existeCodigo = new CuentaManagement().ToSelectDesconectadoByCodigo(connectionString, codigo, idCatalogo,conn,tran);
            if (existeCodigo != null) throw new CodeException("BK_05_CONT_005", string.Format(Resources.BK_05_CONT_005, codigo + " " + existeCodigo.Nombre));

            // The group code is bound as a parameter. IFNULL turns a NULL Tipo into -1 for
            // int.Parse and NULL texts into empty strings.
            command = new MySqlCommand(String.Format("Select IFNull(Tipo,-1) as Tipo, IfNull(CodigoAgrupador,'') as CodigoAgrupador, IFnull(Codigo,'') as Codigo, IfNull(Nombre,'') as Nombre from Cuenta c where c.IsEliminado = false and Codigo=@codigoAgrupador and Catalogo={0} ; ",
                idCatalogo.ToString()), conn,tran);
            command.Parameters.AddWithValue("@codigoAgrupador", codigoAgrupador ?? String.Empty);
            
            MySqlDataAdapter da = new MySqlDataAdapter(command);
            DataSet ds = new DataSet();
            da.Fill(ds);

            String newCodigoAgrupador = codigoAgrupador;
            String cuentaNombre = String.Empty;
            String cuentaCodigo = codigo;
            TypeCuenta tipoCuentaPadre = TypeCuenta.NO_DEFINIDO;

            // When no account has the group code, the ancestor type stays NO_DEFINIDO, which never
            // equals TITULO or SUBTITULO, so that step cannot reject.
            if (ds.Tables.Count > 0
                && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0) {                
                    tipoCuentaPadre = (TypeCuenta)int.Parse(ds.Tables[0].Rows[0]["Tipo"].ToString());
                    newCodigoAgrupador = ds.Tables[0].Rows[0]["CodigoAgrupador"].ToString();
                    cuentaNombre = ds.Tables[0].Rows[0]["Nombre"].ToString();
                    cuentaCodigo = ds.Tables[0].Rows[0]["Codigo"].ToString();
            }

            // Only TITULO and SUBTITULO are restricted; other types may sit under any ancestor.
            switch (tipoCuenta)
            {
                case TypeCuenta.TITULO:
                case TypeCuenta.SUBTITULO:
                    if (tipoCuentaPadre == tipoCuenta) throw new CodeException("BK_05_CONT_004", String.Format(Resources.BK_05_CONT_004,cuentaCodigo + " " + cuentaNombre,tipoCuenta.ToString()));
                    break;
            }
            
            // Spaces around the ancestor's group code are removed before the stop test.
            // EvaluateTreeToUpdate compares the code without trimming.
            newCodigoAgrupador = !String.IsNullOrEmpty(newCodigoAgrupador) ? newCodigoAgrupador.Trim() : newCodigoAgrupador;
            // The climb stops at a root (empty group code) or when the chain points back to the
            // account's own code, and returns the isValid it was given, which the public callers
            // pass as true.
            if (String.IsNullOrEmpty(newCodigoAgrupador) || (!String.IsNullOrEmpty(newCodigoAgrupador) && newCodigoAgrupador.Equals(codigo)))
                return valid;
            else
                return EvaluateTreeToSave(connectionString, idCatalogo, codigo, newCodigoAgrupador, tipoCuenta,valid,conn,tran);
        }

        /// <summary>
        /// Update version of EvaluateTreeToSave. The duplicate-code test skips the row that has the
        /// account's own IdCuenta, and the ancestor types are checked the same way at each level.
        /// </summary>
        private static bool EvaluateTreeToUpdate(string connectionString, Cuenta cuenta, long idCatalogo, string codigo, string codigoAgrupador, TypeCuenta tipoCuenta,
            bool isValid, MySqlConnection connection = null, MySqlTransaction transaccion = null)
        {
            if (connection == null)
                using (MySqlConnection propia = new MySqlConnection(connectionString))
                {
                    propia.Open();
                    // The first call opens its own connection and transaction and then recurses
                    // with them, so every level reads on one connection; disposing the connection
                    // ends the read transaction.
                    return EvaluateTreeToUpdate(connectionString, cuenta, idCatalogo, codigo, codigoAgrupador, tipoCuenta, isValid, propia, propia.BeginTransaction());
                }
            bool valid = isValid;

            MySqlCommand command = null;
            MySqlConnection conn = connection != null ? connection : new MySqlConnection(connectionString);
            if (connection == null) conn.Open();
            MySqlTransaction tran = transaccion != null ? transaccion : conn.BeginTransaction();

            // The row with the same IdCuenta is the account itself, so only another account with
            // this code counts as a duplicate.
            Cuenta existeCodigo = new CuentaManagement().ToSelectDesconectadoByCodigo(connectionString, codigo, idCatalogo,conn,tran);
            if (existeCodigo != null && existeCodigo.IdCuenta != cuenta.IdCuenta) throw new CodeException("BK_05_CONT_005", String.Format(Resources.BK_05_CONT_005, codigo + " " + existeCodigo.Nombre));

            command = new MySqlCommand(String.Format("Select IFNull(Tipo,-1) as Tipo, IfNull(CodigoAgrupador,'') as CodigoAgrupador, IFnull(Codigo,'') as Codigo, IfNull(Nombre,'') as Nombre from Cuenta c where c.IsEliminado = false and Codigo=@codigoAgrupador and Catalogo={0} ; ",
                idCatalogo.ToString()), conn, tran);
            command.Parameters.AddWithValue("@codigoAgrupador", codigoAgrupador ?? String.Empty);

            MySqlDataAdapter da = new MySqlDataAdapter(command);
            DataSet ds = new DataSet();
            da.Fill(ds);

            String newCodigoAgrupador = codigoAgrupador;
            String cuentaNombre = String.Empty;
            String cuentaCodigo = codigo;
            TypeCuenta tipoCuentaPadre = TypeCuenta.NO_DEFINIDO;

            if (ds.Tables.Count > 0
                && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
            {
                tipoCuentaPadre = (TypeCuenta)int.Parse(ds.Tables[0].Rows[0]["Tipo"].ToString());
                newCodigoAgrupador = ds.Tables[0].Rows[0]["CodigoAgrupador"].ToString();
                cuentaNombre = ds.Tables[0].Rows[0]["Nombre"].ToString();
                cuentaCodigo = ds.Tables[0].Rows[0]["Codigo"].ToString();
            }


            switch (tipoCuenta)
            {
                case TypeCuenta.TITULO:
                case TypeCuenta.SUBTITULO:
                    if (tipoCuentaPadre == tipoCuenta) throw new CodeException("BK_05_CONT_004", String.Format(Resources.BK_05_CONT_004, cuentaCodigo + " " + cuentaNombre, tipoCuenta.ToString()));
                    break;
            }
            
            if (String.IsNullOrEmpty(newCodigoAgrupador) || (!String.IsNullOrEmpty(newCodigoAgrupador) && newCodigoAgrupador.Equals(codigo)))
                return valid;
            else
                return EvaluateTreeToUpdate(connectionString, cuenta, idCatalogo, codigo, newCodigoAgrupador, tipoCuenta, valid,conn,tran);
        }

        /// <summary>
        /// Builds the pattern for a first-level code from Catalogo.Estructura, a list of segment
        /// lengths joined by '-' or '.'. When both appear, '.' wins because it is checked last.
        /// With neither, Split returns the whole text. Example: "3-2-2" gives [0-9]{1,3}, and an
        /// alphanumeric catalog adds A-Z to the class. A null catalog gives an empty string.
        /// </summary>
        public static string GetExpresionRegularNivel1(Catalogo catalogo)
        {
            if (catalogo == null) return String.Empty;
            char separador = new Char();
            if (catalogo.Estructura.Contains("-")) separador = '-';
            if (catalogo.Estructura.Contains(".")) separador = '.';
            int nivel1Longitud;
            int.TryParse(catalogo.Estructura.Split(separador)[0], out nivel1Longitud);
            return "[0-9" + (catalogo.IsAlfanumerico ? "A-Z" : "") + "]{1," + nivel1Longitud + "}";
        }

        /// <summary>
        /// Builds the pattern for a child code. With no parent it is the same as level 1. With a
        /// parent, the parent's code is matched literally, separators escaped, followed by the
        /// separator and a segment whose maximum length is Estructura's segment at index Nivel.
        /// Example: parent "101-02" with Nivel 2 and Estructura "3-2-2" gives
        /// (101\-02)(\-[0-9]{1,2}). The pattern has no ^ or $ anchors.
        /// </summary>
        public static string GetExpresionRegularFromCodigoCuentaPadre(Catalogo catalogo, Cuenta cuenta)
        {
            char separador = new Char();
            if (catalogo.Estructura.Contains("-")) separador = '-';
            if (catalogo.Estructura.Contains(".")) separador = '.';

            if (cuenta == null)
            {
                int nivelLongitud;
                int.TryParse(catalogo.Estructura.Split(separador)[0], out nivelLongitud);
                return "[0-9" + (catalogo.IsAlfanumerico ? "A-Z" : "") + "]{1," + nivelLongitud + "}";
            }
            else
            {
                if (String.IsNullOrEmpty(cuenta.Codigo)) return String.Empty;
                int nivelLongitud;
                // Nivel is used as a zero-based index into the segments, so a parent at level 2
                // selects the third length, the one its children use. A Nivel at or past the
                // number of segments throws IndexOutOfRangeException.
                int.TryParse(catalogo.Estructura.Split(separador)[cuenta.Nivel], out nivelLongitud);
                return "(" + cuenta.Codigo.Replace(separador.ToString(), "\\" + separador.ToString())
                    + ")(\\" + separador.ToString() + "[0-9" + (catalogo.IsAlfanumerico ? "A-Z" : "") + "]{1," + nivelLongitud + "})";
            }
        }

        /// <summary>
        /// Returns the last segment of the code as a number, splitting on the first character of
        /// catalogo.Separador; "101-02-07" gives 7. A null catalog or account, or an alphanumeric
        /// catalog, gives 0. A non-numeric last segment also gives 0, because TryParse always
        /// overwrites the initial -1.
        /// </summary>
        public static int GetCodigoToIntFromCuenta(Catalogo catalogo, Cuenta cuenta)
        {
            if (catalogo == null) return 0;
            if (cuenta == null) return 0;
            if (catalogo.IsAlfanumerico) return 0;
            int result = -1;
            String [] partes = cuenta.Codigo.Split(catalogo.Separador[0]);
            Int32.TryParse(partes[partes.Length -1],out result);
            return result;
        }

        /// <summary>
        /// Pages through one catalog's non-deleted accounts as raw DataTables. The first query
        /// returns a single row plus a second result set named Total from FOUND_ROWS(); later
        /// queries fetch pageSize rows starting at the running offset. Each batch goes to
        /// bindDataTableProgress with the percentage loaded. The loop ends when the offset reaches
        /// the total or a page comes back empty.
        /// </summary>
        internal void ToSelectAll(string connectionString, long idCatalogo, CustomizeTool.BindDataTableProgress bindDataTableProgress, long pageSize = 200)
        {
            DataTable resultado = null;
            MySqlCommand forCatalogCommand = null;
            MySqlConnection connection = null;
            DataSet forCatalogDataSet = null;

            try
            {
                StringBuilder query = new StringBuilder();
                query.Append(Recursos.scriptSelectCatalogoDeCuentas);
                // The filter is appended with its own WHERE, so scriptSelectCatalogoDeCuentas must
                // end without a WHERE clause of its own.
                query.Append(" where IfNull(Catalogo,0)=" + idCatalogo);
                //retiramos por registro de limpeza
                query.Append(" and IfNull(IsEliminado,false)= false ");
                query.Append(" limit 1; ");
                query.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");
                
                connection = new MySqlConnection(connectionString);
                forCatalogCommand = new MySqlCommand(query.ToString(), connection);
                connection.Open();
                MySqlDataAdapter catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                forCatalogDataSet = new DataSet();
                catalogDataAdapter.Fill(forCatalogDataSet);
                // total stays -1 unless the second result set arrives. In that case the first
                // progress value is negative and the loop condition offSet < -1 is false, so only
                // the first batch is delivered.
                long total = -1;
                long offSet = 0;
                do
                {
                    if (offSet > 0)
                    {
                        query.Clear();
                        query.Append(Recursos.scriptSelectCatalogoDeCuentas);
                        query.Append(" where IfNull(Catalogo,0)=" + idCatalogo);
                        //retiramos por registro de limpeza
                        query.Append(" and IfNull(IsEliminado,false)= false ");
                        query.Append(String.Format(" limit {0} , {1};", offSet, pageSize));
                        forCatalogCommand = new MySqlCommand(query.ToString(), connection);
                        catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                        forCatalogDataSet = new DataSet();
                        catalogDataAdapter.Fill(forCatalogDataSet);
                    }
                    if (forCatalogDataSet != null && forCatalogDataSet.Tables != null && forCatalogDataSet.Tables.Count > 0 &&
                        forCatalogDataSet.Tables[0].Rows != null && forCatalogDataSet.Tables[0].Rows.Count > 0)
                    {
                        // Only the first query returns two tables, so total is read once and kept
                        // for later pages.
                        if (forCatalogDataSet.Tables.Count == 2) total = forCatalogDataSet.Tables[1].Rows[0].Field<long>("Total");
                        // The arithmetic is done in long and truncated before conversion to float.
                        // Example with total 401 and pageSize 200: batches of 1, 200 and 200 rows
                        // report 0, 50 and 100, and the offset stops at 401.
                        float porcionLoading = (forCatalogDataSet.Tables[0].Rows.Count + offSet) * 100 / total;
                        bindDataTableProgress(porcionLoading, forCatalogDataSet.Tables[0]);
                        offSet += forCatalogDataSet.Tables[0].Rows.Count;
                    }
                    else
                        break;
                } while (offSet < total);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
        }

        /// <summary>
        /// Same paging as the DataTable overload, but each row is mapped to a Cuenta, and all pages
        /// are read in one transaction that is committed at the end. Passing retriveConfiguracion
        /// also loads each account's configurations on the same connection, at one extra query per
        /// account.
        /// </summary>
        public void ToSelectAll(string connectionString, long idCatalogo, CustomizeTool.BindEnumerable<Cuenta> bindDataSourceProgress, long pageSize = 200, bool retriveConfiguracion = false)
        {   
            DataTable resultado = null;
            MySqlCommand forCatalogCommand = null;
            MySqlConnection connection = null;
            MySqlTransaction transaccion = null;
            DataSet forCatalogDataSet = null;

            try
            {
                StringBuilder query = new StringBuilder();
                query.Append(Recursos.scriptSelectCatalogoDeCuentas);
                query.Append(" where IfNull(Catalogo,0)=" + idCatalogo);
                //retiramos por registro de limpeza
                query.Append(" and IfNull(IsEliminado,false)= false ");
                query.Append(" limit 1; ");
                query.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                connection = new MySqlConnection(connectionString);
                connection.Open();
                transaccion = connection.BeginTransaction();
                forCatalogCommand = new MySqlCommand(query.ToString(), connection,transaccion);
                MySqlDataAdapter catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                forCatalogDataSet = new DataSet();
                catalogDataAdapter.Fill(forCatalogDataSet);
                long total = -1;
                long offSet = 0;
                do
                {
                    if (offSet > 0)
                    {
                        query.Clear();
                        query.Append(Recursos.scriptSelectCatalogoDeCuentas);
                        query.Append(" where IfNull(Catalogo,0)=" + idCatalogo);
                        //retiramos por registro de limpeza
                        query.Append(" and IfNull(IsEliminado,false)= false ");
                        query.Append(String.Format(" limit {0} , {1};", offSet, pageSize));
                        forCatalogCommand = new MySqlCommand(query.ToString(), connection,transaccion);
                        catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                        forCatalogDataSet = new DataSet();
                        catalogDataAdapter.Fill(forCatalogDataSet);
                    }
                    if (forCatalogDataSet != null && forCatalogDataSet.Tables != null && forCatalogDataSet.Tables.Count > 0 &&
                        forCatalogDataSet.Tables[0].Rows != null && forCatalogDataSet.Tables[0].Rows.Count > 0)
                    {
                        if (forCatalogDataSet.Tables.Count == 2) total = forCatalogDataSet.Tables[1].Rows[0].Field<long>("Total");
                        float porcionLoading = (forCatalogDataSet.Tables[0].Rows.Count + offSet) * 100 / total;                        
                        List<Cuenta> lst = new List<Cuenta>();
                        // The dictionary is fetched once per page. Each account with a SAT group
                        // code found in it gets that text in CodigoAgrupadorSatString; unknown
                        // codes leave the field untouched.
                        Dictionary<String,String> dictionary = CatalogoManagement.DictionarySat;
                        foreach(DataRow row in forCatalogDataSet.Tables[0].Rows){
                            Cuenta cuenta = new Cuenta();
                            // Field<long> requires IdCuenta, SuperCuenta, NumeroCuenta and
                            // Catalogo to arrive as non-null 64-bit integers; DBNull or another
                            // type throws, and the catch rolls back and ends the load.
                            cuenta.IdCuenta = row.Field<long>("IdCuenta");
                            long tmpIdSuper = row.Field<long>("SuperCuenta");
                            // A parent id of 0 leaves SuperCuenta unset; otherwise the parent is a
                            // stub holding only its id.
                            if(tmpIdSuper>0){
                                cuenta.SuperCuenta = new Cuenta();
                                cuenta.SuperCuenta.IdCuenta = tmpIdSuper;
                            }
                            cuenta.CodigoAgrupador = row.Field<String>("CodigoAgrupador");
                            cuenta.Codigo = row.Field<String>("Codigo");
                            cuenta.Nombre = row.Field<String>("Nombre");
                            cuenta.Nivel = int.Parse(row["Nivel"].ToString());
                            bool b=false;
                            // The flags are read as text and parsed with bool.TryParse, which
                            // accepts only "True" or "False" in any case. A flag that arrives as
                            // "1" therefore reads as false.
                            bool.TryParse(row.Field<String>("IsNaturaleza"),out b);
                            cuenta.IsNaturaleza = (TypeNaturaleza)(b ? 1 : 0);
                            cuenta.Tipo = (TypeCuenta)int.Parse(row["Tipo"].ToString());
                            cuenta.CodigoAgrupadorSat = row.Field<String>("CodigoAgrupadorSat");
                            cuenta.Posicion = int.Parse(row["Posicion"].ToString());
                            bool b1 = false;
                            bool.TryParse(row.Field<String>("IsActiva"), out b1);
                            cuenta.IsActiva = b1;
                            bool b2 = false;
                            bool.TryParse(row.Field<String>("IsUsada"), out b2);
                            cuenta.IsUsada = b2;
                            cuenta.Descripcion = row.Field<String>("Descripcion");
                            cuenta.NumeroCuenta = row.Field<long>("NumeroCuenta");
                            cuenta.Moneda = row.Field<String>("Moneda");
                            cuenta.NumeroCuentaString = row.Field<String>("NumeroCuentaString");
                            // Field<DateTime> throws on a NULL DateRegister, which ends the whole
                            // load through the catch below.
                            cuenta.DateRegister = row.Field<DateTime>("DateRegister");
                            cuenta.CodigoLgcg = row.Field<String>("CodigoLGCG");
                            cuenta.Catalogo = row.Field<long>("Catalogo");
                            cuenta.CodigoContrapartida = row.Field<String>("CodigoContrapartida");

                            bool isCuentaBancaria = false;
                            bool.TryParse(row.Field<String>("IsCuentaBancaria"), out isCuentaBancaria);
                            cuenta.IsCuentaBancaria = isCuentaBancaria;
                            cuenta.NumeroCuentaBancaria = row.Field<String>("NumeroCuentaBancaria");
                            cuenta.Banco = row.Field<String>("Banco");
                            cuenta.ClaveSatBanco = row.Field<String>("ClaveSatBanco");

                            if (!String.IsNullOrEmpty(cuenta.CodigoAgrupadorSat)){
                                String cuentaSat = String.Empty;
                                dictionary.TryGetValue(cuenta.CodigoAgrupadorSat, out cuentaSat);
                                if (!String.IsNullOrEmpty(cuentaSat)) cuenta.CodigoAgrupadorSatString = String.Format("{0}",cuentaSat);
                            }

                            cuenta.TipoRubro = (TypeRubro)int.Parse(row["TipoRubro"].ToString());

                            // The shared connection and transaction are passed so the
                            // configuration query runs inside this read and does not close the
                            // connection mid-load.
                            if (retriveConfiguracion)
                                cuenta.Configuraciones = ToSelectAllConfiguracionesByCuenta(connectionString, cuenta,connection,transaccion);

                            lst.Add(cuenta);
                        }
                        bindDataSourceProgress(porcionLoading,lst);
                        offSet += forCatalogDataSet.Tables[0].Rows.Count;
                    }
                    else
                        break;
                } while (offSet < total);
                // Committing only ends the read-only transaction that held every page; nothing was
                // written.
                if (transaccion != null) transaccion.Commit();
            }
            catch (Exception ex)
            {
                if (transaccion != null) transaccion.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
        }

        /// <summary>
        /// Pages through the clients configured for a catalog, asiento type and movement type, with
        /// the same first-row-plus-total scheme as the catalog loaders. The script depends on
        /// EmpresaSingleton.CurrentDistribucion; both variants take {0} asiento type, {1} movement
        /// type and {2} catalog.
        /// </summary>
        public void ToSelectClientesForCatalogo(string connectionString, long idCatalogo,TipoPoliza tipoPoliza, TypeMovimiento tipoMovimiento, CustomizeTool.BindDataTableProgress bindDataTableProgress, long pageSize = 200)
        {
            DataTable resultado = null;
            MySqlCommand forCatalogCommand = null;
            MySqlConnection connection = null;
            DataSet forCatalogDataSet = null;

            try
            {
                StringBuilder query = new StringBuilder();

                if (EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EEmpresaPyme)
                    query.Append(String.Format(Recursos.ScriptGetClientesForCatalogoTelvovia,(int)tipoPoliza,(int)tipoMovimiento,idCatalogo));
                else
                    query.Append(String.Format(Recursos.ScriptGetClientesForCatalogoEEmpresa, (int)tipoPoliza, (int)tipoMovimiento, idCatalogo));
                // Ordering by rfc keeps the pages consistent, so consecutive LIMIT windows neither
                // repeat nor skip clients.
                query.Append(" ORDER BY rfc ");

                query.Append(" limit 1; ");
                query.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                connection = new MySqlConnection(connectionString);
                forCatalogCommand = new MySqlCommand(query.ToString(), connection);
                connection.Open();
                MySqlDataAdapter catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                forCatalogDataSet = new DataSet();
                catalogDataAdapter.Fill(forCatalogDataSet);
                long total = -1;
                long offSet = 0;
                do
                {
                    if (offSet > 0)
                    {
                        query.Clear();
                        if (EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EEmpresaPyme)
                            query.Append(String.Format(Recursos.ScriptGetClientesForCatalogoTelvovia, (int)tipoPoliza, (int)tipoMovimiento, idCatalogo));
                        else
                            query.Append(String.Format(Recursos.ScriptGetClientesForCatalogoEEmpresa, (int)tipoPoliza, (int)tipoMovimiento, idCatalogo));
                        query.Append(" ORDER BY rfc ");
                        query.Append(String.Format(" limit {0} , {1};", offSet, pageSize));
                        forCatalogCommand = new MySqlCommand(query.ToString(), connection);
                        catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                        forCatalogDataSet = new DataSet();
                        catalogDataAdapter.Fill(forCatalogDataSet);
                    }
                    if (forCatalogDataSet != null && forCatalogDataSet.Tables != null && forCatalogDataSet.Tables.Count > 0 &&
                        forCatalogDataSet.Tables[0].Rows != null && forCatalogDataSet.Tables[0].Rows.Count > 0)
                    {
                        if (forCatalogDataSet.Tables.Count == 2) total = forCatalogDataSet.Tables[1].Rows[0].Field<long>("Total");
                        // Same truncated long arithmetic as the catalog loader; a missing total
                        // stops the loop after the first batch.
                        float porcionLoading = (forCatalogDataSet.Tables[0].Rows.Count + offSet) * 100 / total;
                        bindDataTableProgress(porcionLoading, forCatalogDataSet.Tables[0]);
                        offSet += forCatalogDataSet.Tables[0].Rows.Count;
                    }
                    else
                        break;
                } while (offSet < total);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
        }

        /// <summary>
        /// Supplier version of ToSelectClientesForCatalogo: the same script choice by distribution,
        /// the same placeholders, ordering by rfc and the same paging.
        /// </summary>
        public void ToSelectProveedoresForCatalogo(string connectionString, long idCatalogo, TipoPoliza tipoPoliza, TypeMovimiento tipoMovimiento,
            CustomizeTool.BindDataTableProgress bindDataTableProgress, long pageSize = 200)
        {
            DataTable resultado = null;
            MySqlCommand forCatalogCommand = null;
            MySqlConnection connection = null;
            DataSet forCatalogDataSet = null;

            try
            {
                StringBuilder query = new StringBuilder();

                if (EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EEmpresaPyme)
                    query.Append(String.Format(Recursos.ScriptGetProveedoresForCatalogoTelvovia, (int)tipoPoliza, (int)tipoMovimiento, idCatalogo));
                else
                    query.Append(String.Format(Recursos.ScriptGetProveedoresForCatalogoEEmpresa, (int)tipoPoliza, (int)tipoMovimiento, idCatalogo));
                // The rfc ordering is appended to the page queries too, so every window is cut
                // from the same sequence.
                query.Append(" ORDER BY rfc ");

                query.Append(" limit 1; ");
                query.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                connection = new MySqlConnection(connectionString);
                forCatalogCommand = new MySqlCommand(query.ToString(), connection);
                connection.Open();
                MySqlDataAdapter catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                forCatalogDataSet = new DataSet();
                catalogDataAdapter.Fill(forCatalogDataSet);
                long total = -1;
                long offSet = 0;
                do
                {
                    if (offSet > 0)
                    {
                        query.Clear();
                        if (EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EEmpresaPyme)
                            query.Append(String.Format(Recursos.ScriptGetProveedoresForCatalogoTelvovia, (int)tipoPoliza, (int)tipoMovimiento, idCatalogo));
                        else
                            query.Append(String.Format(Recursos.ScriptGetProveedoresForCatalogoEEmpresa, (int)tipoPoliza, (int)tipoMovimiento, idCatalogo));
                        query.Append(" ORDER BY rfc ");
                        query.Append(String.Format(" limit {0} , {1};", offSet, pageSize));
                        forCatalogCommand = new MySqlCommand(query.ToString(), connection);
                        catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                        forCatalogDataSet = new DataSet();
                        catalogDataAdapter.Fill(forCatalogDataSet);
                    }
                    if (forCatalogDataSet != null && forCatalogDataSet.Tables != null && forCatalogDataSet.Tables.Count > 0 &&
                        forCatalogDataSet.Tables[0].Rows != null && forCatalogDataSet.Tables[0].Rows.Count > 0)
                    {
                        if (forCatalogDataSet.Tables.Count == 2) total = forCatalogDataSet.Tables[1].Rows[0].Field<long>("Total");
                        float porcionLoading = (forCatalogDataSet.Tables[0].Rows.Count + offSet) * 100 / total;
                        bindDataTableProgress(porcionLoading, forCatalogDataSet.Tables[0]);
                        offSet += forCatalogDataSet.Tables[0].Rows.Count;
                    }
                    else
                        break;
                } while (offSet < total);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
        }

        /// <summary>
        /// Pages through product rows using the categories in the two extra placeholders, {3} and
        /// {4}, here 1 and 16. The query is built only when the distribution is not EEmpresaPyme.
        /// No ORDER BY is appended, so the row order within pages is whatever the script produces.
        /// </summary>
        public void ToSelectProductosForCatalogoTelvovia(string connectionString, long idCatalogo, TipoPoliza tipoPoliza, TypeMovimiento tipoMovimiento,
            CustomizeTool.BindDataTableProgress bindDataTableProgress, long pageSize = 200)
        {
            DataTable resultado = null;
            MySqlCommand forCatalogCommand = null;
            MySqlConnection connection = null;
            DataSet forCatalogDataSet = null;

            /*Categorias de producto en la base de datos:
              Categoria Producto                 =1
              Categoria Producto Servicio        =16
              Categoria Servicion                =2
              Categoria Servicion Producto       =17            
            */
            try
            {
                StringBuilder query = new StringBuilder();

                if (EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EEmpresaPyme)
                    query.Append(String.Format(Recursos.ScriptGetProductosServiciosForCatalogoTelvovia, (int)tipoPoliza, (int)tipoMovimiento, idCatalogo,1,16));

                query.Append(" limit 1; ");
                query.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                connection = new MySqlConnection(connectionString);
                forCatalogCommand = new MySqlCommand(query.ToString(), connection);
                connection.Open();
                MySqlDataAdapter catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                forCatalogDataSet = new DataSet();
                catalogDataAdapter.Fill(forCatalogDataSet);
                long total = -1;
                long offSet = 0;
                do
                {
                    if (offSet > 0)
                    {
                        query.Clear();
                        if (EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EEmpresaPyme)
                            query.Append(String.Format(Recursos.ScriptGetProductosServiciosForCatalogoTelvovia, (int)tipoPoliza, (int)tipoMovimiento, idCatalogo, 1,16));
                        
                        query.Append(String.Format(" limit {0} , {1};", offSet, pageSize));
                        forCatalogCommand = new MySqlCommand(query.ToString(), connection);
                        catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                        forCatalogDataSet = new DataSet();
                        catalogDataAdapter.Fill(forCatalogDataSet);
                    }
                    if (forCatalogDataSet != null && forCatalogDataSet.Tables != null && forCatalogDataSet.Tables.Count > 0 &&
                        forCatalogDataSet.Tables[0].Rows != null && forCatalogDataSet.Tables[0].Rows.Count > 0)
                    {
                        if (forCatalogDataSet.Tables.Count == 2) total = forCatalogDataSet.Tables[1].Rows[0].Field<long>("Total");
                        // Progress and loop exit follow the same rules as the other paged loaders.
                        float porcionLoading = (forCatalogDataSet.Tables[0].Rows.Count + offSet) * 100 / total;
                        bindDataTableProgress(porcionLoading, forCatalogDataSet.Tables[0]);
                        offSet += forCatalogDataSet.Tables[0].Rows.Count;
                    }
                    else
                        break;
                } while (offSet < total);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
        }

        /// <summary>
        /// Service version of the product loader, with categories 2 and 17 in the extra
        /// placeholders and the same distribution condition and paging.
        /// </summary>
        public void ToSelectServiciosForCatalogoTelvovia(string connectionString, long idCatalogo, TipoPoliza tipoPoliza, TypeMovimiento tipoMovimiento,
            CustomizeTool.BindDataTableProgress bindDataTableProgress, long pageSize = 200)
        {
            DataTable resultado = null;
            MySqlCommand forCatalogCommand = null;
            MySqlConnection connection = null;
            DataSet forCatalogDataSet = null;

            try
            {
                StringBuilder query = new StringBuilder();

                if (EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EEmpresaPyme)
                    query.Append(String.Format(Recursos.ScriptGetProductosServiciosForCatalogoTelvovia, (int)tipoPoliza, (int)tipoMovimiento, idCatalogo,2,17));

                query.Append(" limit 1; ");
                query.Append("SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                connection = new MySqlConnection(connectionString);
                forCatalogCommand = new MySqlCommand(query.ToString(), connection);
                connection.Open();
                MySqlDataAdapter catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                forCatalogDataSet = new DataSet();
                catalogDataAdapter.Fill(forCatalogDataSet);
                long total = -1;
                long offSet = 0;
                do
                {
                    if (offSet > 0)
                    {
                        query.Clear();
                        if (EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EEmpresaPyme)
                            query.Append(String.Format(Recursos.ScriptGetProductosServiciosForCatalogoTelvovia, (int)tipoPoliza, (int)tipoMovimiento, idCatalogo, 2,17));

                        query.Append(String.Format(" limit {0} , {1};", offSet, pageSize));
                        forCatalogCommand = new MySqlCommand(query.ToString(), connection);
                        catalogDataAdapter = new MySqlDataAdapter(forCatalogCommand);
                        forCatalogDataSet = new DataSet();
                        catalogDataAdapter.Fill(forCatalogDataSet);
                    }
                    if (forCatalogDataSet != null && forCatalogDataSet.Tables != null && forCatalogDataSet.Tables.Count > 0 &&
                        forCatalogDataSet.Tables[0].Rows != null && forCatalogDataSet.Tables[0].Rows.Count > 0)
                    {
                        if (forCatalogDataSet.Tables.Count == 2) total = forCatalogDataSet.Tables[1].Rows[0].Field<long>("Total");
                        // Same truncated progress arithmetic as the other paged loaders.
                        float porcionLoading = (forCatalogDataSet.Tables[0].Rows.Count + offSet) * 100 / total;
                        bindDataTableProgress(porcionLoading, forCatalogDataSet.Tables[0]);
                        offSet += forCatalogDataSet.Tables[0].Rows.Count;
                    }
                    else
                        break;
                } while (offSet < total);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection != null) connection.Close();
            }
        }

        /// <summary>
        /// Inserts a list of accounts in one transaction. Each account is validated with
        /// IsValidToStored on its own separate connection and then inserted as literal SQL, and its
        /// new id is written back onto the object. A validation exception ends the loop and rolls
        /// back every insert in the batch. Progress is count * 100 / total in integer arithmetic.
        /// </summary>
        public bool ToSaveSQL(string connectionString, List<Cuenta> cuentas, CustomizeTool.ReportProgress reportProgress)
        {
            bool saveComplete = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction tr = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                conn.Open();
                tr = conn.BeginTransaction();
                // Autocommit is switched off for the session during the batch and switched back on
                // before the commit.
                command = new MySqlCommand("SET AUTOCOMMIT=0",conn,tr);
                command.ExecuteNonQuery();
                int count = 0;
                foreach (Cuenta element in cuentas)
                {
                    // Validation runs on another connection, so it reads only what that connection
                    // can see and does not share this method's transaction.
                    if (IsValidToStored(connectionString, element,null,null)){
                        long id = 0;
                        StringBuilder q = new StringBuilder();
                        q.Append(GenerateScriptInsertCuenta(element));
                        command = new MySqlCommand(q.ToString(), conn,tr);
                        var newId = command.ExecuteScalar();
                        long.TryParse(newId.ToString(), out id);
                        element.IdCuenta = id;
                        count++;
                        reportProgress(count * 100 / cuentas.Count);
                    }                    
                }
                command = new MySqlCommand("SET AUTOCOMMIT=1", conn, tr);
                command.ExecuteNonQuery();
                tr.Commit();
                saveComplete = true;
            }
            catch (Exception ex)
            {
                if(tr!=null)tr.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return saveComplete;
        }

        /// <summary>
        /// Actualiza las entidades de negocio indicadas.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión</param>
        /// <param name="cuentas">Entidades a actualizar.</param>
        public bool ToUpdate(string connectionString, List<Cuenta> cuentas, CustomizeTool.ReportProgress reportProgress)
        {
            bool saveComplete = false;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction tr = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                conn.Open();
                tr = conn.BeginTransaction();
                int count = 0;
                foreach (Cuenta element in cuentas)
                {
                    if (IsValidToUpdate(connectionString, element,null, null)){
                        ToUpdateSQL(connectionString, element, null, conn, tr);
                        count++;
                        // Progress counts only the accounts processed; an empty list reports
                        // nothing and just commits.
                        reportProgress(count * 100 / cuentas.Count);
                    }
                }
                tr.Commit();
                saveComplete = true;
            }
            catch (Exception ex)
            {
                if(tr!=null)tr.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return saveComplete;
        }

        /// <summary>
        /// Lists every configuration of one account, each pointing back to the same Cuenta instance
        /// that was passed in. The placeholder {0} of ScriptSelectConfiguracionByCuenta receives
        /// IdCuenta. No rows or an error give an empty list.
        /// </summary>
        public List<pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta> ToSelectAllConfiguracionesByCuenta(string connectionString, Cuenta cuenta,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta configuracionCuenta = null;
            MySqlConnection conn = null;
            List<pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta> lstConfiguracion = new List<pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta>();

            try
            {
                conn = connection != null ? connection : new MySqlConnection(connectionString);
                if (connection == null) conn.Open();

                MySqlTransaction tr = transaction != null ? transaction : conn.BeginTransaction();

                MySqlCommand command = new MySqlCommand(String.Format(Recursos.ScriptSelectConfiguracionByCuenta, cuenta.IdCuenta), conn, tr);
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds != null && ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        configuracionCuenta = new pymeClient.entities.orm.empresarial.contabilidad.ConfiguracionCuenta();
                        configuracionCuenta.Cuenta = cuenta;

                        configuracionCuenta.IdConfiguracionCuenta = long.Parse(ds.Tables[0].Rows[i]["IdConfiguracionCuenta"].ToString());
                        int intAux = 0;
                        int.TryParse(ds.Tables[0].Rows[i]["TipoConfiguracion"].ToString(), out intAux);
                        configuracionCuenta.TipoConfiguracion = (TypeConfiguracionCuenta)intAux;
                        configuracionCuenta.KeyConfiguracion = ds.Tables[0].Rows[i]["KeyConfiguracion"].ToString();
                        configuracionCuenta.ValueConfiguracion = ds.Tables[0].Rows[i]["ValueConfiguracion"].ToString();
                        if (ds.Tables[0].Rows[i]["IsConfigurado"] != null && ds.Tables[0].Rows[i]["IsConfigurado"].ToString().Equals("1"))
                            configuracionCuenta.IsConfigurado = true;
                        int tipoAux = 0;
                        int.TryParse(ds.Tables[0].Rows[i]["TipoAsiento"].ToString(), out tipoAux);
                        // An asiento type of 0 or NULL keeps the configuration's default
                        // TipoAsiento; the other types are cast as read.
                        if (tipoAux > 0)
                            configuracionCuenta.TipoAsiento = (TipoPoliza)tipoAux;
                        tipoAux = 0;
                        int.TryParse(ds.Tables[0].Rows[i]["TipoMovimiento"].ToString(), out tipoAux);
                        configuracionCuenta.TipoMovimiento = (TypeMovimiento)tipoAux;

                        lstConfiguracion.Add(configuracionCuenta);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (connection == null && conn != null) conn.Close();
            }
            return lstConfiguracion;
        }

        /// <summary>
        /// Returns the highest Nivel among the non-deleted accounts whose group code is
        /// codigoAgrupador, across all catalogs. With no such accounts MAX gives NULL, which parses
        /// as 0.
        /// </summary>
        public long GetNivelMaximoFromAgrupador(string connectionString, string codigoAgrupador)
        {
            long result = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;

            try
            {
                conn = new MySqlConnection(connectionString);
                string script = " Select max(nivel) from cuenta where codigoAgrupador=@codigoAgrupador and isEliminado=false";
                command = new MySqlCommand(script, conn);
                command.Parameters.AddWithValue("@codigoAgrupador", codigoAgrupador ?? String.Empty);

                conn.Open();
                var strResult = command.ExecuteScalar();

                if (strResult != null) long.TryParse(strResult.ToString(), out result);

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return result;
        }

        /// <summary>
        /// A rigid catalog takes the level from the number of separator-delimited segments in the
        /// code: "101-02-07" is 3. Otherwise the level is the depth along the code link within
        /// listaCuentas, as in GetInOrdenNivel: an empty group code is 1, and each ancestor found
        /// adds 1.
        /// </summary>
        public static int GetNivelFromCuenta(Catalogo catalogo, List<Cuenta> listaCuentas, Cuenta cuenta)
        {
            if (catalogo.IsRigido)
            {
                return cuenta.Codigo.Split(catalogo.Separador[0]).Length;
            }
            else
            {
                if (String.IsNullOrEmpty(cuenta.CodigoAgrupador)) return 1;
                int nivel = 1;
                // Each step searches the list for the account whose Codigo equals the current
                // group code; a group code with no match in the list ends the climb at the level
                // reached so far.
                var cuentaTemp = listaCuentas.Find(x => x.Codigo == cuenta.CodigoAgrupador);
                while (cuentaTemp != null)
                {
                    nivel++;
                    cuentaTemp = listaCuentas.Find(x => x.Codigo == cuentaTemp.CodigoAgrupador);
                }
                return nivel;
            }
        }
        
    }//fin de la clase
}
