/*
 * Persists Comision records to MySQL and rebuilds them from query rows. Reads go through the
 * inherited ToSelectAll, which receives a SQL script from Recursos and uses BindEntityClass as its
 * row mapper; each mapped row then triggers further queries through the ConceptosGastos,
 * NomEmpleado, Comprobantes and Responsable managers to fill its child data. ToSave and ToUpdate
 * write the header row and then the conceptos, comprobantes and responsables on one connection and
 * one transaction, and commit only at the end. Both first call CheckIsValidForPersist, which
 * rejects the comision when CountComisionByNoOficio returns more than zero. ToDelete only sets a
 * flag and routes the save through ToUpdate.
 */
using System;
using System.Collections.Generic;
using Com.TorriVia.Utils;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using System.Linq;
using System.Data;
using pymeClientPerformance.utilsStandalone;

namespace pymeClient.entities.dao.Comisiones
{
    /// <summary>
    /// Behaviour&lt;T&gt; supplies the paged ToSelectAll used by the two listing methods and
    /// requires the BindEntityClass override that maps one DataRow to a Comision.
    /// </summary>
    public class ComisionesManagment : Behaviour<pymeClient.entities.orm.empresarial.Comisiones.Comision>
    {

        /// <summary>
        /// Lists the rows returned by script_select_comisiones through the inherited pager, 200
        /// rows per page unless pageSize says otherwise, handing each row to BindEntityClass and
        /// the results to bindDataSourceProgress.
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<pymeClient.entities.orm.empresarial.Comisiones.Comision> bindDataSourceProgress,
         long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_select_comisiones,
                BindEntityClass, pageSize);
        }

        /// <summary>
        /// Runs script_select_max_IdComision on its own connection and parses the scalar it
        /// returns. A result that is not an integer, such as the empty string a DBNull prints as,
        /// leaves folio at 0.
        /// </summary>
        public int GetFolioCandidato(string connectionString)
        {
            int folio = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {

                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(Recursos.script_select_max_IdComision, conn);
                conn.Open();
                object result = command.ExecuteScalar();
                // result.ToString() throws when ExecuteScalar returns null because there are no
                // rows, and that exception goes to the catch below.
                int.TryParse(result.ToString(), out folio);
            }
            catch (Exception error)
            {
                // If HandleKernelException returns instead of throwing, the method carries on and
                // returns folio as it stands, which is 0 after any earlier failure.
                ExceptionUtilKernel.HandleKernelException(error);
            }
            finally
            {
                // Close runs whether or not the query failed; conn is null only if the constructor
                // itself threw.
                if (conn != null)
                    conn.Close();
            }


            return folio;
        }

        public int CountComisionByNoOficio(string connectionString, string noOficio, long excludeIdComision)
        {
            int resultado = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {

                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(Recursos.script_select_coun_comisiones_NoOficio, conn);
                command.Parameters.AddWithValue("@NoOficio", noOficio);
                command.Parameters.AddWithValue("@IdComision", excludeIdComision);
                conn.Open();
                object result = command.ExecuteScalar();
                int.TryParse(result.ToString(), out resultado);
            }
            catch (Exception error)
            {
                ExceptionUtilKernel.HandleKernelException(error);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }


            return resultado;
        }

        public void ToSelectAllComisionPeriodo(string connectionString, BindEnumerable<pymeClient.entities.orm.empresarial.Comisiones.Comision> bindDataSourceProgress,
         DateTime periodoInicio, DateTime periodoFinal, long pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@PeriodoInicio", periodoInicio));
            parameters.Add(new MySqlParameter("@PeriodoFinal", periodoFinal));
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_select_comisiones_peridos,
                BindEntityClass, pageSize, parameters.ToArray());
        }

        public int CountComisionesByIdEmpleado(string connectionString, long idEmpleado)
        {
            int resultado = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {

                conn = new MySqlConnection(connectionString);
                command = new MySqlCommand(Recursos.script_select_coun_comisiones_IdEmpleado, conn);
                command.Parameters.AddWithValue("@IdEmpleado", idEmpleado);
                conn.Open();
                object result = command.ExecuteScalar();
                int.TryParse(result.ToString(), out resultado);
            }
            catch (Exception error)
            {
                ExceptionUtilKernel.HandleKernelException(error);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }


            return resultado;
        }


        /// <summary>
        /// Maps one DataRow into a new Comision. Numbers, dates and decimals are parsed from each
        /// column's text and assigned only when the parse succeeds, so a NULL or malformed value
        /// leaves the Comision's own default. Child data is not in the row: up to five more queries
        /// per row load conceptos, empleado, comprobantes, responsables and comisionados. All of
        /// them use EmpresaSingleton.GetConnectionStringMYSQL() rather than the connection string
        /// given to ToSelectAll.
        /// </summary>
        public override pymeClient.entities.orm.empresarial.Comisiones.Comision BindEntityClass(DataRow row)
        {
            pymeClient.entities.orm.empresarial.Comisiones.Comision resultado = new pymeClient.entities.orm.empresarial.Comisiones.Comision();
            // idRegistro and fecha are reused for every parse. Each TryParse overwrites them, so
            // their starting values never reach the result.
            long idRegistro = 0;
            DateTime fecha = DateTime.Now;
            decimal dec;
            // Conceptos are loaded only when IdComision parses.
            if (long.TryParse(row["IdComision"].ToString(), out idRegistro))
            {
                resultado.IdComision = idRegistro;
                resultado.Conceptos = new ConceptosGastosManagment().ToSelectAllByIdComision(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), resultado.IdComision);
            }
            if (long.TryParse(row["IdEmpleado"].ToString(), out idRegistro))
                resultado.Empleado = new pymeClient.entities.dao.Nomina.NomEmpleadoManagment().ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), idRegistro);
            resultado.DescripcionEmpleado = row["DescripcionEmpleado"].ToString();
            resultado.DepartamentoEmpleado = row["DepartamentoEmpleado"].ToString();
            resultado.PuestoEmpleado = row["PuestoEmpleado"].ToString();
            resultado.Lugar = row["Lugar"].ToString();
            if (DateTime.TryParse(row["Inicio"].ToString(), out fecha))
                resultado.Inicio = fecha;
            if (DateTime.TryParse(row["Fin"].ToString(), out fecha))
                resultado.Fin = fecha;
            resultado.Motivo = row["Motivo"].ToString();
            if (long.TryParse(row["UsuarioRegistro"].ToString(), out idRegistro))
                resultado.UsuarioRegistro = idRegistro;

            if (DateTime.TryParse(row["FechaRegistro"].ToString(), out fecha))
                resultado.FechaRegistro = fecha;
            if (long.TryParse(row["UsuarioModifico"].ToString(), out idRegistro))
                resultado.UsuarioModifico = idRegistro;

            if (DateTime.TryParse(row["UltimaModificacion"].ToString(), out fecha))
                resultado.UltimaModificacion = fecha;
            // A flag becomes true only for the exact text "1". Any other value, including "True"
            // or the empty string from NULL, leaves the Comision's default.
            if (row["IsEliminado"].ToString().Equals("1"))
                resultado.IsEliminado = true;
            resultado.NoOficio = row["NoOficio"].ToString();
            resultado.NoCheque = row["NoCheque"].ToString();
            resultado.NoPoliza = row["NoPoliza"].ToString();
            resultado.Zona = row["Zona"].ToString();
            resultado.Nivel = row["Nivel"].ToString();
            if (row["IsComprobacionGeneral"].ToString().Equals("1"))
                resultado.IsComprobacionGeneral = true;
            if (decimal.TryParse(row["SaldoFavor"].ToString(), out dec))
                resultado.SaldoFavor = dec;
            if (decimal.TryParse(row["Reintegro"].ToString(), out dec))
                resultado.Reintegro = dec;
            resultado.Observaciones = row["Observaciones"].ToString();
            if (row["IsComprobado"].ToString().Equals("1"))
                resultado.IsComprobado = true;
            // Unlike conceptos, comprobantes are fetched unconditionally, with whatever IdComision
            // holds at this point.
            resultado.Comprobantes = new ComprobantesManagment().ToSelectAllByIdComisionGenerales(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), resultado.IdComision);
            // Links each general comprobante to the conceptos that refer to the same IdCfdi. A
            // concepto is added when its own Comprobantes list has an entry with the comprobante's
            // IdCfdi, and skipped when an entry with its IdConceptoGasto is already there.
            // Example: a comprobante with IdCfdi 7, concepto 3 listing IdCfdi 7 and 9, and
            // concepto 4 listing only 9 leave the comprobante holding concepto 3 alone. The same
            // concepto instance is shared, so edits through either list show in both.
            foreach (var comprobanteGeneral in resultado.Comprobantes)
            {
                foreach (var concepto in resultado.Conceptos)
                {
                    if (concepto.Comprobantes.Exists((e) => e.IdCfdi == comprobanteGeneral.IdCfdi))
                        if (!comprobanteGeneral.Conceptos.Exists((a) => a.IdConceptoGasto == concepto.IdConceptoGasto))
                            comprobanteGeneral.Conceptos.Add(concepto);
                }
            }
            // Responsables and comisionados come from two separate queries, each on its own new
            // ResponsableManagment.
            resultado.Responsables = new ResponsableManagment().ToSelectAllResponsablesByIdComision(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), resultado.IdComision);
            resultado.Comisionados = new ResponsableManagment().ToSelectAllComisionadosIdComision(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), resultado.IdComision);
            return resultado;
        }



        /// <summary>
        /// Soft-deletes the comision. While CountComprobantesByIdComision reports any comprobante,
        /// it refuses and throws CodeException BK_01_VIAT_001 with the count formatted into the
        /// message. Otherwise it sets IsEliminado on the caller's object and saves through
        /// ToUpdate, so the NoOficio check, the full header rewrite and the child saves all run.
        /// The result is ToUpdate's, and the flag stays set on the object even if that returns
        /// false.
        /// </summary>
        public bool ToDelete(string connectionString, pymeClient.entities.orm.empresarial.Comisiones.Comision comision)
        {
            // primero validar que se pueda eliminar 
            ComprobantesManagment comprobantesManagment = new ComprobantesManagment();
            int count = comprobantesManagment.CountComprobantesByIdComision(connectionString, comision.IdComision);
            if (count > 0)
                throw new CodeException("BK_01_VIAT_001", string.Format(Resources.BK_01_VIAT_001, count));
            comision.IsEliminado = true;

            return ToUpdate(connectionString, comision);
        }

        /// <summary>
        /// Both callers pass their open connection and transaction. The loop needs Responsables to
        /// be non-null, and each caller checks that first.
        /// </summary>
        private void SaveResponsables(string connectionString, pymeClient.entities.orm.empresarial.Comisiones.Comision comision, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            ResponsableManagment responsableManagment = new ResponsableManagment();
            foreach (pymeClient.entities.orm.empresarial.Comisiones.Responsable responsable in comision.Responsables)
            {
                responsable.IdComision = comision.IdComision;
                // A responsable with IdResponsable 0 is inserted and receives its new key, and any
                // other is updated; either way it is first linked to the current comision.
                if (responsable.IdResponsable == 0)
                    responsable.IdResponsable = responsableManagment.ToSave(connectionString, responsable, connection, transaction);
                else
                    responsableManagment.ToUpdate(connectionString, responsable, connection, transaction);
            }
        }

        /// <summary>
        /// Rewrites the whole header row by IdComision, then saves its children, and returns true
        /// only after the commit. CheckIsValidForPersist runs first on a separate connection,
        /// outside the transaction, and its CodeException reaches the caller. A failure after
        /// BeginTransaction rolls back and goes to HandleKernelException. A failure before it, such
        /// as while opening or preparing, is not passed on and simply yields false.
        /// </summary>
        public bool ToUpdate(string connectionString, pymeClient.entities.orm.empresarial.Comisiones.Comision comision)
        {
            CheckIsValidForPersist(connectionString, comision);
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction transaction = null;
            bool resultado = false;
            try
            {

                // Allow User Variables=True lets the script use its own @-variables without
                // Connector/NET treating them as missing parameters.
                conn = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                command = new MySqlCommand(Recursos.script_update_comisiones, conn);
                command.Parameters.AddWithValue("@IdComision", comision.IdComision);
                // comision.Empleado must be set. A null Empleado throws here, before the
                // transaction exists, so ToUpdate just returns false.
                command.Parameters.AddWithValue("@IdEmpleado", comision.Empleado.IdPersona);
                command.Parameters.AddWithValue("@DescripcionEmpleado", comision.DescripcionEmpleado);
                command.Parameters.AddWithValue("@DepartamentoEmpleado", comision.DepartamentoEmpleado);
                command.Parameters.AddWithValue("@PuestoEmpleado", comision.PuestoEmpleado);
                command.Parameters.AddWithValue("@Lugar", comision.Lugar);
                command.Parameters.AddWithValue("@Inicio", comision.Inicio);
                command.Parameters.AddWithValue("@Fin", comision.Fin);
                command.Parameters.AddWithValue("@Motivo", comision.Motivo);
                command.Parameters.AddWithValue("@UsuarioRegistro", comision.UsuarioRegistro);
                command.Parameters.AddWithValue("@FechaRegistro", comision.FechaRegistro);
                command.Parameters.AddWithValue("@UsuarioModifico", comision.UsuarioModifico);
                command.Parameters.AddWithValue("@UltimaModificacion", comision.UltimaModificacion);
                command.Parameters.AddWithValue("@IsEliminado", comision.IsEliminado);
                command.Parameters.AddWithValue("@NoOficio", comision.NoOficio);
                command.Parameters.AddWithValue("@NoCheque", comision.NoCheque);
                command.Parameters.AddWithValue("@NoPoliza", comision.NoPoliza);
                command.Parameters.AddWithValue("@Zona", comision.Zona);
                command.Parameters.AddWithValue("@Nivel", comision.Nivel);
                command.Parameters.AddWithValue("@IsComprobacionGeneral", comision.IsComprobacionGeneral);
                command.Parameters.AddWithValue("@SaldoFavor", comision.SaldoFavor);
                command.Parameters.AddWithValue("@Reintegro", comision.Reintegro);
                command.Parameters.AddWithValue("@Observaciones", comision.Observaciones);
                command.Parameters.AddWithValue("@IsComprobado", comision.IsComprobado);
                conn.Open();
                // Only the header command is prepared, and before the transaction starts; the
                // child managers issue their own commands on conn.
                command.Prepare();
                transaction = conn.BeginTransaction();
                command.ExecuteNonQuery();
                // Conceptos with IdConceptoGasto 0 are inserted and keep the returned key, and the
                // others are updated. Each one is first pointed at this comision, so new and moved
                // conceptos land under it.
                if (comision.Conceptos != null && comision.Conceptos.Count > 0)
                {
                    ConceptosGastosManagment conceptosGastosManagment = new ConceptosGastosManagment();
                    foreach (var concepto in comision.Conceptos)
                    {
                        concepto.IdComision = comision.IdComision;
                        if (concepto.IdConceptoGasto == 0)
                            concepto.IdConceptoGasto = conceptosGastosManagment.ToSave(connectionString, concepto, conn, transaction);
                        else conceptosGastosManagment.ToUpdate(connectionString, concepto, conn, transaction);
                    }
                }

                // Comprobantes are inserted or updated by IdComprobante. New ones keep whatever
                // IdComision they already carry, and the key returned by ToSave is not stored on
                // the object.
                if (comision.Comprobantes != null)
                {
                    ComprobantesManagment comprobantesManagment = new ComprobantesManagment();
                    foreach (var comprobante in comision.Comprobantes)
                    {
                        if (comprobante.IdComprobante == 0)
                            comprobantesManagment.ToSave(connectionString, comprobante, conn, transaction);
                        else
                            comprobantesManagment.ToUpdate(connectionString, comprobante, conn, transaction);
                    }
                }
                // As in ToSave, responsables are saved also when the Comprobantes list is null.
                // SaveResponsables runs on the same connection and transaction as the header,
                // so a responsable failure rolls back the header and any concepts already
                // written.
                if (comision.Responsables != null)
                    SaveResponsables(connectionString, comision, conn, transaction);

                // resultado becomes true only after Commit succeeds.
                if (transaction != null)
                {
                    transaction.Commit();
                    resultado = true;
                }
            }
            catch (Exception error)
            {
                if (transaction != null)
                {
                    transaction.Rollback();

                    ExceptionUtilKernel.HandleKernelException(error);
                }
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return resultado;
        }



        /// <summary>
        /// Inserts the header and takes the new key from the script's scalar result. It then writes
        /// conceptos, comprobantes and responsables under that key in one transaction. It returns
        /// the new IdComision, or 0 when anything after the NoOficio check fails and
        /// HandleKernelException returns; in that case the object's IdComision is also reset to 0.
        /// </summary>
        public long ToSave(string connectionString, pymeClient.entities.orm.empresarial.Comisiones.Comision comision)
        {
            CheckIsValidForPersist(connectionString, comision);
            MySqlCommand command = null;
            MySqlConnection conn = null;
            MySqlTransaction transaction = null;

            try
            {

                conn = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                command = new MySqlCommand(Recursos.script_insert_comisiones, conn);
                // Sets the same header fields as ToUpdate except @IdComision, whose value comes
                // back from the script instead.
                command.Parameters.AddWithValue("@IdEmpleado", comision.Empleado.IdPersona);
                command.Parameters.AddWithValue("@DescripcionEmpleado", comision.DescripcionEmpleado);
                command.Parameters.AddWithValue("@DepartamentoEmpleado", comision.DepartamentoEmpleado);
                command.Parameters.AddWithValue("@PuestoEmpleado", comision.PuestoEmpleado);
                command.Parameters.AddWithValue("@Lugar", comision.Lugar);
                command.Parameters.AddWithValue("@Inicio", comision.Inicio);
                command.Parameters.AddWithValue("@Fin", comision.Fin);
                command.Parameters.AddWithValue("@Motivo", comision.Motivo);
                command.Parameters.AddWithValue("@UsuarioRegistro", comision.UsuarioRegistro);
                command.Parameters.AddWithValue("@FechaRegistro", comision.FechaRegistro);
                command.Parameters.AddWithValue("@UsuarioModifico", comision.UsuarioModifico);
                command.Parameters.AddWithValue("@UltimaModificacion", comision.UltimaModificacion);
                command.Parameters.AddWithValue("@IsEliminado", comision.IsEliminado);
                command.Parameters.AddWithValue("@NoOficio", comision.NoOficio);
                command.Parameters.AddWithValue("@NoCheque", comision.NoCheque);
                command.Parameters.AddWithValue("@NoPoliza", comision.NoPoliza);
                command.Parameters.AddWithValue("@Zona", comision.Zona);
                command.Parameters.AddWithValue("@Nivel", comision.Nivel);
                command.Parameters.AddWithValue("@IsComprobacionGeneral", comision.IsComprobacionGeneral);
                command.Parameters.AddWithValue("@SaldoFavor", comision.SaldoFavor);
                command.Parameters.AddWithValue("@Reintegro", comision.Reintegro);
                command.Parameters.AddWithValue("@Observaciones", comision.Observaciones);
                command.Parameters.AddWithValue("@IsComprobado", comision.IsComprobado);

                conn.Open();
                // Sin Prepare(): el script lleva el INSERT y el SELECT del id, que Connector/NET 8 no prepara en el servidor.

                transaction = conn.BeginTransaction();
                object result = command.ExecuteScalar();
                // long.Parse throws on a null or non-numeric scalar, which sends control to the
                // rollback below.
                comision.IdComision = long.Parse(result.ToString());
                // Every concepto is inserted whatever its IdConceptoGasto, and it receives the new
                // key and this comision's IdComision.
                if (comision.Conceptos != null && comision.Conceptos.Count > 0)
                {
                    ConceptosGastosManagment conceptosGastosManagment = new ConceptosGastosManagment();
                    foreach (var concepto in comision.Conceptos)
                    {
                        concepto.IdComision = comision.IdComision;
                        concepto.IdConceptoGasto = conceptosGastosManagment.ToSave(connectionString, concepto, conn, transaction);
                    }
                }

                if (comision.Comprobantes != null)
                {
                    ComprobantesManagment comprobantesManagment = new ComprobantesManagment();
                    foreach (var comprobante in comision.Comprobantes)
                    {
                        // Only new comprobantes are pointed at the new comision; those that
                        // already have a key are updated as they are.
                        if (comprobante.IdComprobante == 0)
                        {
                            comprobante.IdComision = comision.IdComision;
                            comprobantesManagment.ToSave(connectionString, comprobante, conn, transaction);
                        }
                        else
                            comprobantesManagment.ToUpdate(connectionString, comprobante, conn, transaction);
                    }
                }

                if (comision.Responsables != null)
                    SaveResponsables(connectionString, comision, conn, transaction);

                if (transaction != null)
                    transaction.Commit();

            }
            catch (Exception error)
            {
                // Unlike in ToUpdate, the handler runs even when the failure came before
                // BeginTransaction, for example from a null Empleado.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                if (comision != null)
                    comision.IdComision = 0;
                ExceptionUtilKernel.HandleKernelException(error);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            // After a handled failure this is 0; after success it is the key parsed from the
            // insert.
            return comision.IdComision;
        }


        /// <summary>
        /// Throws CodeException BK_10_VIAT_001 when CountComisionByNoOficio returns more than zero
        /// for this NoOficio and IdComision. A null comision skips the check. If the count itself
        /// fails and HandleKernelException returns, the count yields 0 and the save proceeds.
        /// </summary>
        private void CheckIsValidForPersist(string connectionString, pymeClient.entities.orm.empresarial.Comisiones.Comision comision)
        {
            if (comision != null)
            {
                if (CountComisionByNoOficio(connectionString, comision.NoOficio, comision.IdComision) > 0)
                    throw new CodeException("BK_10_VIAT_001", Resources.BK_10_VIAT_001);
            }
        }
    }
}
