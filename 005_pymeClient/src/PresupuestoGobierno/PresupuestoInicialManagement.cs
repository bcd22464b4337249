/*
 * Reads and writes rows of the presupuestoinicial table through the base
 * Behaviour<PresupuestoInicial> helpers. Parametros is the one parameter builder, and both the
 * insert (its SQL comes from RecursosCg) and the inline UPDATE use it, so the two always bind the
 * same twenty names. ToUpdate adds @idcodigopresupuestal on top. Every read goes through the base
 * ToSelectAll with a RecursosCg query and BindEntityClass as the row mapper. Each method takes an
 * optional connection and transaction and passes them on or uses them, so a caller can group
 * several calls into one unit of work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using brateVex.utils;
using pymeClient;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Acceso a datos del presupuesto inicial (tabla presupuestoinicial de la base de contabilidad gubernamental). Las
    /// escrituras se unen a la conexión y transacción del llamador o abren y cierran las suyas.
    /// </summary>
    public class PresupuestoInicialManagement : Behaviour<PresupuestoInicial>
    {
        #region  "Methods"
        /// <summary>
        /// Inserta un presupuesto inicial y regresa su id.
        /// </summary>
        public long ToSave(string connectionString, PresupuestoInicial presupuestoInicial, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // The insert SQL is held in RecursosCg; it receives the same parameter set that
            // ToUpdate uses, except @idcodigopresupuestal.
            return base.ToSave(connectionString, presupuestoInicial, RecursosCg.insert_presupuestoInicial, Parametros(presupuestoInicial), connection, transaction);
        }

        /// <summary>
        /// Actualiza los importes y los ids del presupuesto inicial de su código presupuestal. Regresa true cuando lo
        /// guardó: dentro de la transacción del llamador, cuando el comando corrió.
        /// </summary>
        public Boolean ToUpdate(string connectionString, PresupuestoInicial presupuestoInicial, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Declared outside the try so that catch and finally can see what was opened here.
            MySqlConnection con = null;
            MySqlTransaction tran = null;
            try
            {
                // A supplied connection is reused as is and is assumed to be open already; only a
                // connection created here gets opened.
                con = connection ?? new MySqlConnection(connectionString);
                if (connection == null) con.Open();
                // When the caller gives no transaction, one is started on con, and this method
                // then owns its commit or rollback.
                tran = transaction ?? con.BeginTransaction();

                MySqlCommand cmd = new MySqlCommand("UPDATE presupuestoinicial SET Ene = @ene, Feb = @feb, Mar = @mar, Abr = @abr, May = @may, Jun = @jun, Jul = @jul, Ago = @ago, Sep = @sep, Oct = @oct, Nov = @nov, Dic = @dic, Suma = @suma, " +
                    "idcentrostrabajos = @idcentrostrabajos, idfuncion = @idfuncion, idproyecto = @idproyecto, idpartidapresupuestal = @idpartidapresupuestal, idfuentefinanciamiento = @idfuentefinanciamiento, " +
                    "idtipogasto = @idtipogasto, idcodigopresupuestal = @idcodigopresupuestal WHERE Codigopresupuestal = @codigopresupuestal", con, tran);
                // Parametros already supplies @codigopresupuestal for the WHERE clause and the
                // twenty SET values; the next line adds the one id it lacks.
                cmd.Parameters.AddRange(Parametros(presupuestoInicial));
                cmd.Parameters.AddWithValue("@idcodigopresupuestal", presupuestoInicial.Idcodigopresupuestal);
                // The affected-row count is not read, so true means the command ran without error.
                // It does not mean a row with that Codigopresupuestal existed. For example, an
                // unknown code updates zero rows and still returns true.
                cmd.ExecuteNonQuery();
                // Commits only a transaction started here; a caller's transaction stays open for
                // its later steps.
                if (transaction == null && tran != null)
                    tran.Commit(); //No esta enviado en la transaccion y la transaccion se le asigno aqui
                return true;
            }
            catch (Exception)
            {
                // Same ownership rule as the commit: a caller's transaction is left for the caller
                // to roll back. The exception is then rethrown, so this method never returns
                // false.
                if (transaction == null && tran != null)
                    tran.Rollback(); //No esta enviado en la transaccion y la transaccion se le asigno aqui
                throw;
            }
            finally { if (connection == null && con != null) con.Close(); }
        }

        /// <summary>
        /// Built fresh on every call and shared by insert and update; adding or renaming a column
        /// means changing this array and the SQL together.
        /// </summary>
        private static MySqlParameter[] Parametros(PresupuestoInicial presupuestoInicial)
        {
            return new[]
            {
                new MySqlParameter("@codigopresupuestal", presupuestoInicial.Codigopresupuestal),
                new MySqlParameter("@ene", presupuestoInicial.Ene),
                new MySqlParameter("@feb", presupuestoInicial.Feb),
                new MySqlParameter("@mar", presupuestoInicial.Mar),
                new MySqlParameter("@abr", presupuestoInicial.Abr),
                new MySqlParameter("@may", presupuestoInicial.May),
                new MySqlParameter("@jun", presupuestoInicial.Jun),
                new MySqlParameter("@jul", presupuestoInicial.Jul),
                new MySqlParameter("@ago", presupuestoInicial.Ago),
                new MySqlParameter("@sep", presupuestoInicial.Sep),
                new MySqlParameter("@oct", presupuestoInicial.Oct),
                new MySqlParameter("@nov", presupuestoInicial.Nov),
                new MySqlParameter("@dic", presupuestoInicial.Dic),
                new MySqlParameter("@suma", presupuestoInicial.Suma),
                new MySqlParameter("@idcentrostrabajos", presupuestoInicial.Idcentrostrabajos),
                new MySqlParameter("@idfuncion", presupuestoInicial.Idfuncion),
                new MySqlParameter("@idproyecto", presupuestoInicial.Idproyecto),
                new MySqlParameter("@idpartidapresupuestal", presupuestoInicial.Idpartidapresupuestal),
                new MySqlParameter("@idfuentefinanciamiento", presupuestoInicial.Idfuentefinanciamiento),
                new MySqlParameter("@idtipogasto", presupuestoInicial.Idtipogasto)
            };
        }

        /// <summary>
        /// Maps one DataRow to a new PresupuestoInicial. A name that is not a column of the row
        /// throws from the DataRow indexer.
        /// </summary>
        public override PresupuestoInicial BindEntityClass(DataRow row)
        {
            PresupuestoInicial result = new PresupuestoInicial();
            decimal dec;
            long lonGNum;
            // A DBNull value becomes an empty string here, not null.
            result.Codigopresupuestal = row["Codigopresupuestal"].ToString();
            // Each amount goes through its string form: DBNull gives an empty string, TryParse
            // fails, and the property keeps whatever a new PresupuestoInicial holds. For example,
            // Ene NULL leaves Ene unset while Feb 1200.50 sets Feb to 1200.50.
            if (decimal.TryParse(row["Ene"].ToString(), out dec)) result.Ene = dec;
            if (decimal.TryParse(row["Feb"].ToString(), out dec)) result.Feb = dec;
            if (decimal.TryParse(row["Mar"].ToString(), out dec)) result.Mar = dec;
            if (decimal.TryParse(row["Abr"].ToString(), out dec)) result.Abr = dec;
            if (decimal.TryParse(row["May"].ToString(), out dec)) result.May = dec;
            if (decimal.TryParse(row["Jun"].ToString(), out dec)) result.Jun = dec;
            if (decimal.TryParse(row["Jul"].ToString(), out dec)) result.Jul = dec;
            if (decimal.TryParse(row["Ago"].ToString(), out dec)) result.Ago = dec;
            if (decimal.TryParse(row["Sep"].ToString(), out dec)) result.Sep = dec;
            if (decimal.TryParse(row["Oct"].ToString(), out dec)) result.Oct = dec;
            if (decimal.TryParse(row["Nov"].ToString(), out dec)) result.Nov = dec;
            if (decimal.TryParse(row["Dic"].ToString(), out dec)) result.Dic = dec;
            if (decimal.TryParse(row["Suma"].ToString(), out dec)) result.Suma = dec;
            // The id columns follow the same rule with long.TryParse; a NULL or non-integer value
            // leaves the id untouched instead of throwing.
            if (long.TryParse(row["idcentrostrabajos"].ToString(), out lonGNum)) result.Idcentrostrabajos = lonGNum;
            if (long.TryParse(row["idfuncion"].ToString(), out lonGNum)) result.Idfuncion = lonGNum;
            if (long.TryParse(row["idproyecto"].ToString(), out lonGNum)) result.Idproyecto = lonGNum;
            if (long.TryParse(row["idpartidapresupuestal"].ToString(), out lonGNum)) result.Idpartidapresupuestal = lonGNum;
            if (long.TryParse(row["idfuentefinanciamiento"].ToString(), out lonGNum)) result.Idfuentefinanciamiento = lonGNum;
            if (long.TryParse(row["idtipogasto"].ToString(), out lonGNum)) result.Idtipogasto = lonGNum;
            if (long.TryParse(row["idcodigopresupuestal"].ToString(), out lonGNum)) result.Idcodigopresupuestal = lonGNum;
            return result;
        }

        /// <summary>
        /// Todos los presupuestos iniciales.
        /// </summary>
        public List<PresupuestoInicial> ToSelectAll(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // pageSize, with a default of 200, is passed unchanged to the base ToSelectAll. No
            // query parameters are sent.
            return ToSelectAll(connectionString, RecursosCg.selectAll__PresupuestoInicial, BindEntityClass, pageSize, null, connection, transaction);
        }

        /// <summary>
        /// El presupuesto inicial ya guardado de un código presupuestal (vacío si es nuevo).
        /// </summary>
        public List<PresupuestoInicial> ToSelectAllPresupuestoParaCrearOActualizar(string connectionString, string codigopresupuestal, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Of these readers, only this one binds a parameter: the single @codigopresupuestal
            // that the RecursosCg query filters on.
            return ToSelectAll(connectionString, RecursosCg.selectAll__PresupuestoInicial_PresupuestoParaCrearOActualizar, BindEntityClass, pageSize,
                new[] { new MySqlParameter("@codigopresupuestal", codigopresupuestal) }, connection, transaction);
        }

        /// <summary>
        /// Los presupuestos iniciales con el id del código presupuestal creado con sus mismos ids.
        /// </summary>
        public List<PresupuestoInicial> ToSelectAllPresupuestoParaUpdateConCamposCodigopresupuestal(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            return ToSelectAll(connectionString, RecursosCg.selectAll__PresupuestoInicial_presupuestoParaUpdateConCamposCodigopresupuestal, BindEntityClass, pageSize, null, connection, transaction);
        }

        /// <summary>
        /// Los presupuestos iniciales que ya tienen su código presupuestal, para crear su presupuesto.
        /// </summary>
        public List<PresupuestoInicial> ToSelectAllPresupuesto(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            return ToSelectAll(connectionString, RecursosCg.selectAll__PresupuestoInicial_presupuesto, BindEntityClass, pageSize, null, connection, transaction);
        }
        #endregion
    }
}
