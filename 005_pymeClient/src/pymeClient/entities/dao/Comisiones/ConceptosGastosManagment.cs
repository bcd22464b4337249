/*
 * Loads and stores the expense concepts of a comisión, each of which carries a list of
 * comprobantes handled through ComprobantesManagment. BindEntityClass builds the whole graph per
 * row: it fetches the concept's comprobantes, which in turn fetch their stream and CFDI, and its
 * CatGasto, all through the EmpresaSingleton connection string. ToSave and ToUpdate recompute
 * IsComprobado from CheckComprobantesValidados and write the concept row. They then pass their
 * connection and transaction to ToSaveComprobantes, so each child is inserted or updated in the
 * same unit of work. ToDelete is a soft delete through ToUpdate, and GeneraCopia builds new
 * concept objects from an existing list.
 */
using Com.TorriVia.Utils;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using pymeClientPerformance.utilsStandalone;
using pymeClient.entities.orm.empresarial.Comisiones;

namespace pymeClient.entities.dao.Comisiones
{
    public class ConceptosGastosManagment : Behaviour<pymeClient.entities.orm.empresarial.Comisiones.ConceptosGastos>
    {
        #region select Por Empresa
        /// <summary>
        /// Permite obtener todos los  ConceptosGastos
        /// <param name="connectionString">Cadena de conexión a la BD</param>
        /// <param name="bindDataSourceProgress">Delegado para notificar el progreso de la actividad en segundo plano </param>
        /// <param name="pageSize">tamaño del lote de registros a procesar por ciclo default 200 registros</param>
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<ConceptosGastos> bindDataSourceProgress, long pageSize = 200)
        {
            // BindEntityClass is the row mapper, so every concept passed to bindDataSourceProgress
            // already has its comprobantes and CatGasto loaded.
            Behaviour<ConceptosGastos>.BindEntity bind = new Behaviour<ConceptosGastos>.BindEntity(BindEntityClass);
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_select_conseptoGastos, bind, pageSize);
        }
        #endregion

        #region Select por id
        /// <summary>
        /// Permite obtener un objeto ConceptosGastos en base a su id en la BD
        /// <param name="connectionString">Cadena de conexión a la BD</param>
        /// <param name="id">identificador de la tabla</param>
        /// </summary>
        public ConceptosGastos ToSelectById(string connectionString, long id)
        {
            return ToSelectById(connectionString, Recursos.script_selectByIdConseptosGastos, id, BindEntityClass);
        }


        /// <summary>
        /// Permite obtener la lista de ConceptosGastos en base al id de su comisión
        /// </summary>
        public void ToSelectAllByIdComision(string connectionString, BindEnumerable<ConceptosGastos> bindDataSourceProgress, long idComision, long pageSize = 200)
        {
            // Callback form of the query by comisión. The list-returning overload further down
            // runs the same script with the same @IdComision parameter.
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@IdComision", idComision));
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectById_conceptoGastos, BindEntityClass, pageSize, param.ToArray<MySqlParameter>());
        }
        #endregion

        /// <summary>
        /// Permite eliminar una entidad en la base de datos
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la BD</param>
        /// <param name="conceptosGastos">objeto <see cref="pymeClient.entities.orm.empresarial.Comisiones.ConceptosGastos"/></param>
        public bool ToDelete(string connectionString, pymeClient.entities.orm.empresarial.Comisiones.ConceptosGastos conceptosGastos)
        {
            // Unlike ComprobantesManagment.ToDelete, there is no guard on proven amounts here. The
            // flag is set first so that ToUpdate writes it, and ToUpdate also re-saves every
            // comprobante in the list with the flags each one carries.
            conceptosGastos.IsEliminado = true;
            return ToUpdate(connectionString, conceptosGastos);
        }

        /// <summary>
        ///  Permite actualizar una entidad en la base de datos
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la BD</param>
        /// <param name="conceptosGastos">objeto <see cref="pymeClient.entities.orm.empresarial.Comisiones.ConceptosGastos"/> </param>
        public bool ToUpdate(string connectionString, pymeClient.entities.orm.empresarial.Comisiones.ConceptosGastos conceptosGastos, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlCommand mySqlCommand = null; MySqlConnection conn = null;
            MySqlTransaction trans = null;
            bool updateResponse = false;
            try
            {
                // Recomputed before binding, so the value read from the row is replaced by what
                // CheckComprobantesValidados reports for the current Comprobantes list.
                conceptosGastos.IsComprobado = conceptosGastos.CheckComprobantesValidados();
                // As in ComprobantesManagment.ToUpdate, only a connection created here gets Allow
                // User Variables and is opened below. A caller's connection must arrive already
                // open.
                conn = connection ?? new MySqlConnection(connectionString + "; Allow User Variables=True;");
                mySqlCommand = new MySqlCommand(Recursos.script_update_ConceptosGastos, conn);
                mySqlCommand.Parameters.AddWithValue("@IdConceptoGasto", conceptosGastos.IdConceptoGasto);
                // The update binds the IdCatGasto property, whereas ToSave takes the value from
                // CatGasto.IdCatGastos.
                mySqlCommand.Parameters.AddWithValue("@IdCatGasto", conceptosGastos.IdCatGasto);
                mySqlCommand.Parameters.AddWithValue("@IdComision", conceptosGastos.IdComision);
                mySqlCommand.Parameters.AddWithValue("@TotalOtorgado", conceptosGastos.TotalOtorgado);
                mySqlCommand.Parameters.AddWithValue("@NumeroDias", conceptosGastos.NumeroDias);
                mySqlCommand.Parameters.AddWithValue("@CuotaDiaria", conceptosGastos.CuotaDiaria);

                mySqlCommand.Parameters.AddWithValue("@IsComprobado", conceptosGastos.IsComprobado);
                mySqlCommand.Parameters.AddWithValue("@IsEliminado", conceptosGastos.IsEliminado);
                mySqlCommand.Parameters.AddWithValue("@UsuarioRegistro", conceptosGastos.UsuarioRegistro);
                mySqlCommand.Parameters.AddWithValue("@FechaRegistro", conceptosGastos.FechaRegistro);
                mySqlCommand.Parameters.AddWithValue("@UsuarioModifico", conceptosGastos.UsuarioModifico);
                mySqlCommand.Parameters.AddWithValue("@UltimaModificacion", conceptosGastos.UltimaModificacion);
                mySqlCommand.Parameters.AddWithValue("@Observaciones", conceptosGastos.Observaciones);
                mySqlCommand.Parameters.AddWithValue("@Descripcion", conceptosGastos.Descripcion);
                if (connection == null)
                    conn.Open();
                // Prepare and BeginTransaction both need an open connection, which is why they
                // come after the Open above.
                mySqlCommand.Prepare();
                trans = transaction ?? conn.BeginTransaction();
                updateResponse = mySqlCommand.ExecuteNonQuery() > 0;
                // Children are saved on the same connection and transaction after the concept row.
                // ComprobantesManagment.ToUpdate rethrows when given a transaction, so a failing
                // child update reaches the catch below. When this method owns the transaction,
                // that also rolls back the concept update.
                ToSaveComprobantes(connectionString, conceptosGastos, conn, trans);

                if (transaction == null && trans != null)
                    trans.Commit();
            }
            catch (Exception ex)
            {
                // With a caller transaction the exception is passed on; the caller decides
                // what to roll back.
                if (transaction != null)
                    throw;
                // Reset because the concept row may already have been updated before a child save
                // failed and the whole transaction was rolled back.
                updateResponse = false;
                if (transaction == null && trans != null)
                {
                    trans.Rollback();
                }
                ExceptionUtilKernel.HandleKernelException(ex);
            }
            finally
            {
                if (connection == null && conn != null)
                    conn.Close();
            }
            return updateResponse;
        }


        /// <summary>
        /// Permite obtener la lista de ConceptosGastos en base al id de su comisión
        /// </summary>
        public List<ConceptosGastos> ToSelectAllByIdComision(string connectionString, long idComision, long pageSize = 200)
        {
            // List form of the query above: the inherited ToSelectAll gathers every mapped concept
            // into one list instead of passing rows to a callback.
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@IdComision", idComision));
            return ToSelectAll(connectionString, Recursos.script_selectById_conceptoGastos, BindEntityClass, pageSize, param.ToArray<MySqlParameter>());
        }

        #region Métodos para tratar la entidad entre BD
        /// <summary>
        /// Permite armar un objeto entityClass en base a los valores del <see cref="System.Data.DataRow"/>
        /// <param name="row">Fila de un datatable</param>
        /// </summary>
        public override ConceptosGastos BindEntityClass(DataRow row)
        {
            pymeClient.entities.orm.empresarial.Comisiones.ConceptosGastos entityClass = new pymeClient.entities.orm.empresarial.Comisiones.ConceptosGastos();
            long temp = 0; DateTime dateTemp = DateTime.Now; decimal temDecimal = 0;

            // Every concept row triggers its own child query, and every comprobante then resolves
            // its stream and CFDI. For example, 3 concepts with 4 comprobantes each cost 3
            // comprobante queries, up to 12 stream and 12 CFDI lookups, and 3 CatGasto lookups.
            if (long.TryParse(row["IdConceptoGasto"].ToString(), out temp))
            {
                entityClass.IdConceptoGasto = temp;
                entityClass.Comprobantes = new List<Comprobantes>();
                entityClass.Comprobantes = new ComprobantesManagment().ToSelectAllByIdConceptoGasto(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), temp);
            }
            if (long.TryParse(row["IdCatGasto"].ToString(), out temp))
            {
                entityClass.IdCatGasto = temp;
                CatGastosManagment dao = new CatGastosManagment();
                entityClass.CatGasto = dao.ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), temp);
            }
            if (long.TryParse(row["IdComision"].ToString(), out temp))
                entityClass.IdComision = temp;
            if (decimal.TryParse(row["TotalOtorgado"].ToString(), out temDecimal))
                entityClass.TotalOtorgado = temDecimal;
            if (decimal.TryParse(row["NumeroDias"].ToString(), out temDecimal))
                entityClass.NumeroDias = temDecimal;
            if (decimal.TryParse(row["CuotaDiaria"].ToString(), out temDecimal))
                entityClass.CuotaDiaria = temDecimal;
            // Flags become true only for the text "1". Anything else leaves them as constructed,
            // and ToUpdate and ToSave later recompute IsComprobado anyway.
            if (row["IsComprobado"].ToString().Equals("1"))
                entityClass.IsComprobado = true;
            if (row["IsEliminado"].ToString().Equals("1"))
                entityClass.IsEliminado = true;
            if (long.TryParse(row["UsuarioRegistro"].ToString(), out temp))
                entityClass.UsuarioRegistro = temp;
            if (DateTime.TryParse(row["FechaRegistro"].ToString(), out dateTemp))
                entityClass.FechaRegistro = dateTemp;
            if (long.TryParse(row["UsuarioModifico"].ToString(), out temp))
                entityClass.UsuarioModifico = temp;
            if (DateTime.TryParse(row["UltimaModificacion"].ToString(), out dateTemp))
                entityClass.UltimaModificacion = dateTemp;
            entityClass.Observaciones = row["Observaciones"].ToString();
            entityClass.Descripcion = row["Descripcion"].ToString();
            return entityClass;
        }
        #endregion

        #region Guardar datos
        /// <summary>
        /// Permite guardar una entidad en la base de datos
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la BD</param>
        /// <param name="entityClass">objeto <see cref="pymeClient.entities.orm.empresarial.Comisiones.ConceptosGastos"/> </param>
        public long ToSave(string connectionString, pymeClient.entities.orm.empresarial.Comisiones.ConceptosGastos entityClass, MySqlConnection connection, MySqlTransaction transaction)
        {
            // Derived before the insert, as in ToUpdate. Here connection and transaction have no
            // defaults and are passed unchanged to both the base insert and ToSaveComprobantes.
            entityClass.IsComprobado = entityClass.CheckComprobantesValidados();
            long id = 0;
            List<MySqlParameter> param = new List<MySqlParameter>();
            // A missing CatGasto inserts IdCatGasto 0. The IdCatGasto property itself is not read
            // on this path.
            param.Add(new MySqlParameter("@IdCatGasto", (entityClass.CatGasto != null) ? entityClass.CatGasto.IdCatGastos : 0));
            param.Add(new MySqlParameter("@IdComision", entityClass.IdComision));
            param.Add(new MySqlParameter("@TotalOtorgado", entityClass.TotalOtorgado));
            param.Add(new MySqlParameter("@NumeroDias", entityClass.NumeroDias));
            param.Add(new MySqlParameter("@CuotaDiaria", entityClass.CuotaDiaria));

            param.Add(new MySqlParameter("@IsComprobado", entityClass.IsComprobado));
            param.Add(new MySqlParameter("@IsEliminado", entityClass.IsEliminado));
            param.Add(new MySqlParameter("@UsuarioRegistro", entityClass.UsuarioRegistro));
            param.Add(new MySqlParameter("@FechaRegistro", entityClass.FechaRegistro));
            param.Add(new MySqlParameter("@UsuarioModifico", entityClass.UsuarioModifico));
            param.Add(new MySqlParameter("@UltimaModificacion", entityClass.UltimaModificacion));
            param.Add(new MySqlParameter("@Observaciones", entityClass.Observaciones));
            param.Add(new MySqlParameter("@Descripcion", entityClass.Descripcion));
            // The inherited ToSave returns the new id. Comprobantes are saved only when that id is
            // positive, so an id of 0 or below skips the children.
            id = base.ToSave(connectionString, entityClass, Recursos.script_insert_conceptosGastos, param.ToArray(), connection, transaction);
            if (id > 0)
                ToSaveComprobantes(connectionString, entityClass, connection, transaction);
            return id;
        }
        #endregion
        /// <summary>
        /// Decides per comprobante by its id. An id of 0 means the comprobante was never stored, so
        /// it is inserted, and ComprobantesManagment.ToSave writes the new id back; any other id is
        /// updated. Saving the same concept twice therefore inserts a new comprobante the first
        /// time and updates it the second time. Comprobantes must not be null, because the foreach
        /// would throw.
        /// </summary>
        private void ToSaveComprobantes(string connectionString, pymeClient.entities.orm.empresarial.Comisiones.ConceptosGastos entityClass, MySqlConnection connection, MySqlTransaction transaction)
        {
            ComprobantesManagment comprobantesManagment = new ComprobantesManagment();
            foreach (var item in entityClass.Comprobantes)
            {
                if (item.IdComprobante == 0)
                    comprobantesManagment.ToSave(connectionString, item, connection, transaction);
                else
                    comprobantesManagment.ToUpdate(connectionString, item, connection, transaction);
            }
        }


        /// <summary>
        /// Permite crear y copia de la lista original para evitar cambios en la lista original por modificaciones
        /// </summary>
        /// <param name="listaOriginal"></param>
        /// <returns></returns>
        public List<ConceptosGastos> GeneraCopia(List<ConceptosGastos> listaOriginal)
        {
            // Builds one new ConceptosGastos per source item, in the same order, assigning each
            // listed property from the item. CatGasto and Comprobantes are assigned as they are,
            // not rebuilt. An empty source yields an empty list, and a null listaOriginal throws
            // when the foreach starts.
            List<ConceptosGastos> listaCopia = new List<ConceptosGastos>();
            pymeClient.entities.orm.empresarial.Comisiones.ConceptosGastos copia = new ConceptosGastos();
            foreach (ConceptosGastos item in listaOriginal)
            {
                copia = new ConceptosGastos();
                copia.CatGasto = item.CatGasto;
                copia.Comprobantes = item.Comprobantes;
                copia.CuotaDiaria = item.CuotaDiaria;
                copia.Descripcion = item.Descripcion;
                copia.FechaRegistro = item.FechaRegistro;
                copia.IdCatGasto = item.IdCatGasto;
                copia.IdComision = item.IdComision;
                copia.IdConceptoGasto = item.IdConceptoGasto;
                copia.IsComprobado = item.IsComprobado;
                copia.IsEliminado = item.IsEliminado;
                copia.IsSeleccionado = item.IsSeleccionado;
                copia.NumeroDias = item.NumeroDias;
                copia.Observaciones = item.Observaciones;
                copia.TotalOtorgado = item.TotalOtorgado;
                copia.UltimaModificacion = item.UltimaModificacion;
                copia.UsuarioModifico = item.UsuarioModifico;
                copia.UsuarioRegistro = item.UsuarioRegistro;
                listaCopia.Add(copia);
            }
            return listaCopia;
        }

    }
}
