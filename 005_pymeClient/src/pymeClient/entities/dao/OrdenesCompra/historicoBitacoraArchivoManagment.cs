/*
 * Reads and writes historicobitacoraArchivo rows in MySQL through the
 * Behaviour<historicobitacoraArchivo> base, with SQL text taken from Recursos. Each entry refers
 * to a BitacoraArchivo row through BitacoraArchivoId, and BitacoraArchivoManagment.BindEntityClass
 * calls ToSelectAllByIdBitacora to attach these entries to a record. Inserts and updates open,
 * commit and close a connection or transaction only when the caller did not pass one.
 * BindEntityClass maps each row without further queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using entities.orm.empresarial;
using brateVex.utils;

using pymeClient.entities.orm.empresarial.OrdenesCompra;
using MySql.Data.MySqlClient;
using entities.orm;
using System.Data;

namespace pymeClient.entities.dao.OrdenesCompra
{    
    public class historicoBitacoraArchivoManagment : Behaviour<historicobitacoraArchivo>
    {
        #region Propiedades Públicas
        public bool LoadhistoricoBitacora;
        #endregion
        #region Constructor
        public historicoBitacoraArchivoManagment()
        {
            LoadhistoricoBitacora = true;

        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Inserts entityClass, stores the id returned by base.ToSave in IdhistoricoBitacoraArchivo
        /// and returns it; a caller's connection and transaction are used but never closed,
        /// committed or rolled back here.
        /// </summary>
        public long ToSave(string connectionString, historicobitacoraArchivo entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection _connection = null;
            MySqlTransaction _trans = null;

            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);

                if (connection == null)
                    _connection.Open();

                // A transaction begun here, even on a caller's connection, is committed or rolled
                // back here too.
                _trans = transaction ?? _connection.BeginTransaction();
                
                // The @NombreUsuarioActualizado placeholder takes the NombreUsuarioActualizo
                // property, the same pairing BindEntityClass uses when reading back.
                MySqlParameter[] parametros = new MySqlParameter[]{
                                    new MySqlParameter("@BitacoraArchivoId", entityClass.BitacoraArchivoId)
                                    ,new MySqlParameter("@UbicacionArchivoPrestamo", entityClass.UbicacionArchivoPrestamo)
                                    ,new MySqlParameter("@DescripcionPrestamo", entityClass.DescripcionPrestamo)
                                    ,new MySqlParameter("@NombreUsuarioPrestamo", entityClass.NombreUsuarioPrestamo)
                                    ,new MySqlParameter("@FechaPrestamo", entityClass.FechaPrestamo)
                                    ,new MySqlParameter("@IdUsuarioPresto", entityClass.IdUsuarioPresto)
                                    ,new MySqlParameter("@FechaRetorno", entityClass.FechaRetorno)
                                    ,new MySqlParameter("@ObservacionesDevolucionPrestamo", entityClass.ObservacionesDevolucionPrestamo)
                                    ,new MySqlParameter("@IdUsuarioActualizo", entityClass.IdUsuarioActualizo)
                                    ,new MySqlParameter("@NombreUsuarioRegistro", entityClass.NombreUsuarioRegistro)
                                    ,new MySqlParameter("@NombreUsuarioActualizado", entityClass.NombreUsuarioActualizo)
                                };

                entityClass.IdhistoricoBitacoraArchivo = base.ToSave(connectionString, entityClass, Recursos.script_insert_historicobitacora_archivo, parametros, _connection, _trans);


                // Inside a caller's transaction the insert stays pending until the caller commits.
                if (transaction == null && _trans != null)
                    _trans.Commit();


            }
            catch (Exception ex)
            {

                // Undoes only its own transaction and rethrows with the original stack, leaving a
                // caller's transaction as it is.
                if (transaction == null && _trans != null)
                    _trans.Rollback();

                throw;
            }
            finally
            {
                // Closes only the connection it created, whether the insert succeeded or threw.
                if (connection == null && _connection != null)
                    _connection.Close();
            }

            return entityClass.IdhistoricoBitacoraArchivo;
        }

        /// <summary>
        /// Updates a history row, sending IdhistoricoBitacoraArchivo with every field, through
        /// script_update_historicobitacora_archivo. True means this method committed its own
        /// transaction; with a caller transaction the result is false whether or not the row
        /// changed, and errors are rethrown.
        /// </summary>
        public bool ToUpdateBitacoraArchivo(string connectionString, historicobitacoraArchivo entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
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
                                    new MySqlParameter("@IdhistoricoBitacoraArchivo", entityClass.IdhistoricoBitacoraArchivo)
                                    ,new MySqlParameter("@BitacoraArchivoId", entityClass.BitacoraArchivoId)
                                    ,new MySqlParameter("@UbicacionArchivoPrestamo", entityClass.UbicacionArchivoPrestamo)
                                    ,new MySqlParameter("@DescripcionPrestamo", entityClass.DescripcionPrestamo)
                                    ,new MySqlParameter("@NombreUsuarioPrestamo", entityClass.NombreUsuarioPrestamo)
                                    ,new MySqlParameter("@FechaPrestamo", entityClass.FechaPrestamo)
                                    ,new MySqlParameter("@IdUsuarioPresto", entityClass.IdUsuarioPresto)
                                    ,new MySqlParameter("@FechaRetorno", entityClass.FechaRetorno)
                                    ,new MySqlParameter("@ObservacionesDevolucionPrestamo", entityClass.ObservacionesDevolucionPrestamo)
                                    ,new MySqlParameter("@IdUsuarioActualizo", entityClass.IdUsuarioActualizo)
                                    ,new MySqlParameter("@NombreUsuarioRegistro", entityClass.NombreUsuarioRegistro)
                                    ,new MySqlParameter("@NombreUsuarioActualizado", entityClass.NombreUsuarioActualizo)
                                };
                
                cmd = new MySqlCommand(Recursos.script_update_historicobitacora_archivo, _connection, _trans);
                cmd.Parameters.AddRange(parametros);
                cmd.Prepare();
                // The row count is not checked, so an id that matches nothing still yields true.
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
        
        /// <summary>
        /// Returns the entries whose BitacoraArchivoId matches; this is the query the
        /// BitacoraArchivo mapping runs per row. No connection or transaction is passed, so the
        /// base works from connectionString alone.
        /// </summary>
        public List<historicobitacoraArchivo> ToSelectAllByIdBitacora(string connectionString, long BitacoraArchivoId ,long pageSize = 200)
        {
            var parametros = new List<MySqlParameter>();
            parametros.Add(new MySqlParameter("@BitacoraArchivoId", BitacoraArchivoId));
            return ToSelectAll(connectionString, Recursos.script_selectByIdhistoricoBitacora_BitacoraArchivo, BindEntityClass, pageSize, parametros.ToArray());
        }

        public List<historicobitacoraArchivo> ToSelectAllByOcBitacora(string connectionString, long idOrdenCompra, string oc, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            var parametros = new List<MySqlParameter>();
            parametros.Add(new MySqlParameter("@IdOrdenCompra", idOrdenCompra));
            parametros.Add(new MySqlParameter("@Oc", oc));
            return ToSelectAll(connectionString, Recursos.SelecthistoricoBitacoraArchivoByOcAndIdOrdenCompra, BindEntityClass, pageSize, parametros.ToArray(), connection, transaction);
        }

        /// <summary>
        /// Looks up one entry by its own id with the _id script, unlike ToSelectAllByIdBitacora,
        /// which selects by BitacoraArchivoId.
        /// </summary>
        public historicobitacoraArchivo ToSelectByIdBitacoraArchivo(string connectionString, long id)
        {
            return this.ToSelectById(connectionString, Recursos.script_selectByIdhistoricoBitacora_BitacoraArchivo_id, id, BindEntityClass);
        }

        public void ToSelectAllBitacoraArchivo(string connectionString, brateVex.utils.CustomizeTool.BindEnumerable<historicobitacoraArchivo> bindDataSourceProgress, long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_selectAll_historicoBitacora_archivo, BindEntityClass, pageSize);
        }

        /// <summary>
        /// Returns a single entry through ToSelectById using the
        /// script_selectAll_historicoBitacora_archivo_pendientedevolucion text.
        /// </summary>
        public historicobitacoraArchivo ToSelectByIdBitacoraArchivoPendienteDevolver(string connectionString, long id)
        {
            return this.ToSelectById(connectionString, Recursos.script_selectAll_historicoBitacora_archivo_pendientedevolucion, id, BindEntityClass);
        }

        #endregion

        #region Metodos Privados
        /// <summary>
        /// Maps a DataRow by column name. Ids and dates go through TryParse, so an empty or
        /// unparsable value such as a NULL FechaRetorno leaves that property as the constructor set
        /// it instead of throwing; text columns are copied with ToString, which turns NULL into an
        /// empty string.
        /// </summary>
        public override historicobitacoraArchivo BindEntityClass(DataRow row)
        {
            var _historicobitacoraArchivo = new historicobitacoraArchivo();

            long _id = 0;
            decimal _decimal = 0;
            DateTime _dateTime = DateTime.Now;

            // _id is reused for each long column; a failed parse sets it to 0, but the if keeps
            // that 0 from being assigned.
            if (long.TryParse(row["IdhistoricoBitacoraArchivo"].ToString(), out _id)) _historicobitacoraArchivo.IdhistoricoBitacoraArchivo = _id;
            if (long.TryParse(row["BitacoraArchivoId"].ToString(), out _id)) _historicobitacoraArchivo.BitacoraArchivoId = _id;
            _historicobitacoraArchivo.UbicacionArchivoPrestamo = row["UbicacionArchivoPrestamo"].ToString();
            _historicobitacoraArchivo.DescripcionPrestamo = row["DescripcionPrestamo"].ToString();
            _historicobitacoraArchivo.NombreUsuarioPrestamo = row["NombreUsuarioPrestamo"].ToString();
            // Parsing uses the current culture, the same one the value's ToString used to produce
            // the text.
            if (DateTime.TryParse(row["FechaPrestamo"].ToString(), out _dateTime)) _historicobitacoraArchivo.FechaPrestamo = _dateTime;
            if (long.TryParse(row["IdUsuarioPresto"].ToString(), out _id)) _historicobitacoraArchivo.IdUsuarioPresto = _id;
            if (DateTime.TryParse(row["FechaRetorno"].ToString(), out _dateTime)) _historicobitacoraArchivo.FechaRetorno = _dateTime;
            _historicobitacoraArchivo.ObservacionesDevolucionPrestamo = row["ObservacionesDevolucionPrestamo"].ToString();
            if (long.TryParse(row["IdUsuarioActualizo"].ToString(), out _id)) _historicobitacoraArchivo.IdUsuarioActualizo = _id;
            _historicobitacoraArchivo.NombreUsuarioRegistro = row["NombreUsuarioRegistro"].ToString();
            // The NombreUsuarioActualizado column fills NombreUsuarioActualizo, matching the
            // insert and update parameters.
            _historicobitacoraArchivo.NombreUsuarioActualizo = row["NombreUsuarioActualizado"].ToString();
            return _historicobitacoraArchivo;
}
        #endregion

    }
}
