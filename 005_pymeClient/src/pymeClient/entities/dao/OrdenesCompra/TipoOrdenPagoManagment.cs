using System;
using System.Collections.Generic;
using System.Data;
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using pymeClientPerformance.utilsStandalone;

namespace pymeClient.entities.dao.OrdenesCompra {
    //Management Class
    public class TipoOrdenPagoManagment :
        Behaviour<TipoOrdenPago> {
        //for single row actions call <ExecuteNonQuery>
        //for multiple row actions call <ExecuteNonQueryList> or <ExecuteNonQuery>
        //While on local use <ExecuteAssociative>, <ExecuteScalar> or <LoadDataTableNotAsync>,
        //          please do so from another thread
        //for single row actions, with big BLOBS into new database connection for each query

        /// <summary>
        /// Recupera un registro de la tabla cg_tipos_orden_pago que corresponda al id proporcionado, si no hay registro regresa null
        /// </summary>
        /// <param name="connectionString">Cadena de conexion a la fuente de datos</param>
        /// <param name="id">Llave del registro a recuperar</param>
        public TipoOrdenPago ToSelectById(string connectionString, long id) {
            return base.ToSelectById(connectionString, "Select * from cg_tipos_orden_pago where IdTipoOrdenPago=@Id", id,
                BindEntityClass);
        }

        /// <summary>
        /// Recupera una lista de registros existentes en la tabla cg_tipos_orden_pago, si no hay registros regresa null
        /// </summary>
        /// <param name="connectionString">Cadena de conexion a la fuente de datos</param>
        /// <param name="pageSize">Numero de registros a regresar en la consulta</param>
        public List<TipoOrdenPago> ToSelectAll(string connectionString, long pageSize = 200) {
            List<MySqlParameter> parsSearch = new List<MySqlParameter>();
            // No filter parameters are sent; the stored select runs unfiltered apart from
            // pageSize.
            List<TipoOrdenPago> entities = base.ToSelectAll(connectionString, Recursos.select_cg_tipos_orden_pago,
                BindEntityClass, pageSize, parsSearch.ToArray());
            return entities;
        }

        /// <summary>
        /// Evento que realiza el binding entre el row del datasource y la instancia de la clase TipoOrdenPago
        /// </summary>
        public override TipoOrdenPago BindEntityClass(DataRow row) {
            var entity = new TipoOrdenPago();
            long longValue;
            // An id that does not parse leaves IdTipoOrdenPago at its default instead of throwing.
            if (long.TryParse(row["IdTipoOrdenPago"].ToString(), out longValue)) {
                entity.IdTipoOrdenPago = longValue;
            }
            entity.Nombre = row["Nombre"].ToString();
            entity.Siglas = row["Siglas"].ToString();
            // Only the text "1" marks the row deleted; any other value, including DBNull, leaves
            // IsEliminado at its default.
            if ((row["IsEliminado"] != null) && row["IsEliminado"].ToString().Equals("1")) {
                entity.IsEliminado = true;
            }
            return entity;
        }

        /// <summary>
        /// Metodo para verificar si el catalogo esta cargado
        /// </summary>
        public static void CheckCatalogo() {
            try {
                TipoOrdenPagoManagment management = new TipoOrdenPagoManagment();
                // CountCatalogo swallows its own errors and returns -1, so this call does not
                // throw on a database failure.
                long count = management.CountCatalogo(EmpresaSingleton.GetConnectionStringMYSQL());
                // Reload only when the count came back and differs from 10; -1 means the count
                // failed, so a broken connection never triggers a reload.
                if ((count != -1) && (count != 10)) {
                    //Hay rows diferentes hay que cargar el catalogo
                    management.LoadCatalogo();
                }
            } catch (Exception ex) {
                ExceptionUtilKernel.HandleKernelException(ex);
            }
        }

        public long CountCatalogo(string connectionString) {
            long result = -1;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try {
                connection = new MySqlConnection(connectionString);
                // The count covers every row, including rows marked IsEliminado, unlike the 2016
                // unit count, which skips deleted rows.
                command = new MySqlCommand("Select count(*) from `cg_tipos_orden_pago`;", connection) {
                    CommandTimeout = 36000
                };
                connection.Open();
                object o = command.ExecuteScalar();
                if (o != null) {
                    // A result that does not parse leaves result at 0, not -1, which the caller
                    // treats as an off count and reloads.
                    long.TryParse(o.ToString(), out result);
                }
            } catch (Exception ex) {
                ExceptionUtilKernel.HandleKernelException(ex);
            } finally {
                if (connection != null) {
                    // Closing in finally releases the connection whether the scalar succeeded or
                    // threw.
                    connection.Close();
                }
            }
            return result;
        }

        public void LoadCatalogo() {
            // Runs the bundled catalog script with separate connection settings, not the
            // connection string used for counting.
            ConnectionUtil.ExecuteScript(
                EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, 
                EmpresaSingleton.Configuracion.NombreBD,
                EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.script_catalogo_cg_tipos_orden_pago
                );
        }
    }
}
