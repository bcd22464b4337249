/*
 * Reads and writes budget transfer records and runs a bulk transfer from rows parsed as CSV.
 * BindEntityClass checks each column before reading it, so queries that return only some columns
 * still bind. The insert, update and delete methods all follow one ownership rule: they use a
 * caller's connection and transaction when given, and otherwise open their own, commit and close
 * them. MetodoHacerTransferencia sorts the incoming rows into charges and credits and stops if the
 * two totals differ. It then creates transfers for matched budget codes, all inside a single
 * transaction.
 */
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PresupuestoGobierno
{
    public class PresupuestoTransferenciasManagement : Behaviour<PresupuestoTransferencias>
    {
        /// <summary>
        /// Each column is optional. A missing column or an unparsable value leaves that property at
        /// its default, and descripcion is copied as text.
        /// </summary>
        public override PresupuestoTransferencias BindEntityClass(System.Data.DataRow row)
        {
            var presupuestoTransferencias = new PresupuestoTransferencias();
            long identificador = 0;
            int index = 0;
            decimal dc = 0;
            // The DateTime.Now start value never reaches the entity. TryParse overwrites the out
            // variable, and Fecha is set only when parsing succeeds.
            DateTime dateTime = DateTime.Now;

            if (row.Table.Columns.Contains("idtransferencia") && long.TryParse(row["idtransferencia"].ToString(), out identificador)) presupuestoTransferencias.IdTransferencia = identificador;
            if (row.Table.Columns.Contains("fecha") && DateTime.TryParse(row["fecha"].ToString(), out dateTime)) presupuestoTransferencias.Fecha = dateTime;
            if (row.Table.Columns.Contains("descripcion")) presupuestoTransferencias.Descripcion = row["descripcion"].ToString();            
            if (row.Table.Columns.Contains("monto") && decimal.TryParse(row["monto"].ToString(), out dc)) presupuestoTransferencias.Monto = dc;
            // Any int that parses is cast to the enum without a range check, so a value such as 99
            // becomes an enum value with no named member.
            if (row.Table.Columns.Contains("estado") && int.TryParse(row["estado"].ToString(), out index)) presupuestoTransferencias.Estado = (TypeEstadoMovimientoPresupuestal)index;
           
            return presupuestoTransferencias;
        }

        #region Persistir
        /// <summary>
        /// Returns the new id from the base ToSave and also stores it on the entity, so the
        /// caller's object carries the key afterwards. The commit happens only when this method
        /// began the transaction.
        /// </summary>
        public long ToSave(string connectionString, PresupuestoTransferencias presupuestoTransferencias, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection vConexion = null;
            MySqlTransaction vTransaction = null;
            try
            {
                vConexion = connection ?? new MySqlConnection(connectionString);
                if (connection == null) vConexion.Open();
                vTransaction = transaction ?? vConexion.BeginTransaction();


                // idtransferencia is not sent. The new id comes back from the insert call below.
                var mySqlParameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@monto", presupuestoTransferencias.Monto),
                    new MySqlParameter("@estado", presupuestoTransferencias.Estado),
                    new MySqlParameter("@fecha", presupuestoTransferencias.Fecha),
                    new MySqlParameter("@descripcion", presupuestoTransferencias.Descripcion)
                };

                presupuestoTransferencias.IdTransferencia = ToSave(connectionString, presupuestoTransferencias, RecursosCg.script_insert_presupuestotransferencias, mySqlParameters.ToArray(), vConexion, vTransaction);
                
                if (transaction == null && vTransaction != null)
                {
                    vTransaction.Commit();                   
                }
            }
            catch (Exception ex)
            {                
                if (transaction == null && vTransaction != null) vTransaction.Rollback();
                throw ex;
            }
            finally
            {
                if (connection == null && vConexion != null) vConexion.Close();
            }

            return presupuestoTransferencias.IdTransferencia;
        }

        /// <summary>
        /// Looks up transfers by the vidodp key with the script named
        /// scriot_select_presupuestotransferencias_vidodp. It returns at most pageSize rows, 200 by
        /// default, each bound through BindEntityClass.
        /// </summary>
        public System.Collections.Generic.List<PresupuestoTransferencias> ToSelectpresupuestotransferenciasIdordenpago(string connectionString, long vidodp, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            System.Collections.Generic.List<MySqlParameter> mySqlParameterList = new System.Collections.Generic.List<MySqlParameter>();

            mySqlParameterList.Add(new MySqlParameter("@vidodp", vidodp));
            System.Collections.Generic.List<PresupuestoTransferencias> list = this.ToSelectAll(connectionString, RecursosCg.scriot_select_presupuestotransferencias_vidodp, new Behaviour<PresupuestoTransferencias>.BindEntity(this.BindEntityClass), pageSize, mySqlParameterList.ToArray(), connection, transaction);
            
            return list;
        }

        /// <summary>
        /// lista holds one string array per CSV row, and row 0 is skipped as a header. All inserts
        /// share one connection and transaction, so an exception rolls back every transfer created
        /// so far when this method owns the transaction.
        /// </summary>
        public void MetodoHacerTransferencia(System.Collections.Generic.List<string[]> lista, string connectionString, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection var_vConexion = null;
            MySqlTransaction var_vTransaction = null;

            var codigoPresupuestalBc = new pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc();
            var codigoPresupuestalManagement = new CodigoPresupuestalManagement();

            var data = lista;
            pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc.lecturaArchivoCSV frmCarga;
            frmCarga = new pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc.lecturaArchivoCSV();

            var estructuraArchivoInicialCargos = new List<pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc.lecturaArchivoCSV>();
            var estructuraArchivoInicialAbonos = new List<pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc.lecturaArchivoCSV>();

            try
            {
                var_vConexion = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    var_vConexion.Open();

                var_vTransaction = transaction ?? var_vConexion.BeginTransaction();

                // vLon counts every row, header included, and it bounds the second loop.
                var vLon = data.Count;
                
                var cargos = 0.00M;
                var abonos = 0.00M;

                // Only rows with exactly one positive side are kept. Rows with both amounts zero,
                // both amounts positive, or a negative amount are dropped and add to neither
                // total.
                for (var i = 1; i < data.Count; i++)
                {
                    frmCarga = codigoPresupuestalBc.RegresaStructura(data[i]);

                    if (frmCarga.vCargo > 0 && frmCarga.vAbono == 0)
                    {
                        estructuraArchivoInicialCargos.Add(frmCarga);
                        cargos += frmCarga.vCargo;
                    }
                    else if (frmCarga.vCargo == 0 && frmCarga.vAbono > 0)
                    {
                        estructuraArchivoInicialAbonos.Add(frmCarga);
                        abonos += frmCarga.vAbono;
                    }
                }

                // For example, charges of 100 against credits of 60 + 40 balance at 100 and 100,
                // and processing continues. Charges of 100 against credits of 90 return here,
                // before any insert and without a commit.
                if (cargos != abonos)
                {
                    return;
                }

                var metodosFunciones = new pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones();
                var presupuestoTransferenciasManagement = new PresupuestoTransferenciasManagement();

                // The i-th charge is paired with the i-th credit. The index checks are needed
                // because each list is usually shorter than vLon.
                for (int i = 0; i < vLon; i++)
                {
                    long idTransferenciaLocal = 0;
                    long idTransferenciaExterna = 0;

                    // A positive id from BuscaCodigPresupuestal means the row's budget code was
                    // found. Zero skips that side for this index.
                    if (i < estructuraArchivoInicialCargos.Count)
                        idTransferenciaLocal = codigoPresupuestalManagement.BuscaCodigPresupuestal(estructuraArchivoInicialCargos[i], codigoPresupuestalBc.EntityContext);

                    if (i < estructuraArchivoInicialAbonos.Count)
                        idTransferenciaExterna = codigoPresupuestalManagement.BuscaCodigPresupuestal(estructuraArchivoInicialAbonos[i], codigoPresupuestalBc.EntityContext);

                    if (idTransferenciaLocal > 0)
                    {
                        // For a charge, the found id is passed as the second argument with 0 as
                        // the first. The credit branch below swaps these positions.
                        var idDelTransferenciaLocal = codigoPresupuestalManagement.CreaTransFerenciaLocal(0, idTransferenciaLocal, estructuraArchivoInicialCargos[i].vFecha, estructuraArchivoInicialCargos[i].vPeriodo, estructuraArchivoInicialCargos[i].vCargo, var_vConexion, var_vTransaction);

                        System.Collections.Generic.List<PresupuestoTransferencias> Lisprestr = presupuestoTransferenciasManagement.ToSelectpresupuestotransferenciasIdordenpago(EmpresaSingleton.GetConnectionStringCgMysql(), idDelTransferenciaLocal, 200, var_vConexion, var_vTransaction);
                    }
                    if (idTransferenciaExterna > 0)
                    {
                        // Uses the credit's amount vAbono, along with its own date and period.
                        var idDelTransferenciaExterna = codigoPresupuestalManagement.CreaTransFerenciaLocal(idTransferenciaExterna, 0, estructuraArchivoInicialAbonos[i].vFecha, estructuraArchivoInicialAbonos[i].vPeriodo, estructuraArchivoInicialAbonos[i].vAbono, var_vConexion, var_vTransaction);
                        System.Collections.Generic.List<PresupuestoTransferencias> Lisprestr = presupuestoTransferenciasManagement.ToSelectpresupuestotransferenciasIdordenpago(EmpresaSingleton.GetConnectionStringCgMysql(), idDelTransferenciaExterna, 200, var_vConexion, var_vTransaction);
                    }
                }

                // Commits only a transaction this method began. A caller's transaction is left
                // open for the caller to decide.
                if (transaction == null && var_vTransaction != null)
                {
                    var_vTransaction.Commit();
                }
            }
            catch
            {
                if (transaction == null && var_vTransaction != null) var_vTransaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && var_vConexion != null) var_vConexion.Close();
            }
        }

        /// <summary>
        /// Returns the transfers that match an office number, through the ByNumeroOficio script, up
        /// to pageSize rows.
        /// </summary>
        public System.Collections.Generic.List<PresupuestoTransferencias> ToSelectAllByNumeroOficio(string connectionString, string numerooficio, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var mySqlParameters = new List<MySqlParameter>
            {
                new MySqlParameter("@numerooficio", numerooficio)
            };
            var item = this.ToSelectAll(connectionString, RecursosCg.script_selectbyclave_transferencias_ByNumeroOficio, new Behaviour<PresupuestoTransferencias>.BindEntity(this.BindEntityClass), pageSize, mySqlParameters.ToArray(), connection, transaction);
            return item;
        }

        /// <summary>
        /// Returns true only when this method began the transaction and committed it. With a
        /// caller's transaction it returns false even after the update runs. The number of affected
        /// rows is not checked.
        /// </summary>
        public bool ToUpdate(string connectionString, PresupuestoTransferencias entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var success = false;
            MySqlConnection var_vConexion = null;
            MySqlTransaction var_vTransaction = null;
            try
            {
                var_vConexion = connection ?? new MySqlConnection(connectionString);
                if (connection == null)
                    var_vConexion.Open();

                var_vTransaction = transaction ?? var_vConexion.BeginTransaction();

                MySqlCommand vCommand;
                var mySqlParameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@idtransferencia", entityClass.IdTransferencia),
                    new MySqlParameter("@monto", entityClass.Monto),
                    new MySqlParameter("@estado", entityClass.Estado),
                    new MySqlParameter("@fecha", entityClass.Fecha),
                    new MySqlParameter("@descripcion", entityClass.Descripcion)
                };

                // The command is prepared on the chosen connection and transaction, so it runs
                // inside the caller's transaction when one is given.
                vCommand = new MySqlCommand(RecursosCg.script_update_PresupuestoTransferencias, var_vConexion, var_vTransaction);
                vCommand.Parameters.AddRange(mySqlParameters.ToArray());
                vCommand.Prepare();
                vCommand.ExecuteNonQuery();

                if (transaction == null && var_vTransaction != null)
                {
                    var_vTransaction.Commit();
                    success = true;
                }
            }
            catch (Exception)
            {
                if (transaction == null && var_vTransaction != null) var_vTransaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && var_vConexion != null) var_vConexion.Close();
            }
           
            return success;
        }

        /// <summary>
        /// Deletes by id with inline SQL. success becomes true after ExecuteNonQuery even when no
        /// row matched, and also when the commit is left to the caller.
        /// </summary>
        public bool ToDeleteBYTransferencia(string connectionString, long idtransferencia, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var success = false;

            MySqlConnection vConexion = null;
            MySqlTransaction vTransaction = null;
            try
            {
                // When this method creates the connection, "Allow User Variables=True" is added to
                // the connection string. A connection passed in is used exactly as supplied.
                vConexion = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                if (connection == null)
                    vConexion.Open();

                vTransaction = transaction ?? vConexion.BeginTransaction();

                MySqlCommand mySqlCommand = new MySqlCommand("DELETE FROM presupuestotransferencias WHERE idtransferencia=@idtransferencia", vConexion, vTransaction);
                mySqlCommand.Parameters.AddWithValue("@idtransferencia", idtransferencia);
                mySqlCommand.ExecuteNonQuery();

                if (transaction == null && vTransaction != null) vTransaction.Commit();

                success = true;
            }
            catch (Exception)
            {
                if (transaction == null && vTransaction != null) vTransaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && vConexion != null) vConexion.Close();
            }

            return success;
        }
        #endregion Persistir
    }
}
