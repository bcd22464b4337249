/*
 * Reads the cg_partidas catalogue, binds its rows to Partida entities and seeds the 2016 catalogue
 * when it is needed. CheckPartidas2016 counts the 2016 rows through CountPartidasByAnio and, when
 * the count is known and differs from 787, runs the insert script through LoadPartidas2016. Errors
 * while counting or checking go to the kernel exception handler instead of propagating to the
 * caller.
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
    public class PartidaManagment : Behaviour<pymeClient.entities.orm.empresarial.OrdenesCompra.Partida>
    {

        public pymeClient.entities.orm.empresarial.OrdenesCompra.Partida ToSelectById(String connectionString, Int64 id)
        {
            return ToSelectById(connectionString, "Select * from cg_partidas where IdPartida=@Id", id, BindEntityClass);
        }

        /// <summary>
        /// Runs the catalogue script with an empty parameter list and returns every bound row in
        /// one list.
        /// </summary>
        public List<pymeClient.entities.orm.empresarial.OrdenesCompra.Partida> ToSelectAll(String connectionString, Int64 pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            List<pymeClient.entities.orm.empresarial.OrdenesCompra.Partida> results = ToSelectAll(connectionString, Recursos.select_cg_partidas
                , BindEntityClass, pageSize, parameters.ToArray());
            return results;
        }
        
        /// <summary>
        /// Only the exact text "1" marks a row deleted; failed numeric parses leave the defaults.
        /// </summary>
        public override pymeClient.entities.orm.empresarial.OrdenesCompra.Partida BindEntityClass(System.Data.DataRow row)
        {
            pymeClient.entities.orm.empresarial.OrdenesCompra.Partida entityClass = new pymeClient.entities.orm.empresarial.OrdenesCompra.Partida();
            Int64 id = 0;
            if (Int64.TryParse(row["IdPartida"].ToString(), out id))
                entityClass.IdPartida = id;

            int anio = 0;
            if(int.TryParse(row["Anio"].ToString(), out anio))
                entityClass.Anio = anio;

            entityClass.CodigoAgrupador = row["CodigoAgrupador"].ToString();
            entityClass.Codigo = row["Codigo"].ToString();
            entityClass.Nombre = row["Nombre"].ToString();

            if (row["IsEliminado"] != null && row["IsEliminado"].ToString().Equals("1"))
                entityClass.IsEliminado = true;

            return entityClass;
        }

        /// <summary>
        /// Regresa el numero de partidas para un año en especial por si se requiere cargar de
        /// forma manual las partidas
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public Int64 CountPartidasByAnio(String connectionString, int Anio)
        {
            // -1 signals that no count is available: the query threw or returned null. Unparsable
            // text yields 0, because TryParse writes 0 on failure.
            Int64 total = -1;
            MySqlCommand cmd = null;
            MySqlConnection cn = null;
            try
            {
                cn = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(string.Format(@"Select count(IdPartida)
from `cg_partidas` where Anio={0} and IsEliminado=false ;", Anio), cn);
                cmd.CommandTimeout = 36000;
                cn.Open();
                object result = cmd.ExecuteScalar();
                if (result != null) long.TryParse(result.ToString(), out total);
            }
            catch (Exception tomar)
            {
                // The exception is handled and not rethrown, so the method still returns -1.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(tomar, true, true, false);
            }
            finally
            {
                if (cn != null)
                    cn.Close();
            }
            return total;
        }

        /// <summary>
        /// Carga el listado de partidas 2016 conforme al cvs que se proporciono por parte del cliente
        /// </summary>
        public void LoadPartidas2016()
        {
            // Connects with the individual server, port, database and credential settings from the
            // configuration rather than with a connection string.
            brateVex.utils.ConnectionUtil.ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD
                , EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, pymeClient.Recursos.insert_catalogo_cg_partidas);
        }

        /// <summary>
        /// Verifica que existan partidas
        /// </summary>
        public static void CheckPartidas2016()
        {
            try
            {
                PartidaManagment partidaDAO = new PartidaManagment();
                long numeroPartidas = partidaDAO.CountPartidasByAnio(EmpresaSingleton.GetConnectionStringMYSQL(), 2016);
                // Example: a count of 0 or 500 triggers the load, exactly 787 skips it, and -1 (a
                // failed count) also skips it, so a database error never starts a load.
                if (numeroPartidas != -1 && numeroPartidas != 787)
                {
                    //Si no se hayan el nuemro de partidas para el 2016 en la base de datos se cargan estas
                    partidaDAO.LoadPartidas2016();
                }
            }
            catch (Exception tomar)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(tomar, true, true, false);
            }
        }
    }
}
