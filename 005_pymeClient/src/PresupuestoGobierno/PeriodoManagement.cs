/*
 * Maps and stores Periodo rows, made up of a centre id, month text, year and month id, on the
 * generic Behaviour base. BindEntityClass tolerates missing columns, so one mapper works for
 * result sets that carry only some of them. ToSave inserts one row under the usual connection and
 * transaction ownership rule, and the two queries feed BindEntityClass to the inherited
 * ToSelectAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClient.utils;
using System.Data;

namespace PresupuestoGobierno
{
    public class PeriodoManagement : Behaviour<Periodo>
    {
        /// <summary>
        /// Every column is optional; a missing column or an unparsable value leaves that field at
        /// its default. The IdPeriodo local is reused as the out target for idcentrostrabajos and
        /// idmes, and each parse writes it before its value is copied.
        /// </summary>
        public override Periodo BindEntityClass(DataRow row)
        {
            Periodo p = new Periodo();

            long IdPeriodo = 0;
            int Aniop = 0;

            if (row.Table.Columns.Contains("idperiodo"))
                if (long.TryParse(row["idperiodo"].ToString(), out IdPeriodo))
                    p.IdPeriodo = IdPeriodo;

            if (row.Table.Columns.Contains("idcentrostrabajos"))
                if (long.TryParse(row["idcentrostrabajos"].ToString(), out IdPeriodo))
                    p.IdCentrosTrabajo = IdPeriodo;

            if (row.Table.Columns.Contains("mes"))
                p.Mes = row["mes"].ToString();
          
            if (row.Table.Columns.Contains("anio"))
                if (int.TryParse(row["anio"].ToString(), out Aniop))
                    p.Anio = Aniop;

            if (row.Table.Columns.Contains("idmes"))
                if (long.TryParse(row["idmes"].ToString(), out IdPeriodo))
                    p.IdMes = IdPeriodo;
          
            return p;
        }

        /// <summary>
        /// Returns 1 only after committing a transaction begun here. Within a caller's transaction
        /// nothing is committed and 0 is returned, and errors are rethrown, so 0 never means
        /// failure. The inherited ToSave result is discarded.
        /// </summary>
        public long ToSave(string connectionString, Periodo presupuesto, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            MySqlConnection _connection = null;
            MySqlTransaction _transaction = null;

            try
            {
                _connection = connection ?? new MySqlConnection(connectionString);
                if (connection == null) _connection.Open();
                _transaction = transaction ?? _connection.BeginTransaction();

                List<MySqlParameter> parameters = new List<MySqlParameter>();
                 parameters.Add(new MySqlParameter("@idcentrostrabajos", presupuesto.IdCentrosTrabajo));
                parameters.Add(new MySqlParameter("@mes", presupuesto.Mes));
                parameters.Add(new MySqlParameter("@anio", presupuesto.Anio));
                parameters.Add(new MySqlParameter("@idmes", presupuesto.IdMes));
               
                 ToSave(connectionString, presupuesto, RecursosCg.script_insert_periodo,
                    parameters.ToArray(), _connection, _transaction);

                if (transaction == null && _transaction != null)
                {
                    _transaction.Commit();
                    return 1;
                }
            }
            catch (Exception)
            {
                if (transaction == null && _transaction != null)
                    _transaction.Rollback();
                throw;
            }
            finally
            {
                if (connection == null && _connection != null)
                    _connection.Close();
            }

           
            return 0;
        }

        public List<Periodo> selectAllCentrosTrabajoMesInicial(string connectionString
            , MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            // The page size is fixed at 200 here, and no parameters are bound.
            return ToSelectAll(connectionString, RecursosCg.select_AllCodigoPresupuestal_periodo, BindEntityClass, 200,
                null, connection, transaction);

        }

        public List<Periodo> SelectPeriodoMesAnio(string connectionString,int vidcentrostrabajos, long pageSize = 200, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // The centre id is bound as an int under the name @vidcentrostrabajos, while
            // BindEntityClass reads idcentrostrabajos back as a long.
            parameters.Add(new MySqlParameter("@vidcentrostrabajos", vidcentrostrabajos));


            List<Periodo> listContratos = ToSelectAll(connectionString, RecursosCg.script_select_Perirodo_ByVidCentrosTrabajo,
                BindEntityClass, pageSize, parameters.ToArray(), connection, transaction);
            return listContratos;

        }
        
    }
}
