/*
 * Reads rows of cg_unidadesadministrativas into UnidadAdministrativa objects and checks whether
 * the 2016 catalog is loaded, reloading it when needed. ToSelectById and ToSelectAll2016 hand
 * BindEntityClass to the inherited Behaviour query helpers, which use it to map each DataRow.
 * CheckUnidades2016 calls CountUnidadesAdministrativasByAnio and, depending on the count, calls
 * LoadUnidades2016, which runs a catalog script using the server settings in
 * EmpresaSingleton.Configuracion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using pymeClientPerformance.utilsStandalone;

namespace pymeClient.entities.dao.OrdenesCompra{
    //Management Class
    public class UnidadAdministrativaManagment :
        Behaviour<UnidadAdministrativa>{
        //for single row actions call <ExecuteNonQuery>
        //for multiple row actions call <ExecuteNonQueryList> or <ExecuteNonQuery>
        //While on local use <ExecuteAssociative>, <ExecuteScalar> or <LoadDataTableNotAsync>,
        //          please do so from another thread
        //for single row actions, with big BLOBS into new database connection for each query

        public UnidadAdministrativa ToSelectById(string connectionString, long id)
        {
            return ToSelectById(connectionString,
                "Select * from cg_unidadesadministrativas where IdUnidadAdministrativa=@Id",
                id, BindEntityClass);
        }

        public List<UnidadAdministrativa> ToSelectAll2016
            (string connectionString, long pageSize = 200)
        {
            List<MySqlParameter> parsSearch = new List<MySqlParameter>();
            // The year is fixed at 2016 and passed as the @Anio parameter; the query text itself
            // comes from the resource select_cg_unidadesadministrativas_by_anio.
            parsSearch.Add(new MySqlParameter("@Anio", 2016));
            List<UnidadAdministrativa> entities =
                ToSelectAll(connectionString, Recursos.select_cg_unidadesadministrativas_by_anio,
                    BindEntityClass, pageSize, parsSearch.ToArray()
                    );

            return entities;
        }

        /// <summary>
        /// Each numeric column is read through its string form with TryParse, so a value that does
        /// not parse leaves that property at its default instead of throwing. The braces scope each
        /// temporary so the name intValue can be reused.
        /// </summary>
        public override UnidadAdministrativa BindEntityClass(DataRow row){
            var entity = new UnidadAdministrativa();
            {
                long longValue;
                if (long.TryParse(row["IdUnidadAdministrativa"].ToString(), out longValue)){
                    entity.IdUnidadAdministrativa = longValue;
                }
            }
            {
                int intValue;
                if (int.TryParse(row["Anio"].ToString(), out intValue)) {
                    entity.Anio = intValue;
                }
            }
            {
                int intValue;
                if (int.TryParse(row["Entidad"].ToString(), out intValue)){
                    entity.Entidad = intValue;
                }
            }
            {
                int intValue;
                if (int.TryParse(row["ClaveAdministrativa"].ToString(), out intValue)){
                    entity.ClaveAdministrativa = intValue;
                }
            }
            // Text columns are copied through ToString with no parsing or trimming.
            entity.Organizacion = row["Organizacion"].ToString();
            {
                int intValue;
                if (int.TryParse(row["ClaveFuncion"].ToString(), out intValue)){
                    entity.ClaveFuncion = intValue;
                }
            }
            entity.Programa = row["Programa"].ToString();
            {
                int intValue;
                if (int.TryParse(row["FuenteFinanciamiento"].ToString(), out intValue)) {
                    entity.FuenteFinanciamiento = intValue;
                }
            }
            {
                int intValue;
                if (int.TryParse(row["TipoGasto"].ToString(), out intValue)) {
                    entity.TipoGasto = intValue;
                }
            }
            entity.NombreDependencia = row["NombreDependencia"].ToString();
            entity.SiglasDependencia = row["SiglasDependencia"].ToString();
            // Only the exact text "1" marks the unit as deleted; any other value, such as "0" or
            // "True", leaves IsEliminada false.
            if ((row["IsEliminada"] != null) && row["IsEliminada"].ToString().Equals("1")){
                entity.IsEliminada = true;
            }
            return entity;
        }

        

        /// <summary>
        /// Counts rows for the given year that are not marked deleted. The result stays -1 if an
        /// exception is thrown or the scalar is null, but a non-null value that fails to parse
        /// gives 0, because TryParse sets its out value to 0 on failure.
        /// </summary>
        public long CountUnidadesAdministrativasByAnio(string connectionString, int Anio) {
            long result = -1;
            MySqlCommand command = null;
            MySqlConnection connection = null;
            try {
                connection = new MySqlConnection(connectionString);
                command =
                    new MySqlCommand(
                        string.Format("Select count(*) from `cg_unidadesadministrativas` where Anio={0} and IsEliminada=false ;", Anio), 
                        connection) {
                            CommandTimeout = 36000
                        };
                connection.Open();
                object o = command.ExecuteScalar();
                if (o != null) {
                    long.TryParse(o.ToString(), out result);
                }
            } catch (Exception ex) {
                ExceptionUtilKernel.HandleKernelException(ex);
            } finally {
                if (connection != null) {
                    connection.Close();
                }
            }
            return result;
        }

        public void LoadUnidades2016() {
            // Connects with the separate host, port, database, user and password settings rather
            // than a connection string.
            ConnectionUtil.ExecuteScript(
                EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, 
                EmpresaSingleton.Configuracion.NombreBD,
                EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.script_catalogo_cg_unidades_administrativas
                );
        }

        public static void CheckUnidades2016() {
            try {
                UnidadAdministrativaManagment management = new UnidadAdministrativaManagment();
                long count = management.CountUnidadesAdministrativasByAnio(
                    EmpresaSingleton.GetConnectionStringMYSQL(), 2016);
                // A count of -1 means counting failed, so nothing is loaded; a count of 35 means
                // nothing is loaded; any other count, for example 30 or 0, runs LoadUnidades2016.
                if ((count != -1) && (count != 35)) {
                    //Hay rows diferentes hay que cargar el catalogo
                    management.LoadUnidades2016();
                }
            } catch (Exception ex) {
                // Errors from both the count and the script load end here and are not rethrown, so
                // the caller continues normally.
                ExceptionUtilKernel.HandleKernelException(ex);
            }
        }
    }
}
