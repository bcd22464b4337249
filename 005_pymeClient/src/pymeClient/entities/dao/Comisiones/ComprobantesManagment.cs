/*
 * Maps comprobante rows to Comprobantes objects and writes them back, building on the inherited
 * Behaviour helpers for paged selects and inserts. The select methods pass a Recursos script and
 * BindEntityClass to the inherited ToSelectAll. For each row, BindEntityClass also loads the
 * stored CFDI stream and the CFDI itself, using the EmpresaSingleton connection string rather than
 * the caller's. ToSave and ToUpdate first store a CFDI stream that has no id yet, then bind every
 * column as a parameter. Both take an optional connection and transaction, so a parent save such
 * as ConceptosGastosManagment can run them inside its own unit of work. ToDelete is a soft delete
 * routed through ToUpdate, and the two scalar queries open and close their own connection.
 */
using Com.TorriVia.Utils;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.Comisiones;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace pymeClient.entities.dao.Comisiones
{
    public class ComprobantesManagment : Behaviour<pymeClient.entities.orm.empresarial.Comisiones.Comprobantes>
    {
        #region select Por Empresa
        /// <summary>
        /// Permite obtener todos los  Comprobantes
        /// <param name="connectionString">Cadena de conexión a la BD</param>
        /// <param name="bindDataSourceProgress">Delegado para notificar el progreso de la actividad en segundo plano </param>
        /// <param name="pageSize">tamaño del lote de registros a procesar por ciclo default 200 registros</param>
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<Comprobantes> bindDataSourceProgress, long pageSize = 200)
        {
            // Wraps BindEntityClass in the delegate type the inherited overload expects, so every
            // row the script returns is mapped, with its stream and CFDI loaded, before it reaches
            // bindDataSourceProgress.
            Behaviour<Comprobantes>.BindEntity bind = new Behaviour<Comprobantes>.BindEntity(BindEntityClass);
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_select_comprobantes, bind, pageSize);
        }
        #endregion

        #region select por id
        /// <summary>
        /// Permite obtener todos los Comprobantes  por id de concepto de gasto
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la BD</param>
        /// <param name="idConceptoGasto">Id Concepto de gasto </param>
        /// <param name="pageSize">tamaño del lote de registros a procesar por ciclo default 200 registros</param>
        /// <returns></returns>
        public List<Comprobantes> ToSelectAllByIdConceptoGasto(string connectionString, long idConceptoGasto, long pageSize = 200)
        {
            // The parameter name must match the one used inside script_selectById_comprobantes.
            // ConceptosGastosManagment.BindEntityClass calls this once for every concept row it
            // maps, so each call here adds one query per concept.
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@IdConceptoGasto", idConceptoGasto));
            return ToSelectAll(connectionString, Recursos.script_selectById_comprobantes, BindEntityClass, pageSize, param.ToArray<MySqlParameter>());
        }


        public List<Comprobantes> ToSelectAllByIdComision(string connectionString, long idComision, long pageSize = 200)
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@IdComision", idComision));
            return ToSelectAll(connectionString, Recursos.script_selectById_Comision_comprobantes, BindEntityClass, pageSize, param.ToArray<MySqlParameter>());
        }
        public List<Comprobantes> ToSelectAllByIdComisionGenerales(string connectionString, long idComision, long pageSize = 200)
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@IdComision", idComision));
            return ToSelectAll(connectionString, Recursos.script_selectById_Comision_comprobantesGenerales, BindEntityClass, pageSize, param.ToArray<MySqlParameter>());
        }

        /// <summary>
        /// Obtiene la suma del total Comprobado
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la BD</param>
        /// <param name="idCfdi">identificador del cfdi</param>
        /// <returns></returns>
        public decimal SumTotalComprobadoByIdCfdi(string connectionString, long idCfdi)
        {
            // Starts at 0 and is only replaced by a successful parse. If HandleKernelException
            // returns instead of throwing, the caller gets this 0, the same value it would get for
            // a sum that does not parse.
            decimal totalComprobado = 0;
            MySqlCommand mySqlCommand = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                // The connection is opened before the command is built. The finally block closes
                // it on both the success and the failure path.
                conn.Open();
                mySqlCommand = new MySqlCommand(Recursos.script_SUM_VIAT_totalcomprobado_idcfdi, conn);
                mySqlCommand.Parameters.AddWithValue("@IdCfdi", idCfdi);
                object returnValue = mySqlCommand.ExecuteScalar();
                // Parsing the text form accepts whatever numeric type the driver returns for the
                // scalar; for example, a returned 350.75 becomes 350.75m. Text that fails to parse
                // leaves totalComprobado at 0.
                Decimal.TryParse(returnValue.ToString(), out totalComprobado);

            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();

            }

            return totalComprobado;
        }


        /// <summary>
        /// Cuenta los ocmprobantes asociados a una comision
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la BD</param>
        /// <param name="idComision">Identificador de la combision</param>
        /// <returns></returns>
        public int CountComprobantesByIdComision(string connectionString, long idComision)
        {
            // Same scalar pattern as SumTotalComprobadoByIdCfdi, but using Int32.TryParse. A count
            // of 12 comes back as 12, while text that does not parse or does not fit an Int32
            // yields 0.
            int cantidad = 0;
            MySqlCommand mySqlCommand = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                mySqlCommand = new MySqlCommand(Recursos.script_select_count_comprobantes, conn);
                mySqlCommand.Parameters.AddWithValue("@IdComision", idComision);
                // The connection is opened only after the command and its parameter are set up,
                // just before ExecuteScalar. The finally block closes it whether or not the query
                // throws.
                conn.Open();
                object returnValue = mySqlCommand.ExecuteScalar();
                Int32.TryParse(returnValue.ToString(), out cantidad);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return cantidad;
        }
        #endregion

        #region Métodos para tratar la entidad entre BD
        /// <summary>
        /// Permite armar un objeto entityClass en base a los valores del <see cref="System.Data.DataRow"/>
        /// <param name="row">Fila de un datatable</param>
        /// </summary>
        public override Comprobantes BindEntityClass(DataRow row)
        {
            pymeClient.entities.orm.empresarial.Comisiones.Comprobantes entityClass = new pymeClient.entities.orm.empresarial.Comisiones.Comprobantes();
            long temp = 0; DateTime dateTemp = DateTime.Now; decimal temDecimal = 0;

            // Each column is read through its text form and assigned only when parsing succeeds. A
            // DBNull or malformed value therefore leaves the property as the new object was
            // constructed instead of throwing.
            if (long.TryParse(row["IdComprobante"].ToString(), out temp))
                entityClass.IdComprobante =   temp;
            if (long.TryParse(row["IdConceptoGasto"].ToString(), out temp))
            {
                entityClass.IdConceptoGasto =   temp;
            }
            // The row holds only a stream id. It is resolved into an object through
            // StreamManagement.ToSelectDesconectadoByIdStream once per row with a parseable id, so
            // mapping 200 rows makes up to 200 such calls, plus up to 200 CFDI lookups at the
            // IdCfdi step.
            if (long.TryParse(row["CfdiStream"].ToString(), out temp))
                entityClass.CfdiStream =   new global::entities.dao.essentials.StreamManagement().ToSelectDesconectadoByIdStream(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), temp);
            // Flags are set only when the text is exactly "1". Any other value, such as "0" or
            // "True", leaves the property as constructed.
            if (row["IsEliminado"].ToString().Equals("1"))
                entityClass.IsEliminado =   true;
            if (row["IsValidado"].ToString().Equals("1"))
                entityClass.IsValidado =   true;
            if (long.TryParse(row["UsuarioRegistro"].ToString(), out temp))
                entityClass.UsuarioRegistro =   temp;
            // DateTime.TryParse reads the column text using the current culture. A date that fails
            // to parse leaves FechaRegistro unassigned here, and the same applies to the other two
            // dates.
            if (DateTime.TryParse(row["FechaRegistro"].ToString(), out dateTemp))
                entityClass.FechaRegistro =   dateTemp;
            if (long.TryParse(row["UsuarioModifico"].ToString(), out temp))
                entityClass.UsuarioModifico =   temp;
            if (DateTime.TryParse(row["FechaModificacion"].ToString(), out dateTemp))
                entityClass.FechaModificacion =   dateTemp;
            if (long.TryParse(row["UsuarioValido"].ToString(), out temp))
                entityClass.UsuarioValido =   temp;
            if (DateTime.TryParse(row["FechaValido"].ToString(), out dateTemp))
                entityClass.FechaValido =   dateTemp;
            if (decimal.TryParse(row["TotalComprobado"].ToString(), out temDecimal))
                entityClass.TotalComprobado =   temDecimal;
            if (long.TryParse(row["IdComision"].ToString(), out temp))
                entityClass.IdComision =   temp;
            // Assigned without a check. DBNull's ToString returns a non-null string, so
            // Observaciones is never null after binding.
            entityClass.Observaciones =   row["Observaciones"].ToString();
            // Setting IdCfdi also loads the full Cfdi through CfdManagment.ToSelectById, with the
            // EmpresaSingleton connection string. Note that ToUpdate writes the IdCfdi property,
            // while ToSave writes Cfdi.IdCfdi.
            if (long.TryParse(row["IdCfdi"].ToString(), out temp))
            {
                entityClass.IdCfdi = temp;
                pymeClient.entities.dao.empresarial.facturacion.CfdManagment cfdManagment = new pymeClient.entities.dao.empresarial.facturacion.CfdManagment();
                entityClass.Cfdi = cfdManagment.ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), entityClass.IdCfdi);
            }
            if (row["AplicaComprobacion"].ToString().Equals("1"))
                entityClass.AplicaComprobacion = true;
            return entityClass;
        }
        #endregion

        /// <summary>
        /// Permite eliminar una entidad en la base de datos
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la BD</param>
        /// <param name="comprobantes">objeto<see cref="pymeClient.entities.orm.empresarial.Comisiones.Comprobantes"/></param>
        public bool ToDelete(string connectionString, pymeClient.entities.orm.empresarial.Comisiones.Comprobantes comprobantes)
        {
            comprobantes.IsEliminado = true;
            // Counts concepts that are not deleted and have TotalComprobado above 0; any such
            // concept blocks the delete. Example: one deleted concept of 50 and one active concept
            // of 0 count 0, so the delete proceeds. An active concept of 10 counts 1, and
            // CodeException BK_12_VIAT_001 is thrown.
            int countConceptos = comprobantes.Conceptos.Where(e => e.IsEliminado == false && e.TotalComprobado > 0).Count();

            if (countConceptos > 0)
                throw new CodeException("BK_12_VIAT_001", string.Format(Resources.BK_12_VIAT_001, comprobantes.ToString()));

            // A delete is an update of the same row with IsEliminado true. Since no connection is
            // passed, ToUpdate opens and commits its own.
            return ToUpdate(connectionString, comprobantes);
        }

        /// <summary>
        ///  Permite actualizar una entidad en la base de datos
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la BD</param>
        /// <param name="comprobantes">objeto <see cref="pymeClient.entities.orm.empresarial.Comisiones.Comprobantes"/> </param>
        public bool ToUpdate(string connectionString, pymeClient.entities.orm.empresarial.Comisiones.Comprobantes comprobantes, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand mySqlCommand = null; MySqlConnection conn = null; MySqlTransaction trans = null;
            bool updateResponse = false;
            try
            {
                // A connection passed in is used as is and must already be open, because
                // BeginTransaction and Prepare run on it without opening it. Only a connection
                // created here gets the connector's Allow User Variables option appended and is
                // opened by this method.
                conn = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                if (connection == null)
                    conn.Open();
                // A caller's transaction is reused and left for the caller to commit. Otherwise
                // this method begins its own transaction and commits or rolls it back.
                trans = transaction ?? conn.BeginTransaction();
                mySqlCommand = new MySqlCommand(Recursos.script_update_comprobantes, conn);
                mySqlCommand.Parameters.AddWithValue("@IdComprobante", comprobantes.IdComprobante);
                // An IdConceptoGasto of 0 is stored as a database NULL rather than 0.
                mySqlCommand.Parameters.AddWithValue("@IdConceptoGasto", (comprobantes.IdConceptoGasto == 0) ? (long?)null : comprobantes.IdConceptoGasto);
                // A stream with no positive id is inserted first, on the same connection and
                // transaction. Its new id is written back to the object before @CfdiStream is
                // bound, so the row points at the stream saved in this same unit of work.
                if (comprobantes.CfdiStream.IdStream <= 0)
                    comprobantes.CfdiStream.IdStream = new global::entities.dao.essentials.StreamManagement().ToSaveSQL(connectionString, comprobantes.CfdiStream, conn, trans);
                mySqlCommand.Parameters.AddWithValue("@CfdiStream", comprobantes.CfdiStream.IdStream);
                mySqlCommand.Parameters.AddWithValue("@IsEliminado", comprobantes.IsEliminado);
                mySqlCommand.Parameters.AddWithValue("@IsValidado", comprobantes.IsValidado);
                mySqlCommand.Parameters.AddWithValue("@UsuarioRegistro", comprobantes.UsuarioRegistro);
                mySqlCommand.Parameters.AddWithValue("@FechaRegistro", comprobantes.FechaRegistro);
                mySqlCommand.Parameters.AddWithValue("@UsuarioModifico", comprobantes.UsuarioModifico);
                mySqlCommand.Parameters.AddWithValue("@FechaModificacion", comprobantes.FechaModificacion);
                mySqlCommand.Parameters.AddWithValue("@UsuarioValido", comprobantes.UsuarioValido);
                mySqlCommand.Parameters.AddWithValue("@FechaValido", comprobantes.FechaValido);
                mySqlCommand.Parameters.AddWithValue("@TotalComprobado", comprobantes.TotalComprobado);
                mySqlCommand.Parameters.AddWithValue("@IdComision", comprobantes.IdComision);
                mySqlCommand.Parameters.AddWithValue("@Observaciones", comprobantes.Observaciones);
                mySqlCommand.Parameters.AddWithValue("@IdCfdi", comprobantes.IdCfdi);
                mySqlCommand.Parameters.AddWithValue("@AplicaComprobacion", comprobantes.AplicaComprobacion);

                mySqlCommand.Prepare();
                updateResponse = mySqlCommand.ExecuteNonQuery() > 0;

                if (transaction == null && trans != null)
                    trans.Commit();
                updateResponse = true;
            }
            catch (Exception ex)
            {
                // Rollback and error reporting happen only for a transaction this method owns;
                // with a caller transaction the exception is passed on to the caller.
                if (transaction != null)
                    throw;
                if (transaction == null && trans != null)
                {
                    trans.Rollback();
                    ExceptionUtilKernel.HandleKernelException(ex);
                }
            }
            finally
            {
                // Only a connection created here is closed. A caller's connection stays open for
                // the caller's remaining steps.
                if (connection == null && conn != null)
                    conn.Close();
            }
            return updateResponse;
        }

        /// <summary>
        ///  Permite guardar una entidad en la base de datos
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la BD</param>
        /// <param name="entityClass">objeto <see cref="pymeClient.entities.orm.empresarial.Comisiones.Comprobantes"/> </param>
        public long ToSave(string connectionString, pymeClient.entities.orm.empresarial.Comisiones.Comprobantes entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Builds the insert parameters without @IdComprobante. The inherited ToSave runs
            // script_insert_comprobantes, and its result becomes IdComprobante, which
            // ConceptosGastosManagment.ToSaveComprobantes later checks to choose update over
            // insert.
            List<MySqlParameter> listaParametros = new List<MySqlParameter>();
            listaParametros.Add(new MySqlParameter("@IdConceptoGasto", (entityClass.IdConceptoGasto == 0) ? (long?)null : entityClass.IdConceptoGasto));
            // A present stream with IdStream 0 is stored first, through the connection and
            // transaction given, which may be null when the caller passes none. A null CfdiStream
            // binds @CfdiStream as NULL.
            if (entityClass.CfdiStream != null && entityClass.CfdiStream.IdStream == 0)
                entityClass.CfdiStream.IdStream = new global::entities.dao.essentials.StreamManagement().ToSaveSQL(connectionString, entityClass.CfdiStream, connection, transaction);
            listaParametros.Add(new MySqlParameter("@CfdiStream", (entityClass.CfdiStream == null) ? (long?)null : entityClass.CfdiStream.IdStream));
            listaParametros.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));
            listaParametros.Add(new MySqlParameter("@IsValidado", entityClass.IsValidado));
            listaParametros.Add(new MySqlParameter("@UsuarioRegistro", entityClass.UsuarioRegistro));
            listaParametros.Add(new MySqlParameter("@FechaRegistro", entityClass.FechaRegistro));
            listaParametros.Add(new MySqlParameter("@UsuarioModifico", entityClass.UsuarioModifico));
            listaParametros.Add(new MySqlParameter("@FechaModificacion", entityClass.FechaModificacion));
            listaParametros.Add(new MySqlParameter("@UsuarioValido", entityClass.UsuarioValido));
            listaParametros.Add(new MySqlParameter("@FechaValido", entityClass.FechaValido));
            listaParametros.Add(new MySqlParameter("@TotalComprobado", entityClass.TotalComprobado));
            listaParametros.Add(new MySqlParameter("@IdComision", entityClass.IdComision));
            listaParametros.Add(new MySqlParameter("@Observaciones", entityClass.Observaciones));
            // The CFDI id is taken from the Cfdi object rather than the IdCfdi property that
            // ToUpdate binds. A null Cfdi stores NULL.
            listaParametros.Add(new MySqlParameter("@IdCfdi", (entityClass.Cfdi == null) ? (long?)null : entityClass.Cfdi.IdCfdi));
            listaParametros.Add(new MySqlParameter("@AplicaComprobacion", entityClass.AplicaComprobacion));

            entityClass.IdComprobante = ToSave(connectionString, entityClass, Recursos.script_insert_comprobantes, listaParametros.ToArray(), connection, transaction);
            return entityClass.IdComprobante;

        }
    }
}
