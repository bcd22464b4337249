/*
 * Reads and writes BitacoraArchivo rows in MySQL through the Behaviour<BitacoraArchivo> base, with
 * SQL text taken from Recursos. Inserts and updates build parameters from the entity and run
 * either inside a connection and transaction the caller passes or on ones they open, commit and
 * close themselves. Reads pass filter parameters to the base ToSelectAll or ToSelectById together
 * with BindEntityClass, which maps each DataRow and, for qualifying rows, also loads its history
 * entries through historicoBitacoraArchivoManagment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using entities.orm;
using entities.orm.empresarial;
using brateVex.utils;

using pymeClient.entities.orm.empresarial.OrdenesCompra;
using MySql.Data.MySqlClient;


namespace pymeClient.entities.dao.OrdenesCompra
{    
    public class BitacoraArchivoManagment : Behaviour<BitacoraArchivo>
    {
        #region Propiedades Públicas
        public bool LoadBitacora;
        #endregion

        #region Constructor
        public BitacoraArchivoManagment()
        {
            LoadBitacora = true;            
        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Inserts entityClass, stores the id returned by base.ToSave in IdBitacoraArchivo and
        /// returns it. A caller's connection is neither opened nor closed here and a caller's
        /// transaction is neither committed nor rolled back, so the insert can be grouped with
        /// other writes.
        /// </summary>
        public long ToSave(string connectionString, BitacoraArchivo entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection _connection = null;
            MySqlTransaction _trans = null;

            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);

                // Only a connection created here is opened; a connection passed in must already be
                // open.
                if (connection == null)
                    _connection.Open();

                // Without a caller transaction one is begun on _connection, even when that
                // connection came from the caller.
                _trans = transaction ?? _connection.BeginTransaction();


                // Names must match the placeholders in script_insert_bitacora_archivo;
                // IdBitacoraArchivo is not sent because the id comes back from base.ToSave.
                MySqlParameter[] parametros = new MySqlParameter[]{
				    new MySqlParameter("@IdOrdenCompra", entityClass.IdOrdenCompra) 
				    ,new MySqlParameter("@Oc", entityClass.Oc) 
				    ,new MySqlParameter("@nRecepcion", entityClass.nRecepcion) 
				    ,new MySqlParameter("@UbicacionArchivoOrigen", entityClass.UbicacionArchivoOrigen) 
				    ,new MySqlParameter("@FechaRegistro", entityClass.FechaRegistro) 
				    ,new MySqlParameter("@IdUsuarioRegistro", entityClass.IdUsuarioRegistro) 
				    ,new MySqlParameter("@isCapturada", entityClass.isCapturada) 
                    ,new MySqlParameter("@NombreUsuarioRegistroArchivo", entityClass.NombreUsuarioRegistroArchivo) 
			    };

                entityClass.IdBitacoraArchivo = base.ToSave(connectionString, entityClass, Recursos.script_insert_bitacora_archivo, parametros, _connection, _trans);


                // Commits only a transaction this method began; a caller's transaction stays open
                // for the caller to finish.
                if (transaction == null && _trans != null)
                    _trans.Commit();


            }
            catch (Exception ex)
            {

                // Rolls back only its own transaction, then rethrows with the original stack,
                // leaving a caller's transaction for the caller to roll back.
                if (transaction == null && _trans != null)
                    _trans.Rollback();

                throw;
            }
            finally
            {
                // Closes only a connection created here, on success and failure alike.
                if (connection == null && _connection != null)
                    _connection.Close();
            }

            return entityClass.IdBitacoraArchivo;
        }

        /// <summary>
        /// Runs script_update_bitacora_archivo with every field including IdBitacoraArchivo.
        /// Returns true only after committing its own transaction; with a caller transaction it
        /// returns false even when the update ran, and failures throw instead of returning false.
        /// </summary>
        public bool ToUpdateBitacoraArchivo(string connectionString, BitacoraArchivo entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            bool resultado = false;
            MySqlConnection _connection = null;
            MySqlTransaction _trans = null;
            MySqlCommand cmd = null;

            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);

                if (connection == null)
                    _connection.Open();

                _trans = transaction ?? _connection.BeginTransaction();


                MySqlParameter[] parametros = new MySqlParameter[]{
				    new MySqlParameter("@IdBitacoraArchivo", entityClass.IdBitacoraArchivo)
				    ,new MySqlParameter("@IdOrdenCompra", entityClass.IdOrdenCompra) 
				    ,new MySqlParameter("@Oc", entityClass.Oc) 
				    ,new MySqlParameter("@nRecepcion", entityClass.nRecepcion) 
				    ,new MySqlParameter("@UbicacionArchivoOrigen", entityClass.UbicacionArchivoOrigen) 
				    ,new MySqlParameter("@FechaRegistro", entityClass.FechaRegistro) 
				    ,new MySqlParameter("@IdUsuarioRegistro", entityClass.IdUsuarioRegistro) 
				    ,new MySqlParameter("@isCapturada", entityClass.isCapturada) 
                    ,new MySqlParameter("@NombreUsuarioRegistroArchivo", entityClass.NombreUsuarioRegistroArchivo) 
			    };

                cmd = new MySqlCommand(Recursos.script_update_bitacora_archivo, _connection, _trans);
                cmd.Parameters.AddRange(parametros);
                cmd.Prepare();
                // The affected-row count is discarded, so an update that matches no row still
                // counts as success.
                cmd.ExecuteNonQuery();

                if (transaction == null && _trans != null)
                {
                    _trans.Commit();
                    resultado = true;
                }


            }
            catch (Exception ex)
            {

                if (transaction == null && _trans != null)
                    _trans.Rollback();

                throw;
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }

            return resultado;
        }


        public List<BitacoraArchivo> ToSelectAllByIdBitacora(string connectionString, long IdBitacoraArchivo ,long pageSize = 200)
        {
            var parametros = new List<MySqlParameter>();
            parametros.Add(new MySqlParameter("@IdBitacoraArchivo", IdBitacoraArchivo));
            return ToSelectAll(connectionString, Recursos.script_selectByIdBitacora_BitacoraArchivo, BindEntityClass, pageSize, parametros.ToArray());
        }

        public List<BitacoraArchivo> ToSelectAllByOcBitacora(string connectionString, long idOrdenCompra, string oc, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var parametros = new List<MySqlParameter>();
            parametros.Add(new MySqlParameter("@IdOrdenCompra", idOrdenCompra));
            parametros.Add(new MySqlParameter("@Oc", oc));
            return ToSelectAll(connectionString, Recursos.SelectBitacoraArchivoByOcAndIdOrdenCompra, BindEntityClass, pageSize, parametros.ToArray(), connection, transaction);
        }
                
        public BitacoraArchivo ToSelectByIdBitacoraArchivo(string connectionString, long id)
        {
            return this.ToSelectById(connectionString, Recursos.script_selectByIdBitacora_BitacoraArchivo, id, BindEntityClass);
        }

        /// <summary>
        /// Returns nothing; results reach bindDataSourceProgress through the base ToSelectAll
        /// overload that takes it.
        /// </summary>
        public void ToSelectAllBitacoraArchivo(string connectionString, brateVex.utils.CustomizeTool.BindEnumerable<BitacoraArchivo> bindDataSourceProgress, long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_Bitacora_archivo, BindEntityClass, pageSize);
        }

        #endregion


        /// <summary>
        /// Same script as ToSelectAllBitacoraArchivo, but with no filter parameters and returning a
        /// list; named arguments skip the parameter array.
        /// </summary>
        public List<BitacoraArchivo> ToSelectAllArchivo(string connectionString, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var oTask = ToSelectAll(connectionString, Recursos.script_selectAll_Bitacora_archivo, BindEntityClass,
                                      pageSize, connection: connection, transaction: transaction);
            return oTask;
            
        }

        public List<BitacoraArchivo> ToSelectAllByOcBitacoraExistente(string connectionString, string oc, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var parametros = new List<MySqlParameter>();
            parametros.Add(new MySqlParameter("@Oc", oc));
            return ToSelectAll(connectionString, Recursos.SelectBitacoraArchivoByOcAndIdOrdenCompra_OC, BindEntityClass, pageSize, parametros.ToArray(), connection, transaction);
        }
        #region Orden compra tienda
        public List<BitacoraArchivo> ToSelectAllBynRecepcionBitacoraExistente(string connectionString, string nRecepcion, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var parametros = new List<MySqlParameter>();
            parametros.Add(new MySqlParameter("@nRecepcion", nRecepcion));
            return ToSelectAll(connectionString, Recursos.SelectBitacoraArchivoByOcAndIdOrdenCompra_nr, BindEntityClass, pageSize, parametros.ToArray(), connection, transaction);
        }
        public List<BitacoraArchivo> ToSelectAllByFechaIFechaFBitacoraExistente(string connectionString, string fechaInicial, string fechaFinal, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var parametros = new List<MySqlParameter>();
            parametros.Add(new MySqlParameter("@FechaRegistro1", fechaInicial));
            parametros.Add(new MySqlParameter("@FechaRegistro2", fechaFinal));
            return ToSelectAll(connectionString, Recursos.SelectBitacoraArchivoByOcAndIdOrdenCompra_fi_ff, BindEntityClass, pageSize, parametros.ToArray(), connection, transaction);
        }
        #endregion

        #region Metodos Privados

        /// <summary>
        /// Ids, dates and the flag are parsed from their text with TryParse, so a value that fails
        /// to parse, such as the empty string a NULL column gives, leaves that property as the new
        /// object set it. Every named column must exist in the row, or the DataRow indexer throws.
        /// </summary>
        public override BitacoraArchivo BindEntityClass(DataRow row)
        {
            var _BitacoraArchivo = new BitacoraArchivo();
            var daoHistorico = new historicoBitacoraArchivoManagment();
            long _id = 0;
            decimal _decimal = 0;
            DateTime _dateTime = DateTime.Now;

            bool _bool = false;
            if (long.TryParse(row["IdBitacoraArchivo"].ToString(), out _id)) _BitacoraArchivo.IdBitacoraArchivo = _id;
            if (long.TryParse(row["IdOrdenCompra"].ToString(), out _id)) _BitacoraArchivo.IdOrdenCompra = _id;
            _BitacoraArchivo.Oc = row["Oc"].ToString();
            _BitacoraArchivo.nRecepcion = row["nRecepcion"].ToString();
            _BitacoraArchivo.UbicacionArchivoOrigen = row["UbicacionArchivoOrigen"].ToString();
            if (DateTime.TryParse(row["FechaRegistro"].ToString(), out _dateTime)) _BitacoraArchivo.FechaRegistro = _dateTime;
            if (long.TryParse(row["IdUsuarioRegistro"].ToString(), out _id)) _BitacoraArchivo.IdUsuarioRegistro = _id;
            // bool.TryParse accepts only True or False in any letter case, so a column that reads
            // as 1 or 0 fails and isCapturada is not set from it.
            if (bool.TryParse(row["isCapturada"].ToString(), out _bool)) _BitacoraArchivo.isCapturada = _bool;
            
            // && binds tighter than ||, so history loads when the row has an id above zero and
            // either an order id above zero or isCapturada false; IdOrdenCompra 0 with isCapturada
            // true loads nothing.
            if (_BitacoraArchivo.IdOrdenCompra > 0 && _BitacoraArchivo.IdBitacoraArchivo > 0 || !_BitacoraArchivo.isCapturada && _BitacoraArchivo.IdBitacoraArchivo > 0)
            {
                // Runs one extra query per qualifying row, on the connection string from
                // EmpresaSingleton rather than the one the caller passed, and with no caller
                // connection or transaction.
                _BitacoraArchivo._ListaHistoricobitacoraArchivos = daoHistorico.ToSelectAllByIdBitacora(EmpresaSingleton.GetConnectionStringMYSQL(), _BitacoraArchivo.IdBitacoraArchivo, 200);
            }
            _BitacoraArchivo.NombreUsuarioRegistroArchivo = row["NombreUsuarioRegistroArchivo"].ToString();
            return _BitacoraArchivo;
        }
        #endregion
    }
}
