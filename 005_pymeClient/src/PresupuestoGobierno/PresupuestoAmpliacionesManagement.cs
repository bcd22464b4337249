/*
 * Maps budget extension and reduction records to and from MySQL, and applies a batch of extensions
 * and reductions read from CSV rows. BindEntityClass, ToSave and ToUpdate share one pattern, and
 * BindEntityClass treats every column as optional. MetodoHacerAmpliacionReduccion splits the
 * parsed rows into an extension list and a reduction list, depending on whether cargo or abono is
 * positive. It then walks both lists by position, looks up the matching budget code, and creates a
 * local movement for each on one shared connection and transaction. Each write method opens,
 * commits and closes its own connection and transaction only when the caller supplied none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using PresupuestoGobierno;
using MySql.Data.MySqlClient;
using System.Data;
using pymeClient;
using entities.orm.empresarial;

namespace PresupuestoGobierno
{
    public class PresupuestoAmpliacionesManagement : brateVex.utils.Behaviour<PresupuestoAmpliaciones>
    {
        public override PresupuestoAmpliaciones BindEntityClass(DataRow row)
        {
            var ret = new PresupuestoAmpliaciones();

            long lIdampliacion = 0;
            int lInt = 0;
            decimal lVal = 0;
            DateTime lFecha = DateTime.Now;

            // Every column is checked with Contains first, so one mapper serves result sets that
            // return only some of these columns. An absent or unparsable value leaves the property
            // at its default.
            if ((row.Table.Columns.Contains("idampliacion")) && long.TryParse(row["idampliacion"].ToString(), out lIdampliacion))
                ret.IdAmpliacion = lIdampliacion;
            if (row.Table.Columns.Contains("NumeroOficio"))
                ret.NumeroOficio = row["NumeroOficio"].ToString();
            // decimal.TryParse uses the current culture, so the decimal separator in the text must
            // match it.
            if ((row.Table.Columns.Contains("ampliacion")) && decimal.TryParse(row["ampliacion"].ToString(), out lVal))
                ret.Ampliacion = lVal;
            // The integer is cast straight to the enum, and C# accepts any int here, so a code
            // outside the declared members is kept as its raw value.
            if ((row.Table.Columns.Contains("tipo")) && int.TryParse(row["tipo"].ToString(), out lInt))
                ret.Tipo = (TypePresupuestoAoR)lInt;
            if ((row.Table.Columns.Contains("estado")) && int.TryParse(row["estado"].ToString(), out lInt))
                ret.Estado = (TypeEstadoMovimientoPresupuestal)lInt;
          
 
            // The initial DateTime.Now never reaches Fecha: TryParse always overwrites lFecha, and
            // Fecha is assigned only when parsing with the current culture succeeds.
            if ((row.Table.Columns.Contains("fecha")) && (DateTime.TryParse(row["fecha"].ToString(), out lFecha)))
                ret.Fecha = lFecha;
            if (row.Table.Columns.Contains("descripcion"))
                ret.Descripcion = row["descripcion"].ToString();

            return ret;
        }

        /// <summary>
        /// Inserts one movement and returns its new id, which is also stored in IdAmpliacion.
        /// </summary>
        public long ToSave(string connectionString, PresupuestoAmpliaciones presupuestoAmpliaciones, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection lConnection = null;
            MySqlTransaction lTransaction = null;
            try
            {
                lConnection = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    lConnection.Open();
                lTransaction = (transaction == null) ? lConnection.BeginTransaction() : transaction;

                List<MySqlParameter> cmdParameters = new List<MySqlParameter>();
                cmdParameters.Add(new MySqlParameter("@NumeroOficio", presupuestoAmpliaciones.NumeroOficio));
                cmdParameters.Add(new MySqlParameter("@ampliacion", presupuestoAmpliaciones.Ampliacion));
                cmdParameters.Add(new MySqlParameter("@tipo", presupuestoAmpliaciones.Tipo));
                cmdParameters.Add(new MySqlParameter("@estado", presupuestoAmpliaciones.Estado));
                cmdParameters.Add(new MySqlParameter("@fecha", presupuestoAmpliaciones.Fecha));
                cmdParameters.Add(new MySqlParameter("@descripcion", presupuestoAmpliaciones.Descripcion));
                // The id is not among the parameters. The long result of the base ToSave overload,
                // which runs the insert script, becomes IdAmpliacion.
                presupuestoAmpliaciones.IdAmpliacion = ToSave(connectionString, presupuestoAmpliaciones, RecursosCg.script_insert_presupuestoampliaciones, cmdParameters.ToArray(), lConnection, lTransaction);
                // Commits only a transaction begun here.
                if ((transaction == null) && (lTransaction != null))
                {
                    lTransaction.Commit();
                }
            }
            catch (Exception)
            {
                if ((transaction == null) && (lTransaction != null))
                    lTransaction.Rollback();
                throw;
            }
            finally
            {
                if ((connection == null) && (lConnection != null))
                    lConnection.Close();
            }
            return presupuestoAmpliaciones.IdAmpliacion;
        }

        /// <summary>
        /// Rewrites every field of the row matched by IdAmpliacion.
        /// </summary>
        public bool ToUpdate(string connectionString, PresupuestoAmpliaciones entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var ret = false;
            MySqlConnection lConnection = null;
            MySqlTransaction lTransaction = null;
            try
            {
                lConnection = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    lConnection.Open();
                lTransaction = (transaction == null) ? lConnection.BeginTransaction() : transaction;

                List<MySqlParameter> parametros = new List<MySqlParameter>();
                parametros.Add(new MySqlParameter("@idampliacion", entityClass.IdAmpliacion));
                parametros.Add(new MySqlParameter("@NumeroOficio", entityClass.NumeroOficio));
                parametros.Add(new MySqlParameter("@ampliacion", entityClass.Ampliacion));
                parametros.Add(new MySqlParameter("@tipo", entityClass.Tipo));
                parametros.Add(new MySqlParameter("@estado", entityClass.Estado));
                parametros.Add(new MySqlParameter("@fecha", entityClass.Fecha));
                parametros.Add(new MySqlParameter("@descripcion", entityClass.Descripcion));
                MySqlCommand myCmd = new MySqlCommand(RecursosCg.script_update_presupuestoampliaciones, lConnection, lTransaction);
                myCmd.Parameters.AddRange(parametros.ToArray());
                myCmd.Prepare();
                myCmd.ExecuteNonQuery();
                if ((transaction == null) && (lTransaction != null))
                {
                    lTransaction.Commit();
                    // ret is set only when this method commits, so under a caller's transaction it
                    // returns false even after a successful UPDATE.
                    ret = true;
                }
            }
            catch (Exception)
            {
                if ((transaction == null) && (lTransaction != null))
                    lTransaction.Rollback();
                throw;
            }
            finally
            {
                if ((connection == null) && (lConnection != null))
                    lConnection.Close();
            }
            return ret;
        }
        public List<PresupuestoAmpliaciones> ToSelectAllByNumeroOficio(string connectionString, string NumeroOficio, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var listParameters = new List<MySqlParameter>();
            listParameters.Add(new MySqlParameter("@NumeroOficio", NumeroOficio));
            List<PresupuestoAmpliaciones> ret = this.ToSelectAll(connectionString, RecursosCg.script_selectbyclave_presupuestoAmpliaciones_ByNumeroOficio, this.BindEntityClass, pageSize, listParameters.ToArray(), connection, transaction); return ret;
        }
        /// <summary>
        /// Applies all movements in one transaction. When this method owns the transaction, either
        /// every movement is created or, on any exception, none are.
        /// </summary>
        public void MetodoHacerAmpliacionReduccion(List<string[]> lista, string connectionString, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection lConnection = null;
            MySqlTransaction lTransaction = null;
            pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc lCodigoPresupuestalBc = new pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc();
            CodigoPresupuestalManagement lCodigoPresupuestalManagement = new CodigoPresupuestalManagement();
            List<string[]> results = lista;
            var lecturaArchivoCSV = new pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc.lecturaArchivoCSV();
            List<pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc.lecturaArchivoCSV> ListaAmpliacion = new List<pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc.lecturaArchivoCSV>();
            List<pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc.lecturaArchivoCSV> ListaReduccion = new List<pymeClient.Bc.ContabilidadGubernamental.CodigoPresupuestalBc.lecturaArchivoCSV>();
            int cantidad = results.Count;
            decimal totalAmpliacion = 0;
            decimal totalReduccion = 0;
            try
            {
                lConnection = (connection == null) ? new MySqlConnection(connectionString) : connection;
                if (connection == null)
                    lConnection.Open();
                lTransaction = (transaction == null) ? lConnection.BeginTransaction() : transaction; 
                // Starts at index 1, so results[0] is never parsed as a movement.
                for (int i = 1; i < results.Count; i++)
                {
                    lecturaArchivoCSV = lCodigoPresupuestalBc.RegresaStructura(results[i]);
                    // se suma el cargo y el abono
                    if ((lecturaArchivoCSV.vCargo > 0) && (lecturaArchivoCSV.vAbono == 0))
                    {
                        ListaAmpliacion.Add(lecturaArchivoCSV);
                        totalAmpliacion += lecturaArchivoCSV.vCargo;
                    }
                    else if ((lecturaArchivoCSV.vCargo == 0) && (lecturaArchivoCSV.vAbono > 0))
                    {
                        ListaReduccion.Add(lecturaArchivoCSV);
                        totalReduccion += lecturaArchivoCSV.vAbono;
                    }
                }
                pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones lMetodos = new pymeClient.Bc.ContabilidadGubernamental.MetodosFunciones();
                PresupuestoAmpliacionesManagement lest = new PresupuestoAmpliacionesManagement();
                // Runs up to results.Count and pairs the i-th extension with the i-th reduction,
                // and the Count checks skip a side once its list is used up. For example, 5 rows
                // give 4 parsed rows. With 3 extensions and 1 reduction, position 0 handles one of
                // each, positions 1 and 2 only extensions, and positions 3 and 4 nothing.
                for (int posicionCsv = 0; posicionCsv < cantidad; posicionCsv++)
                {                    
                    long idCodigoAmpliacion = 0;
                    long idCodigoReduccion = 0;
                    // Only an id greater than 0 leads to a movement, so a lookup that yields 0, or
                    // a list already used up, skips that side.
                    if (posicionCsv < ListaAmpliacion.Count)
                        idCodigoAmpliacion = lCodigoPresupuestalManagement.BuscaCodigPresupuestal(ListaAmpliacion[posicionCsv], lCodigoPresupuestalBc.EntityContext);
                    if (posicionCsv < ListaReduccion.Count)
                        idCodigoReduccion = lCodigoPresupuestalManagement.BuscaCodigPresupuestal(ListaReduccion[posicionCsv], lCodigoPresupuestalBc.EntityContext);
                    // primero la ampliacion
                    if (idCodigoAmpliacion > 0)
                    {                        
                        // The second argument is 1 for an extension and 2 for a reduction. An
                        // extension uses the row's cargo as its amount and is written on the
                        // shared connection and transaction.
                        long idampliacion = lCodigoPresupuestalManagement.CreaAmpliacionReduccionLocal(idCodigoAmpliacion, 1, ListaAmpliacion[posicionCsv].vFecha, ListaAmpliacion[posicionCsv].vPeriodo,
                            ListaAmpliacion[posicionCsv].vCargo, lConnection, lTransaction);
                        // The lookup receives the same connection and transaction on which the
                        // uncommitted movement was just written.
                        var detallesPresupuesto = lest.ToSelectpresupuestoAmpliacionesReduccionesIdordenpago(EmpresaSingleton.GetConnectionStringCgMysql(), idampliacion, 200, lConnection, lTransaction);
                        if (detallesPresupuesto.Count > 0)
                        {
                         
                        }
                    }
                    if (idCodigoReduccion > 0)
                    {
                        // A reduction uses the row's abono as its amount.
                        long idreduccion = lCodigoPresupuestalManagement.CreaAmpliacionReduccionLocal(idCodigoReduccion, 2, ListaReduccion[posicionCsv].vFecha, ListaReduccion[posicionCsv].vPeriodo,
                            ListaReduccion[posicionCsv].vAbono, lConnection, lTransaction);
                        var detallesPresupuesto = lest.ToSelectpresupuestoAmpliacionesReduccionesIdordenpago(EmpresaSingleton.GetConnectionStringCgMysql(), idreduccion, 200, lConnection, lTransaction);
                        if (detallesPresupuesto.Count > 0)
                        { }
                    }                   
                }
                // Runs only after every position was handled, so one failing lookup or insert
                // rolls back the whole batch when the transaction is owned here.
                if ((transaction == null) && (lTransaction != null))
                {
                    lTransaction.Commit();
                }
            }
            catch (Exception)
            {
                if ((transaction == null) && (lTransaction != null))
                    lTransaction.Rollback();
                throw;
            }
            finally
            {
                if ((connection == null) && (lConnection != null))
                    lConnection.Close();
            }
        }
        /// <summary>
        /// Removes the row outright, instead of setting a flag the way sectoral plans are deleted.
        /// </summary>
        public bool ToDeleteBYidAmpliacion(string connectionString, long idampliacion, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool ret = false;
            MySqlConnection lConnection = null;
            MySqlTransaction lTransaction = null;
            try
            {
                // The Allow User Variables option is appended only when this method opens its own
                // connection. A caller's connection keeps whatever settings it already has.
                lConnection = (connection == null) ? new MySqlConnection(connectionString + "; Allow User Variables=True;") : connection;
                if (connection == null)
                    lConnection.Open();
                lTransaction = (transaction == null) ? lConnection.BeginTransaction() : transaction;
                var myCmd = new MySqlCommand("DELETE FROM presupuestoampliaciones WHERE idampliacion=@idampliacion", lConnection, lTransaction);
                myCmd.Parameters.Add(new MySqlParameter("@idampliacion", idampliacion));
                myCmd.ExecuteNonQuery();
                if ((transaction == null) && (lTransaction != null))
                    lTransaction.Commit();
                // ret is true once the DELETE runs, whether or not a row matched, and also when
                // the caller owns the transaction.
                ret = true;
            }
            catch (Exception ex)
            {
                if ((transaction == null) && (lTransaction != null))
                    lTransaction.Rollback();
                throw ex;
            }
            finally
            {
                if ((connection == null) && (lConnection != null))
                    lConnection.Close();
            }
            return ret;
        }
        public List<PresupuestoAmpliaciones> ToSelectpresupuestoAmpliacionesReduccionesIdordenpago(string connectionString, long vidodp, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var listParameters = new List<MySqlParameter>();
            listParameters.Add(new MySqlParameter("@vidodp", vidodp));
            List<PresupuestoAmpliaciones> lista = this.ToSelectAll(connectionString, RecursosCg.script_select_presupuestoampliaciones_vidodp, this.BindEntityClass, pageSize, listParameters.ToArray(), connection, transaction); return lista;
        }
    }
}
