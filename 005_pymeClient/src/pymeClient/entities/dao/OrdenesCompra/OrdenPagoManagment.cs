/*
 * Reads and writes payment orders in cg_ordenespago and keeps their receipt rows in
 * cg_odenescompra_comprobantes in step with them. Saving and updating first ask
 * ExisteOrdenPagoInUnidadAdministrativa whether the order number is already used in the same
 * administrative unit. The order and its Comprobantes are then written inside one MySQL
 * transaction, which is committed or rolled back here only when the caller did not supply one.
 * Updating also checks the paid total through PartidaPagoManagment, marks every existing receipt
 * of the order as deleted and reinserts the current list unless the order is cancelled or deleted.
 * ToCancel runs the purchase-order association check and then delegates to ToUpdate, while every
 * query binds rows through BindEntityClass, which issues further lookups per row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using log4net;
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;
using Com.TorriVia.Utils;

namespace pymeClient.entities.dao.OrdenesCompra
{
    public class OrdenPagoManagment : Behaviour<pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago>
    {
        /// <summary>
        /// When true, BindEntityClass runs an extra query for each bound order to fill
        /// Comprobantes; set it false to bind only the order's own columns, which avoids one
        /// receipt query per row in list loads.
        /// </summary>
        public Boolean LoadComprobantes { get; set; }

        /// <summary>
        /// The parameterless instance loads receipts for every order it binds.
        /// </summary>
        public OrdenPagoManagment()
        {
            LoadComprobantes = true;
        }

        public OrdenPagoManagment(Boolean loadComprobantes)
        {
            LoadComprobantes = loadComprobantes;
        }

        /// <summary>
        /// Binds through BindEntityClass, so the returned order carries its receipts only when
        /// LoadComprobantes is true, and its unit and payment type come from separate lookups.
        /// </summary>
        public pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago ToSelectById(String connectionString, Int64 id)
        {
            return ToSelectById(connectionString, "Select * from cg_ordenespago where IdOrdenPago=@Id", id, BindEntityClass);
        }

        /// <summary>
        /// Returns the IdOrdenPago produced by the insert. A connection or transaction passed by
        /// the caller is used as given and is never committed, rolled back or closed here, so the
        /// caller decides the outcome of the whole unit of work.
        /// </summary>
        public Int64 ToSave(String connectionString, pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago entityClass,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection cn = null;
            MySqlTransaction tr = null;

            try
            {
                //Validacion que el numero de orden de pago no se repita en la misma unidad administrativa
                Boolean? esUnico = ExisteOrdenPagoInUnidadAdministrativa(connectionString, entityClass.IdOrdenPago
                    , entityClass.UnidadAdministrativa.IdUnidadAdministrativa, entityClass.NumeroOrdenPago);
                // The uniqueness check throws a CodeException when the number is taken, so
                // reaching this branch means the number is free; the check reads
                // UnidadAdministrativa.IdUnidadAdministrativa directly, so UnidadAdministrativa
                // must be set before saving.
                if (esUnico != null && esUnico == false)
                {
                    // A connection is opened only when none is passed, and a transaction is begun
                    // on whichever connection is in use when none is passed, so a passed
                    // connection without a transaction still gets a local transaction that is
                    // committed here.
                    cn = connection ?? new MySqlConnection(connectionString);
                    if (connection == null) cn.Open();
                    tr = transaction ?? cn.BeginTransaction();

                    List<MySqlParameter> parameters = new List<MySqlParameter>();
                    parameters.Add(new MySqlParameter("@NumeroOrdenPago", entityClass.NumeroOrdenPago));
                    parameters.Add(new MySqlParameter("@Importe", entityClass.Importe));
                    parameters.Add(new MySqlParameter("@Anio", entityClass.Anio));
                    // Unit and payment type ids of zero or below are written as SQL NULL rather
                    // than as a reference value.
                    parameters.Add(new MySqlParameter("@UnidadAdministrativa",
                        entityClass.UnidadAdministrativa == null || entityClass.UnidadAdministrativa.IdUnidadAdministrativa <= 0 ? (Int64?)null
                        : entityClass.UnidadAdministrativa.IdUnidadAdministrativa));
                    parameters.Add(new MySqlParameter("@TipoPago",
                        entityClass.TipoPago == null || entityClass.TipoPago.IdTipoOrdenPago <= 0 ? (Int64?)null
                        : entityClass.TipoPago.IdTipoOrdenPago));
                    parameters.Add(new MySqlParameter("@IsCancelada", entityClass.IsCancelada));
                    parameters.Add(new MySqlParameter("@DescripcionCancelacion", entityClass.DescripcionCancelacion));
                    parameters.Add(new MySqlParameter("@IdUsuarioRegistro", entityClass.IdUsuarioRegistro));
                    parameters.Add(new MySqlParameter("@IdUsuarioActualizo", entityClass.IdUsuarioActualizo));
                    parameters.Add(new MySqlParameter("@NombreUsuarioRegistro", entityClass.NombreUsuarioRegistro));
                    parameters.Add(new MySqlParameter("@NombreUsuarioActualizo", entityClass.NombreUsuarioActualizo));
                    parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminada));
                    parameters.Add(new MySqlParameter("@FechaRegistro", entityClass.FechaRegistro));
                    // The creation stamp is always the client's current clock at insert time; any
                    // FechaCreacion already set on the entity is not written.
                    parameters.Add(new MySqlParameter("@FechaCreacion", DateTime.Now));
                    // The new id is stored on the entity before the receipts are saved, because
                    // each receipt links back to the order through comprobante.OrdenPago.
                    entityClass.IdOrdenPago = ToSave(connectionString, entityClass, Recursos.insert_table_cg_ordenespago
                        , parameters.ToArray(), cn, tr);

                    OrdenCompraComprobanteManagment ordenCompraComprobanteDAO = new OrdenCompraComprobanteManagment();
                    // Receipts share the same connection and transaction, so when the transaction
                    // is local a failing receipt rolls back the order insert too; Comprobantes
                    // must be non-null for the loop to run.
                    foreach (pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenCompraComprobante comprobante in entityClass.Comprobantes)
                    {
                        comprobante.OrdenPago = entityClass;
                        comprobante.Id = ordenCompraComprobanteDAO.ToSave(connectionString, comprobante, cn, tr);
                    }
                    // Commits only a transaction begun here; a caller's transaction stays open for
                    // the caller.
                    if (transaction == null && tr != null)
                        tr.Commit();
                }
            }
            catch
            {
                // Rolls back only a local transaction and rethrows, leaving a caller's transaction
                // for the caller to roll back.
                if (transaction == null && tr != null)
                    tr.Rollback();
                throw;
            }
            finally
            {
                // Closes only a connection opened here, whether the save succeeded or failed.
                if (connection == null && cn != null)
                    cn.Close();
            }
            return entityClass.IdOrdenPago;
        }

        /// <summary>
        /// Every numeric and date column is parsed from its text with TryParse, so a DBNull (empty
        /// text) or an unparsable value leaves the property at its default. For example, a NULL
        /// TipoPago skips the lookup and leaves TipoPago as the constructor set it.
        /// </summary>
        public override pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago BindEntityClass(System.Data.DataRow row)
        {
            pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago entityClass = new pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago();
            // The same variable is reused for all Int64 columns; TryParse overwrites it on every
            // call, and a property is assigned only when its own parse succeeds.
            Int64 id = 0;
            if (Int64.TryParse(row["IdOrdenPago"].ToString(), out id))
                entityClass.IdOrdenPago = id;

            entityClass.NumeroOrdenPago = row["NumeroOrdenPago"].ToString();
            
            decimal importe = 0;
            if (decimal.TryParse(row["Importe"].ToString(), out importe))
                entityClass.Importe = importe;

            int anio = 0;
            if (int.TryParse(row["Anio"].ToString(), out anio))
                entityClass.Anio = anio;

            // The related unit and payment type are each fetched with their own query, using the
            // singleton's connection string rather than the one passed to the list or id query.
            if (Int64.TryParse(row["UnidadAdministrativa"].ToString(), out id))
                entityClass.UnidadAdministrativa = new UnidadAdministrativaManagment().ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), id);

            if (Int64.TryParse(row["TipoPago"].ToString(), out id))
                entityClass.TipoPago = new TipoOrdenPagoManagment().ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), id);
            
            // Only the exact text "1" sets the flag; any other text, including that of a NULL,
            // leaves the default.
            if (row["IsCancelada"] != null && row["IsCancelada"].ToString().Equals("1"))
                entityClass.IsCancelada = true;
            
            entityClass.DescripcionCancelacion = row["DescripcionCancelacion"].ToString();
            
            if (Int64.TryParse(row["IdUsuarioRegistro"].ToString(), out id))
                entityClass.IdUsuarioRegistro = id;

            if (Int64.TryParse(row["IdUsuarioActualizo"].ToString(), out id))
                entityClass.IdUsuarioActualizo = id;

            entityClass.NombreUsuarioRegistro = row["NombreUsuarioRegistro"].ToString();
            entityClass.NombreUsuarioActualizo = row["NombreUsuarioActualizo"].ToString();
            
            if (row["IsEliminada"] != null && row["IsEliminada"].ToString().Equals("1"))
                entityClass.IsEliminada = true;

            // The initial DateTime.Now is always replaced by TryParse's out value, and the
            // property is assigned only when parsing succeeds.
            DateTime fecha = DateTime.Now;
            if (DateTime.TryParse(row["FechaRegistro"].ToString(), out fecha))
                entityClass.FechaRegistro = fecha;

            if (DateTime.TryParse(row["FechaCreacion"].ToString(), out fecha))
                entityClass.FechaCreacion = fecha;

            // Receipts are looked up by the IdOrdenPago parsed above; if that parse failed, the
            // lookup runs with the default id.
            if (LoadComprobantes)
            {
                OrdenCompraComprobanteManagment comprobanteDAO = new OrdenCompraComprobanteManagment();
                // Uses the singleton connection string and passes 200 as the last argument, the
                // same value the list methods use as their default pageSize.
                entityClass.Comprobantes = comprobanteDAO.ToSelectAllByOrdenPago(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),
                    entityClass.IdOrdenPago, 200);
            }

            return entityClass;
        }

        /// <summary>
        /// Both bounds are widened to whole days. For example, a start of 10:30 becomes 00:00:00
        /// and an end of 10:30 becomes 23:59:59 on its day, so both boundary days are fully
        /// included.
        /// </summary>
        public void ToSelectAllByFechaRegistro(String connectionString, DateTime fechaRegistroInicial, DateTime fechaRegistroFinal
            , brateVex.utils.CustomizeTool.BindEnumerable<pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago> bindDataSourceProgress, Int64 pageSize = 200, Int64 idTipoPago = 0)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            fechaRegistroInicial = new DateTime(fechaRegistroInicial.Year, fechaRegistroInicial.Month, fechaRegistroInicial.Day, 0, 0, 0);
            fechaRegistroFinal = new DateTime(fechaRegistroFinal.Year, fechaRegistroFinal.Month, fechaRegistroFinal.Day, 23, 59, 59);
            parameters.Add(new MySqlParameter("@FechaRegistroInicial", fechaRegistroInicial));
            parameters.Add(new MySqlParameter("@FechaRegistroFinal", fechaRegistroFinal));
            String scripQuery = Recursos.script_selectAll_cg_ordenesPagoByFechaRegistro;
            // An idTipoPago of zero or below means no type filter. The appended clause only works
            // when the resource script ends where another AND condition can follow.
            if (idTipoPago > 0)
            {
                scripQuery += " and TipoPago=@TipoPago";
                parameters.Add(new MySqlParameter("@TipoPago", idTipoPago));
            }
            ToSelectAll(connectionString, bindDataSourceProgress, scripQuery, BindEntityClass, pageSize, parameters.ToArray());
        }

        /// <summary>
        /// Loads the orders of one administrative unit page by page through the progress callback,
        /// binding each row with BindEntityClass.
        /// </summary>
        public void ToSelectAllByUnidadAdministrativa(String connectionString, Int64 idUnidadAdministrativa
            , brateVex.utils.CustomizeTool.BindEnumerable<pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago> bindDataSourceProgress, Int64 pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@UnidadAdministrativa", idUnidadAdministrativa));
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_cg_ordenesPagoByUnidadAdministrativa, BindEntityClass, pageSize, parameters.ToArray());
        }
        
        /// <summary>
        /// Same paging flow as the other list loads, filtered by the order number.
        /// </summary>
        public void ToSelectAllByNumeroOrdenPago(String connectionString, String numeroOrdenPago
            , brateVex.utils.CustomizeTool.BindEnumerable<pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago> bindDataSourceProgress, Int64 pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@NumeroOrdenPago", numeroOrdenPago));
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_cg_ordenesPagoByNumeroOrdenPago, BindEntityClass, pageSize, parameters.ToArray());
        }

        /// <summary>
        /// Refuses when a live receipt of the order carries a purchase order number, or when that
        /// check cannot answer. Otherwise it renames and flags the entity and hands it to ToUpdate,
        /// which applies the paid-amount rules and leaves all receipts marked deleted. The number
        /// and flag are changed on the passed entity before the update runs, so they stay changed
        /// in memory even if ToUpdate throws.
        /// </summary>
        public Boolean ToCancel(String connectionString, pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago entityClass)
        {
            //Si se esta cancelando o eliminando el sistema verifica que no haigna ordenes de compra asociadas.
            Boolean? estaAsociado = ExisteOrdenPagoInOc(connectionString, entityClass.IdOrdenPago);
            if (estaAsociado != null)
            {
                if (estaAsociado.Value)
                    throw new CodeException("", "La orden de pago no puede ser cancelada ya que esta asociada a una orden de compra.");
            }
            else throw new CodeException("", "La orden de pago no puede ser cancelada ya que efue posible detectar si está asociada a una orden de compra.");
            //Se cambia el numero de orden de pago para que le luzca de nuevo para que pueda ser usado
            entityClass.NumeroOrdenPago = entityClass.NumeroOrdenPago + "_cancelada_" + DateTime.Now.ToString("dd/MM/yyyyTHH:mm:ss");
            // ToUpdate reads this flag both to reject cancelling an order with payments and to
            // skip reinserting receipts.
            entityClass.IsCancelada = true;
            return ToUpdate(connectionString, entityClass);
        }
        
        /// <summary>
        /// With a local transaction it returns true after commit. With a caller's transaction it
        /// returns true only if marking the existing receipts as deleted touched at least one row.
        /// It throws on a duplicate number, on unknown or excessive payments, and on any database
        /// error after rolling back a local transaction.
        /// </summary>
        public Boolean ToUpdate(String connectionString, pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago entityClass,
            MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            Boolean result = false;
            MySqlConnection cn = null;
            MySqlTransaction tr = null;
            MySqlCommand cmd = null;
            try
            {
                //Validacion que el numero de orden de pago no se repita en la misma unidad administrativa
                Boolean? esUnico = ExisteOrdenPagoInUnidadAdministrativa(connectionString, entityClass.IdOrdenPago, entityClass.UnidadAdministrativa.IdUnidadAdministrativa, entityClass.NumeroOrdenPago);
                // The uniqueness check runs on its own connection, outside the transaction used
                // below.
                if (esUnico != null && esUnico == false)
                {
                    cn = connection ?? new MySqlConnection(connectionString);
                    if (connection == null) cn.Open();
                    tr = transaction ?? cn.BeginTransaction();
                    
                    //--------Validacion si ya se realizaron pagos------
                    Decimal? pagado = new PartidaPagoManagment().SumPagadoByOrdenPagoVigente(connectionString, entityClass.IdOrdenPago, cn, tr);
                    
                    // A null paid total means the total could not be determined, and the update is
                    // refused. Example: with Importe 1000, a paid total of 300 blocks cancelling
                    // or deleting, 1200 blocks any update, and 0 passes every check.
                    if (pagado != null)
                    {
                        if (entityClass.IsEliminada && pagado.Value > 0)
                            throw new CodeException("", string.Format("No es posible eliminar la orden de pago:{0} ya que tiene pagos registrados por un total de:{1} y el importe de la Op:{2} debe eliminarlos previamente."
                                , entityClass.NumeroOrdenPago, pagado.ToString(), entityClass.Importe));
                        if (entityClass.IsCancelada && pagado.Value > 0)
                            throw new CodeException("", string.Format("No es posible cancelar la orden de pago:{0} ya que tiene pagos registrados por un total de:{1} y el importe de la Op:{2} debe eliminarlos previamente."
                                , entityClass.NumeroOrdenPago, pagado.ToString(), entityClass.Importe));
                        //Si esta recibiendo un update por otras cuestiones (archivo pdf, iuds, archivo xml, Guid, etc)
                        //Validamos que la suma de pagos no sea mayor al importe de la orden de pago.
                        if (pagado.Value > entityClass.Importe)
                            throw new CodeException("", string.Format("No es posible actualizar la orden de pago:{0} ya que tiene pagos registrados por un total de:{1} y el importe de la Op:{2} debe eliminarlos previamente."
                                , entityClass.NumeroOrdenPago, pagado.ToString(), entityClass.Importe));
                    }
                    else
                        throw new CodeException("", string.Format("No es posible actualizar la orden de pago:{0} ya no fue posible determinar si tiene pagos realizados por favor intente de nuevo mas tarde."
                                , entityClass.NumeroOrdenPago));

                    //--------------- Actualizacion de la Order de pago ---------------
                    List<MySqlParameter> parameters = new List<MySqlParameter>();
                    parameters.Add(new MySqlParameter("@NumeroOrdenPago", entityClass.NumeroOrdenPago));
                    parameters.Add(new MySqlParameter("@Importe", entityClass.Importe));
                    parameters.Add(new MySqlParameter("@Anio", entityClass.Anio));
                    parameters.Add(new MySqlParameter("@UnidadAdministrativa",
                        entityClass.UnidadAdministrativa == null || entityClass.UnidadAdministrativa.IdUnidadAdministrativa <= 0 ? (Int64?)null
                        : entityClass.UnidadAdministrativa.IdUnidadAdministrativa));
                    parameters.Add(new MySqlParameter("@TipoPago",
                        entityClass.TipoPago == null || entityClass.TipoPago.IdTipoOrdenPago <= 0 ? (Int64?)null
                        : entityClass.TipoPago.IdTipoOrdenPago));
                    parameters.Add(new MySqlParameter("@IsCancelada", entityClass.IsCancelada));
                    parameters.Add(new MySqlParameter("@DescripcionCancelacion", entityClass.DescripcionCancelacion));
                    parameters.Add(new MySqlParameter("@IdUsuarioRegistro", entityClass.IdUsuarioRegistro));
                    parameters.Add(new MySqlParameter("@IdUsuarioActualizo", entityClass.IdUsuarioActualizo));
                    parameters.Add(new MySqlParameter("@NombreUsuarioRegistro", entityClass.NombreUsuarioRegistro));
                    parameters.Add(new MySqlParameter("@NombreUsuarioActualizo", entityClass.NombreUsuarioActualizo));
                    parameters.Add(new MySqlParameter("@IsEliminada", entityClass.IsEliminada));
                    parameters.Add(new MySqlParameter("@FechaRegistro", entityClass.FechaRegistro));
                    parameters.Add(new MySqlParameter("@IdOrdenPago", entityClass.IdOrdenPago));
                    // Runs on the same connection and transaction as the receipt writes that
                    // follow, so they commit or roll back together when the transaction is local.
                    cmd = new MySqlCommand(Recursos.update_table_cg_ordenespago, cn, tr);
                    cmd.Parameters.AddRange(parameters.ToArray());
                    cmd.Prepare();
                    cmd.ExecuteNonQuery();

                    // Se marcan como eliminados los comprobantes actuales de la orden de pago
                    cmd = new MySqlCommand(string.Format("UPDATE `cg_odenescompra_comprobantes` SET  `IsEliminado` = TRUE WHERE OrdenPago= {0};", entityClass.IdOrdenPago), cn, tr);
                    // Every receipt row of the order is flagged, including those about to be saved
                    // again; the touched-row count becomes the interim result that a local commit
                    // later overrides.
                    result = cmd.ExecuteNonQuery() > 0;

                    // A cancelled or deleted order therefore ends with all of its receipts flagged
                    // as deleted.
                    if (!entityClass.IsEliminada && !entityClass.IsCancelada)
                    {
                        //---------------- Insercion de comprobantes ------------------
                        /// Si el comprobante que se obtuvo es el nuevo comprobante de la OC se debe guardar dicha referencia en el comprobante
                        OrdenCompraComprobanteManagment comprobanteDAO = new OrdenCompraComprobanteManagment();
                        // The first receipt with a positive IdOrdenCompra supplies the purchase
                        // order reference for the rest of the list.
                        pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenCompraComprobante comprobanteOrdenCompra =
                            entityClass.Comprobantes.FirstOrDefault(e => (e.IdOrdenCompra > 0));
                        Int64? idOrdenCompra = null;
                        String numeroOrdenCompra = "";
                        if (comprobanteOrdenCompra != null)
                        {
                            idOrdenCompra = comprobanteOrdenCompra.IdOrdenCompra;
                            numeroOrdenCompra = comprobanteOrdenCompra.Oc;
                        }
                        // Example: if receipt A has IdOrdenCompra 0 and receipt B has 57, then A
                        // is given 57 and B's Oc before saving. When no receipt has a positive id,
                        // nothing is copied.
                        foreach (pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenCompraComprobante comprobante in entityClass.Comprobantes)
                        {
                            /// Si el comprobante que se obtuvo es el nuevo comprobante de la OC se debe guardar dicha referencia en el comprobante
                            if (idOrdenCompra != null && comprobante.IdOrdenCompra == 0)
                            {
                                comprobante.IdOrdenCompra = idOrdenCompra.Value;
                                comprobante.Oc = numeroOrdenCompra;
                            }
                            comprobante.OrdenPago = entityClass;
                            // Each receipt is relinked to this order and saved within the shared
                            // transaction, and its returned id is written back to the entity.
                            comprobante.Id = comprobanteDAO.ToSave(connectionString, comprobante, cn, tr);
                        }
                        /// En caso de cancelacion o eliminacion no se crean los comprobantes, porque esto ya no es necesario
                    }

                    // Only a transaction begun here is committed, and only then is the result
                    // forced to true.
                    if (transaction == null && tr != null)
                    {
                        tr.Commit();
                        result = true;
                    }
                }
            }
            catch
            {
                if (transaction == null && tr != null)
                    tr.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && cn != null)
                    cn.Close();
            }
            return result;
        }

        /// <summary>
        /// Counts other live orders in the same unit with the same number, treating NULL flags as
        /// false. The given order's own id is excluded so an update does not collide with itself,
        /// while a new order with id 0 is compared against all. It throws a CodeException when the
        /// count is positive, so a normal return is false.
        /// </summary>
        public Boolean? ExisteOrdenPagoInUnidadAdministrativa(String connectionString, Int64 idOrdenPago, Int64 idUnidadAdministrativa
            , String numeroOrdenPago)
        {
            Boolean? existeClave = null;
            MySqlCommand cmd = null;
            MySqlConnection cn = null;
            try
            {
                cn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(@"Select Ifnull(count(*),0) as Total
from `cg_ordenespago` where  UnidadAdministrativa=@UnidadAdministrativa and ifnull(IsEliminada,false)=false and ifnull(iscancelada,false)=false
and NumeroOrdenPago=@NumeroOrdenPago and ifnull(IdOrdenPago,0)<>@IdOrdenPago ;", cn);
                cmd.Parameters.AddWithValue("@UnidadAdministrativa", idUnidadAdministrativa);
                // A null number is compared as an empty string.
                cmd.Parameters.AddWithValue("@NumeroOrdenPago", numeroOrdenPago ?? "");
                cmd.Parameters.AddWithValue("@IdOrdenPago", idOrdenPago);
                // MySqlCommand timeouts are in seconds, so this allows ten hours.
                cmd.CommandTimeout = 36000;
                cn.Open();
                object result = cmd.ExecuteScalar();
                int total = 0;
                // A null or unparsable scalar counts as zero, meaning no duplicate.
                if (result != null) int.TryParse(result.ToString(), out total);
                existeClave = total > 0;
                if (existeClave.Value)
                    throw new CodeException("", "Ya existe una Orden de Pago con el mismo Numero en la misma Unidad Presupuestal");
            }
            catch
            {
                throw;
            }
            finally
            {
                if (cn != null)
                    cn.Close();
            }
            return existeClave;
        }
        
        /// <summary>
        /// Verifica si la orden de pago esta asociada a una orden de compra
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="idOrdenPago"></param>
        /// <returns></returns>
        public Boolean? ExisteOrdenPagoInOc(String connectionString, Int64 idOrdenPago)
        {
            // Stays null only if an exception occurs, and that exception is rethrown, so a normal
            // return is true or false.
            Boolean? existe = null;
            MySqlCommand cmd = null;
            MySqlConnection cn = null;
            try
            {
                cn = new MySqlConnection(connectionString);
                // Counts the order's receipts that are not flagged deleted and whose Oc is
                // non-empty; a NULL Oc counts as empty.
                cmd = new MySqlCommand(string.Format(@"SELECT COUNT(*) FROM `cg_odenescompra_comprobantes` occ
WHERE occ.IsEliminado=FALSE AND occ.OrdenPago={0} AND IFNULL(occ.Oc,'')<>''", idOrdenPago), cn);
                cmd.CommandTimeout = 36000;
                cn.Open();
                object result = cmd.ExecuteScalar();
                int total = 0;
                if (result != null) int.TryParse(result.ToString(), out total);
                existe = total > 0;
            }
            catch
            {
                throw;
            }
            finally
            {
                if (cn != null)
                    cn.Close();
            }
            return existe;
        }

        /// <summary>
        /// Verifica si se pueden realizar actualizaciones en la orden de pago
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="ordenPago"></param>
        /// <returns></returns>
        public bool PuedeEditarLotificada(String connectionString, pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago ordenPago)
        {
            // An order without an Oc can always be edited. With an Oc, it can be edited when the
            // purchase order is not batched or the user holds the update privilege, and it cannot
            // be edited when the batched state is unknown (null).
            bool puedeEditarLotificada = false;
            //Verifica si la op tiene asociada una oc y verifica que dicha oc no este lotificada
            if (!string.IsNullOrEmpty(ordenPago.Oc))
            {
                var ocManagment = new OrdenCompraManagment();
                bool? estaLotificada = ocManagment.EstaLotificada(connectionString, ordenPago.Oc);
                // The privilege is read even when the batched state turns out to be unknown, but
                // in that case it does not affect the result.
                bool tienePrivilegioActualizarOpLotificada = global::entities.orm.empresarial.EmpresaSingleton.TienePrivilegios("pymeClientPerformance.forms.OrdenesCompra.ROrdenesPago_ordenesPago"
                    , "PermiteActualizarOpLotificada");
                //Verifica si esta lotificada la orden de compra o si tiene el privilegio para editarOrden de pago Lotificada
                if (estaLotificada != null)
                    puedeEditarLotificada = !estaLotificada.Value || tienePrivilegioActualizarOpLotificada;
            }
            else puedeEditarLotificada = true;

            return puedeEditarLotificada;
        }

        /// <summary>
        /// Verifica si se puede cancelar la orden de pago
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="ordenPago"></param>
        /// <returns></returns>
        public bool PuedeCancelarLotificada(string connectionString, pymeClient.entities.orm.empresarial.OrdenesCompra.OrdenPago ordenPago)
        {
            // Same rules as PuedeEditarLotificada, using the cancel privilege instead: no Oc gives
            // true, an unknown batched state gives false, and otherwise the result is not batched
            // or privileged.
            bool puedeCancelarLotificada = false;
            //Verifica si la op tiene asociada una oc y verifica que dicha oc no este lotificada
            if (!string.IsNullOrEmpty(ordenPago.Oc))
            {
                var ocManagment = new OrdenCompraManagment();
                bool? estaLotificada = ocManagment.EstaLotificada(connectionString, ordenPago.Oc);
                bool tienePrivilegioCancelarOpLotificada = global::entities.orm.empresarial.EmpresaSingleton.TienePrivilegios("pymeClientPerformance.forms.OrdenesCompra.ROrdenesPago_ordenesPago"
                    , "PermiteCancelarOpLotificada");
                if (estaLotificada != null)
                    puedeCancelarLotificada = !estaLotificada.Value || tienePrivilegioCancelarOpLotificada;
            }
            else puedeCancelarLotificada = true;

            return puedeCancelarLotificada;
        }
    }
}
