/*
 * Maps PolizaModeloV2 records between MySQL rows and entity objects, passing paging, single-row
 * lookup and insert to the Behaviour base class along with SQL scripts from Recursos. Every select
 * hands BindEntityClass to the base class as its row binder, so each returned row is built the
 * same way. The filtered selects build named parameters whose names must match the placeholders in
 * their scripts. ToUpdate runs its own command and joins a caller's connection and transaction
 * when given, and ToDelete is a soft delete that goes through ToUpdate.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.contabilidad;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;

namespace pymeClient.entities.dao.empresarial.contabilidad
{
    public class PolizaModeloManagementV2 : Behaviour<PolizaModeloV2>
    {
        /// <summary>
        /// Builds one entity from a result row. Numeric, enum and date columns are parsed with
        /// TryParse, so a value that fails to parse leaves that property unset instead of throwing.
        /// A column name missing from the row makes the indexer throw.
        /// </summary>
        public override PolizaModeloV2 BindEntityClass(DataRow row)
        {
            // These scratch values are reused by every parse below. A property only receives them
            // when its TryParse succeeds.
            long i = 0;
            int n = 0;
            DateTime d = DateTime.Now;
            var entity = new PolizaModeloV2();

            if (Int64.TryParse(row["IdPolizaModelo"].ToString(), out i)) entity.IdPolizaModelo = i;
            // The parsed int is cast to the enum without a range check, so a stored value such as
            // 7 is kept even if no enum member has that value.
            if (int.TryParse(row["TipoPoliza"].ToString(), out n)) entity.TipoPoliza = (global::entities.orm.empresarial.contabilidad.TypeAsiento)n;
            // String columns are copied as text. A NULL column arrives as DBNull, and its ToString
            // gives an empty string rather than null.
            entity.Rfc = row["RFC"].ToString();
            entity.Descripcion = row["Descripcion"].ToString();
            if (int.TryParse(row["TipoMovimiento"].ToString(), out n)) entity.TipoMovimiento = (global::entities.orm.empresarial.contabilidad.TypeMovimiento)n;
            if (Int64.TryParse(row["Cuenta"].ToString(), out i)) entity.Cuenta = i;
            // A flag is set only when the column text is exactly "1". Any other text, such as "0"
            // or "True", leaves the property as constructed.
            if (row["IsEliminado"].ToString().Equals("1")) entity.IsEliminado = true;
            if (int.TryParse(row["NumeroModelo"].ToString(), out n)) entity.NumeroModelo = n;
            if (row["IsNomina"].ToString().Equals("1")) entity.IsNomina = true;
            if (Int64.TryParse(row["ElementoCFDI"].ToString(), out i)) entity.ElementoCfdi = i;
            entity.CodigoItem = row["CodigoItem"].ToString();
            entity.MetodoPago = row["MetodoPago"].ToString();
            entity.ElementoCfdiKey = row["ElementoCFDIKey"].ToString();
            // DateTime.TryParse reads the text with the current culture, so the same stored text
            // may parse differently on machines with different regional settings.
            if (DateTime.TryParse(row["FechaRegistro"].ToString(), out d)) entity.FechaRegistro = d;
            if (DateTime.TryParse(row["FechaUltimoUso"].ToString(), out d)) entity.FechaUltimoUso = d;
            if (row["IsEmitida"].ToString().Equals("1")) entity.IsEmitida = true;
            entity.TipoCfdi = row["TipoCfdi"].ToString();
            if (row["IsResumida"].ToString().Equals("1")) entity.IsResumida = true;

            return entity;
        }

        /// <summary>
        /// Hands paging to the base class in blocks of pageSize rows (200 by default) and reports
        /// the results through the bindDataSourceProgress callback.
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<PolizaModeloV2> bindDataSourceProgress, long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_PolizaModeloV2, BindEntityClass, pageSize);
        }

        public PolizaModeloV2 ToSelectByIdPolizaModelo(string connectionString, long id)
        {
            // Looks up a single model by key. The result for a missing id is whatever the base
            // ToSelectById returns.
            return ToSelectById(connectionString, Recursos.script_selectById_PolizaModeloV2, id, BindEntityClass);
        }

        public List<PolizaModeloV2> ToSelectAllByIdPolizaModeloIsResumida(string connectionString, global::entities.orm.empresarial.contabilidad.TypeAsiento tipoPoliza, bool isResumida, String tipoCfdi, bool isEmitida, long pageSize = 200)
        {
            var p = new List<MySqlParameter>();
            // The enum is cast to int so the script compares against the numeric value that
            // BindEntityClass reads back from TipoPoliza.
            p.Add(new MySqlParameter("@TipoPoliza", (int)tipoPoliza));
            p.Add(new MySqlParameter("@IsResumida", isResumida));
            p.Add(new MySqlParameter("@TipoCfdi", tipoCfdi));
            p.Add(new MySqlParameter("@IsEmitida", isEmitida));

            // The array order of the parameters does not matter here, because the script matches
            // them by name.
            return ToSelectAll(connectionString, Recursos.script_toSelectAll_polizaModeloByIsResumida, BindEntityClass, pageSize, p.ToArray());
        }

        /// <summary>
        /// Obtiene modelos a partir de si es resumido o no y si es para nomina o no
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="tipoPoliza"></param>
        /// <param name="isResumida"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<PolizaModeloV2> ToSelectAllByIdPolizaModeloIsResumidaNomina(string connectionString, global::entities.orm.empresarial.contabilidad.TypeAsiento tipoPoliza, bool isResumida, String tipoCfdi, bool isEmitida, long pageSize = 200)
        {
            var p = new List<MySqlParameter>();
            p.Add(new MySqlParameter("@TipoPoliza", (int)tipoPoliza));
            p.Add(new MySqlParameter("@IsResumida", isResumida));
            // IsNomina is always true in this method, so only payroll models are returned. Apart
            // from this filter and its script, the method is the same as
            // ToSelectAllByIdPolizaModeloIsResumida.
            p.Add(new MySqlParameter("@IsNomina", true));
            p.Add(new MySqlParameter("@TipoCfdi", tipoCfdi));
            p.Add(new MySqlParameter("@IsEmitida", isEmitida));

            return ToSelectAll(connectionString, Recursos.script_toSelectAll_polizaModeloByIsResumidaNomina, BindEntityClass, pageSize, p.ToArray());
        }

        /// <summary>
        /// Obtiene modelos a partir de su tipo de poliza y rfc
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="tipoPoliza"></param>
        /// <param name="rfc"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<PolizaModeloV2> ToSelectAllByIdPolizaModeloRfc(string connectionString, global::entities.orm.empresarial.contabilidad.TypeAsiento tipoPoliza, String rfc, String tipoCfdi, bool isEmitida, long pageSize = 200)
        {
            var p = new List<MySqlParameter>();
            p.Add(new MySqlParameter("@TipoPoliza", (int)tipoPoliza));
            // The RFC is sent as given. Whether the script matches it exactly or by pattern
            // depends on the script.
            p.Add(new MySqlParameter("@RFC", rfc));
            p.Add(new MySqlParameter("@TipoCfdi", tipoCfdi));
            p.Add(new MySqlParameter("@IsEmitida", isEmitida));

            return ToSelectAll(connectionString, Recursos.script_seleAll_byIdPolizaModelo_RFC, BindEntityClass, pageSize, p.ToArray());
        }

        /// <summary>
        /// Obtiene modelos de nomina a partir de su tipo de poliza y rfc
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="tipoPoliza"></param>
        /// <param name="rfc"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<PolizaModeloV2> ToSelectAllByIdPolizaModeloRfcNomina(string connectionString, global::entities.orm.empresarial.contabilidad.TypeAsiento tipoPoliza, String rfc, String tipoCfdi, bool isEmitida, long pageSize = 200)
        {
            var p = new List<MySqlParameter>();
            p.Add(new MySqlParameter("@TipoPoliza", (int)tipoPoliza));
            p.Add(new MySqlParameter("@RFC", rfc));
            // This is the payroll version of the RFC lookup, with IsNomina fixed to true.
            p.Add(new MySqlParameter("@IsNomina", true));
            p.Add(new MySqlParameter("@TipoCfdi", tipoCfdi));
            p.Add(new MySqlParameter("@IsEmitida", isEmitida));

            return ToSelectAll(connectionString, Recursos.script_seleAll_byIdPolizaModelo_RFCNomina, BindEntityClass, pageSize, p.ToArray());
        }

        /// <summary>
        /// Binds every column except IdPolizaModelo, which the database assigns. The id returned by
        /// base.ToSave is written back onto entityClass, so the caller's object carries the new
        /// key. The connection and transaction are passed through unchanged, so an insert can share
        /// a caller's unit of work.
        /// </summary>
        public long ToSave(string connectionString, PolizaModeloV2 entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var p = new List<MySqlParameter>();
            p.Add(new MySqlParameter("@TipoPoliza", entityClass.TipoPoliza));
            p.Add(new MySqlParameter("@RFC", entityClass.Rfc));
            p.Add(new MySqlParameter("@Descripcion", entityClass.Descripcion));
            p.Add(new MySqlParameter("@TipoMovimiento", entityClass.TipoMovimiento));
            p.Add(new MySqlParameter("@Cuenta", entityClass.Cuenta));
            p.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));
            p.Add(new MySqlParameter("@NumeroModelo", entityClass.NumeroModelo));
            p.Add(new MySqlParameter("@IsNomina", entityClass.IsNomina));
            p.Add(new MySqlParameter("@ElementoCFDI", entityClass.ElementoCfdi));
            p.Add(new MySqlParameter("@CodigoItem", entityClass.CodigoItem));
            p.Add(new MySqlParameter("@MetodoPago", entityClass.MetodoPago));
            p.Add(new MySqlParameter("@ElementoCFDIKey", entityClass.ElementoCfdiKey));
            p.Add(new MySqlParameter("@FechaRegistro", entityClass.FechaRegistro));
            p.Add(new MySqlParameter("@FechaUltimoUso", entityClass.FechaUltimoUso));
            p.Add(new MySqlParameter("@IsEmitida", entityClass.IsEmitida));
            p.Add(new MySqlParameter("@TipoCfdi", entityClass.TipoCfdi));
            p.Add(new MySqlParameter("@IsResumida", entityClass.IsResumida));

            entityClass.IdPolizaModelo = base.ToSave(connectionString, entityClass, Recursos.script_insert_PolizaModeloV2, p.ToArray(), connection, transaction);

            return entityClass.IdPolizaModelo;
        }

        /// <summary>
        /// Writes every column of the model, using IdPolizaModelo as the key. If the caller passes
        /// a connection, it must already be open. If the caller passes a transaction, committing or
        /// rolling back stays with the caller.
        /// </summary>
        public bool ToUpdate(string connectionString, PolizaModeloV2 polizaModelo, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection mySqlConnection = null;
            MySqlTransaction mySqlTransaction = null;
            MySqlCommand mySqlCommand = null;
            bool isUpdated = false;
            try
            {
               
                    // "Allow User Variables=True" is only added when this method creates its own
                    // connection. It lets the update script use MySQL @-variables without the
                    // connector treating them as missing parameters.
                    mySqlConnection = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                    mySqlCommand = new MySqlCommand(Recursos.script_update_PolizaModeloV2, mySqlConnection);
                    mySqlCommand.Parameters.AddWithValue("@IdPolizaModelo", polizaModelo.IdPolizaModelo);
                    mySqlCommand.Parameters.AddWithValue("@TipoPoliza", polizaModelo.TipoPoliza);
                    mySqlCommand.Parameters.AddWithValue("@RFC", polizaModelo.Rfc);
                    mySqlCommand.Parameters.AddWithValue("@Descripcion", polizaModelo.Descripcion);
                    mySqlCommand.Parameters.AddWithValue("@TipoMovimiento", polizaModelo.TipoMovimiento);
                    mySqlCommand.Parameters.AddWithValue("@Cuenta", polizaModelo.Cuenta);
                    mySqlCommand.Parameters.AddWithValue("@IsEliminado", polizaModelo.IsEliminado);
                    mySqlCommand.Parameters.AddWithValue("@NumeroModelo", polizaModelo.NumeroModelo);
                    mySqlCommand.Parameters.AddWithValue("@IsNomina", polizaModelo.IsNomina);
                    mySqlCommand.Parameters.AddWithValue("@ElementoCFDI", polizaModelo.ElementoCfdi);
                    mySqlCommand.Parameters.AddWithValue("@CodigoItem", polizaModelo.CodigoItem);
                    mySqlCommand.Parameters.AddWithValue("@MetodoPago", polizaModelo.MetodoPago);
                    mySqlCommand.Parameters.AddWithValue("@ElementoCFDIKey", polizaModelo.ElementoCfdiKey);
                    mySqlCommand.Parameters.AddWithValue("@FechaRegistro", polizaModelo.FechaRegistro);
                    mySqlCommand.Parameters.AddWithValue("@FechaUltimoUso", polizaModelo.FechaUltimoUso);
                    mySqlCommand.Parameters.AddWithValue("@IsEmitida", polizaModelo.IsEmitida);
                    mySqlCommand.Parameters.AddWithValue("@TipoCfdi", polizaModelo.TipoCfdi);
                    mySqlCommand.Parameters.AddWithValue("@IsResumida", polizaModelo.IsResumida);
                    // Only a connection created here is opened here. A connection supplied by the
                    // caller is used as it is.
                    if (connection == null)
                        mySqlConnection.Open();
                    mySqlCommand.Prepare();
                    // A new transaction starts only when the caller gave none. The command runs
                    // inside whichever transaction is in use.
                    mySqlTransaction = transaction ?? mySqlConnection.BeginTransaction();
                    isUpdated = mySqlCommand.ExecuteNonQuery() > 0;
                    // Only a transaction started here is committed here, so a caller's batch stays
                    // open for the caller to finish.
                    if (transaction == null && mySqlTransaction != null)
                        mySqlTransaction.Commit();
                    // Reaching this line sets the result to true even when ExecuteNonQuery
                    // reported zero affected rows. The row-count check above has no effect on the
                    // returned value.
                    isUpdated = true;
                
            }
            catch (Exception ex)
            {
                // Rollback and the error report happen only for a transaction started here. With a
                // caller's transaction, or when the failure happens before a transaction exists
                // (for example in Open or Prepare), the exception is swallowed and false is
                // returned.
                if (transaction == null && mySqlTransaction != null)
                {
                    mySqlTransaction.Rollback();
                    pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                }
            }
            finally
            {
                // Only a connection created here is closed. A caller's connection stays open for
                // its later commands.
                if (connection == null && mySqlConnection != null)
                    mySqlConnection.Close();
            }
            return isUpdated;
        }

        /// <summary>
        /// This is a soft delete: the row is kept and only IsEliminado is set. The flag is changed
        /// on the caller's object before the update runs, so it stays true even if ToUpdate returns
        /// false. The update uses its own connection and transaction.
        /// </summary>
        public bool ToDelete(string connectionString, PolizaModeloV2 polizaModelo)
        {
            polizaModelo.IsEliminado = true;
            return ToUpdate(connectionString, polizaModelo);
        }

    }
}
