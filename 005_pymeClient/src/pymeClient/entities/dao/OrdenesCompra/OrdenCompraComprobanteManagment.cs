/*
 * Reads and writes purchase-order voucher records in the MySQL table
 * `cg_odenescompra_comprobantes`, and builds the detail rows that link a CFDI UUID to its orders
 * and payments. Writes run on a connection and transaction that are either supplied by the caller
 * or opened locally; only a locally opened transaction is committed or rolled back, and only a
 * locally opened connection is closed. Saving goes in a fixed order: the voucher row, then its
 * taxes, then moving payments and line items from the previous id, then re-saving line items.
 * Every query that returns entities binds rows through BindEntityClass, which reads the LoadCFd
 * and LoadImpuestos flags and runs further lookups for each row.
 */
using entities.orm.essentials;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using log4net;
using MySql.Data.MySqlClient;
using pymeClient.entities.dao.empresarial.facturacion;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using pymeClient.entities.orm.OrdenesCompra;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace pymeClient.entities.dao.OrdenesCompra
{
    /// <summary>
    /// Relies on the inherited Behaviour&lt;OrdenCompraComprobante&gt; members ToSave, ToSelectAll
    /// and ToSelectById, passing them SQL scripts from Recursos together with BindEntityClass as
    /// the row mapper.
    /// </summary>
    public class OrdenCompraComprobanteManagment : Behaviour<OrdenCompraComprobante>
    {
        /// <summary>
        /// Read only by BindEntityClass, and only when the row has a Cfd id but no joined CFD
        /// columns. When false, the CFD is not queried and only a CFD carrying that id is stored.
        /// </summary>
        public bool LoadCFd { get; set; }
        /// <summary>
        /// When false, BindEntityClass does not query the taxes, so Impuestos keeps whatever value
        /// the entity gives it by default.
        /// </summary>
        public bool LoadImpuestos { get; set; }

        /// <summary>
        /// Both flags default to true, so a fresh instance runs the CFD and tax lookups for every
        /// row it binds.
        /// </summary>
        public OrdenCompraComprobanteManagment()
        {
            LoadCFd = true;
            LoadImpuestos = true;
        }

        /// <summary>
        /// Marca la partida para ser eliminado
        /// </summary>
        /// <param name="entityClass">Registro que se desea eliminar</param>
        /// <returns></returns>
        public bool ToDelete(string connectionString, OrdenCompraComprobante entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null, bool checkPagos = true)
        {
            bool response = false;
            MySqlConnection cnn = null;
            MySqlTransaction trn = null;
            MySqlCommand cmd = null;
            try
            {
                // A caller's connection is reused as it is and is never opened or closed here. A
                // local connection is opened here and closed in the finally block.
                cnn = connection != null ? connection : new MySqlConnection(connectionString);
                if (connection == null)
                    cnn.Open();

                // A local transaction is begun only when the caller passed none. The caller's
                // transaction is left for the caller to commit or roll back.
                trn = transaction != null ? transaction : cnn.BeginTransaction();

                //Checar que no tenga pagos registrados
                if (checkPagos)
                {
                    PartidaPagoManagment bizPartidaPago = new PartidaPagoManagment();
                    Decimal? pagado = null;

                    // The payment check is keyed by the payment order when one with a positive id
                    // is attached, and by the Oc string otherwise. For example, OrdenPago null or
                    // IdOrdenPago 0 sends the check down the Oc branch.
                    if (entityClass.OrdenPago != null && entityClass.OrdenPago.IdOrdenPago > 0)
                    {
                        pagado = bizPartidaPago.SumPagadoByComprobante(connectionString, entityClass.Id, entityClass.OrdenPago.IdOrdenPago, cnn, trn);
                        // Any positive paid total blocks deletion. A null or zero sum lets the
                        // delete go ahead.
                        if (pagado.HasValue && pagado.Value > 0)
                            throw new Exception(string.Format("No es posible eliminar el comprobante:{0} ya que tiene pagos registrados por:{1} debe primero eliminar sus pagos en la Op:{2}.", entityClass.Uuid, pagado.ToString(), entityClass.Op));
                    }
                    else
                    {
                        pagado = bizPartidaPago.SumPagadoByComprobante(connectionString, entityClass.Id, entityClass.Oc, cnn, trn);
                        if (pagado.HasValue && pagado.Value > 0)
                            throw new Exception(string.Format("No es posible eliminar el comprobante:{0} ya que tiene pagos registrados por:{1} debe primero eliminar sus pagos en la Oc:{2}.", entityClass.Uuid, pagado.ToString(), entityClass.Oc));
                    }
                }

                // A soft delete that sets the flag and keeps the row. The count queries below
                // filter on IsEliminado=false, so the row drops out of them.
                String script = "UPDATE `cg_odenescompra_comprobantes` SET  `IsEliminado` =true WHERE Id= @Id;";

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                parameters.Add(new MySqlParameter("@Id", entityClass.Id));

                cmd = new MySqlCommand(script, cnn, trn);
                cmd.Parameters.AddRange(parameters.ToArray());
                cmd.Prepare();
                // True only when at least one row was updated. An Id that matches no row returns
                // false without throwing.
                response = cmd.ExecuteNonQuery() > 0;

                if (transaction == null && trn != null)
                    trn.Commit();
            }
            catch (Exception)
            {
                // The exception is rethrown, so this false value is never returned. Only a local
                // transaction is rolled back; a caller's transaction is left as it is.
                response = false;
                if (transaction == null && trn != null)
                    trn.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && cnn != null)
                    cnn.Close();
            }

            return response;
        }

        /// <summary>
        /// Connection and transaction are required here and passed to every nested save, so the
        /// voucher, its taxes, payment moves and line items all run in the caller's transaction.
        /// </summary>
        public long ToSave(string connectionString, OrdenCompraComprobante entityClass, MySqlConnection connection, MySqlTransaction transaction)
        {
            // base.ToSave replaces entityClass.Id, so the previous id is kept to move payments and
            // delete the old line items afterwards. For example, oldId 15 and a returned id 42
            // move payments from 15 to 42 and delete the line items of 15.
            Int64 oldId = entityClass.Id;

            // Optional references are written as null when missing or when their id is 0 or less.
            // The Uuid, folio and serie become empty strings when no CFD is attached.
            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@OC", entityClass.Oc),
                new MySqlParameter("@OrdenCompra", entityClass.IdOrdenCompra>0? entityClass.IdOrdenCompra:null),                
                new MySqlParameter("@Uuid", entityClass.Cfd!=null? entityClass.Cfd.Uuid: string.Empty),
                new MySqlParameter("@Cfd", entityClass.Cfd!=null? entityClass.Cfd.IdCfdi: (Int64?)null),
                new MySqlParameter("@FolioInternoComprobante", entityClass.Cfd!=null? entityClass.Cfd.Folio: string.Empty),
                new MySqlParameter("@SerieComprobante", entityClass.Cfd!=null? entityClass.Cfd.Serie: string.Empty),
                new MySqlParameter("@UsuarioRegistro", entityClass.IdUsuarioRegistro),
                new MySqlParameter("@UsuarioActualizo", entityClass.IdUsuarioActualizo),
                new MySqlParameter("@IsEliminado", entityClass.IsEliminado),
                new MySqlParameter("@Observaciones", entityClass.Observaciones),
                new MySqlParameter("@IvaAcreditableBuenoPor", entityClass.IvaAcreditableBuenoPor),
                new MySqlParameter("@IsrRetenidoBuenoPor", entityClass.IsrRetenidoBuenoPor),
                new MySqlParameter("@HospedajeBuenoPor", entityClass.HospedajeBuenoPor),
                new MySqlParameter("@BuenoPor", entityClass.BuenoPor),
                new MySqlParameter("@SubTotalBuenoPor", entityClass.SubTotalBuenoPor),
                new MySqlParameter("@TotalBuenoPor", entityClass.TotalBuenoPor),
                new MySqlParameter("@IepsAcreditableBuenoPor", entityClass.IepsAcreditableBuenoPor),
                new MySqlParameter("@OP", entityClass.Op),
                new MySqlParameter("@RfcBeneficiario", entityClass.RfcBeneficiario),
                new MySqlParameter("@RazonSocialBeneficiario", entityClass.RazonSocialBeneficiario),
                new MySqlParameter("@TypeOrdenCompraComprobante", entityClass.TypeOrdenCompraComprobante),
                new MySqlParameter("@DescripcionComprobante", entityClass.DescripcionComprobante),
                new MySqlParameter("@Partida", entityClass.Partida),
                new MySqlParameter("@TieneVariosBeneficiarios", entityClass.TieneVariosBeneficiarios),
                new MySqlParameter("@DescuentoBuenoPor", entityClass.DescuentoBuenoPor),
                new MySqlParameter("@FechaExpedicion", entityClass.FechaExpedicion),
                new MySqlParameter("@Estatus", (Int32?)entityClass.Estatus),
                new MySqlParameter("@ObservacionesEstatus", entityClass.ObservacionesEstatus),
                new MySqlParameter("@PartidaContabilidadGubernamental", entityClass.PartidaContabilidadGubernamental!=null && entityClass.PartidaContabilidadGubernamental.IdPartida>0? entityClass.PartidaContabilidadGubernamental.IdPartida : (Int64?)null),
                new MySqlParameter("@UnidadAdministrativa", entityClass.UnidadAdministrativa!=null && entityClass.UnidadAdministrativa.IdUnidadAdministrativa>0? entityClass.UnidadAdministrativa.IdUnidadAdministrativa : (Int64?)null),
                new MySqlParameter("@CodigoPresupuestal", entityClass.CodigoPresupuestal),
                new MySqlParameter("@OrdenPago", entityClass.OrdenPago != null && entityClass.OrdenPago.IdOrdenPago>0? entityClass.OrdenPago.IdOrdenPago :(Int64?)null),
                new MySqlParameter("@NumeroOperacionReintegro", entityClass.NumeroOperacionReintegro)
            };

            // The id returned by the insert script becomes the entity's id before any child record
            // is saved, because the children below take this id.
            entityClass.Id = base.ToSave(connectionString, entityClass, Recursos.insert_cg_odenescompra_comprobantes, parameters.ToArray(), connection, transaction);
            ImpuestoAplicadoManagment bizImpuestoAplicado = new ImpuestoAplicadoManagment();
            // Each tax is stamped with the voucher's current id before it is saved. Impuestos must
            // not be null, since foreach over null throws.
            foreach (ImpuestoAplicado impuesto in entityClass.Impuestos)
            {
                impuesto.IdOrdenCompraComprobante = entityClass.Id;
                bizImpuestoAplicado.ToSave(connectionString, impuesto, connection, transaction);
            }

            //partidas del comprobante
            ComprobantePartidaManagment bizPartida = new ComprobantePartidaManagment();
            
            //Si el comprobante ya existía
            if (oldId > 0)
            {
                //Hago el cambio de los pagos al nuevo comporbante
                PagoManagment bizPAgo = new PagoManagment();
                // Arguments go old id first, then new id. Payments are moved before the old line
                // items are deleted.
                bizPAgo.SwapComprobante(connectionString, oldId, entityClass.Id, connection, transaction);

                //Eliminar partidas del comprobante anterior
                bizPartida.ToDeleteByComprobante(connectionString, oldId, connection, transaction);
            }

            // Partidas must not be null. Each line item is saved again and gets back a fresh id.
            foreach (var item in entityClass.Partidas) {
                // The id held before saving is needed to move payments that point at the earlier
                // line item.
                Int64 oldIdPartida = item.IdComprobantePartida;
                // Links the line item to the voucher just saved before it is written.
                item.Comprobante = entityClass;
                item.IdComprobantePartida = bizPartida.ToSave(connectionString, item, connection, transaction);
                if (oldIdPartida > 0) {
                    //Swap en pagos partidas
                    PagoManagment bizPAgo = new PagoManagment();
                    // Argument order here is new id first, then old id, which is the reverse of
                    // SwapComprobante above.
                    bizPAgo.SwapComprobantePartida(connectionString, item.IdComprobantePartida, oldIdPartida, connection, transaction);
                }                
            }

            return entityClass.Id;
        }

        /// <summary>
        /// Convierte el datarow en OrdenCompraComprobante
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public override OrdenCompraComprobante BindEntityClass(DataRow row)
        {
            // Each column is read through ToString and TryParse. A DBNull renders as an empty
            // string, fails the parse and leaves the entity's default value.
            OrdenCompraComprobante entityClass = new OrdenCompraComprobante();
            Int64 temp = 0;
            decimal tempDec = 0;
            // Serves only as the out target of the date parses. Its initial value is never
            // assigned to the entity.
            DateTime tempDate = DateTime.Now;

            #region Informacion de la orden de compra comprobante

            if (Int64.TryParse(row["Id"].ToString(), out temp))
                entityClass.Id = temp;

            entityClass.Oc = row["Oc"].ToString();

            if (Int64.TryParse(row["OrdenCompra"].ToString(), out temp))
                entityClass.IdOrdenCompra = temp;

            // Uuid is taken from the voucher's own column, even when a joined CFD below carries
            // its own Uuid.
            entityClass.Uuid = row["Uuid"].ToString(); // NOTA: Se hizo por duplicidad 

            // BUSQUEDA DEL CFD SI ES QUE ENCUENTRA EL CAMPO CFD en la fila.
            if (Int64.TryParse(row["Cfd"].ToString(), out temp))
            {
                // The XMLCfd column acts as the marker for a joined query. When it is present the
                // CFD is built from the row with no extra query, and all the *Cfd columns read
                // below must then exist.
                if(row.Table.Columns.Contains("XMLCfd"))
                {//eso quiere decir que estoy enviando los campos necesarios en un inner join
                    
                    CFD dataCfd = new CFD();
                    dataCfd.IdCfdi = temp;
                    dataCfd.Serie = row["SerieCfd"].ToString();
                    dataCfd.Folio = row["FolioCfd"].ToString();
                    
                    if (DateTime.TryParse(row["FechaExpedicionCfd"].ToString(), out tempDate))
                        dataCfd.FechaExpedicion = tempDate;
                    
                    if (Decimal.TryParse(row["SubtotalCfd"].ToString(), out tempDec))
                        dataCfd.Subtotal = tempDec;
                    
                    if (Decimal.TryParse(row["DescuentoCfd"].ToString(), out tempDec))
                        dataCfd.Descuento = tempDec;
                    
                    if (Decimal.TryParse(row["TotalCfd"].ToString(), out tempDec))
                        dataCfd.Total = tempDec;
                    
                    dataCfd.EmisorRFC = row["EmisorRFCCfd"].ToString();
                    dataCfd.EmisorRazonSocial = row["EmisorRazonSocialCfd"].ToString();
                    dataCfd.ReceptorRFC = row["ReceptorRFCCfd"].ToString();
                    dataCfd.ReceptorRazonSocial = row["ReceptorRazonSocialCfd"].ToString();
                    
                    // Only the string "1" marks the CFD as cancelled. Any other value leaves the
                    // default.
                    if (row["IsCanceladaCfd"] != null && row["IsCanceladaCfd"].ToString().Equals("1"))
                        dataCfd.IsCancelada = true;
                    
                    if (DateTime.TryParse(row["FechaCancelacionCfd"].ToString(), out tempDate))
                        dataCfd.FechaCancelacion = tempDate;
                    
                    dataCfd.AckCancelacion = row["AckCancelacionCfd"].ToString();
                    dataCfd.Uuid = row["UUIDCfd"].ToString();

                    // temp is reused for the XML stream id. IdCfdi was already copied above, so
                    // overwriting temp here does not change it.
                    if (Int64.TryParse(row["XMLCfd"].ToString(), out temp))
                    {
                        dataCfd.Xml = temp;

                        dataCfd.CfdiStream=new global::entities.orm.essentials.Stream();
                        dataCfd.CfdiStream.IdStream=dataCfd.Xml.Value;
                        
                        // Stream bytes are attached only when the query also selected
                        // ContentBytesCfd. Otherwise the stream carries just its id.
                        if(row.Table.Columns.Contains("ContentBytesCfd"))
                            dataCfd.CfdiStream.ContentBytes = (Byte[])row["ContentBytesCfd"];
                    }

                    entityClass.Cfd = dataCfd;
                }
                else
                {
                    //eso quiere decir que solo tengo el ID del cfd
                    CfdManagment tmpManagmentCfd=new CfdManagment();
                    // The CFD lookup skips the XML stream, so binding many rows does not also load
                    // every document body.
                    tmpManagmentCfd.LoadStream = false; //NO CARGUES EL XML PORFAVOR, sino muere el programa
                    // The lookup uses the EmpresaSingleton connection string rather than the
                    // caller's, because this mapper receives only a row. It therefore runs outside
                    // any caller transaction.
                    entityClass.Cfd = LoadCFd ? tmpManagmentCfd.ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), temp) : new CFD { IdCfdi = temp };
                }             
            }
            #endregion

            #region Informacion adicional

            entityClass.FolioInternoComprobante = row["FolioInternoComprobante"].ToString();
            entityClass.SerieComprobante = row["SerieComprobante"].ToString();

            // The user ids are set only when the columns parse, so a null user column leaves the
            // entity's default.
            if (Int64.TryParse(row["UsuarioRegistro"].ToString(), out temp))
                entityClass.IdUsuarioRegistro = temp;

            if (Int64.TryParse(row["UsuarioActualizo"].ToString(), out temp))
                entityClass.IdUsuarioActualizo = temp;


            // Only the string "1" counts as deleted. Any other value, including "0" or an empty
            // string, leaves the default.
            if (row["IsEliminado"] != null && row["IsEliminado"].ToString().Equals("1"))
                entityClass.IsEliminado = true;

            entityClass.Observaciones = row["Observaciones"].ToString();

            // The amount columns are parsed independently. A column that is null or not numeric
            // leaves only that field at its default.
            if (Decimal.TryParse(row["BuenoPor"].ToString(), out tempDec))
                entityClass.BuenoPor = tempDec;

            if (Decimal.TryParse(row["SubTotalBuenoPor"].ToString(), out tempDec))
                entityClass.SubTotalBuenoPor = tempDec;

            if (Decimal.TryParse(row["TotalBuenoPor"].ToString(), out tempDec))
                entityClass.TotalBuenoPor = tempDec;

            entityClass.Op = row["OP"].ToString();

            entityClass.RfcBeneficiario = row["RfcBeneficiario"].ToString();
            entityClass.RazonSocialBeneficiario = row["RazonSocialBeneficiario"].ToString();


            Int32 temp32 = 0;
            // The integer is cast to the enum without a range check, so an undefined value is
            // stored as it is.
            if (Int32.TryParse(row["TypeOrdenCompraComprobante"].ToString(), out temp32))
                entityClass.TypeOrdenCompraComprobante = (TypeOrdenCompraComprobante)temp32;

            entityClass.DescripcionComprobante = row["DescripcionComprobante"].ToString();

            entityClass.Partida = row["Partida"].ToString();

            // Only "1" sets the flag. Unlike IsEliminado, this line does not guard against a null
            // column object.
            if (row["TieneVariosBeneficiarios"].ToString().Equals("1"))
                entityClass.TieneVariosBeneficiarios = true;


            if (Decimal.TryParse(row["DescuentoBuenoPor"].ToString(), out tempDec))
                entityClass.DescuentoBuenoPor = tempDec;

            if (DateTime.TryParse(row["FechaExpedicion"].ToString(), out tempDate))
                entityClass.FechaExpedicion = tempDate;

            #endregion

            // Taxes are queried only for a row with a positive Id, with a page size of 200.
            if (entityClass.Id > 0 && LoadImpuestos)
                entityClass.Impuestos = new ImpuestoAplicadoManagment().ToSelectAllByOrdenCompraComprobante(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), entityClass.Id, 200);

            // Estatus is cast the same way as the type above. A null column leaves Estatus unset.
            if (Int32.TryParse(row["Estatus"].ToString(), out temp32))
                entityClass.Estatus = (EstatusComprobante)temp32;

            entityClass.ObservacionesEstatus = row["ObservacionesEstatus"].ToString();

            // Each of the following references costs a separate query for every bound row, using
            // the singleton connection string.
            if (Int64.TryParse(row["PartidaContabilidadGubernamental"].ToString(), out temp))
            {
                PartidaManagment bizPartidaManagment = new PartidaManagment();
                entityClass.PartidaContabilidadGubernamental = bizPartidaManagment.ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), temp);
            }

            if (Int64.TryParse(row["UnidadAdministrativa"].ToString(), out temp))
            {
                UnidadAdministrativaManagment bizUaManagment = new UnidadAdministrativaManagment();
                entityClass.UnidadAdministrativa = bizUaManagment.ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), temp);
            }

            entityClass.CodigoPresupuestal = row["CodigoPresupuestal"].ToString();

            if (Int64.TryParse(row["OrdenPago"].ToString(), out temp))
            {
                OrdenPagoManagment bizOPm = new OrdenPagoManagment();
                // The payment order is loaded without its vouchers, so binding a voucher does not
                // fetch the vouchers of its payment order in turn.
                bizOPm.LoadComprobantes = false;
                entityClass.OrdenPago = bizOPm.ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), temp);
            }

            entityClass.NumeroOperacionReintegro = row["NumeroOperacionReintegro"].ToString();

            //partidas
            ComprobantePartidaManagment bizPartidaMAnag = new ComprobantePartidaManagment();
            // Line items are loaded without their voucher for the same reason: the voucher being
            // bound is not fetched again from each line item.
            bizPartidaMAnag.LoadComprobante = false;
            // Unlike the taxes, line items are queried for every row, even when Id did not parse
            // and is still 0.
            entityClass.Partidas = bizPartidaMAnag.ToSelectAllByIdComprobante(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), entityClass.Id, 200);
                     
            
            return entityClass;
        }

        /// <summary>
        /// No connection or transaction is passed, so the rows are read on the base class's own
        /// connection. Each row still triggers the per-row lookups in BindEntityClass.
        /// </summary>
        public List<OrdenCompraComprobante> ToSelectAllByOrdenCompra(string connectionString, Int64 idOrdenCompra, Int64 pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@OrdenCompra", idOrdenCompra));

            List<OrdenCompraComprobante> entities = ToSelectAll(connectionString, Recursos.script_selectAll_cg_ordenescompra_comprobantesBYOrdenDeCompra_sql, BindEntityClass, pageSize, parameters.ToArray(), null, null);

            return entities;
        }

        /// <summary>
        /// Metodo para obtener todos los CFD's o Comprobantes de la orden de pago
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="idOrdenPago"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<OrdenCompraComprobante> ToSelectAllByOrdenPago(string connectionString, Int64 idOrdenPago, Int64 pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@OrdenPago", idOrdenPago));

            // Uses the same mapping and page size as the query by order, filtered by the
            // payment-order id.
            List<OrdenCompraComprobante> entities = ToSelectAll(connectionString, Recursos.script_selectAll_cg_ordenescompra_comprobantesByOrdenPago, BindEntityClass, pageSize, parameters.ToArray(), null, null);

            return entities;
        }

        #region Porcentaje

        /// <summary>
        /// Counts vouchers that are not soft-deleted and belong to the given Oc string. A null oc
        /// is sent as an empty string.
        /// </summary>
        public Int32 CountComprobantesByOc(string connectionString, string oc, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            Int32 result = 0;
            MySqlCommand cmd = null;
            MySqlConnection cnn = null;
            MySqlTransaction trn = null;
            try
            {
                cnn = connection != null ? connection : new MySqlConnection(connectionString);
                if (connection == null)
                    cnn.Open();

                // A transaction is opened even for this read so the method follows the same
                // connection and transaction rules as ToDelete.
                trn = transaction != null ? transaction : cnn.BeginTransaction();

                String script = "Select Ifnull(count(*),0) as Count from `cg_odenescompra_comprobantes` p where p.IsEliminado=false  and p.Oc=@Oc ;";
                cmd = new MySqlCommand(script, cnn, trn);
                cmd.Parameters.AddWithValue("@Oc", oc ?? String.Empty);
                // The timeout is in seconds, so 36000 allows up to ten hours.
                cmd.CommandTimeout = 36000;
                Object obj = cmd.ExecuteScalar();

                Int32 count = 0;
                // A null or non-numeric scalar leaves the count at 0.
                if (obj != null)
                    Int32.TryParse(obj.ToString(), out count);

                result = count;

                if (transaction == null && trn != null)
                    trn.Commit();
            }
            catch (Exception)
            {
                if (transaction == null && trn != null)
                    trn.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && cnn != null)
                    cnn.Close();
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Encuentra todos los comprobantes de ordenes en las que el comprobante esta cruzado excluyendo el que se esta utilizando
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="idOrdenCompraComprobante"></param>
        /// <param name="uuid"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<OrdenCompraComprobante> ToSelectAllByUuid(string connectionString, Int64 idOrdenCompraComprobante, String uuid, Int64 pageSize = 200)
        {
            // The voucher id goes to the script as @Id alongside the UUID.
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Uuid", uuid));
            parameters.Add(new MySqlParameter("@Id", idOrdenCompraComprobante));

            List<OrdenCompraComprobante> entities = ToSelectAll(connectionString, Recursos.script_selectAll_cg_ordenescompra_comprobantesByUuid_sql, BindEntityClass, pageSize, parameters.ToArray(), null, null);

            return entities;
        }

        /// <summary>
        /// Always opens its own connection and runs without a transaction.
        /// </summary>
        public Int32 CountOrdenesByUuid(string connectionString, String uuid)
        {

            MySqlCommand cmd = null;
            MySqlConnection cnn = null;
            Int32 result = 0;
            try
            {

                cnn = new MySqlConnection(connectionString);
                cnn.Open();


                // The left join keeps vouchers with no matching order. For those, the ifnull
                // checks treat the order as neither deleted nor cancelled. For example, a UUID on
                // three rows, one soft-deleted and one with Estatus 2, gives 1.
                String script = "Select Ifnull(count(occ.Id),0) as Total from  `cg_odenescompra_comprobantes` occ " +
                    " left outer join `cg_ordenescompra` oc on occ.OrdenCompra =oc.IdOrdenCompra " +
                    "where Uuid=@Uuid and ifnull(oc.IsEliminado,false)=false and ifnull(oc.IsCancelada,false)=false and occ.`IsEliminado`=FALSE " +
                    " and Ifnull(occ.Estatus,1)=1;  /*Estatus cuando no lo tiene lo pongo aceptado por defecto*/ ";

                cmd = new MySqlCommand(script, cnn);
                cmd.Parameters.AddWithValue("@Uuid", uuid ?? String.Empty);
                cmd.CommandTimeout = 36000;
                Object obj = cmd.ExecuteScalar();

                Int32 count = 0;
                if (obj != null)
                    Int32.TryParse(obj.ToString(), out count);

                result = count;

            }
            catch (Exception ex)
            {
                // Errors are passed to the handler and not rethrown, so on failure the method
                // returns 0, because result is assigned only after a successful read.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
            }

            return result;
        }

        /// <summary>
        /// Obtiene el comprobante de la orden por su identificador
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="idOrdenCompraComprobante"></param>
        /// <returns></returns>
        public OrdenCompraComprobante ToSelectById(string connectionString, Int64 idOrdenCompraComprobante)
        {
            // Delegates to the base lookup with a fixed script and BindEntityClass, so the
            // instance flags apply.
            return ToSelectById(connectionString, Recursos.script_selectByIdOrdenCompraComprobante, idOrdenCompraComprobante, BindEntityClass);
        }

        /// <summary>
        /// Obtiene todos las ordenes en el periodo acotado con los datos de cfdi y de la oc.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="listProcess"></param>
        /// <param name="delegateReport"></param>
        /// <returns></returns>
        public static List<DetalleOrdenCompra> LoadCfdiProcess(String connectionString, ref List<DRATELIN.Process.CFDIProcess> listProcess, ReportDescription delegateReport)
        {
            // A null list yields an empty result. The ref list is only read and never reassigned.
            List<DetalleOrdenCompra> destiny = new List<DetalleOrdenCompra>();
            if (listProcess != null)
            {
                // One connection and one transaction are shared by the lookups for every UUID.
                MySqlConnection cnn = new MySqlConnection(connectionString);
                cnn.Open();
                MySqlTransaction trn = cnn.BeginTransaction();
                // A new instance with default flags is used. ToSelectDetalle itself does not bind
                // through BindEntityClass, so these flags do not affect it.
                OrdenCompraComprobanteManagment bizOrdenCompraComprobanteManagment = new OrdenCompraComprobanteManagment();
                try
                {

                    Int32 step = 0;
                    Int32 maxLenght = listProcess.Count;
                    foreach (DRATELIN.Process.CFDIProcess item in listProcess)
                    {
                        // leftCfd false skips the CFD columns, because the CFD fields come from
                        // the process item instead. No period is given, so the payment date filter
                        // is removed.
                        List<DetalleOrdenCompra> tmp = bizOrdenCompraComprobanteManagment.ToSelectDetalle(connectionString, item.UUID, 200, cnn, trn, null, null, false);
                        // Each detail row yields one output row that merges the item's CFDI data
                        // with that row's order and payment figures.
                        if (tmp != null && tmp.Count > 0)
                        {
                            foreach (DetalleOrdenCompra detalle in tmp)
                            {
                                DetalleOrdenCompra element = new DetalleOrdenCompra();
                                element.Serie = item.Cfdi != null ? item.Cfdi.Serie : "";
                                element.Folio = item.Cfdi != null ? item.Cfdi.Folio : "";
                                element.Vigente = item.IsCanceladaString;
                                element.FechaExpedicion = item.FechaExpedicion;
                                element.Importe = item.Total;
                                element.TimbreFiscal = item.UUID;
                                element.ConceptosGlobales = item.ConceptosGlobales;
                                element.Oc = detalle.Oc;
                                element.Op = detalle.Op;
                                element.Recepcion = detalle.Recepcion;
                                element.SumTotalBuenoPor = detalle.SumTotalBuenoPor;
                                element.Pagado = detalle.Pagado;
                                element.PorPagar = detalle.PorPagar;
                                element.RfcEmisor = item.EmisorRfc;
                                element.RfcReceptor = item.ReceptorRfc;
                                element.RazonSocialEmisor = item.EmisorString;
                                element.RazonSocialReceptor = item.ReceptorString;
                                element.NumeroVecesAsociado = item.NumeroOrdenesCompraAsociadas;
                                destiny.Add(element);
                            }

                        }
                        else
                        {
                            DetalleOrdenCompra element = new DetalleOrdenCompra();
                            element.Serie = item.Cfdi != null ? item.Cfdi.Serie : "";
                            element.Folio = item.Cfdi != null ? item.Cfdi.Folio : "";
                            element.Vigente = item.IsCanceladaString;
                            element.FechaExpedicion = item.FechaExpedicion;
                            element.Importe = item.Total;
                            element.TimbreFiscal = item.UUID;
                            element.ConceptosGlobales = item.ConceptosGlobales;
                            element.NumeroVecesAsociado = item.NumeroOrdenesCompraAsociadas;

                            element.Oc = "";
                            element.Op = "";
                            element.Recepcion = "";
                            element.SumTotalBuenoPor = Decimal.Zero;
                            element.Pagado = Decimal.Zero;
                            element.PorPagar = Decimal.Zero;
                            destiny.Add(element);
                        }
                        // The counter is reported before it is incremented, so N items report 0/N
                        // through (N-1)/N. delegateReport must not be null.
                        delegateReport(String.Format("Consultando cfdi {0}/{1}", step, maxLenght));
                        step++;
                    }

                    if (trn != null)
                        trn.Commit();
                }
                catch (Exception ex)
                {
                    if (trn != null)
                        trn.Rollback();
                    // The error is handled without rethrowing, and the rows gathered before the
                    // failure are still returned.
                    ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
                }
                finally
                {
                    if (cnn != null)
                        cnn.Close();
                }
            }

            return destiny;
        }

        /// <summary>
        /// Returns plain detail rows mapped inline, not entities, so no per-row lookups run.
        /// </summary>
        public List<DetalleOrdenCompra> ToSelectDetalle(string connectionString, String uuid, Int32 pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null, DateTime? periodoInicial = null, DateTime? periodoFinal = null, bool leftCfd = true)
        {
            List<DetalleOrdenCompra> response = new List<DetalleOrdenCompra>();
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@Uuid", uuid));

            String script = Recursos.Select_DetalleCfdiOOcByUuid;
            // The @filtroPagos placeholder is replaced with a payment join and a date range only
            // when both dates are given. With just one date the placeholder is removed and no date
            // filter applies.
            if (periodoInicial.HasValue && periodoFinal.HasValue)
            {
                parameters.Add(new MySqlParameter("@periodoInicial", periodoInicial.Value));
                parameters.Add(new MySqlParameter("@periodoFinal", periodoFinal.Value));
                // Textual replacement inserts fixed SQL only. The dates themselves still travel as
                // parameters.
                script = script.Replace("@filtroPagos", " left outer join  cg_pagos p on pp.Pago=p.IdPago where p.FechaPago between @periodoInicial and @periodoFinal");
            }
            else
            {
                script = script.Replace("@filtroPagos", "");
            }

            DataTable data = ToSelectAll(connectionString, script, pageSize, parameters.ToArray(), connection, transaction);
            if (data != null && data.Rows != null)
            {
                foreach (DataRow row in data.Rows)
                {
                    Decimal tempDec = 0;
                    DetalleOrdenCompra element = new DetalleOrdenCompra();
                    // The CFD columns are read only when leftCfd is true. Otherwise the caller is
                    // expected to fill those fields, as LoadCfdiProcess does.
                    if (leftCfd)
                    {
                        element.TimbreFiscal = row["Uuid"].ToString();
                        element.Folio = row["FolioCfd"].ToString();
                        element.Serie = row["SerieCfd"].ToString();
                        element.ConceptosGlobales = string.Empty;
                        DateTime tempDate = DateTime.Now;
                        // A date that does not parse leaves FechaExpedicion at its default.
                        if (DateTime.TryParse(row["FechaExpedicionCfdi"].ToString(), out tempDate))
                            element.FechaExpedicion = tempDate;

                        if (Decimal.TryParse(row["TotalCfdi"].ToString(), out tempDec))
                            element.Importe = tempDec;

                        if (Decimal.TryParse(row["TotalImpuestosRetenidos"].ToString(), out tempDec))
                            element.TotalImpuestosRetenidos = tempDec;

                        if (Decimal.TryParse(row["TotalImpuestosTrasladados"].ToString(), out tempDec))
                            element.TotalImpuestosTrasladados = tempDec;

                        element.Vigente = row["Vigente"].ToString();
                        element.RazonSocialEmisor = row["EmisorRazonSocial"].ToString();
                        element.RfcEmisor = row["EmisorRFC"].ToString();
                        element.RazonSocialReceptor = row["ReceptorRazonSocial"].ToString();
                        element.RfcReceptor = row["ReceptorRFC"].ToString();
                    }
                    // These order and payment columns are read on every row whatever leftCfd is,
                    // so the script must always select them.
                    element.Uuid = row["Uuid"].ToString();
                    element.Oc = row["Oc"].ToString();
                    element.Op = row["Op"].ToString();
                    element.Recepcion = row["Recepcion"].ToString();
                    if (Decimal.TryParse(row["SumTotalBuenoPor"].ToString(), out tempDec))
                        element.SumTotalBuenoPor = tempDec;

                    if (Decimal.TryParse(row["Pagado"].ToString(), out tempDec))
                        element.Pagado = tempDec;

                    if (Decimal.TryParse(row["PorPagar"].ToString(), out tempDec))
                        element.PorPagar = tempDec;

                    // The tax breakdown columns are copied as text without parsing.
                    element.ImpuestoRetencion=row["ImpuestoRetencion"].ToString();
                    element.Retencion=row["Retencion"].ToString();
                    element.ImpuestoTraslado=row["ImpuestoTraslado"].ToString();
                    element.TrasladoTasa=row["TrasladoTasa"].ToString();
                    element.Traslado=row["Traslado"].ToString();
                    response.Add(element);
                }
            }
            return response;
        }

        /// <summary>
        /// Obtiene todos los cfds cancelados de las ordenes de compra del año indicado
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="year"></param>
        /// <param name="pageSize"></param>
        /// <param name="connection"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        public DataTable ToSelectCfdsCancelados(string connectionString, Int32 year, int pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            List<DetalleOrdenCompra> response = new List<DetalleOrdenCompra>();
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // Only the year is passed as a parameter.
            parameters.Add(new MySqlParameter("@year", year));

            String script = Recursos.LoadCfdsCanceladosOC;  

            // Returns the raw DataTable from the base query with no mapping, so callers read the
            // columns selected by LoadCfdsCanceladosOC.
            DataTable data = ToSelectAll(connectionString, script, pageSize, parameters.ToArray(), connection, transaction);
            return data;

        }


    }
}
