/*
 * Reads and writes rows of the movimiento table as Movimiento objects, together with their payment
 * details and comprobantes. For reading, the inherited paged ToSelectAll calls BindEntityClass
 * once per row, and that method loads the linked Cuenta and Asiento with separate queries. There
 * are two write paths. ToSave, ToUpdate and ToDelete use script resources and the base class,
 * while ToStored and ToDeleteSQL use inline SQL and run the header and its children on one
 * connection and transaction. Each write method takes an optional connection and transaction; when
 * none is given it opens, commits and closes its own, and otherwise it leaves those steps to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using entities.dao.empresarial.contabilidad;
using entities.dao.empresarial.facturacion;
using entities.orm.empresarial;
using entities.orm.empresarial.contabilidad;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.orm.empresarial;
using pymeClient.entities.orm.empresarial.contabilidad;
using pymeClientPerformance.utilsStandalone;


namespace pymeClient.entities.dao.empresarial.contabilidad
{
    /// <summary>
    /// Data access for Movimiento built on Behaviour&lt;Movimiento&gt;, which supplies the paged
    /// select and the base insert used by ToSave.
    /// </summary>
    public class MovimientoManagement : Behaviour<Movimiento>
    {
        /// <summary>
        /// Metodo que carga los datos de la Entidad en la colección proveída
        /// </summary>
        /// <param name="connectionString">Ubicación de la(s) fuente(s) de datos</param>
        /// <param name="bindDataSourceProgress">Referencia del progreso de la colección actual</param>
        /// <param name="pageSize">Cantidad de elementos que se va a procesar en cada viaje a la BD</param>
        public void ToSelectAll(string connectionString, BindEnumerable<Movimiento> bindDataSourceProgress, long pageSize = 200)
        {
            // Hands the select-all script and BindEntityClass to the base paged loader, so every
            // row loaded also pays for the Cuenta and Asiento lookups made in BindEntityClass.
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_Movimiento, BindEntityClass, pageSize);
        }
        
        #region Metodos ORM
        /// <summary>
        /// Metodo que bindea o devuelve toda la entityClass con sus clases anidadas
        /// </summary>
        /// <param name="row">Conjunto de datos provenientes de la fuente de datos</param>
        /// <returns>Objeto con todos los valores de los campos de la tabla</returns>
        public override Movimiento BindEntityClass(DataRow row)
        {
            // idWork and decimalWork are reused for every numeric column; when a parse fails, the
            // matching property is simply not assigned and keeps its default.
            long idWork = 0;
            decimal decimalWork;
            var intWork = 0;
            var entity = new Movimiento();

            if (long.TryParse(row["IdMovimiento"].ToString(), out idWork)) entity.IdMovimiento = idWork;
            // Cuenta is fetched with its own query, using the connection string from
            // EmpresaSingleton because this method receives only the row; an empty or non-numeric
            // column leaves Cuenta unset.
            if (long.TryParse(row["Cuenta"].ToString(), out idWork)) entity.Cuenta = new CuentaManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), idWork);
            if (decimal.TryParse(row["Importe"].ToString(), out decimalWork)) entity.Importe = decimalWork;
            entity.Descripcion = row["Descripcion"].ToString();
            // Flags are true only when the column's text is exactly "1"; any other value,
            // including DBNull, which converts to an empty string, leaves them false.
            if (row["IsEliminado"].ToString().Equals("1")) entity.IsEliminado = true;
            if (row["IsCerrado"].ToString().Equals("1")) entity.IsCerrado = true;
            // Poliza is loaded the same way as Cuenta, with one extra query per row.
            if (long.TryParse(row["Poliza"].ToString(), out idWork)) entity.Poliza = new AsientoManagement().ToSelectById(EmpresaSingleton.GetConnectionStringMYSQL(), idWork);
            // Only the three known codes are mapped; an unknown number or a non-numeric value
            // leaves TipoMovimiento at the default that Movimiento's constructor gives it.
            if (int.TryParse(row["TipoMovimiento"].ToString(), out intWork))
            {
                switch (intWork)
                {
                    case (int)TypeMovimiento.Undefinied:
                        entity.TipoMovimiento = TypeMovimiento.Undefinied;
                        break;
                    case (int)TypeMovimiento.Cargo:
                        entity.TipoMovimiento = TypeMovimiento.Cargo;
                        break;
                    case (int)TypeMovimiento.Abono:
                        entity.TipoMovimiento = TypeMovimiento.Abono;
                        break;
                }
            }
            // Text columns are copied with ToString, so a NULL column becomes an empty string, not
            // null.
            entity.UiddCFDI = row["UiddCFDI"].ToString();
            entity.Moneda = row["Moneda"].ToString();
            if (decimal.TryParse(row["TipoCambio"].ToString(), out decimalWork)) entity.TipoCambio = decimalWork;
            entity.NumeroCuenta = row["NumeroCuenta"].ToString();

            return entity;
        }

        /// <summary>
        /// Metodo que se encarga de insertar un objeto de la clase en una BD junto con sus detalles
        /// </summary>
        /// <param name="connectionString">Ubicación de la fuente de datos</param>
        /// <param name="movimiento">Objeto que se va ha insertar</param>
        /// <param name="connection">Conexión a la fuente de datos</param>
        /// <param name="transaction">Control de transacciones</param>
        /// <returns>Valor que representa el estado de la accion</returns>
        public long ToSave(string connectionString, Movimiento movimiento, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            try
            {
                // Cuenta and Poliza are sent as NULL when the reference is missing or its id is 0
                // or less, so a Cuenta with IdCuenta 0 is stored as NULL rather than 0.
                // TipoMovimiento is sent as its numeric code in text form.
                var parameters = new List<MySqlParameter>
                {
                    new MySqlParameter("@Cuenta", (movimiento.Cuenta == null || movimiento.Cuenta.IdCuenta <= 0) ? null : (long?)movimiento.Cuenta.IdCuenta),
                    new MySqlParameter("@Importe", movimiento.Importe),
                    new MySqlParameter("@Descripcion", movimiento.Descripcion),
                    new MySqlParameter("@IsEliminado", movimiento.IsEliminado),
                    new MySqlParameter("@IsCerrado", movimiento.IsCerrado),
                    new MySqlParameter("@Poliza", (movimiento.Poliza == null || movimiento.Poliza.IdAsiento <= 0) ? null : (long?)movimiento.Poliza.IdAsiento),
                    new MySqlParameter("@TipoMovimiento", ((int)movimiento.TipoMovimiento).ToString()),
                    new MySqlParameter("@UiddCFDI", movimiento.UiddCFDI),
                    new MySqlParameter("@Moneda", movimiento.Moneda),
                    new MySqlParameter("@TipoCambio", movimiento.TipoCambio),
                    new MySqlParameter("@NumeroCuenta", movimiento.NumeroCuenta)
                };

                // The base insert returns the new key, and it is written back onto the object
                // before the children are saved because every child below must point to it.
                movimiento.IdMovimiento = base.ToSave(connectionString, movimiento, Recursos.script_insert_Movimiento, parameters.ToArray(), connection, transaction);


                // Each child is saved after the header and receives the caller's connection and
                // transaction unchanged.
                MetodoPagoDetalleManagment mm = new MetodoPagoDetalleManagment();
                MovimientoComprobanteManagment mcm = new MovimientoComprobanteManagment();

                // The cheque, transfer and other-method loops differ only in the MetodoDePago they
                // stamp; each item gets the header id, the póliza id (0 when there is no Poliza)
                // and is marked as not deleted.
                foreach (MetodoPagoDetalle item in movimiento.Cheques)
                {
                    item.Movimiento = movimiento.IdMovimiento;
                    item.Tipo = MetodoDePago.Cheque_Nominativo;
                    item.Asiento = movimiento.Poliza != null ? movimiento.Poliza.IdAsiento : 0;
                    item.IsEliminado = false;

                    mm.ToSave(connectionString, item, connection, transaction);
                }

                foreach (MetodoPagoDetalle item in movimiento.Transferencias)
                {
                    item.Tipo = MetodoDePago.Transferencia_electrónica_de_fondos;
                    item.Movimiento = movimiento.IdMovimiento;
                    item.Asiento = movimiento.Poliza != null ? movimiento.Poliza.IdAsiento : 0;
                    item.IsEliminado = false;

                    mm.ToSave(connectionString, item, connection, transaction);
                }

                // Comprobantes also get IsImportada set to true before they are saved.
                foreach (MovimientoComprobante item in movimiento.Cfdis)
                {
                    item.Movimiento = movimiento.IdMovimiento;
                    item.Asiento = movimiento.Poliza != null ? movimiento.Poliza.IdAsiento : 0;
                    item.IsEliminada = false;
                    item.IsImportada = true;

                    mcm.ToSave(connectionString, item, connection, transaction);
                }

                foreach (MetodoPagoDetalle item in movimiento.OtroMetodoPago)
                {
                    item.Tipo = MetodoDePago.Otros;
                    item.Movimiento = movimiento.IdMovimiento;
                    item.Asiento = movimiento.Poliza != null ? movimiento.Poliza.IdAsiento : 0;
                    item.IsEliminado = false;

                    mm.ToSave(connectionString, item, connection, transaction);
                }

            }
            catch (Exception ex)
            {
                // Clears the id so the caller's object does not keep a key from a save that did
                // not finish, then passes the exception on to the caller.
                movimiento.IdMovimiento = 0;
                throw ex;
            }
            // Returns the key produced by the base insert.
            return movimiento.IdMovimiento;
        }

        /// <summary>
        /// Metodo que se encarga de modificar un registo de la BD
        /// </summary>
        /// <param name="connectionString">Ubicación de la(s) fuente(s) de datos dentro de la BD</param>
        /// <param name="movimiento">Objeto asociado al registro en la BD</param>
        /// <param name="connection">Objeto que representa la conexión a la fuente de datos</param>
        /// <param name="transaction">Objeto analogo a transaccional, utilizado para ejecutar una u otro instruccion en la BD</param>
        /// <returns>Valor que representa el resultado de la acción</returns>
        public bool ToUpdate(string connectionString, Movimiento movimiento, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection myConnection = null;
            MySqlTransaction myTrans = null;
            MySqlCommand myCommand = null;
            var isOk = false;
            try
            {
                // A connection created here gets "Allow User Variables=True" added to its string;
                // a connection supplied by the caller is used as it is.
                myConnection = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                myCommand = new MySqlCommand(Recursos.script_update_Movimiento, myConnection);
                //Get parameters
                myCommand.Parameters.AddWithValue("@IdMovimiento", movimiento.IdMovimiento);
                // Same NULL rules for Cuenta and Poliza as in ToSave, so both paths store missing
                // references the same way.
                myCommand.Parameters.AddWithValue("@Cuenta", (movimiento.Cuenta == null || movimiento.Cuenta.IdCuenta <= 0) ? null : (long?)movimiento.Cuenta.IdCuenta);
                myCommand.Parameters.AddWithValue("@Importe", movimiento.Importe);
                myCommand.Parameters.AddWithValue("@Descripcion", movimiento.Descripcion);
                myCommand.Parameters.AddWithValue("@IsEliminado", movimiento.IsEliminado);
                myCommand.Parameters.AddWithValue("@IsCerrado", movimiento.IsCerrado);
                myCommand.Parameters.AddWithValue("@Poliza", (movimiento.Poliza == null || movimiento.Poliza.IdAsiento <= 0) ? null : (long?)movimiento.Poliza.IdAsiento);
                myCommand.Parameters.AddWithValue("@TipoMovimiento", ((int)movimiento.TipoMovimiento).ToString());
                myCommand.Parameters.AddWithValue("@UiddCFDI", movimiento.UiddCFDI);
                myCommand.Parameters.AddWithValue("@Moneda", movimiento.Moneda);
                myCommand.Parameters.AddWithValue("@TipoCambio", movimiento.TipoCambio);
                myCommand.Parameters.AddWithValue("@NumeroCuenta", movimiento.NumeroCuenta);

                // Only a connection created here is opened, and Prepare needs an open connection,
                // so this order must stay.
                if (connection == null) myConnection.Open();
                myCommand.Prepare();
                myTrans = transaction ?? myConnection.BeginTransaction();
                isOk = myCommand.ExecuteNonQuery() > 0;
                // Commits only a transaction started in this method; a caller's transaction is
                // left for the caller to commit.
                if (transaction == null && myTrans != null) myTrans.Commit();
                // Whenever execution gets this far the result is true, even if no row matched
                // IdMovimiento.
                isOk = true;

            }
            catch (Exception ex)
            {
                // Rolls back only a transaction started here, then hands the error to
                // HandleKernelException; if that call returns, the method returns false.
                if (transaction == null && myTrans != null) myTrans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closes only a connection this method opened, so a shared connection stays usable
                // for the caller's next steps.
                if (connection == null && myConnection != null) myConnection.Close();
            }
            return isOk;
        }

        /// <summary>
        /// Metodo que marca un registro como eliminado
        /// </summary>
        /// <param name="connectionString">Ubicación de la(s) fuente(s) de datos</param>
        /// <param name="movimiento">Objeto que sera eliminado en la BD</param>
        /// <returns>Valor que representa el resultado de la accion</returns>
        public bool ToDelete(string connectionString, Movimiento movimiento)
        {
            // Soft delete: the flag is set on the caller's object, which stays changed even if the
            // update fails, and ToUpdate rewrites the whole row, so any other unsaved edits to the
            // object are stored too.
            movimiento.IsEliminado = true;
            return ToUpdate(connectionString, movimiento);
        }

        #endregion

        /// <summary>
        /// Sets the Entity the base class works with.
        /// </summary>
        public MovimientoManagement()
        {
            Entity = new Movimiento();
        }


        #region New v1 Contabilidad 
        /// <summary>
        /// V2 ALL
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="element"></param>
        /// <param name="connection"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        internal bool ToStored(string connectionString, Movimiento element, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var isOk = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            MySqlTransaction myTrans = null;

            try
            {
                // The connection and transaction are set up before any command so that the header
                // and all its children share them and succeed or roll back together.
                myConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) myConnection.Open();
                myTrans = transaction ?? myConnection.BeginTransaction();

                // Insert and SELECT LAST_INSERT_ID() run as one batch, so ExecuteScalar returns
                // the key generated by this insert on this connection.
                myCommand = new MySqlCommand("INSERT INTO movimiento (Cuenta, Importe, Descripcion, IsEliminado, IsCerrado, Poliza, TipoMovimiento, UiddCFDI, Moneda, TipoCambio, NumeroCuenta) VALUES (@Cuenta, @Importe, @Descripcion, @IsEliminado, @IsCerrado, @Poliza, @TipoMovimiento, @UiddCFDI, @Moneda, @TipoCambio, @NumeroCuenta); SELECT LAST_INSERT_ID();", myConnection, myTrans);
                // Unlike ToSave, Cuenta and Poliza are read directly and both must be non-null; a
                // null throws, which leads to rollback and a false result.
                myCommand.Parameters.AddWithValue("@Cuenta", element.Cuenta.IdCuenta);
                myCommand.Parameters.AddWithValue("@Importe", element.Importe);
                myCommand.Parameters.AddWithValue("@Descripcion", element.Descripcion);
                myCommand.Parameters.AddWithValue("@IsEliminado", element.IsEliminado);
                myCommand.Parameters.AddWithValue("@IsCerrado", element.IsCerrado);
                myCommand.Parameters.AddWithValue("@Poliza", element.Poliza.IdAsiento);
                // TipoMovimiento is sent here as an int, not as text as in ToSave.
                myCommand.Parameters.AddWithValue("@TipoMovimiento", (int)element.TipoMovimiento);
                myCommand.Parameters.AddWithValue("@UiddCFDI", element.UiddCFDI);
                myCommand.Parameters.AddWithValue("@Moneda", element.Moneda);
                myCommand.Parameters.AddWithValue("@TipoCambio", element.TipoCambio);
                myCommand.Parameters.AddWithValue("@NumeroCuenta", element.NumeroCuenta);
                var x = myCommand.ExecuteScalar();
                long movimientoId = 0;


                // A scalar that does not parse leaves movimientoId at 0, which makes isOk false
                // below.
                long.TryParse(x.ToString(), out movimientoId);

                MetodoPagoDetalleManagment mm = new MetodoPagoDetalleManagment();
                MovimientoComprobanteManagment mcm = new MovimientoComprobanteManagment();

                // Children are written through myConnection and myTrans, so they are committed or
                // rolled back together with the header.
                foreach (MetodoPagoDetalle item in element.Cheques)
                {
                    item.Movimiento = movimientoId;
                    item.Tipo = MetodoDePago.Cheque_Nominativo;
                    item.Asiento = element.Poliza != null ? element.Poliza.IdAsiento : 0;
                    item.IsEliminado = false;

                    mm.ToStored(connectionString, item, myConnection, myTrans);
                }

                foreach (MetodoPagoDetalle item in element.Transferencias)
                {
                    item.Tipo = MetodoDePago.Transferencia_electrónica_de_fondos;
                    item.Movimiento = movimientoId;
                    item.Asiento = element.Poliza != null ? element.Poliza.IdAsiento : 0;
                    item.IsEliminado = false;

                    mm.ToStored(connectionString, item, myConnection, myTrans);
                }

                // Comprobantes are flagged as imported and not deleted, as in ToSave.
                foreach (MovimientoComprobante item in element.Cfdis)
                {
                    item.Movimiento = movimientoId;
                    item.Asiento = element.Poliza != null ? element.Poliza.IdAsiento : 0;
                    item.IsEliminada = false;
                    item.IsImportada = true;

                    mcm.ToStored(connectionString, item, myConnection, myTrans);
                }

                foreach (MetodoPagoDetalle item in element.OtroMetodoPago)
                {
                    item.Tipo = MetodoDePago.Otros;
                    item.Movimiento = movimientoId;
                    item.Asiento = element.Poliza != null ? element.Poliza.IdAsiento : 0;
                    item.IsEliminado = false;

                    mm.ToStored(connectionString, item, myConnection, myTrans);
                }

                // Success depends only on the header key; an exception while saving a child goes
                // to the catch instead and rolls everything back.
                isOk = movimientoId > 0;

                // Commits only when this method started the transaction; with a caller's
                // transaction, nothing is final until the caller commits.
                if (transaction == null && myTrans != null) myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (transaction == null && myTrans != null) myTrans.Rollback();
                // Same handling as ToUpdate, except that the last flag passed to the handler is
                // true here.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection == null && myConnection != null) myConnection.Close();
            }
            return isOk;
        }

        /// <summary>
        /// V2 Proceso para eliminar un Registro en SQL
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="idMovimiento"></param>
        /// <param name="connection"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        internal bool ToDeleteSQL(string connectionString, long idMovimiento, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var isOk = false;
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            MySqlTransaction myTrans = null;

            try
            {
                // Same ownership rules as ToStored: connection and transaction are opened here
                // only when the caller passes none.
                myConnection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) myConnection.Open();
                myTrans = transaction ?? myConnection.BeginTransaction();

                // One batch soft-deletes the header and its rows in both child tables, matched on
                // the movimiento id; the id is a long, so it is formatted as plain digits.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(string.Format(" update movimiento set IsELiminado=true WHERE IdMovimiento = {0}; ", idMovimiento));
                sb.Append(string.Format(" update metodoPagoDetalle set IsELiminado=true WHERE Movimiento = {0}; ", idMovimiento));
                sb.Append(string.Format(" update movimientoComprobante set IsELiminado=true WHERE Movimiento = {0}; ", idMovimiento));

                myCommand = new MySqlCommand(sb.ToString(), myConnection, myTrans);
                // The result is true when the batch reports at least one affected row; a
                // movimiento with no children can still count as success through its own row.
                isOk = myCommand.ExecuteNonQuery() > 0;

                // Commits only its own transaction, so a caller can combine this with other steps.
                if (transaction == null && myTrans != null) myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (transaction == null && myTrans != null) myTrans.Rollback();
                ExceptionUtilKernel.HandleKernelException(ex, true, true, true);
            }
            finally
            {
                if (connection == null && myConnection != null) myConnection.Close();
            }
            return isOk;
        }


        /// <summary>
        /// Obtiene los movimientos que tiene el mes selecionado
        /// </summary>
        /// <param name="connectionString">Conexion de la BD << metodo de acceso a metodo remoto >> </param>
        /// <param name="month">El mes selecionado</param>
        /// <param name="year">El año selecionado</param>
        /// <returns>Lista de movimientos del mes selecionado</returns>
        [Obsolete("V1  CONTABILIDAD")]
        internal List<Movimiento> ToSelectAllMovimientosByMonthYear(string connectionString, int month, int year)
        {
            List<Movimiento> miList = new List<Movimiento>();
            MySqlCommand myCommand = null;
            MySqlConnection myConnection = null;
            try
            {
                // A month outside 1–12 makes the DateTime constructor throw; the catch then
                // handles it and an empty list is returned.
                var startOfMonth = new DateTime(year, month, 1);
                var endOfMonth = startOfMonth.AddMonths(1);

                myConnection = new MySqlConnection(connectionString);
                // Selects movimientos whose póliza date falls in the given month and year, leaves
                // out deleted asientos and deleted movimientos, left-joins Cuenta only to bring
                // IsNaturaleza, and sorts by póliza date and then id; month and year are ints and
                // are written straight into the SQL.
                myCommand = new MySqlCommand("SELECT DISTINCT  m.IdMovimiento,  Cuenta,  Importe,  m.Descripcion,  m.IsEliminado,  m.IsCerrado,  Poliza, m.TipoMovimiento,   c.IsNaturaleza" +
                                             "    FROM Asiento a  INNER JOIN movimiento m    ON a.IdAsiento = m.Poliza    LEFT OUTER JOIN Cuenta c   ON m.Cuenta    =c.IdCuenta" +
                                             "  WHERE a.IsEliminado =FALSE AND m.IsEliminado=FALSE and Month(a.FechaAsiento)=" + month + " and Year(a.FechaAsiento)=" + year +
                                             " ORDER BY a.FechaAsiento, m.IdMovimiento ", myConnection);

                // Opens its own connection with no transaction; the finally block closes it.
                myConnection.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(myCommand);
                DataSet ds = new DataSet();
                da.Fill(ds);

                // Guards against an empty result, in which case the list stays empty.
                if (ds.Tables != null && ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Each column is parsed into a local with a default, so a NULL or
                            // malformed value becomes 0, an empty string or false and is not
                            // treated as an error.
                            long idMovimiento = 0;
                            long idCuenta = 0;
                            decimal importe = 0;
                            string descripcion = string.Empty;
                            bool isEliminado = false;
                            long idPoliza = 0;
                            bool IsCerrado = false;
                            int TipoMovimiento = 0;
                            bool IsNaturaleza = false;

                            long.TryParse(ds.Tables[0].Rows[i]["IdMovimiento"].ToString(), out idMovimiento);
                            long.TryParse(ds.Tables[0].Rows[i]["Cuenta"].ToString(), out idCuenta);
                            decimal.TryParse(ds.Tables[0].Rows[i]["importe"].ToString(), out importe);
                            descripcion = ds.Tables[0].Rows[i]["Descripcion"].ToString();
                            if ((ds.Tables[0].Rows[i]["IsEliminado"] != null) && (ds.Tables[0].Rows[i]["IsEliminado"].ToString().Equals("1"))) isEliminado = true;
                            long.TryParse(ds.Tables[0].Rows[i]["Poliza"].ToString(), out idPoliza);

                            if ((ds.Tables[0].Rows[i]["IsCerrado"] != null) && (ds.Tables[0].Rows[i]["IsCerrado"].ToString().Equals("1"))) IsCerrado = true;
                            int.TryParse(ds.Tables[0].Rows[i]["TipoMovimiento"].ToString(), out TipoMovimiento);

                            if ((ds.Tables[0].Rows[i]["IsNaturaleza"] != null) && (ds.Tables[0].Rows[i]["IsNaturaleza"].ToString().Equals("1"))) IsNaturaleza = true;

                            // Rows without a positive id are skipped.
                            if (idMovimiento > 0)
                            {
                                Movimiento mov = new Movimiento();
                                mov.IdMovimiento = idMovimiento;
                                mov.Importe = importe;
                                mov.Descripcion = descripcion;
                                mov.IsEliminado = isEliminado;
                                mov.IsCerrado = IsCerrado;

                                // Only Cargo and Abono are mapped; any other code leaves the
                                // object's default TipoMovimiento.
                                if (((int)TypeMovimiento.Cargo) == TipoMovimiento)
                                {
                                    mov.TipoMovimiento = TypeMovimiento.Cargo;
                                }
                                else if (((int)TypeMovimiento.Abono) == TipoMovimiento)
                                {
                                    mov.TipoMovimiento = TypeMovimiento.Abono;
                                }

                                // Poliza and Cuenta are built as stubs that hold only ids, so
                                // unlike BindEntityClass no extra query is run per row.
                                if (idPoliza > 0)
                                {
                                    mov.Poliza = new Asiento();
                                    mov.Poliza.IdAsiento = idPoliza;
                                }
                                if (idCuenta > 0)
                                {
                                    mov.Cuenta = new Cuenta();
                                    mov.Cuenta.IdCuenta = idCuenta;
                                    // Naturaleza comes from the joined Cuenta column: "1" gives
                                    // Deudora, while "0", NULL or a missing Cuenta gives Acredora.
                                    mov.Cuenta.IsNaturaleza = IsNaturaleza ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora;
                                }

                                miList.Add(mov);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If the handler returns, the rows already added are kept and returned.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (myConnection != null)
                    myConnection.Close();
            }
            // The list is never null; it may be empty.
            return miList;
        }
        #endregion
    }

}
