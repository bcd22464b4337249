/*
 * Reads and writes scheduled-charge data in MySQL: a master (cobromaster) owns dated charges
 * (cobro), each with item lines (cobroalmacen), and assigning a master to clients copies every
 * charge into cobrocliente rows with their own item copies (cobroclientealmacen). Receipts are
 * later tied to those rows through cobroclientecomprobante and productovendido. Every public
 * method opens its own connection from the string it receives, closes it in finally, and on an
 * exception hands it to HandleKernelException and returns false, an empty or partial list, or
 * null. Removal sets IsEliminado, and the reads filter on that flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using entities.orm.empresarial;
using entities.dao.empresarial.Bodega;
using brateVex.utils;
using MySql.Data.MySqlClient;
using System.Data;
using pymeClient.BussinessObjects.CobrosProgramados;
using pymeClient.BussinessObjects;
using pymeClient.entities.orm.empresarial.CobrosProgramados;
using entities.orm.empresarial.bodega;

namespace pymeClient.entities.dao.CobrosProgramados
{
    /// <summary>
    /// Has no fields, so any instance can serve any call. Audit columns in most updates take the
    /// user id from EmpresaSingleton.UsuarioLogueado, so a user must be logged in before those
    /// methods run.
    /// </summary>
    public class CobroMasterManagement
    {
        #region "Insert"

        /// <summary>
        /// Writes a new master together with its whole schedule: one cobromaster row, then for each
        /// Cobro a cobro row tied to the new master id, then for each item a cobroalmacen row tied
        /// to the new charge id. Returns true only when every insert has run; any exception is
        /// reported and yields false.
        /// </summary>
        public bool ToSaveSQL(string connectionString, CobroMaster cobroMaster)
        {
            bool saved = false;
            long idCobroMaster = 0;
            long idCobro = 0;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();
            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                // Only Nombre goes in as a parameter; the numbers and flags are concatenated.
                // bool.ToString() yields True or False, which MySQL reads as boolean literals. The
                // trailing SELECT LAST_INSERT_ID() runs on the same connection, so it returns the
                // key the insert just generated.
                Query.Append("insert into cobromaster(Nombre, FechaInicio, FechaFin, Periodicidad, NumDiasPeriodicidad, DiasTolerancia, TipoRecargo, CantidadRecargo, FechaRegistro, LastUpdate, UsuarioRegistro, UsuarioUpdate, IsEliminado, ImporteTotal) values(@nombre, " + ConnectionUtil.GetDateInMysqlToString(cobroMaster.FechaInicio) + ", " + ConnectionUtil.GetDateInMysqlToString(cobroMaster.FechaFin) + ", " + cobroMaster.Periodicidad + ", " + cobroMaster.NumDiasPeriodicidad + ", " + cobroMaster.DiasTolerancia + ", " + cobroMaster.TipoRecargo + ", " + cobroMaster.CantidadRecargo + ", " + ConnectionUtil.GetDateInMysqlToString(cobroMaster.FechaRegistro) + ", " + ConnectionUtil.GetDateInMysqlToString(cobroMaster.LasUpdate) + ", " + cobroMaster.UsuarioRegistro + ", " + cobroMaster.UsuarioUpdate + ", " + cobroMaster.IsEliminado.ToString() + ", " + cobroMaster.ImporteTotal + "); SELECT LAST_INSERT_ID()");

                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                myCommand.Parameters.AddWithValue("@nombre", cobroMaster.Nombre ?? "");
                mysqlTransaction = myConnection.BeginTransaction();
                // ExecuteScalar returns the first column of the first row of the first result set;
                // the insert produces none, so the value comes from the SELECT.
                object InsertedObject = myCommand.ExecuteScalar();
                // If the value cannot be parsed, idCobroMaster stays 0, and the child rows below
                // would be written with master id 0.
                long.TryParse(InsertedObject.ToString(), out idCobroMaster);
                mysqlTransaction.Commit();
                // Each insert runs in its own begin/commit pair, so the master row is already
                // committed before any charge is written. Cobros and each charge's Items must be
                // non-null; a null list throws here, and the method returns false.
                foreach (Cobro cobro in cobroMaster.Cobros)
                {
                    Query.Clear();
                    // The charge keeps its own periodicity, tolerance and surcharge settings,
                    // copied from the Cobro object rather than from the master.
                    Query.Append("insert into cobro (IdCobroMaster, FechaCobro, Periodicidad, NumDiasPeriodicidad, DiasTolerancia, TipoRecargo, CantidadRecargo, IsEliminado, FechaRegistro, LastUpdate, UsuarioRegistro, UsuarioUpdate) values(" + idCobroMaster + ", " + ConnectionUtil.GetDateInMysqlToString(cobro.FechaCobro) + ", " + cobro.Periodicidad + ", " + cobro.NumDiasPeriodicidad + ", " + cobro.DiasTolerancia + ", " + cobro.TipoRecargo + ", " + cobro.CantidadRecargo + ", " + cobro.IsEliminado.ToString() + ", " + ConnectionUtil.GetDateInMysqlToString(cobro.FechaRegistro) + ", " + ConnectionUtil.GetDateInMysqlToString(cobro.LasUpdate) + ", " + cobro.UsuarioRegistro + ", " + cobro.UsuarioUpdate + "); SELECT LAST_INSERT_ID()");

                    myCommand = new MySqlCommand(Query.ToString(), myConnection);
                    mysqlTransaction = myConnection.BeginTransaction();
                    InsertedObject = myCommand.ExecuteScalar();
                    long.TryParse(InsertedObject.ToString(), out idCobro);
                    mysqlTransaction.Commit();
                    // Items need no key back, so this insert has no LAST_INSERT_ID query and runs
                    // with ExecuteNonQuery.
                    foreach (CobroAlmacen cobroAlmacen in cobro.Items)
                    {
                        Query.Clear();
                        // Nombre and Codigo are parameters because they are free text; the
                        // remaining values are concatenated numbers, flags and date strings.
                        Query.Append("insert into cobroalmacen (IdCobro, IdAlmacen, IsEliminado, Cantidad, PrecioUnitario, Nombre, Codigo, UsuarioRegistro, UsuarioUpdate, FechaRegistro, LastUpdate) values (" + idCobro + ", " + cobroAlmacen.IdAlmacen + ", " + cobroAlmacen.IsEliminado.ToString() + ", " + cobroAlmacen.Cantidad + ", " + cobroAlmacen.PrecioUnitario + ", @nombre, @codigo," + cobroAlmacen.UsuarioRegistro + "," + cobroAlmacen.UsuarioUpdate + "," + ConnectionUtil.GetDateInMysqlToString(cobroAlmacen.FechaRegistro) + "," + ConnectionUtil.GetDateInMysqlToString(cobroAlmacen.LastUpdate) + ")");

                        myCommand = new MySqlCommand(Query.ToString(), myConnection);
                        myCommand.Parameters.AddWithValue("@nombre", cobroAlmacen.Nombre ?? "");
                        myCommand.Parameters.AddWithValue("@codigo", cobroAlmacen.Codigo ?? "");
                        mysqlTransaction = myConnection.BeginTransaction();
                        myCommand.ExecuteNonQuery();
                        mysqlTransaction.Commit();
                    }
                }
                saved = true;
            }
            catch (Exception ex)
            {
                // Only the last transaction that was begun is rolled back here.
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }

        #endregion
        #region "Consulta"
       #region "Cobros programados"
        /// <summary>
        /// Lists every master not marked deleted, newest registration first, with its display name
        /// for the periodicity. Only the columns in the SELECT are filled; tolerance and surcharge
        /// fields keep their defaults. An error returns whatever was collected before it.
        /// </summary>
        public List<CobroMaster> GetAllCobrosProgramados(string connectionString)
        {
            List<CobroMaster> listaCobroMsater = new List<CobroMaster>();
            CobroMaster cm = new CobroMaster();

            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                string Query = "Select cm.IdCobroMaster, cm.Nombre, cm.FechaInicio, cm.FechaFin, cm.Periodicidad, cm.ImporteTotal, cm.NumDiasPeriodicidad from cobromaster cm WHERE cm.IsEliminado= false ORDER BY cm.FechaRegistro DESC";

                myCommand = new MySqlCommand(Query, myConnection);
                myConnection.Open();
                MySqlDataAdapter Adapter = new MySqlDataAdapter(myCommand);
                DataSet Datos = new DataSet();
                Adapter.Fill(Datos);

                // An empty result skips the loop and returns an empty list, not null.
                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[0].Rows != null && Datos.Tables[0].Rows.Count > 0)
                {
                    long idCobroMaster = 0;
                    string nombre = "";
                    DateTime fechaInicio = new DateTime();
                    DateTime fechaFin = new DateTime();
                    long periodicidad = 0;
                    decimal importeTotal = 0;
                    decimal numDias = 0;
                    // The locals are reset on every row so that a value from the previous row
                    // never leaks into a row that lacks it.
                    for (int row = 0; row < Datos.Tables[0].Rows.Count; row++)
                    {
                        idCobroMaster = 0;
                        nombre = "";
                        fechaInicio = new DateTime();
                        fechaFin = new DateTime();
                        periodicidad = 0;
                        importeTotal = 0;
                        numDias = 0;

                        // A database NULL arrives as DBNull.Value, which is not null, so this test
                        // passes and DBNull's ToString gives an empty string; TryParse then fails
                        // and the id stays 0.
                        if (Datos.Tables[0].Rows[row]["IdCobroMaster"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdCobroMaster"].ToString(), out idCobroMaster);

                        // The cast needs a real date in the cell; a NULL date arrives as
                        // DBNull.Value, and the cast would throw and end the whole read.
                        if (Datos.Tables[0].Rows[row]["FechaInicio"] != null)
                            fechaInicio = (DateTime)Datos.Tables[0].Rows[row]["FechaInicio"];

                        if (Datos.Tables[0].Rows[row]["FechaFin"] != null)
                            fechaFin = (DateTime)Datos.Tables[0].Rows[row]["FechaFin"];

                        if (Datos.Tables[0].Rows[row]["Periodicidad"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["Periodicidad"].ToString(), out periodicidad);

                        if (Datos.Tables[0].Rows[row]["ImporteTotal"] != null)
                            decimal.TryParse(Datos.Tables[0].Rows[row]["ImporteTotal"].ToString(), out importeTotal);

                        if (Datos.Tables[0].Rows[row]["Nombre"] != null)
                            nombre = Datos.Tables[0].Rows[row]["Nombre"].ToString();

                        if (Datos.Tables[0].Rows[row]["NumDiasPeriodicidad"] != null)
                            decimal.TryParse(Datos.Tables[0].Rows[row]["NumDiasPeriodicidad"].ToString(), out numDias);

                        cm = new CobroMaster();
                        cm.IdCobroMaster = idCobroMaster;
                        cm.FechaInicio = fechaInicio;
                        cm.FechaFin = fechaFin;
                        cm.Periodicidad = periodicidad;
                        cm.ImporteTotal = importeTotal;
                        cm.NumDiasPeriodicidad = numDias;
                        // Produces the same text as GetNombrePeriodicidad, for example
                        // Cada_3_meses becomes "Cada 3 meses". A value that matches no case leaves
                        // NombrePeriodicidad at its default.
                        switch (cm.Periodicidad)
                        {
                            case (long)Periodicidades.Anual:
                                cm.NombrePeriodicidad = Periodicidades.Anual.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Cada_10_meses:
                                cm.NombrePeriodicidad = Periodicidades.Cada_10_meses.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Cada_11_meses:
                                cm.NombrePeriodicidad = Periodicidades.Cada_11_meses.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Cada_2_meses:
                                cm.NombrePeriodicidad = Periodicidades.Cada_2_meses.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Cada_3_meses:
                                cm.NombrePeriodicidad = Periodicidades.Cada_3_meses.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Cada_4_meses:
                                cm.NombrePeriodicidad = Periodicidades.Cada_4_meses.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Cada_5_meses:
                                cm.NombrePeriodicidad = Periodicidades.Cada_5_meses.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Cada_6_meses:
                                cm.NombrePeriodicidad = Periodicidades.Cada_6_meses.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Cada_7_meses:
                                cm.NombrePeriodicidad = Periodicidades.Cada_7_meses.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Cada_8_meses:
                                cm.NombrePeriodicidad = Periodicidades.Cada_8_meses.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Cada_9_meses:
                                cm.NombrePeriodicidad = Periodicidades.Cada_9_meses.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Cada_mes:
                                cm.NombrePeriodicidad = Periodicidades.Cada_mes.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Decenal:
                                cm.NombrePeriodicidad = Periodicidades.Decenal.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Otro:
                                // Only Otro carries a day count, so the number of days is
                                // appended: 45 days gives "Otro(45 días)".
                                cm.NombrePeriodicidad = Periodicidades.Otro.ToString().Replace("_", " ") + "(" + cm.NumDiasPeriodicidad + " días)";
                                break;
                            case (long)Periodicidades.Quincenal:
                                cm.NombrePeriodicidad = Periodicidades.Quincenal.ToString().Replace("_", " ");
                                break;
                            case (long)Periodicidades.Semanal:
                                cm.NombrePeriodicidad = Periodicidades.Semanal.ToString().Replace("_", " ");
                                break;
                        }

                        cm.Nombre = nombre;
                        listaCobroMsater.Add(cm);
                    }
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e,true,true,false);
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return listaCobroMsater;
        }

       #endregion
        #region "Cobros clientes"
        /// <summary>
        /// Builds the client picker for a master: each client of type 1 (a NULL type counts as 1)
        /// appears once, marked selected and saved when it already has an active charge from this
        /// master. Results are sorted by full name.
        /// </summary>
        public List<ObjClienteCobro> GetAllClienteCobro(string connectionString, long idCobroMaster)
        {
            List<ObjClienteCobro> listaClientesCobro = new List<ObjClienteCobro>();
            ObjClienteCobro objClienteCobro = new ObjClienteCobro();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                // The first half of the UNION finds clients with an uncancelled, undeleted
                // cobrocliente on one of this master's charges and returns the master id. The
                // second half returns 0 for every other client, using NOT IN on the same
                // condition, so no client falls in both halves.
                string Query = "SELECT * FROM (SELECT DISTINCT IFNULL(cte.CodigoCliente, 'SIN CÓDIGO') AS CodigoCliente, cte.RFC, cte.Persona, p.NombreCompleto, IFNULL(c.IdCobroMaster, 0) AS IdCobroMaster FROM cliente cte INNER JOIN persona p ON IFNULL(cte.IdTipoCliente, 1) = 1 AND cte.Persona=p.IdPersona AND p.IsEliminado = 0 INNER JOIN cobrocliente cc ON cte.Persona = IFNULL(cc.IdCliente, 0) AND cc.IsCancelado = 0 AND cc.IsEliminado = 0 INNER JOIN cobro c ON IFNULL(cc.IdCobro, 0) = c.IdCobro AND c.IdCobroMaster = " + idCobroMaster + " UNION ALL SELECT DISTINCT IFNULL(cte.CodigoCliente, 'SIN CÓDIGO') AS CodigoCliente, cte.RFC, cte.Persona, p.NombreCompleto, 0 AS IdCobroMaster FROM cliente cte INNER JOIN persona p ON IFNULL(cte.IdTipoCliente, 1) = 1 AND cte.Persona=p.IdPersona AND p.IsEliminado = 0 AND p.IdPersona NOT IN (SELECT DISTINCT cc.IdCliente FROM cobrocliente cc INNER JOIN cobro c ON cc.IdCobro = c.IdCobro AND cc.IsCancelado = 0 AND cc.IsEliminado = 0 AND c.IdCobroMaster = " + idCobroMaster + ")) AS cte ORDER BY NombreCompleto";

                myCommand = new MySqlCommand(Query, myConnection);
                myConnection.Open();
                MySqlDataAdapter Adapter = new MySqlDataAdapter(myCommand);
                DataSet Datos = new DataSet();
                Adapter.Fill(Datos);
                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[0].Rows != null && Datos.Tables[0].Rows.Count > 0)
                {
                    long idCliente = 0;
                    string razonSocial = "";
                    string codigo = "";
                    string rfc = "";
                    long idCobroMasterAux = 0;
                    for (int row = 0; row < Datos.Tables[0].Rows.Count; row++)
                    {
                        idCliente = 0;
                        razonSocial = "";
                        codigo = "";
                        rfc = "";
                        idCobroMasterAux = 0;

                        if (Datos.Tables[0].Rows[row]["Persona"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["Persona"].ToString(), out idCliente);

                        if (Datos.Tables[0].Rows[row]["IdCobroMaster"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdCobroMaster"].ToString(), out idCobroMasterAux);

                        if (Datos.Tables[0].Rows[row]["CodigoCliente"] != null)
                            codigo = Datos.Tables[0].Rows[row]["CodigoCliente"].ToString();

                        if (Datos.Tables[0].Rows[row]["RFC"] != null)
                            rfc = Datos.Tables[0].Rows[row]["RFC"].ToString();

                        if (Datos.Tables[0].Rows[row]["NombreCompleto"] != null)
                            razonSocial = Datos.Tables[0].Rows[row]["NombreCompleto"].ToString();

                        objClienteCobro = new ObjClienteCobro();
                        objClienteCobro.Codigo = codigo;
                        objClienteCobro.IdPersona = idCliente;
                        objClienteCobro.RazonSocial = razonSocial;
                        objClienteCobro.Rfc = rfc;
                        // IdCobroMaster greater than 0 marks a row from the first half; such
                        // clients show as both chosen and already stored, while all others start
                        // unchecked.
                        if (idCobroMasterAux > 0)
                        {
                            objClienteCobro.IsSeleccionado = true;
                            objClienteCobro.IsGuardada = true;
                        }
                        else
                        {
                            objClienteCobro.IsSeleccionado = false;
                            objClienteCobro.IsGuardada = false;
                        }

                        listaClientesCobro.Add(objClienteCobro);
                    }
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e,true,true,false);
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion

            }
            return listaClientesCobro;
        }

        /// <summary>
        /// Rebuilds the master's live charges with their items from a flat join, one row per item.
        /// Because of the INNER JOIN, a charge with no undeleted item is not returned at all.
        /// </summary>
        public List<Cobro> GetAllCobrosByCobroMaster(string connectionString, long idCobroMaster)
        {
            List<Cobro> listaCobros = new List<Cobro>();
            Cobro cobro = new Cobro();
            CobroAlmacen cobroAlmacen = new CobroAlmacen();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                // ORDER BY IdCobro puts all rows of one charge together, which the grouping below
                // relies on.
                string Query = "SELECT DISTINCT c.IdCobro, c.FechaCobro, ca.IdAlmacen, ca.Cantidad, ca.PrecioUnitario, ca.Nombre, ca.Codigo FROM cobro c INNER JOIN cobroalmacen ca ON c.IdCobro = ca.IdCobro AND  ca.IsEliminado = 0 WHERE c.IdCobroMaster = " + idCobroMaster + " AND c.IsEliminado = 0 ORDER BY c.idCobro";
                myCommand = new MySqlCommand(Query, myConnection);
                myConnection.Open();
                MySqlDataAdapter Adapter = new MySqlDataAdapter(myCommand);
                DataSet Datos = new DataSet();
                Adapter.Fill(Datos);
                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[0].Rows != null && Datos.Tables[0].Rows.Count > 0)
                {
                    long idCobroAux = 0;
                    long idAlmacen = 0;
                    decimal cantidad = 0;
                    decimal precioUnitario = 0;
                    string nombreItem = "";
                    string codigoItem = "";
                    DateTime fechaCobro = new DateTime();
                    for (int row = 0; row < Datos.Tables[0].Rows.Count; row++)
                    {
                        idAlmacen = 0;
                        cantidad = 0;
                        precioUnitario = 0;
                        nombreItem = "";
                        codigoItem = "";
                        fechaCobro = new DateTime();

                        idCobroAux = 0;
                        if (Datos.Tables[0].Rows[row]["IdCobro"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdCobro"].ToString(), out idCobroAux);

                        // A new IdCobro starts a new charge. For rows 7, 7, 9 the first row opens
                        // charge 7, the second only adds an item, and the third stores charge 7
                        // and opens charge 9.
                        if (idCobroAux != cobro.IdCobro)
                        {
                            // The initial placeholder has IdCobro 0, so nothing is stored before
                            // the first real charge.
                            if (cobro.IdCobro > 0)
                            {
                                //Agregamos el cobro a la lista
                                listaCobros.Add(cobro);
                            }

                            // The charge date is read only from the first row of each group, since
                            // every row of one charge carries the same date.
                            if (Datos.Tables[0].Rows[row]["FechaCobro"] != null)
                                DateTime.TryParse(Datos.Tables[0].Rows[row]["FechaCobro"].ToString(), out fechaCobro);

                            cobro = new Cobro();
                            cobro.IdCobro = idCobroAux;
                            cobro.FechaCobro = fechaCobro;
                        }
                        if (Datos.Tables[0].Rows[row]["IdAlmacen"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdAlmacen"].ToString(), out idAlmacen);

                        if (Datos.Tables[0].Rows[row]["Cantidad"] != null)
                            decimal.TryParse(Datos.Tables[0].Rows[row]["Cantidad"].ToString(), out cantidad);

                        if (Datos.Tables[0].Rows[row]["PrecioUnitario"] != null)
                            decimal.TryParse(Datos.Tables[0].Rows[row]["PrecioUnitario"].ToString(), out precioUnitario);

                        if (Datos.Tables[0].Rows[row]["Nombre"] != null)
                            nombreItem = Datos.Tables[0].Rows[row]["Nombre"].ToString();

                        if (Datos.Tables[0].Rows[row]["Codigo"] != null)
                            codigoItem = Datos.Tables[0].Rows[row]["Codigo"].ToString();

                        cobroAlmacen = new CobroAlmacen();
                        cobroAlmacen.IdCobro = idCobroAux;
                        cobroAlmacen.IdAlmacen = idAlmacen;
                        cobroAlmacen.Cantidad = cantidad;
                        cobroAlmacen.PrecioUnitario = precioUnitario;
                        cobroAlmacen.Nombre = nombreItem;
                        cobroAlmacen.Codigo = codigoItem;

                        // A freshly created Cobro may have no list, so one is made before the
                        // first item is added.
                        if (cobro.Items == null)
                        {
                            if (cobro.Items == null)
                            {
                                cobro.Items = new List<CobroAlmacen>();
                            }
                        }
                        cobro.Items.Add(cobroAlmacen);
                    }
                    // The loop only stores a charge when the next one starts, so the last open
                    // charge is stored here.
                    if (cobro.IdCobro > 0)
                    {
                        //Agregamos el cobro a la lista
                        listaCobros.Add(cobro);
                    }
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e,true,true,false);
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return listaCobros;
        }
        #endregion
        #endregion
        #region "Insert"
        /// <summary>
        /// Assigns a master to the given clients by copying each current charge and its items into
        /// that client's own rows. For 3 clients and 4 charges, 12 cobrocliente rows are written,
        /// each followed by one cobroclientealmacen row per template item.
        /// </summary>
        public bool ToSaveSQLCobroCliente(string connectionString, List<ObjClienteCobro> listaCte, long idCobroMaster)
        {
            bool saved = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            List<Cobro> cobros = new List<Cobro>();
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();
            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            long idCobroCliente = 0;
            try
            {
                // Reads the template through its own connection, so only charges with at least one
                // live item are copied. If the read fails it returns an empty list, and no rows
                // are written.
                cobros = GetAllCobrosByCobroMaster(connectionString, idCobroMaster);

                foreach (ObjClienteCobro cte in listaCte)
                {
                    foreach (Cobro cobro in cobros)
                    {
                        idCobroCliente = 0;
                        Query.Clear();
                        // A new client charge starts unpaid, uncancelled and undeleted, with line
                        // text SIN LINEA DE CAPTURA, payment type cash, a default DateTime as
                        // payment date, and the template's FechaCobro copied in. Later changes to
                        // cobro.FechaCobro do not reach this copy.
                        Query.Append("insert into cobrocliente(IdCobro, IdCliente, IsPagado, IsEliminado, IsCancelado, LineaCaptura, TipoCobro, FechaPago, FechaRegistro, LastUpdate, UsuarioRegistro, UsuarioUpdate, FechaCobro) values(" + cobro.IdCobro + ", " + cte.IdPersona + ", " + false.ToString() + ", " + false.ToString() + ", " + false.ToString() + ", 'SIN LINEA DE CAPTURA', " + (long)global::entities.dao.empresarial.facturacion.MetodoDePago.Efectivo + ", " + ConnectionUtil.GetDateInMysqlToString(new DateTime()) + ", " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + ", " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + ", " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " + ConnectionUtil.GetDateInMysqlToString(cobro.FechaCobro) + "); SELECT LAST_INSERT_ID()");

                        myCommand = new MySqlCommand(Query.ToString(), myConnection);
                        mysqlTransaction = myConnection.BeginTransaction();
                        object InsertedObject = myCommand.ExecuteScalar();
                        long.TryParse(InsertedObject.ToString(), out idCobroCliente);
                        mysqlTransaction.Commit();
                        // Items are copied only when a new key came back; a key of 0 leaves that
                        // client charge without items.
                        if (idCobroCliente > 0)
                        {
                            //Guardamos el item en la Bd

                            foreach (CobroAlmacen ca in cobro.Items)
                            {
                                Query.Clear();
                                // Quantities and prices are copied as they stand now, so later
                                // edits to the template items do not change existing client
                                // copies.
                                Query.Append("insert into cobroclientealmacen (IdCobroCliente, IdAlmacen, IsEliminado, Cantidad, PrecioUnitario, Nombre, Codigo, UsuarioRegistro, UsuarioUpdate, FechaRegistro, LastUpdate) values (" + idCobroCliente + ", " + ca.IdAlmacen + ", " + false.ToString() + ", " + ca.Cantidad + ", " + ca.PrecioUnitario + ", @nombre, @codigo," + EmpresaSingleton.UsuarioLogueado.IdPersona + "," + EmpresaSingleton.UsuarioLogueado.IdPersona + "," + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + "," + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + ")");
                                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                                myCommand.Parameters.AddWithValue("@nombre", ca.Nombre ?? "");
                                myCommand.Parameters.AddWithValue("@codigo", ca.Codigo ?? "");

                                mysqlTransaction = myConnection.BeginTransaction();
                                myCommand.ExecuteNonQuery();

                                mysqlTransaction.Commit();
                            }
                        }
                    }
                }
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }
        /// <summary>
        /// Turns a periodicity code into display text by taking the enum name and replacing
        /// underscores with spaces, so Cada_mes becomes "Cada mes". A code with no matching case
        /// returns an empty string.
        /// </summary>
        public string GetNombrePeriodicidad(long periodicidad, decimal diasPeriodicidad)
        {
            string nombrePeriodicidad = "";
            try
            {


                switch (periodicidad)
                {
                    case (long)Periodicidades.Anual:
                        nombrePeriodicidad = Periodicidades.Anual.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Cada_10_meses:
                        nombrePeriodicidad = Periodicidades.Cada_10_meses.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Cada_11_meses:
                        nombrePeriodicidad = Periodicidades.Cada_11_meses.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Cada_2_meses:
                        nombrePeriodicidad = Periodicidades.Cada_2_meses.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Cada_3_meses:
                        nombrePeriodicidad = Periodicidades.Cada_3_meses.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Cada_4_meses:
                        nombrePeriodicidad = Periodicidades.Cada_4_meses.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Cada_5_meses:
                        nombrePeriodicidad = Periodicidades.Cada_5_meses.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Cada_6_meses:
                        nombrePeriodicidad = Periodicidades.Cada_6_meses.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Cada_7_meses:
                        nombrePeriodicidad = Periodicidades.Cada_7_meses.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Cada_8_meses:
                        nombrePeriodicidad = Periodicidades.Cada_8_meses.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Cada_9_meses:
                        nombrePeriodicidad = Periodicidades.Cada_9_meses.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Cada_mes:
                        nombrePeriodicidad = Periodicidades.Cada_mes.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Decenal:
                        nombrePeriodicidad = Periodicidades.Decenal.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Otro:
                        // diasPeriodicidad is used only for Otro; for example Otro with 15 gives
                        // "Otro(15 días)".
                        nombrePeriodicidad = Periodicidades.Otro.ToString().Replace("_", " ") + "(" + diasPeriodicidad + " días)";
                        break;
                    case (long)Periodicidades.Quincenal:
                        nombrePeriodicidad = Periodicidades.Quincenal.ToString().Replace("_", " ");
                        break;
                    case (long)Periodicidades.Semanal:
                        nombrePeriodicidad = Periodicidades.Semanal.ToString().Replace("_", " ");
                        break;
                }
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
            }
            return nombrePeriodicidad;
        }
        /// <summary>
        /// Loads one master for editing, with its live charges and their items, and totals the
        /// amounts. The master's ImporteTotal is rebuilt here as the sum of the charge totals, not
        /// read from the stored column. If the master has no rows, an empty CobroMaster with id 0
        /// is returned.
        /// </summary>
        public CobroMaster GetDatosCobroMasterForUpdateById(string connectionString, long idCobroMaster)
        {
            CobroMaster cm = new CobroMaster();
            List<CobroAlmacen> listaItems = new List<CobroAlmacen>();
            CobroAlmacen item = new CobroAlmacen();
            Cobro cobro = new Cobro();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                // Two statements give two result tables: table 0 has the master joined to its
                // charges, and table 1 has the live items of those charges. Because of the LEFT
                // OUTER JOIN, a master with no live charges still returns one row, whose charge
                // columns are NULL.
                string Query = "SELECT DISTINCT cm.IdCobroMaster, cm.Nombre, cm.FechaInicio, cm.FechaFin, cm.Periodicidad AS PeriodicidadCM, cm.NumDiasPeriodicidad AS NumDiasPeriodicidadCM, cm.DiasTolerancia, cm.TipoRecargo, cm.CantidadRecargo, c.IdCobro, c.Periodicidad AS PeriodicidadC, c.NumDiasPeriodicidad AS NumDiasPeriodicidadC, c.FechaCobro FROM cobromaster cm LEFT OUTER JOIN cobro c ON cm.IdCobroMaster = c.IdCobroMaster AND c.IsEliminado = 0 WHERE cm.IdCobroMaster = " + idCobroMaster + "; SELECT DISTINCT ca.IdCobroAlmacen, ca.IdCobro, ca.IdAlmacen, ca.Nombre, ca.Codigo, ca.PrecioUnitario, ca.Cantidad FROM cobro c INNER JOIN cobroalmacen ca ON c.IdCobro = ca.IdCobro AND ca.IsEliminado = 0 WHERE c.IsEliminado = 0 AND c.IdCobroMaster = " + idCobroMaster + ";";
                myCommand = new MySqlCommand(Query, myConnection);
                myConnection.Open();
                MySqlDataAdapter Adapter = new MySqlDataAdapter(myCommand);
                DataSet Datos = new DataSet();
                Adapter.Fill(Datos);
                decimal totalImporte = 0;
                // The items are read first, so each charge built from table 0 can pick out its own
                // items from listaItems.
                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[1].Rows != null && Datos.Tables[1].Rows.Count > 0)
                {
                    long idAlmacen = 0;
                    string nombreItem = "";
                    string codigoItem = "";
                    decimal precioUnitario = 0;
                    decimal cantidad = 0;
                    decimal total = 0;
                    long idCobro = 0;
                    long idCobroAlmacen = 0;
                    for (int row = 0; row < Datos.Tables[1].Rows.Count; row++)
                    {
                        item = new CobroAlmacen();
                        idAlmacen = 0;
                        nombreItem = "";
                        codigoItem = "";
                        precioUnitario = 0;
                        cantidad = 0;
                        total = 0;
                        idCobro = 0;
                        idCobroAlmacen = 0;
                        if (Datos.Tables[1].Rows[row]["IdCobro"] != null)
                            long.TryParse(Datos.Tables[1].Rows[row]["IdCobro"].ToString(), out idCobro);

                        if (Datos.Tables[1].Rows[row]["IdCobroAlmacen"] != null)
                            long.TryParse(Datos.Tables[1].Rows[row]["IdCobroAlmacen"].ToString(), out idCobroAlmacen);

                        if (Datos.Tables[1].Rows[row]["IdAlmacen"] != null)
                            long.TryParse(Datos.Tables[1].Rows[row]["IdAlmacen"].ToString(), out idAlmacen);

                        if (Datos.Tables[1].Rows[row]["Nombre"] != null)
                            nombreItem = Datos.Tables[1].Rows[row]["Nombre"].ToString();

                        if (Datos.Tables[1].Rows[row]["Codigo"] != null)
                            codigoItem = Datos.Tables[1].Rows[row]["Codigo"].ToString();

                        if (Datos.Tables[1].Rows[row]["PrecioUnitario"] != null)
                            decimal.TryParse(Datos.Tables[1].Rows[row]["PrecioUnitario"].ToString(), out precioUnitario);

                        if (Datos.Tables[1].Rows[row]["Cantidad"] != null)
                            decimal.TryParse(Datos.Tables[1].Rows[row]["Cantidad"].ToString(), out cantidad);

                        // Each item's total is price × quantity; for example 2 × 75.50 gives
                        // 151.00.
                        total = precioUnitario * cantidad;
                        totalImporte += total;
                        item.Cantidad = cantidad;
                        item.Codigo = codigoItem;
                        item.IdAlmacen = idAlmacen;
                        item.Nombre = nombreItem;
                        item.PrecioUnitario = precioUnitario;
                        item.Total = total;
                        item.IdCobro = idCobro;
                        item.IdCobroAlmacen = idCobroAlmacen;
                        listaItems.Add(item);
                    }
                }
                // Each row of table 0 is one charge; the master's own columns repeat on every row.
                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[0].Rows != null && Datos.Tables[0].Rows.Count > 0)
                {
                    long idCobroMasterAux = 0;
                    string nombre = "";
                    DateTime fechaInicio = new DateTime();
                    DateTime fechaFin = new DateTime();
                    long periodicidad = 0;
                    decimal numDias = 0;
                    long idCobroAux = 0;
                    long periodicidadAux = 0;
                    DateTime fechaCobro = new DateTime();
                    decimal numDiasAux = 0;
                    decimal diasTolerancia = 0;
                    decimal cantidadRecargo = 0;
                    long tipoRecargo = 0;
                    for (int row = 0; row < Datos.Tables[0].Rows.Count; row++)
                    {
                        idCobroAux = 0;
                        periodicidadAux = 0;
                        numDiasAux = 0;
                        fechaCobro = new DateTime();
                        tipoRecargo = 0;
                        diasTolerancia = 0;
                        cantidadRecargo = 0;

                        if (Datos.Tables[0].Rows[row]["IdCobroMaster"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdCobroMaster"].ToString(), out idCobroMasterAux);

                        // The master fields are taken from the first row only; once IdCobroMaster
                        // is set, later rows fill only the charge fields.
                        if (cm.IdCobroMaster == 0)
                        {
                            if (Datos.Tables[0].Rows[row]["Nombre"] != null)
                                nombre = Datos.Tables[0].Rows[row]["Nombre"].ToString();

                            if (Datos.Tables[0].Rows[row]["FechaInicio"] != null)
                                DateTime.TryParse(Datos.Tables[0].Rows[row]["FechaInicio"].ToString(), out fechaInicio);

                            if (Datos.Tables[0].Rows[row]["FechaFin"] != null)
                                DateTime.TryParse(Datos.Tables[0].Rows[row]["FechaFin"].ToString(), out fechaFin);

                            if (Datos.Tables[0].Rows[row]["PeriodicidadCM"] != null)
                                long.TryParse(Datos.Tables[0].Rows[row]["PeriodicidadCM"].ToString(), out periodicidad);

                            if (Datos.Tables[0].Rows[row]["NumDiasPeriodicidadCM"] != null)
                                decimal.TryParse(Datos.Tables[0].Rows[row]["NumDiasPeriodicidadCM"].ToString(), out numDias);

                            if (Datos.Tables[0].Rows[row]["DiasTolerancia"] != null)
                                decimal.TryParse(Datos.Tables[0].Rows[row]["DiasTolerancia"].ToString(), out diasTolerancia);

                            if (Datos.Tables[0].Rows[row]["CantidadRecargo"] != null)
                                decimal.TryParse(Datos.Tables[0].Rows[row]["CantidadRecargo"].ToString(), out cantidadRecargo);

                            if (Datos.Tables[0].Rows[row]["TipoRecargo"] != null)
                                long.TryParse(Datos.Tables[0].Rows[row]["TipoRecargo"].ToString(), out tipoRecargo);

                            cm.FechaFin = fechaFin;
                            cm.FechaInicio = fechaInicio;
                            cm.IdCobroMaster = idCobroMasterAux;
                            cm.Nombre = nombre;
                            // Reuses GetNombrePeriodicidad so the master's label matches the
                            // charge labels below.
                            cm.NombrePeriodicidad = GetNombrePeriodicidad(periodicidad, numDias);
                            cm.NumDiasPeriodicidad = numDias;
                            cm.Periodicidad = periodicidad;
                            cm.TipoRecargo = tipoRecargo;
                            cm.DiasTolerancia = diasTolerancia;
                            cm.CantidadRecargo = cantidadRecargo;
                        }

                        // For the single row of a master with no live charges, IdCobro is NULL and
                        // parses to 0, so a Cobro with id 0 and no items is still added to Cobros.
                        if (Datos.Tables[0].Rows[row]["IdCobro"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdCobro"].ToString(), out idCobroAux);

                        if (Datos.Tables[0].Rows[row]["PeriodicidadC"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["PeriodicidadC"].ToString(), out periodicidadAux);

                        if (Datos.Tables[0].Rows[row]["NumDiasPeriodicidadC"] != null)
                            decimal.TryParse(Datos.Tables[0].Rows[row]["NumDiasPeriodicidadC"].ToString(), out numDiasAux);

                        if (Datos.Tables[0].Rows[row]["FechaCobro"] != null)
                            DateTime.TryParse(Datos.Tables[0].Rows[row]["FechaCobro"].ToString(), out fechaCobro);

                        cobro = new Cobro();
                        cobro.FechaCobro = fechaCobro;
                        cobro.IdCobro = idCobroAux;
                        cobro.IdCobroMaster = idCobroMasterAux;
                        // A charge's Importe is the sum of price × quantity over its own items.
                        // For example, two items of 50 × 2 and 30 × 1 give 130.
                        cobro.Importe = listaItems.Where(x => x.IdCobro == idCobroAux).Sum(x => x.Total);
                        // Matching on IdCobro gives each charge exactly the items from table 1
                        // that belong to it.
                        cobro.Items = new List<CobroAlmacen>();
                        //Buscamos los items del cobro actual
                        foreach (CobroAlmacen ca in listaItems)
                        {
                            if (ca.IdCobro == cobro.IdCobro)
                            {
                                cobro.Items.Add(ca);
                            }
                        }
                        cobro.NombrePeriodicidad = GetNombrePeriodicidad(periodicidadAux, numDiasAux);
                        cobro.NumDiasPeriodicidad = numDiasAux;
                        cobro.Periodicidad = periodicidadAux;
                        //Actualizamos el importe total del cobro Maestro
                        cm.ImporteTotal += cobro.Importe;
                        if (cm.Cobros == null)
                        {
                            cm.Cobros = new List<Cobro>();
                        }
                        cm.Cobros.Add(cobro);
                    }
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e,true,true,false);
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return cm;
        }
        /// <summary>
        /// Finds a client's paid income receipts that are not yet linked to any client charge, as
        /// candidates to settle one. Invoices come from table 0 and delivery notes from table 1.
        /// Returns null, not an empty list, when neither table has rows.
        /// </summary>
        public List<ObjCobroComprobante> ToSelectComprobantesByIdCliente(string connectionString, long id)
        {
            List<ObjCobroComprobante> listaComprobantes = null;
            ObjCobroComprobante objCom = new ObjCobroComprobante();
            MySqlCommand myCommand = null;

            MySqlConnection myConnection = null;

            try
            {
                myConnection = new MySqlConnection(connectionString);
                // An invoice qualifies when it is not cancelled or deleted and no sold product on
                // it already has IdCobroCliente above 0. A delivery note qualifies on the same
                // tests and only while it has no invoice. A NULL NaturalezaComprobante counts as
                // ingreso.
                string Query = "SELECT c.IdComprobante, c.Total, c.FechaExpedicion, f.Nfolio AS NumFolio, f.Serie FROM comprobante c INNER JOIN facturaelectronica fe ON c.IdComprobante = fe.Comprobante AND IFNULL(fe.IsCancelada, FALSE) = FALSE AND IFNULL(fe.IsEliminada, FALSE) = FALSE INNER JOIN folio f ON fe.Folio = f.IdFolio WHERE c.IdClienteGral = " + id + " AND IFNULL (c.NaturalezaComprobante, 'ingreso') = 'ingreso' AND c.ISPagado = TRUE AND c.IdComprobante NOT IN (SELECT DISTINCT cpv.Comprobante FROM comprobantetieneproductosvendidos cpv INNER JOIN  productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.IdCobroCliente > 0);SELECT c.IdComprobante, c.Total, c.FechaExpedicion, r.Comprobante AS NumRemision FROM comprobante c INNER JOIN remision r ON c.IdComprobante = r.Comprobante AND IFNULL(r.IsCancelada, FALSE) = FALSE AND ISNULL(r.Factura) AND IFNULL(r.IsEliminada, FALSE) = FALSE WHERE c.IdClienteGral = " + id + " AND IFNULL(c.NaturalezaComprobante, 'ingreso') = 'ingreso' AND c.IsPagado = TRUE AND c.IdComprobante NOT IN (SELECT DISTINCT cpv.Comprobante FROM comprobantetieneproductosvendidos cpv INNER JOIN  productovendido pv ON cpv.ProductoVendido = pv.IdProductoVendido AND pv.IdCobroCliente > 0);";

                myCommand = new MySqlCommand(Query, myConnection);
                myConnection.Open();
                MySqlDataAdapter Adapter = new MySqlDataAdapter(myCommand);
                DataSet Datos = new DataSet();
                Adapter.Fill(Datos);
                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[0].Rows != null && Datos.Tables[0].Rows.Count > 0)
                {
                    // The list is created only when there is a row to add, which is why an empty
                    // result stays null.
                    if (listaComprobantes == null)
                    {
                        listaComprobantes = new List<ObjCobroComprobante>();
                    }
                    for (int row = 0; row < Datos.Tables[0].Rows.Count; row++)
                    {
                        long idComprobante = 0;
                        if (Datos.Tables[0].Rows[row]["IdComprobante"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdComprobante"].ToString(), out idComprobante);

                        decimal total = 0;
                        if (Datos.Tables[0].Rows[row]["Total"] != null)
                            decimal.TryParse(Datos.Tables[0].Rows[row]["Total"].ToString(), out total);

                        DateTime fechaExpedicion = new DateTime();
                        if (Datos.Tables[0].Rows[row]["FechaExpedicion"] != null)
                            fechaExpedicion = (DateTime)Datos.Tables[0].Rows[row]["FechaExpedicion"];

                        long numFolio = 0;
                        if (Datos.Tables[0].Rows[row]["NumFolio"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["NumFolio"].ToString(), out numFolio);

                        string serie = "";
                        if (Datos.Tables[0].Rows[row]["Serie"] != null)
                            serie = Datos.Tables[0].Rows[row]["Serie"].ToString();

                        objCom = new ObjCobroComprobante();
                        objCom.IdComprobante = idComprobante;
                        objCom.Total = total;
                        objCom.FechaExpedicion = fechaExpedicion;
                        // The folio number and series are joined with no separator: folio 120 with
                        // series A gives "Factura: 120A".
                        objCom.NumComprobante = "Factura: " + numFolio + serie;
                        objCom.TipoComprobante = "FACTURA";
                        objCom.IsAsociado = false;
                        listaComprobantes.Add(objCom);
                    }

                }
                // Table 1 is read whether or not table 0 had rows, and its rows are appended after
                // the invoices.
                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[1].Rows != null && Datos.Tables[1].Rows.Count > 0)
                {

                    if (listaComprobantes == null)
                    {
                        listaComprobantes = new List<ObjCobroComprobante>();
                    }
                    for (int row = 0; row < Datos.Tables[1].Rows.Count; row++)
                    {
                        long idComprobante = 0;
                        if (Datos.Tables[1].Rows[row]["IdComprobante"] != null)
                            long.TryParse(Datos.Tables[1].Rows[row]["IdComprobante"].ToString(), out idComprobante);

                        decimal total = 0;
                        if (Datos.Tables[1].Rows[row]["Total"] != null)
                            decimal.TryParse(Datos.Tables[1].Rows[row]["Total"].ToString(), out total);

                        DateTime fechaExpedicion = new DateTime();
                        if (Datos.Tables[1].Rows[row]["FechaExpedicion"] != null)
                            fechaExpedicion = (DateTime)Datos.Tables[1].Rows[row]["FechaExpedicion"];

                        long numRemision = 0;
                        if (Datos.Tables[1].Rows[row]["NumRemision"] != null)
                            long.TryParse(Datos.Tables[1].Rows[row]["NumRemision"].ToString(), out numRemision);

                        objCom = new ObjCobroComprobante();
                        objCom.IdComprobante = idComprobante;
                        objCom.Total = total;
                        objCom.FechaExpedicion = fechaExpedicion;
                        // The remission number shown is the receipt's own id, as selected into
                        // NumRemision by the query.
                        objCom.NumComprobante = "Remisión: " + numRemision;
                        objCom.TipoComprobante = "REMISIÓN";
                        objCom.IsAsociado = false;
                        listaComprobantes.Add(objCom);
                    }

                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e,true,true,false);
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return listaComprobantes;
        }
        /// <summary>
        /// Links each receipt in the list to its client charge: all products sold on that receipt
        /// get the client id, the charge id and the client's personal fields, and a
        /// cobroclientecomprobante row records the amount used and the balance in favour. After
        /// this, ToSelectComprobantesByIdCliente no longer offers those receipts.
        /// </summary>
        public bool ToSaveSQLCobroClienteComprobante(string connectionString, List<CobroClienteComprobante> lista, Cliente cliente)
        {
            bool saved = false;
            long idCobroClienteComprobante = 0;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();
            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                string nombre = "";
                string curp = "";
                string codigo = "";
                string rfc = "";
                string nivelEducativo = "";
                string rvoe = "";
                foreach (CobroClienteComprobante ccomp in lista)
                {
                    nombre = "";
                    curp = "";
                    codigo = "";
                    rfc = "";
                    nivelEducativo = "";
                    rvoe = "";

                    // nombre gets NombreCompleto, but only when Nombre is not empty; otherwise it
                    // stays empty. Every other field falls back to an empty string when it is
                    // empty.
                    if (!string.IsNullOrEmpty(cliente.Nombre))
                    {
                        nombre = cliente.NombreCompleto ?? "";
                    }
                    if (!string.IsNullOrEmpty(cliente.CodigoCliente))
                    {
                        codigo = cliente.CodigoCliente;
                    }
                    if (!string.IsNullOrEmpty(cliente.CURP))
                    {
                        curp = cliente.CURP;
                    }
                    if (!string.IsNullOrEmpty(cliente.RFC))
                    {
                        rfc = cliente.RFC;
                    }
                    if (!string.IsNullOrEmpty(cliente.NNivelEducativo))
                    {
                        nivelEducativo = cliente.NNivelEducativo;
                    }
                    if (!string.IsNullOrEmpty(cliente.Rvoe))
                    {
                        rvoe = cliente.Rvoe;
                    }
                    Query.Clear();
                    //cobro
                    Query.Append("UPDATE productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IdProductoVendido = cpv.ProductoVendido AND cpv.Comprobante = " + ccomp.IdComprobante + " SET pv.IdAlumno = " + cliente.IdPersona + ", pv.IdCobroCliente = " + ccomp.IdCobroCliente + ", pv.NombreAlumno = @nombreAlumno, pv.CodigoAlumno=@codigoAlumno, pv.CurpAlumno=@curpAlumno, pv.RfcAlumno=@rfcAlumno, pv.NivelEducativo=@nivelEducativo, pv.RVOEAut=@rvoe;insert into cobroclientecomprobante (IdCobroCliente, ImporteUtilizado, SaldoFavor, IdComprobante, TipoComprobante, IsCancelado, IsEliminado, UsuarioRegistro, UsuarioUpdate, FechaRegistro, LastUpdate) values(" + ccomp.IdCobroCliente + ", " + ccomp.ImporteUtilizado + ", " + ccomp.SaldoFavor + ", " + ccomp.IdComprobante + ", @tipoComprobante, " + ccomp.IsCancelado.ToString() + ", " + ccomp.IsEliminado.ToString() + ", " + ccomp.UsuarioRegistro + ", " + ccomp.UsuarioUpdate + ", " + ConnectionUtil.GetDateInMysqlToString(ccomp.FechaRegistro) + ", " + ConnectionUtil.GetDateInMysqlToString(ccomp.LastUpdate) + "); SELECT LAST_INSERT_ID()");

                    // One command carries both statements, so the UPDATE and the INSERT share the
                    // parameter values; the final SELECT returns the new cobroclientecomprobante
                    // key.
                    myCommand = new MySqlCommand(Query.ToString(), myConnection);
                    myCommand.Parameters.AddWithValue("@nombreAlumno", nombre);
                    myCommand.Parameters.AddWithValue("@codigoAlumno", codigo);
                    myCommand.Parameters.AddWithValue("@curpAlumno", curp);
                    myCommand.Parameters.AddWithValue("@rfcAlumno", rfc);
                    myCommand.Parameters.AddWithValue("@nivelEducativo", nivelEducativo);
                    myCommand.Parameters.AddWithValue("@rvoe", rvoe);
                    myCommand.Parameters.AddWithValue("@tipoComprobante", ccomp.TipoComprobante ?? "");
                    mysqlTransaction = myConnection.BeginTransaction();
                    object InsertedObject = myCommand.ExecuteScalar();
                    long.TryParse(InsertedObject.ToString(), out idCobroClienteComprobante);
                    mysqlTransaction.Commit();
                    
                }
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }

        #endregion
        #region "Update"

        /// <summary>
        /// Sets or clears the paid flag on one client charge and stamps who changed it and when. A
        /// missing id updates nothing and still returns true.
        /// </summary>
        public bool PagarCobroClienteByIdCobroCliente(string connectionString, long idCobroCliente, long idUsuarioUpdate, bool isPagado)
        {
            bool updated = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();

            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                // isPagado becomes True or False through ToString, which MySQL reads as a boolean
                // literal.
                Query.Append("UPDATE cobrocliente SET IsPagado = " + isPagado.ToString() + ", UsuarioUpdate = " + idUsuarioUpdate + ", LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + " WHERE IdCobroCliente =" + idCobroCliente + ";");

                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();

                updated = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return updated;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return updated;
        }        
        #endregion

        #region "Consulta"
        /// <summary>
        /// Lists one client's overdue unpaid client charges grouped by master, each with its items
        /// and amounts. Each master's Deuda is the sum of item totals on charges due before now
        /// that are not paid. The grouping relies on the query's ORDER BY.
        /// </summary>
        public List<ObjCobroMaster> GetAllCobrosProgramadosVencidosByIdCliente(string connectionString, long idCliente)
        {
            AlmacenManagement dao = new AlmacenManagement();
            Almacen almacen = new Almacen();
            List<ObjCobroMaster> listaCobroMsater = new List<ObjCobroMaster>();
            ObjCobroMaster cm = new ObjCobroMaster();
            ObjCobro objCobro = new ObjCobro();
            ObjCobroClienteAlmacen objCobroCte = new ObjCobroClienteAlmacen();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                // Only rows with FechaCobro before today that are unpaid, not cancelled and not
                // deleted are returned, ordered by master, charge, client charge and item so that
                // rows belonging together stay adjacent.
                string Query = "SELECT DISTINCT cc.IdCliente, cc.IdCobroCliente, cc.IsPagado, cc.IsCancelado, cc.FechaPago, cca.IdCobroClienteAlmacen, cca.Cantidad, cca.PrecioUnitario, cca.Nombre AS NombreItem, cca.Codigo AS CodigoITEM, cca.IdAlmacen, cm.IdCobroMaster, cm.Nombre AS NombreMaster, cc.FechaCobro, c.IdCobro FROM cobrocliente cc INNER JOIN cobroclientealmacen cca ON cc.IdCobroCliente = cca.IdCobroCliente AND cca.IsEliminado = 0 INNER JOIN cobro c ON cc.IdCobro = c.IdCobro INNER JOIN cobromaster cm ON c.IdCobroMaster = cm.IdCobroMaster WHERE cc.FechaCobro < CURDATE() AND cc.IsPagado = 0 AND cc.IsEliminado = 0 AND cc.IsCancelado = 0 AND cc.IdCliente = " + idCliente + " ORDER BY cc.IdCliente, cm.IdCobroMaster, c.IdCobro, cc.IdCobroCliente, cca.IdCobroClienteAlmacen";

                myCommand = new MySqlCommand(Query, myConnection);
                myConnection.Open();
                MySqlDataAdapter Adapter = new MySqlDataAdapter(myCommand);
                DataSet Datos = new DataSet();
                Adapter.Fill(Datos);

                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[0].Rows != null && Datos.Tables[0].Rows.Count > 0)
                {
                    long idCobroMaster = 0;
                    string nombre = "";
                    long idCobro = 0;
                    long idCobroCliente = 0;
                    DateTime fechaCobro = new DateTime();
                    DateTime fechaPago = new DateTime();
                    bool isPagado = false;
                    bool isCancelado = false;
                    long idCobroClienteAlmacen = 0;
                    decimal cantidad = 0;
                    decimal precioUnitario = 0;
                    string nombreCobroAlmacen = "";
                    string codigoCobroAlmacen = "";
                    long idAlmacen = 0;
                    decimal importeAux = 0;
                    decimal deudaAux = 0;
                    for (int row = 0; row < Datos.Tables[0].Rows.Count; row++)
                    {
                        idCobroMaster = 0;
                        if (Datos.Tables[0].Rows[row]["IdCobroMaster"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdCobroMaster"].ToString(), out idCobroMaster);

                        // A new master id closes the previous master: its open client charge is
                        // stored with its running Importe, its Deuda is set, the running sums
                        // restart, and the master is added to the list.
                        if (cm.IdCobroMaster != idCobroMaster)
                        {
                            //Agregamos los datos al objeto maestro
                            if (cm.IdCobroMaster > 0)
                            {
                                // The open charge is stored here because the client-charge check
                                // below never fires for it: the new ObjCobro created next has
                                // IdCobroClienteid 0.
                                objCobro.Importe = importeAux;
                                if (cm.Cobros == null)
                                {
                                    cm.Cobros = new List<ObjCobro>();
                                }
                                cm.Cobros.Add(objCobro);
                                cm.Deuda = deudaAux;
                                importeAux = 0;
                                deudaAux = 0;
                                objCobro = new ObjCobro();
                                listaCobroMsater.Add(cm);
                            }
                            nombre = "";
                            if (Datos.Tables[0].Rows[row]["NombreMaster"] != null)
                                nombre = Datos.Tables[0].Rows[row]["NombreMaster"].ToString();

                            cm = new ObjCobroMaster();
                            cm.IdCobroMaster = idCobroMaster;
                            cm.Nombre = nombre;
                        }

                        idCobroCliente = 0;
                        if (Datos.Tables[0].Rows[row]["IdCobroCliente"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdCobroCliente"].ToString(), out idCobroCliente);

                        fechaCobro = new DateTime();
                        if (Datos.Tables[0].Rows[row]["FechaCobro"] != null)
                            fechaCobro = (DateTime)Datos.Tables[0].Rows[row]["FechaCobro"];

                        // A new IdCobroCliente closes the open charge and starts another. Its
                        // header fields are read only on this first row, since every item row of
                        // one client charge repeats them.
                        if (objCobro.IdCobroCliente != idCobroCliente)
                        {
                            if (objCobro.IdCobroCliente > 0)
                            {
                                if (cm.Cobros == null)
                                {
                                    cm.Cobros = new List<ObjCobro>();
                                }
                                objCobro.Importe = importeAux;
                                objCobro.IdCliente = idCliente;
                                importeAux = 0;
                                cm.Cobros.Add(objCobro);
                            }
                            objCobro = new ObjCobro();

                            idCobro = 0;
                            if (Datos.Tables[0].Rows[row]["IdCobro"] != null)
                                long.TryParse(Datos.Tables[0].Rows[row]["IdCobro"].ToString(), out idCobro);

                            fechaPago = new DateTime();
                            if (Datos.Tables[0].Rows[row]["FechaPago"] != null)
                                fechaPago = (DateTime)Datos.Tables[0].Rows[row]["FechaPago"];

                            isPagado = false;
                            // The flag counts as set only when its text is exactly "1"; any other
                            // value, including NULL, reads as unpaid.
                            if (Datos.Tables[0].Rows[row]["IsPagado"] != null && Datos.Tables[0].Rows[row]["IsPagado"].ToString().Equals("1"))
                                isPagado = true;

                            isCancelado = false;
                            if (Datos.Tables[0].Rows[row]["IsCancelado"] != null && Datos.Tables[0].Rows[row]["IsCancelado"].ToString().Equals("1"))
                                isCancelado = true;

                            objCobro.FechaCobro = fechaCobro;
                            objCobro.FechaPago = fechaPago;
                            objCobro.IdCobro = idCobro;
                            objCobro.IdCobroCliente = idCobroCliente;
                            objCobro.IsCancelada = isCancelado;
                            objCobro.IsPagado = isPagado;
                            objCobro.IdCliente = idCliente;
                        }
                        objCobroCte = new ObjCobroClienteAlmacen();
                        idCobroClienteAlmacen = 0;
                        if (Datos.Tables[0].Rows[row]["IdCobroClienteAlmacen"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdCobroClienteAlmacen"].ToString(), out idCobroClienteAlmacen);

                        cantidad = 0;
                        if (Datos.Tables[0].Rows[row]["Cantidad"] != null)
                            decimal.TryParse(Datos.Tables[0].Rows[row]["Cantidad"].ToString(), out cantidad);

                        precioUnitario = 0;
                        if (Datos.Tables[0].Rows[row]["PrecioUnitario"] != null)
                            decimal.TryParse(Datos.Tables[0].Rows[row]["PrecioUnitario"].ToString(), out precioUnitario);

                        idAlmacen = 0;
                        if (Datos.Tables[0].Rows[row]["IdAlmacen"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdAlmacen"].ToString(), out idAlmacen);

                        nombreCobroAlmacen = "";
                        if (Datos.Tables[0].Rows[row]["NombreItem"] != null)
                            nombreCobroAlmacen = Datos.Tables[0].Rows[row]["NombreItem"].ToString();

                        codigoCobroAlmacen = "";
                        if (Datos.Tables[0].Rows[row]["CodigoITEM"] != null)
                            codigoCobroAlmacen = Datos.Tables[0].Rows[row]["CodigoITEM"].ToString();

                        // The stored product is loaded for every item row, and then its price and
                        // quantity are replaced with this row's values, so GetTotalByAlmacen works
                        // from the charge's own price and quantity.
                        almacen = new Almacen();
                        almacen = dao.ToSelectCompletoByIdAlmacen(connectionString, idAlmacen);
                        almacen.Producto.PrecioUnitario = precioUnitario;
                        almacen.CantidadDecimal = cantidad;
                        if(almacen.Articulo!=null && almacen.Articulo.IdItem >0)
                        {
                            almacen.Articulo.PrecioUnitario = precioUnitario;
                        }

                        objCobroCte.Cantidad = cantidad;
                        objCobroCte.PrecioUnitario = precioUnitario;
                        objCobroCte.Codigo = codigoCobroAlmacen;
                        objCobroCte.IdAlmacen = idAlmacen;
                        objCobroCte.IdCobroClienteAlmacen = idCobroClienteAlmacen;
                        objCobroCte.Importe = dao.GetTotalByAlmacen(almacen);
                        objCobroCte.Nombre = nombreCobroAlmacen;

                        // deudaAux is summed per master and importeAux per client charge; the
                        // query already selects past, unpaid rows, so in practice both grow on
                        // each item row.
                        if (fechaCobro < DateTime.Now && !isPagado)
                        {
                            deudaAux += objCobroCte.Importe;
                        }
                        importeAux += objCobroCte.Importe;

                        if (objCobro.Items == null)
                        {
                            objCobro.Items = new List<ObjCobroClienteAlmacen>();
                        }
                        objCobro.Items.Add(objCobroCte);
                    }
                    // The last master and its open charge are only stored when the loop ends; this
                    // runs only when the query returned at least one row.
                    objCobro.Importe = importeAux;
                    objCobro.IdCliente = idCliente;
                    if (cm.Cobros == null)
                    {
                        cm.Cobros = new List<ObjCobro>();
                    }
                    cm.Cobros.Add(objCobro);
                    cm.Deuda = deudaAux;
                    listaCobroMsater.Add(cm);
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e,true,true,false);
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return listaCobroMsater;
        }
        /// <summary>
        /// Lists every client that has at least one overdue unpaid client charge, with the masters
        /// still owing and the total owed. Each client's figures come from the per-client
        /// GetAllCobrosProgramados overload, which recomputes paid status from receipts, so the two
        /// views can disagree.
        /// </summary>
        public List<ObjClienteDeuda> GetAllClientesConDeudas(string connectionString)
        {
            List<ObjClienteDeuda> listaConDeuda = new List<ObjClienteDeuda>();
            ObjClienteDeuda objClienteDeuda = new ObjClienteDeuda();
            MySqlCommand myCommand = null;

            List<ObjCobroMaster> listaCobroMsater = new List<ObjCobroMaster>();
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                // DISTINCT with ORDER BY IdCliente yields one row per client; a missing client
                // code shows as SIN CÓDIGO.
                string Query = "SELECT DISTINCT cc.IdCliente, cte.RFC, IFNULL(cte.CodigoCliente, 'SIN CÓDIGO') AS CodigoCliente, p.NombreCompleto FROM cobrocliente cc INNER JOIN cobro c ON cc.IdCobro = c.IdCobro INNER JOIN cobromaster cm ON c.IdCobroMaster = cm.IdCobroMaster INNER JOIN cliente cte ON cc.IdCliente = cte.Persona INNER JOIN persona p ON cte.Persona = p.IdPersona WHERE cc.FechaCobro < CURDATE() AND cc.IsPagado = 0 AND cc.IsEliminado = 0 AND cc.IsCancelado = 0 ORDER BY cc.IdCliente";

                myCommand = new MySqlCommand(Query, myConnection);
                myConnection.Open();
                MySqlDataAdapter Adapter = new MySqlDataAdapter(myCommand);
                DataSet Datos = new DataSet();
                Adapter.Fill(Datos);
                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[0].Rows != null && Datos.Tables[0].Rows.Count > 0)
                {
                    long idCliente = 0;
                    string rfc = "";
                    string codigoCte = "";
                    string razonSocial = "";
                    for (int row = 0; row < Datos.Tables[0].Rows.Count; row++)
                    {
                        idCliente = 0;
                        if (Datos.Tables[0].Rows[row]["IdCliente"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdCliente"].ToString(), out idCliente);

                        rfc = "";
                        if (Datos.Tables[0].Rows[row]["RFC"] != null)
                            rfc = Datos.Tables[0].Rows[row]["RFC"].ToString();

                        codigoCte = "";
                        if (Datos.Tables[0].Rows[row]["CodigoCliente"] != null)
                            codigoCte = Datos.Tables[0].Rows[row]["CodigoCliente"].ToString();

                        razonSocial = "";
                        if (Datos.Tables[0].Rows[row]["NombreCompleto"] != null)
                            razonSocial = Datos.Tables[0].Rows[row]["NombreCompleto"].ToString();

                        objClienteDeuda = new ObjClienteDeuda();
                        objClienteDeuda.CodigoCte = codigoCte;
                        objClienteDeuda.IdCliente = idCliente;
                        objClienteDeuda.RazonSocial = razonSocial;
                        objClienteDeuda.Rfc = rfc;
                        objClienteDeuda.ListaCobroMaster = new List<ObjCobroMaster>();

                        // Opens another connection and runs four more queries for each client, so
                        // the cost grows with the number of debtors.
                        listaCobroMsater = GetAllCobrosProgramados(connectionString, idCliente);
                        bool agregado = false;
                        // Today at midnight, so a charge due today does not count as overdue.
                        DateTime hoy = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                        ObjCobroMaster cmAux = new ObjCobroMaster();
                        decimal montoDeuda = 0;
                        List<ObjCobroMaster> listaCM = new List<ObjCobroMaster>();
                        foreach (ObjCobroMaster cmAux2 in listaCobroMsater)
                        {
                            agregado = false;
                            foreach (ObjCobro cAux in cmAux2.Cobros)
                            {
                                // IsPagado here is the recomputed value (balance of 0 or less
                                // counts as paid), not the stored flag.
                                if (cAux.FechaCobro < hoy && !cAux.IsPagado)
                                {
                                    if (!agregado)
                                    {
                                        // cmAux points to the same object as cmAux2, so its Cobros
                                        // list is replaced in place by one holding only the
                                        // overdue unpaid charges. The foreach goes on over the
                                        // original list, because it took that list's enumerator
                                        // before the change.
                                        cmAux = cmAux2;
                                        cmAux.Cobros = new List<ObjCobro>();
                                    }
                                    cmAux.Cobros.Add(cAux);
                                    agregado = true;
                                }
                            }
                            if (agregado)
                            {
                                // Deuda was set by GetAllCobrosProgramados from charges with late
                                // days past tolerance, so it may not match the charges kept by the
                                // date test above.
                                montoDeuda += cmAux2.Deuda;
                                listaCM.Add(cmAux);
                            }
                        }
                        objClienteDeuda.ListaCobroMaster = listaCM;
                        objClienteDeuda.MontoDeuda = montoDeuda;
                        // The client is added even if no master survived the filter, in which case
                        // the list is empty and MontoDeuda is 0.
                        listaConDeuda.Add(objClienteDeuda);
                    }
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e,true,true,false);
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return listaConDeuda;
        }
        /// <summary>
        /// Counts distinct clients with an active, uncancelled assignment to any live charge of the
        /// master; returns 0 when none or on error.
        /// </summary>
        public long CountClientesAsociados(string connectionString, long idCobroMaster)
        {
            long clientes = 0;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                string Query = "Select COUNT(DISTINCT cc.IdCliente) as NumClientes FROM cobro c INNER JOIN cobrocliente cc ON c.IdCobro = cc.IdCobro AND cc.IsCancelado = 0 AND cc.IsEliminado = 0 WHERE c.IsEliminado = 0 AND c.IdCobroMaster = " + idCobroMaster + ";";

                myCommand = new MySqlCommand(Query, myConnection);
                myConnection.Open();
                object Obj = myCommand.ExecuteScalar();
                // COUNT always returns one row, so ExecuteScalar yields a number, 0 when no
                // clients match.
                long.TryParse(Obj.ToString(), out clientes);
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e,true,true,false);
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return clientes;
        }
        #endregion
        #region "UPDATE"
        /// <summary>
        /// Marks a whole master as deleted: first its item rows, then its charges, then the master
        /// row, each stamped with the current user and time. Client charges already assigned are
        /// left as they are.
        /// </summary>
        public bool EliminarCobroMaster(string connectionString, long idCobroMaster)
        {
            bool saved = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();

            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                // The three UPDATEs go in one command. The items go first because they are found
                // through cobro.IdCobroMaster, which all three steps share.
                Query.Append(
                     //  Cancelar cobroAlmacen
              "UPDATE cobroalmacen ca " +
              "INNER JOIN cobro c ON ca.IdCobro = c.IdCobro  AND c.IdCobroMaster =  " + idCobroMaster + "  " +
              "SET ca.IsEliminado = 1 , ca.UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
              "ca.LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + "; " +
             
                     //  Cancelar cobro
              "UPDATE cobro c " +
              "SET c.IsEliminado = 1, " +
              "c.UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
              "c.LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + " " +
              "WHERE c.IdCobroMaster =  " + idCobroMaster + "; " +

                     //  Cancelar cobroMaster
              "UPDATE cobromaster cm " +
              "SET cm.IsEliminado = 1, " +
              "cm.UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
              "cm.LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + " " +
              "WHERE cm.IdCobroMaster =  " + idCobroMaster + ";");

                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }
        /// <summary>
        /// Marks one charge and all its items as deleted in a single command; the master and any
        /// client copies are left as they are.
        /// </summary>
        public bool EliminarCobro(string connectionString, long idCobro)
        {
            bool saved = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();

            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                Query.Append(
                     //  Cancelar cobroAlmacen
              "UPDATE cobroalmacen ca " +
              "INNER JOIN cobro c ON ca.IdCobro = c.IdCobro  AND c.IdCobro =  " + idCobro + "  " +
              "SET ca.IsEliminado = 1 , ca.UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
              "ca.LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + ";" +
                      //  Cancelar cobro
              "UPDATE cobro c " +
              "SET c.IsEliminado = 1, " +
              "c.UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
              "c.LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + " " +
              "WHERE c.IdCobro =  " + idCobro + ";");

                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }
        /// <summary>
        /// Marks a single item row, found by its own key, as deleted.
        /// </summary>
        public bool EliminarCobroAlmacen(string connectionString, long idCobroAlmacen)
        {
            bool saved = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();

            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                Query.Append(
                     //  Cancelar cobroAlmacen
             "UPDATE cobroalmacen ca " +
             "SET ca.IsEliminado = 1 , ca.UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
             "ca.LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + " WHERE ca.IdCobroAlmacen=" + idCobroAlmacen);

                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }
        /// <summary>
        /// Marks as deleted every item for one product across all charges of the master, so
        /// removing a product from the master removes it from every date at once.
        /// </summary>
        public bool EliminarCobroAlmacen(string connectionString, long idCobroMaster, long idAlmacen)
        {
            bool saved = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();

            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                Query.Append(
                     //  Cancelar cobroAlmacen
             "UPDATE cobroalmacen ca " +
             "INNER JOIN cobro co ON ca.IdAlmacen = " + idAlmacen + " AND ca.IdCobro = co.IdCobro AND co.IdCobroMaster = " + idCobroMaster + " " +
              "SET ca.IsEliminado = 1 , ca.UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
             "ca.LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + ";");

                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }
        /// <summary>
        /// Applies the same quantity, price, name and code to every item of the product
        /// ca.IdAlmacen across all charges of the master; ca.IdCobroAlmacen is not used.
        /// </summary>
        public bool UpdateCobroAlmacenByCobroMasterAndAlmacen(string connectionString, long idCobroMaster, CobroAlmacen ca)
        {
            bool saved = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();

            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                Query.Append(
             "UPDATE cobroalmacen ca " +
             "INNER JOIN cobro c ON ca.IdAlmacen = " + ca.IdAlmacen + " AND ca.IdCobro = c.IdCobro AND c.IdCobroMaster = " + idCobroMaster + " " +
              "SET ca.Cantidad = " + ca.Cantidad + ", ca.PrecioUnitario = " + ca.PrecioUnitario + ", ca.Nombre = @nombre, ca.Codigo =@codigo, ca.UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
             "ca.LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + ";");

                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                myCommand.Parameters.AddWithValue("@nombre", ca.Nombre ?? "");
                myCommand.Parameters.AddWithValue("@codigo", ca.Codigo ?? "");
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }
        /// <summary>
        /// Changes only the template charge's date; cobrocliente rows already made by
        /// ToSaveSQLCobroCliente keep the FechaCobro copied when they were created.
        /// </summary>
        public bool UpdateFechaCobroByCobro(string connectionString, Cobro co)
        {
            bool saved = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();

            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                Query.Append(
             "UPDATE cobro SET FechaCobro =" + ConnectionUtil.GetDateInMysqlToString(co.FechaCobro) + ",UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
             "LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + " WHERE IdCobro = " + co.IdCobro);

                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }
        /// <summary>
        /// Updates one item row by IdCobroAlmacen with the given price, quantity, name and code.
        /// </summary>
        public bool UpdateCobroAlmacenByIdCobroAlmacen(string connectionString, CobroAlmacen ca)
        {
            bool saved = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();

            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                Query.Append(
             "UPDATE cobroAlmacen ca " +
              "SET ca.PrecioUnitario = " + ca.PrecioUnitario + ", ca.Cantidad = " + ca.Cantidad + ", ca.Nombre = @nombre, ca.Codigo = @codigo,ca.UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
             "ca.LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + " WHERE ca.IdCobroAlmacen =" + ca.IdCobroAlmacen);

                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                myCommand.Parameters.AddWithValue("@nombre", ca.Nombre ?? "");
                myCommand.Parameters.AddWithValue("@codigo", ca.Codigo ?? "");
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }
        /// <summary>
        /// Adds the same item to every charge in cm.Cobros, one INSERT per charge, all sent as one
        /// command.
        /// </summary>
        public bool ToSaveCobroAlmacen(string connectionString, CobroAlmacen ca, CobroMaster cm)
        {
            bool saved = false;
            long idCobroClienteAlmacen = 0;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            string query = "";
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();
            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                // For a master with 4 charges this builds 4 INSERT statements, which differ only
                // in IdCobro.
                foreach (Cobro co in cm.Cobros)
                {
                    query += "insert into cobroalmacen (IdCobro, IdAlmacen, IsEliminado, Cantidad, PrecioUnitario, Nombre, Codigo, UsuarioRegistro, UsuarioUpdate, FechaRegistro, LastUpdate) values(" + co.IdCobro + ", " + ca.IdAlmacen + ", " + ca.IsEliminado.ToString() + ", " + ca.Cantidad + ", " + ca.PrecioUnitario + ", @nombre, @codigo, " + ca.UsuarioRegistro + ", " + ca.UsuarioUpdate + ", " + ConnectionUtil.GetDateInMysqlToString(ca.FechaRegistro) + ", " + ConnectionUtil.GetDateInMysqlToString(ca.LastUpdate) + ");";
                }
                Query.Append(query);
                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                // One @nombre and one @codigo serve every statement in the batch, since all rows
                // carry the same item.
                myCommand.Parameters.AddWithValue("@nombre", ca.Nombre ?? "");
                myCommand.Parameters.AddWithValue("@codigo", ca.Codigo ?? "");
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }
        /// <summary>
        /// Marks all items and charges of a master as deleted but keeps the master row itself live.
        /// </summary>
        public bool EliminarCobros(string connectionString, long idCobroMaster)
        {
            bool saved = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();

            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                Query.Append(
                     //  Cancelar cobroAlmacen
              "UPDATE cobroalmacen ca " +
              "INNER JOIN cobro c ON ca.IdCobro = c.IdCobro  AND c.IdCobroMaster =  " + idCobroMaster + "  " +
              "SET ca.IsEliminado = 1 , ca.UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
              "ca.LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + "; " +
                     //  Cancelar cobro
              "UPDATE cobro c " +
              "SET c.IsEliminado = 1, " +
              "c.UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
              "c.LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + " " +
              "WHERE c.IdCobroMaster =  " + idCobroMaster + ";");

                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }

        /// <summary>
        /// Overwrites every stored column of the master from the object, including the registration
        /// fields, and then inserts each charge and its items as new rows. Existing charges are not
        /// changed, so unless they are marked deleted first (EliminarCobros does that for a
        /// master), the old and new schedules are both live.
        /// </summary>
        public bool ToUpdateInsertSQL(string connectionString, CobroMaster cobroMaster)
        {
            bool saved = false;
            long idCobro = 0;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();
            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            object InsertedObject = null;
            try
            {
                Query.Clear();
                // Nombre is the only parameter; the WHERE uses cobroMaster.IdCobroMaster, so the
                // object must already carry a stored id.
                Query.Append("UPDATE cobromaster " +
                       " SET Nombre = @nombre, " +
                         "FechaInicio= " + ConnectionUtil.GetDateInMysqlToString(cobroMaster.FechaInicio) + ", " +
                         "FechaFin = " + ConnectionUtil.GetDateInMysqlToString(cobroMaster.FechaFin) + ", " +
                         "Periodicidad=" + cobroMaster.Periodicidad + ", " +
                         "NumDiasPeriodicidad=" + cobroMaster.NumDiasPeriodicidad + ", " +
                         "DiasTolerancia=" + cobroMaster.DiasTolerancia + ", " +
                         "TipoRecargo=" + cobroMaster.TipoRecargo + ", " +
                         "CantidadRecargo=" + cobroMaster.CantidadRecargo + ", " +
                         "FechaRegistro=" + ConnectionUtil.GetDateInMysqlToString(cobroMaster.FechaRegistro) + ", " +
                         "LastUpdate=" + ConnectionUtil.GetDateInMysqlToString(cobroMaster.LasUpdate) + ", " +
                         "UsuarioRegistro=" + cobroMaster.UsuarioRegistro + ", " +
                         "UsuarioUpdate=" + cobroMaster.UsuarioUpdate + ", " +
                         "IsEliminado=" + cobroMaster.IsEliminado.ToString() + ", " +
                         "ImporteTotal=" + cobroMaster.ImporteTotal + " " +
                         "WHERE IdCobroMaster = " + cobroMaster.IdCobroMaster);

                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                myCommand.Parameters.AddWithValue("@nombre", cobroMaster.Nombre ?? "");
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                // Same nested insert as ToSaveSQL, but tied to the existing master id instead of a
                // new one.
                foreach (Cobro cobro in cobroMaster.Cobros)
                {
                    Query.Clear();
                    Query.Append("insert into cobro (IdCobroMaster, FechaCobro, Periodicidad, NumDiasPeriodicidad, DiasTolerancia, TipoRecargo, CantidadRecargo, IsEliminado, FechaRegistro, LastUpdate, UsuarioRegistro, UsuarioUpdate) values(" + cobroMaster.IdCobroMaster + ", " + ConnectionUtil.GetDateInMysqlToString(cobro.FechaCobro) + ", " + cobro.Periodicidad + ", " + cobro.NumDiasPeriodicidad + ", " + cobro.DiasTolerancia + ", " + cobro.TipoRecargo + ", " + cobro.CantidadRecargo + ", " + cobro.IsEliminado.ToString() + ", " + ConnectionUtil.GetDateInMysqlToString(cobro.FechaRegistro) + ", " + ConnectionUtil.GetDateInMysqlToString(cobro.LasUpdate) + ", " + cobro.UsuarioRegistro + ", " + cobro.UsuarioUpdate + "); SELECT LAST_INSERT_ID()");

                    myCommand = new MySqlCommand(Query.ToString(), myConnection);
                    mysqlTransaction = myConnection.BeginTransaction();
                    InsertedObject = myCommand.ExecuteScalar();
                    long.TryParse(InsertedObject.ToString(), out idCobro);
                    mysqlTransaction.Commit();
                    foreach (CobroAlmacen cobroAlmacen in cobro.Items)
                    {
                        Query.Clear();
                        Query.Append("insert into cobroalmacen (IdCobro, IdAlmacen, IsEliminado, Cantidad, PrecioUnitario, Nombre, Codigo, UsuarioRegistro, UsuarioUpdate, FechaRegistro, LastUpdate) values (" + idCobro + ", " + cobroAlmacen.IdAlmacen + ", " + cobroAlmacen.IsEliminado.ToString() + ", " + cobroAlmacen.Cantidad + ", " + cobroAlmacen.PrecioUnitario + ", @nombre, @codigo," + cobroAlmacen.UsuarioRegistro + "," + cobroAlmacen.UsuarioUpdate + "," + ConnectionUtil.GetDateInMysqlToString(cobroAlmacen.FechaRegistro) + "," + ConnectionUtil.GetDateInMysqlToString(cobroAlmacen.LastUpdate) + ")");

                        myCommand = new MySqlCommand(Query.ToString(), myConnection);
                        myCommand.Parameters.AddWithValue("@nombre", cobroAlmacen.Nombre ?? "");
                        myCommand.Parameters.AddWithValue("@codigo", cobroAlmacen.Codigo ?? "");
                        mysqlTransaction = myConnection.BeginTransaction();
                        myCommand.ExecuteNonQuery();
                        mysqlTransaction.Commit();
                    }
                }

                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }
        /// <summary>
        /// Despite sharing its name with the overload above, this one filters on ca.IdCobroAlmacen,
        /// so it changes exactly one row.
        /// </summary>
        public bool UpdateCobroAlmacenByCobroMasterAndAlmacen(string connectionString, CobroAlmacen ca)
        {
            bool saved = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();

            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                Query.Append(
                     "UPDATE cobroalmacen ca " +
              "SET ca.Cantidad = " + ca.Cantidad + ", ca.PrecioUnitario = " + ca.PrecioUnitario + ", ca.Nombre = @nombre, ca.Codigo =@codigo, ca.UsuarioUpdate = " + EmpresaSingleton.UsuarioLogueado.IdPersona + ", " +
             "ca.LastUpdate = " + ConnectionUtil.GetDateInMysqlToString(DateTime.Now) + " WHERE ca.IdCobroAlmacen = " + ca.IdCobroAlmacen);

                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                myCommand.Parameters.AddWithValue("@nombre", ca.Nombre ?? "");
                myCommand.Parameters.AddWithValue("@codigo", ca.Codigo ?? "");
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }
        /// <summary>
        /// Adds one item to the single charge idCobro, with its audit values taken from the object.
        /// </summary>
        public bool ToSaveCobroAlmacen(string connectionString, CobroAlmacen ca, long idCobro)
        {
            bool saved = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            string query = "";
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();
            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                query = "insert into cobroalmacen (IdCobro, IdAlmacen, IsEliminado, Cantidad, PrecioUnitario, Nombre, Codigo, UsuarioRegistro, UsuarioUpdate, FechaRegistro, LastUpdate) values(" + idCobro + ", " + ca.IdAlmacen + ", " + ca.IsEliminado.ToString() + ", " + ca.Cantidad + ", " + ca.PrecioUnitario + ", @nombre, @codigo, " + ca.UsuarioRegistro + ", " + ca.UsuarioUpdate + ", " + ConnectionUtil.GetDateInMysqlToString(ca.FechaRegistro) + ", " + ConnectionUtil.GetDateInMysqlToString(ca.LastUpdate) + ");";

                Query.Append(query);
                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                myCommand.Parameters.AddWithValue("@nombre", ca.Nombre ?? "");
                myCommand.Parameters.AddWithValue("@codigo", ca.Codigo ?? "");
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }
        #endregion

        #region CancelarCobroCliente
        /// <summary>
        /// Withdraws the listed clients from a master by marking all of their client charges for
        /// its charges as cancelled and deleted, one UPDATE per client sent in one batch.
        /// Afterwards GetAllClienteCobro lists those clients as unselected again.
        /// </summary>
        public bool CancelarCobroCliente(string connectionString, List<ObjClienteCobro> listaClientes, long idCobroMaster)
        {
            bool saved = false;
            long idCobroClienteComprobante = 0;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            int port = EmpresaSingleton.Configuracion.PuertoBD;
            if (port == 0)
                port = 3306;
            StringBuilder Query = new StringBuilder();
            MySqlTransaction mysqlTransaction = null;
            myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            try
            {
                Query.Clear();
                string query = "";
                foreach (ObjClienteCobro cte in listaClientes)
                {
                    // Each statement matches on the client id and the master's charges, so other
                    // masters' charges of the same client are untouched.
                    query += "UPDATE cobrocliente cc INNER JOIN cobro c ON cc.IdCliente = " + cte.IdPersona + " AND cc.IdCobro = c.IdCobro AND c.IdCobroMaster = " + idCobroMaster + " SET cc.IsCancelado = 1, cc.IsEliminado = 1;";
                }
                Query.Append(query);
                myCommand = new MySqlCommand(Query.ToString(), myConnection);
                mysqlTransaction = myConnection.BeginTransaction();
                myCommand.ExecuteNonQuery();
                mysqlTransaction.Commit();
                saved = true;
            }
            catch (Exception ex)
            {
                if (mysqlTransaction != null)
                    mysqlTransaction.Rollback();

                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex,true,true,false);
                return saved;
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return saved;
        }

        /// <summary>
        /// Builds one client's full charge status: masters, client charges, item amounts, receipt
        /// payments, late days and surcharges. Everything is computed in memory from four result
        /// tables, and the stored IsPagado is replaced by a value worked out from the balances.
        /// </summary>
        public List<ObjCobroMaster> GetAllCobrosProgramados(string connectionString, long idCliente)
        {
            Almacen almacen = new Almacen();
            AlmacenManagement dao = new AlmacenManagement();
            List<ObjCobroMaster> listaCobroMsater = new List<ObjCobroMaster>();
            ObjCobroMaster cm = new ObjCobroMaster();
            ObjCobro objCobro = new ObjCobro();
            List<ObjCobro> listaObjCobro = new List<ObjCobro>();
            ObjCobroClienteAlmacen objCobroCte = new ObjCobroClienteAlmacen();
            List<ObjCobroClienteAlmacen> listaObjCobroCte = new List<ObjCobroClienteAlmacen>();
            List<ObjCobroClienteAlmacen> listaObjCobroComprobante = new List<ObjCobroClienteAlmacen>();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            long idCobroMaster = 0;
            string nombre = "";
            long idCobro = 0;
            long idCobroCliente = 0;
            DateTime fechaCobro = new DateTime();
            DateTime fechaPago = new DateTime();
            bool isPagado = false;
            bool isCancelado = false;
            long idClienteAux = 0;
            long tipoRecargo = 0;
            decimal cantidadRecargo = 0;
            decimal diasTolerancia = 0;
            long idCobroClienteAlmacen = 0;
            decimal cantidad = 0;
            decimal precioUnitario = 0;
            string nombreCobroAlmacen = "";
            string codigoCobroAlmacen = "";
            long idAlmacen = 0;
            try
            {
                myConnection = new MySqlConnection(connectionString);
                // Table 0 has masters with a live charge for this client, table 1 the client
                // charges with their template's surcharge settings, table 2 their live items, and
                // table 3 products on receipts that are not cancelled and are linked to those
                // charges, which count as payments.
                string Query = "SELECT DISTINCT cm.IdCobroMaster, cm.Nombre, cm.TipoRecargo FROM cobromaster cm INNER JOIN  cobro c ON cm.IdCobroMaster = c.IdCobroMaster INNER JOIN cobrocliente cc ON c.IdCobro = cc.IdCobro AND cc.IdCliente = " + idCliente + " AND cc.IsEliminado = 0; SELECT DISTINCT cc.IdCobro, cc.IdCobroCliente, cc.FechaCobro, cc.FechaPago, cc.IsPagado, cc.IsCancelado, cc.IdCliente, cm.IdCobroMaster, c.TipoRecargo, c.DiasTolerancia, c.CantidadRecargo FROM cobrocliente cc INNER JOIN cobro c ON cc.IdCobro = c.IdCobro INNER JOIN cobromaster cm ON c.IdCobroMaster = cm.IdCobroMaster WHERE cc.IdCliente = " + idCliente + " AND cc.IsEliminado = 0; SELECT DISTINCT cca.IdCobroClienteAlmacen, cca.IdCobroCliente, cca.Cantidad, cca.PrecioUnitario, cca.Nombre, cca.Codigo, cca.IdAlmacen FROM cobroclientealmacen cca INNER JOIN cobrocliente cc ON cca.IdCobroCliente = cc.IdCobroCliente AND cc.IdCliente = " + idCliente + " AND cc.IsEliminado = 0 WHERE cca.IsEliminado = 0; SELECT pv.Nombre, pv.Descripcion, pv.Codigo, pv.PrecioUnitario, pv.TotalProductos, pv.IdAlmacen, pv.IdCobroCliente FROM productovendido pv INNER JOIN comprobantetieneproductosvendidos cpv ON pv.IdProductoVendido = cpv.ProductoVendido INNER JOIN comprobante cbt ON cpv.Comprobante = cbt.IdComprobante LEFT OUTER JOIN facturaelectronica fe ON cbt.IdComprobante = fe.Comprobante LEFT OUTER JOIN remision r ON cbt.IdComprobante = r.Comprobante INNER JOIN cobrocliente cc ON pv.IdCobroCliente = cc.IdCobroCliente AND cc.IdCliente = " + idCliente + " AND cc.IsEliminado = 0 WHERE pv.IsEliminado = 0 AND IFNULL(fe.IsCancelada, 0) = 0 AND IFNULL(r.IsCancelada, 0) = 0;";

                myCommand = new MySqlCommand(Query, myConnection);
                myConnection.Open();
                MySqlDataAdapter Adapter = new MySqlDataAdapter(myCommand);
                DataSet Datos = new DataSet();
                Adapter.Fill(Datos);

                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[0].Rows != null && Datos.Tables[0].Rows.Count > 0)
                {
                    for (int row = 0; row < Datos.Tables[0].Rows.Count; row++)
                    {
                        idCobroMaster = 0;
                        nombre = "";
                        tipoRecargo = 0;
                        cantidadRecargo = 0;
                        diasTolerancia = 0;
                        if (Datos.Tables[0].Rows[row]["IdCobroMaster"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["IdCobroMaster"].ToString(), out idCobroMaster);

                        if (Datos.Tables[0].Rows[row]["Nombre"] != null)
                            nombre = Datos.Tables[0].Rows[row]["Nombre"].ToString();

                        if (Datos.Tables[0].Rows[row]["TipoRecargo"] != null)
                            long.TryParse(Datos.Tables[0].Rows[row]["TipoRecargo"].ToString(), out tipoRecargo);

                        cm = new ObjCobroMaster();
                        cm.IdCobroMaster = idCobroMaster;
                        cm.Nombre = nombre;
                        // Any code that matches none of the three surcharge types, including 0,
                        // shows as "Recargos no programados".
                        switch (tipoRecargo)
                        {
                            case (long)TipoRecargo.Porcentaje:
                                cm.NombreRecargo = TipoRecargo.Porcentaje.ToString().Replace("_", " ");
                                break;
                            case (long)TipoRecargo.Efectivo:
                                cm.NombreRecargo = TipoRecargo.Efectivo.ToString().Replace("_", " ");
                                break;
                            case (long)TipoRecargo.Cantidad_Fija:
                                cm.NombreRecargo = TipoRecargo.Cantidad_Fija.ToString().Replace("_", " ");
                                break;
                            default:
                                cm.NombreRecargo = "Recargos no programados";
                                break;
                        }
                        listaCobroMsater.Add(cm);

                    }
                }
                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[1].Rows != null && Datos.Tables[1].Rows.Count > 0)
                {
                    for (int row = 0; row < Datos.Tables[1].Rows.Count; row++)
                    {
                        idCobro = 0;
                        idCobroCliente = 0;
                        fechaCobro = new DateTime();
                        fechaPago = new DateTime();
                        isPagado = false;
                        isCancelado = false;
                        idClienteAux = 0;
                        idCobroMaster = 0;
                        tipoRecargo = 0;
                        cantidadRecargo = 0;
                        diasTolerancia = 0;
                        if (Datos.Tables[1].Rows[row]["IdCobro"] != null)
                            long.TryParse(Datos.Tables[1].Rows[row]["IdCobro"].ToString(), out idCobro);

                        if (Datos.Tables[1].Rows[row]["IdCobroCliente"] != null)
                            long.TryParse(Datos.Tables[1].Rows[row]["IdCobroCliente"].ToString(), out idCobroCliente);

                        // The empty-string check skips NULL dates, which arrive as DBNull and
                        // would fail the cast, leaving the default DateTime.
                        if (Datos.Tables[1].Rows[row]["FechaPago"] != null && !string.IsNullOrEmpty(Datos.Tables[1].Rows[row]["FechaPago"].ToString()))
                            fechaPago = (DateTime)Datos.Tables[1].Rows[row]["FechaPago"];

                        if (Datos.Tables[1].Rows[row]["FechaCobro"] != null && !string.IsNullOrEmpty(Datos.Tables[1].Rows[row]["FechaCobro"].ToString()))
                            fechaCobro = (DateTime)Datos.Tables[1].Rows[row]["FechaCobro"];

                        if (Datos.Tables[1].Rows[row]["IsPagado"] != null && Datos.Tables[1].Rows[row]["IsPagado"].ToString().Equals("1"))
                            isPagado = true;
                        if (Datos.Tables[1].Rows[row]["IsCancelado"] != null && Datos.Tables[1].Rows[row]["IsCancelado"].ToString().Equals("1"))
                            isCancelado = true;

                        if (Datos.Tables[1].Rows[row]["IdCliente"] != null)
                            long.TryParse(Datos.Tables[1].Rows[row]["IdCliente"].ToString(), out idClienteAux);

                        if (Datos.Tables[1].Rows[row]["IdCobroMaster"] != null)
                            long.TryParse(Datos.Tables[1].Rows[row]["IdCobroMaster"].ToString(), out idCobroMaster);

                        if (Datos.Tables[1].Rows[row]["TipoRecargo"] != null)
                            long.TryParse(Datos.Tables[1].Rows[row]["TipoRecargo"].ToString(), out tipoRecargo);

                        if (Datos.Tables[1].Rows[row]["DiasTolerancia"] != null)
                            decimal.TryParse(Datos.Tables[1].Rows[row]["DiasTolerancia"].ToString(), out diasTolerancia);

                        if (Datos.Tables[1].Rows[row]["CantidadRecargo"] != null)
                            decimal.TryParse(Datos.Tables[1].Rows[row]["CantidadRecargo"].ToString(), out cantidadRecargo);

                        objCobro = new ObjCobro();
                        objCobro.IdCobro = idCobro;
                        objCobro.IdCobroCliente = idCobroCliente;
                        objCobro.FechaPago = fechaPago;
                        objCobro.FechaCobro = fechaCobro;
                        objCobro.IsPagado = isPagado;
                        objCobro.IsCancelada = isCancelado;
                        objCobro.IdCliente = idClienteAux;
                        objCobro.IdCobroMaster = idCobroMaster;
                        objCobro.TipoRecargo = tipoRecargo;
                        objCobro.CantidadRecargo = cantidadRecargo;
                        objCobro.DiasTolerancia = diasTolerancia;
                        objCobro.CantidadRecargo = cantidadRecargo;
                        switch (objCobro.TipoRecargo)
                        {
                            case (long)TipoRecargo.Porcentaje:
                                objCobro.NombreRecargo = TipoRecargo.Porcentaje.ToString().Replace("_", " ");
                                break;
                            case (long)TipoRecargo.Efectivo:
                                objCobro.NombreRecargo = TipoRecargo.Efectivo.ToString().Replace("_", " ");
                                break;
                            case (long)TipoRecargo.Cantidad_Fija:
                                objCobro.NombreRecargo = TipoRecargo.Cantidad_Fija.ToString().Replace("_", " ");
                                break;
                            default:
                                objCobro.NombreRecargo = "Recargos no programados";
                                break;
                        }
                        listaObjCobro.Add(objCobro);
                    }
                }
                // Every item carries its IdCobroCliente, so it can be matched to its charge after
                // all tables are read.
                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[2].Rows != null && Datos.Tables[2].Rows.Count > 0)
                {
                    for (int row = 0; row < Datos.Tables[2].Rows.Count; row++)
                    {
                        idCobroClienteAlmacen = 0;
                        cantidad = 0;
                        precioUnitario = 0;
                        nombreCobroAlmacen = "";
                        codigoCobroAlmacen = "";
                        idAlmacen = 0;
                        idCobroCliente = 0;
                        if (Datos.Tables[2].Rows[row]["IdCobroClienteAlmacen"] != null)
                            long.TryParse(Datos.Tables[2].Rows[row]["IdCobroClienteAlmacen"].ToString(), out idCobroClienteAlmacen);
                        if (Datos.Tables[2].Rows[row]["IdCobroCliente"] != null)
                            long.TryParse(Datos.Tables[2].Rows[row]["IdCobroCliente"].ToString(), out idCobroCliente);
                        if (Datos.Tables[2].Rows[row]["Cantidad"] != null)
                            decimal.TryParse(Datos.Tables[2].Rows[row]["Cantidad"].ToString(), out cantidad);
                        if (Datos.Tables[2].Rows[row]["PrecioUnitario"] != null)
                            decimal.TryParse(Datos.Tables[2].Rows[row]["PrecioUnitario"].ToString(), out precioUnitario);
                        if (Datos.Tables[2].Rows[row]["Nombre"] != null)
                            nombreCobroAlmacen = Datos.Tables[2].Rows[row]["Nombre"].ToString();
                        if (Datos.Tables[2].Rows[row]["Codigo"] != null)
                            codigoCobroAlmacen = Datos.Tables[2].Rows[row]["Codigo"].ToString();
                        if (Datos.Tables[2].Rows[row]["IdAlmacen"] != null)
                            long.TryParse(Datos.Tables[2].Rows[row]["IdAlmacen"].ToString(), out idAlmacen);

                        objCobroCte = new ObjCobroClienteAlmacen();
                        objCobroCte.Cantidad = cantidad;
                        objCobroCte.Codigo = codigoCobroAlmacen;
                        objCobroCte.IdAlmacen = idAlmacen;
                        objCobroCte.IdCobroCliente = idCobroCliente;
                        objCobroCte.IdCobroClienteAlmacen = idCobroClienteAlmacen;
                        objCobroCte.Nombre = nombreCobroAlmacen;
                        objCobroCte.PrecioUnitario = precioUnitario;
                        almacen = new Almacen();
                        // The loaded product gets this item's price and quantity before
                        // GetTotalByAlmacen is called, so the amount follows what was charged.
                        almacen = dao.ToSelectCompletoByIdAlmacen(connectionString, idAlmacen);
                        almacen.Producto.PrecioUnitario = precioUnitario;
                        almacen.CantidadDecimal = cantidad;
                        if (almacen.Articulo != null && almacen.Articulo.IdItem > 0)
                        {
                            almacen.Articulo.PrecioUnitario = precioUnitario;
                        }
                        objCobroCte.Importe = dao.GetTotalByAlmacen(almacen);
                        listaObjCobroCte.Add(objCobroCte);
                    }
                }
                // Rows here are sold products linked to a client charge through a receipt; their
                // totals become ImporteAbonos.
                if (Datos.Tables != null && Datos.Tables.Count > 0 && Datos.Tables[3].Rows != null && Datos.Tables[3].Rows.Count > 0)
                {
                    for (int row = 0; row < Datos.Tables[3].Rows.Count; row++)
                    {
                        cantidad = 0;
                        precioUnitario = 0;
                        nombreCobroAlmacen = "";
                        codigoCobroAlmacen = "";
                        idAlmacen = 0;
                        idCobroCliente = 0;
                        if (Datos.Tables[3].Rows[row]["IdCobroCliente"] != null)
                            long.TryParse(Datos.Tables[3].Rows[row]["IdCobroCliente"].ToString(), out idCobroCliente);
                        // TotalProductos is used as the quantity, so a receipt line of 3 units at
                        // 100 counts as a payment of whatever GetTotalByAlmacen gives for 3 × 100.
                        if (Datos.Tables[3].Rows[row]["TotalProductos"] != null)
                            decimal.TryParse(Datos.Tables[3].Rows[row]["TotalProductos"].ToString(), out cantidad);
                        if (Datos.Tables[3].Rows[row]["PrecioUnitario"] != null)
                            decimal.TryParse(Datos.Tables[3].Rows[row]["PrecioUnitario"].ToString(), out precioUnitario);
                        if (Datos.Tables[3].Rows[row]["Nombre"] != null)
                            nombreCobroAlmacen = Datos.Tables[3].Rows[row]["Nombre"].ToString();
                        if (Datos.Tables[3].Rows[row]["Codigo"] != null)
                            codigoCobroAlmacen = Datos.Tables[3].Rows[row]["Codigo"].ToString();
                        if (Datos.Tables[3].Rows[row]["IdAlmacen"] != null)
                            long.TryParse(Datos.Tables[3].Rows[row]["IdAlmacen"].ToString(), out idAlmacen);

                        objCobroCte = new ObjCobroClienteAlmacen();
                        objCobroCte.Cantidad = cantidad;
                        objCobroCte.Codigo = codigoCobroAlmacen;
                        objCobroCte.IdAlmacen = idAlmacen;
                        objCobroCte.IdCobroCliente = idCobroCliente;
                        objCobroCte.Nombre = nombreCobroAlmacen;
                        objCobroCte.PrecioUnitario = precioUnitario;
                        almacen = new Almacen();
                        almacen = dao.ToSelectCompletoByIdAlmacen(connectionString, idAlmacen);
                        almacen.Producto.PrecioUnitario = precioUnitario;
                        almacen.CantidadDecimal = cantidad;
                        if (almacen.Articulo != null && almacen.Articulo.IdItem > 0)
                        {
                            almacen.Articulo.PrecioUnitario = precioUnitario;
                        }
                        objCobroCte.Importe = dao.GetTotalByAlmacen(almacen);
                        listaObjCobroComprobante.Add(objCobroCte);
                    }
                }
                List<ObjCobroClienteAlmacen> listaObjCobrosAux = new List<ObjCobroClienteAlmacen>();
                List<ObjCobroClienteAlmacen> listaObjAbonosAux = new List<ObjCobroClienteAlmacen>();
                // Each charge collects its items and payments by IdCobroClienteid; a charge with
                // no items keeps its default Importe.
                foreach (ObjCobro cAux in listaObjCobro)
                {
                    listaObjCobrosAux = new List<ObjCobroClienteAlmacen>();
                    listaObjAbonosAux = new List<ObjCobroClienteAlmacen>();
                    listaObjCobrosAux = listaObjCobroCte.Where(x => x.IdCobroCliente == cAux.IdCobroCliente).ToList();
                    listaObjAbonosAux = listaObjCobroComprobante.Where(x => x.IdCobroCliente == cAux.IdCobroCliente).ToList();
                    if(listaObjCobrosAux!=null && listaObjCobrosAux.Count > 0)
                    {
                        cAux.Items = new List<ObjCobroClienteAlmacen>();
                        cAux.Items = listaObjCobrosAux;
                        cAux.Importe = listaObjCobrosAux.Sum(x => x.Importe);
                    }
                    if(listaObjAbonosAux!=null && listaObjAbonosAux.Count > 0)
                    {
                        cAux.ImporteAbonos = listaObjAbonosAux.Sum(x => x.Importe);
                    }

                    // Balance is charged minus paid: 500 charged with 300 in receipts leaves 200.
                    cAux.ImporteDeuda = cAux.Importe - cAux.ImporteAbonos;
                    // A balance of 0 or less counts as paid, so overpayment or a charge with no
                    // items and no receipts both come out as paid.
                    if (cAux.ImporteDeuda <= 0)
                    {
                        cAux.IsPagado = true;
                    }
                    else
                    {
                        cAux.IsPagado = false;
                    }
                    // Today at midnight, so FechaCobro < hoy is true only for charges due on an
                    // earlier day.
                    DateTime hoy = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    if(cAux.FechaCobro < hoy)
                    {
                        // With a surcharge type set, the tolerance days are subtracted: due 10
                        // days ago with 3 days' tolerance gives 7. Without a type, the full 10
                        // count. A charge still within tolerance gets a zero or negative count.
                        if(cAux.TipoRecargo > 0)
                        {
                            var tsolerancia = (hoy - (cAux.FechaCobro.AddDays(((double)cAux.DiasTolerancia))));
                            cAux.DiasRetardo = tsolerancia.Days;
                        }
                        else
                        {
                            var tsolerancia = (hoy - (cAux.FechaCobro));
                            cAux.DiasRetardo = tsolerancia.Days;
                        }
                    }
                    else
                    {
                        // Charges due today or later have no late days.
                        cAux.DiasRetardo = 0;
                    }
                }
                List<ObjCobro> listaObjCobRetardo = new List<ObjCobro>();
                foreach (ObjCobroMaster cmAux in listaCobroMsater)
                {
                    listaObjCobRetardo = new List<ObjCobro>();
                    // Only masters from table 0 are filled; a charge whose master is not there is
                    // left out.
                    listaObjCobRetardo = listaObjCobro.Where(x => x.IdCobroMaster == cmAux.IdCobroMaster).ToList();
                    if (listaObjCobRetardo != null && listaObjCobRetardo.Count > 0)
                    {
                        cmAux.Cobros = new List<ObjCobro>();
                        cmAux.Cobros = listaObjCobRetardo;
                        // Surcharges apply only to charges with at least one late day that are
                        // unpaid by balance and not cancelled; Deuda below sums only these.
                        listaObjCobRetardo = listaObjCobRetardo.Where(x => x.DiasRetardo > 0 && !x.IsPagado && !x.IsCancelada).ToList();
                        //Calculamos el recargo
                        if (listaObjCobRetardo != null && listaObjCobRetardo.Count > 0)
                        {
                            decimal recargo = 0;
                            decimal diasRetardo = 0;
                            foreach (ObjCobro car in listaObjCobRetardo)
                            {
                                diasRetardo = 0;
                                recargo = 0;
                                diasRetardo = car.DiasRetardo;
                                switch (car.TipoRecargo)
                                {
                                    case ((long)TipoRecargo.Porcentaje):
                                        if (diasRetardo > 0)
                                        {
                                            // Rate per day on the full charged amount: Importe
                                            // 1000 at 2 for 7 days gives 1000 × 0.02 × 7 = 140.
                                            recargo = car.Importe * (car.CantidadRecargo / 100) * diasRetardo;
                                            car.ImporteRecargos = recargo;
                                            car.ImporteDeuda += recargo;
                                        }
                                        break;
                                    case ((long)TipoRecargo.Efectivo):
                                        if (diasRetardo > 0)
                                        {
                                            // Fixed amount per late day: 15 for 7 days gives 105.
                                            recargo = (car.CantidadRecargo) * diasRetardo;
                                            car.ImporteRecargos = recargo;
                                            car.ImporteDeuda += recargo;
                                        }
                                        break;
                                    case ((long)TipoRecargo.Cantidad_Fija):
                                        // Added once whatever the number of late days, since the
                                        // filter above already made sure there is at least one.
                                        car.ImporteDeuda += car.CantidadRecargo;
                                        car.ImporteRecargos = car.CantidadRecargo;
                                        break;
                                }
                            }
                            // The master's debt is the sum of balances plus surcharges over its
                            // late charges only; a master with no late charges keeps its default
                            // Deuda.
                            cmAux.Deuda = listaObjCobRetardo.Sum(x => x.ImporteDeuda);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e,true,true,false);
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close(); // cerramos la coneccion
            }
            return listaCobroMsater;
        }
        #endregion
    }
}
