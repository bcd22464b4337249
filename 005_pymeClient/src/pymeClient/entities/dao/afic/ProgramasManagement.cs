/*
 * Reads and writes programs (programas) through the Behaviour base class, with BindEntityClass as
 * the row mapper for lookups by id and for paged listing. ToSaveProgramas inserts one program, and
 * ToSaveList inserts a list in one transaction, rejecting any key already stored.
 */
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.Afic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using entities.orm.empresarial;

namespace pymeClient.entities.dao.afic
{
    public class ProgramasManagement : Behaviour<Programas>
    {
        /// <summary>
        /// Maps a row to a Programas. The id is set only when it parses as a long, and IsEliminado
        /// is true only for the text "1".
        /// </summary>
        public override Programas BindEntityClass(DataRow row)
        {
            Programas item = new Programas();
            long number = 0;
            if (long.TryParse(row["IdPrograma"].ToString(), out number))
            {
                item.IdPrograma = number;
            }
            item.CvePrograma = row["CvePrograma"].ToString();
            item.NamePrograma = row["NamePrograma"].ToString();

            if (row["IsEliminado"] != null && row["IsEliminado"].ToString().Equals("1"))
            {
                item.IsEliminado = true;
            }

            return item;
        }

        public Programas ToSelectByIdPrograma(string connectionString, long id)
        {
            return ToSelectById(connectionString, Recursos.script_toSelectById_Programa_activo, id, BindEntityClass);
        }

        public void ToSelectAllProgramas(string connectionString, CustomizeTool.BindEnumerable<Programas> bindDataSourceProgress, long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_toSelectAll_programas, BindEntityClass, pageSize);
        }
        public Int64 ToSaveProgramas(string connectionString,
            Programas entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // Only key, name and deleted flag are sent; the id comes back from the insert.
            List<MySqlParameter> list = new List<MySqlParameter>
            {
                new MySqlParameter("@CvePrograma", entityClass.CvePrograma),
                new MySqlParameter("@NamePrograma", entityClass.NamePrograma),
                new MySqlParameter("@IsEliminado", entityClass.IsEliminado)
            };
            // base.ToSave returns the new id, which is stored on the entity and returned.
            entityClass.IdPrograma = base.ToSave(connectionString,
                entityClass, Recursos.script_tosave_Programas_activo, list.ToArray(), connection, transaction);
            return entityClass.IdPrograma;
        }

        /// <summary>
        /// Saves all programs or none: a duplicate key or a failed insert throws, the transaction
        /// is rolled back and the exception is rethrown to the caller.
        /// </summary>
        public void ToSaveList(string connectionString, List<Programas> listaPro, brateVex.utils.CustomizeTool.ReportProgress reportProgress)
        {

            MySqlTransaction transaction = null;
            MySqlConnection conexion = null;

            try
            {
                conexion = new MySqlConnection(connectionString);
                conexion.Open();
                transaction = conexion.BeginTransaction();
                long count2 = 0;
                int cuenta = listaPro.Count;

                foreach (var info in listaPro)
                {
                    // The key lookup uses the batch's connection and transaction, so repeated keys
                    // inside the same list are also rejected.
                    var clavePresupuestaria = this.ToSelectByString(connectionString, Recursos.script_toSelectByClave_Programa_activo,
                        info.CvePrograma, BindEntityClass, conexion: conexion, transaction: transaction);
                    if (clavePresupuestaria != null && clavePresupuestaria.IdPrograma > 0)
                    {
                        throw new Exception("La clave del programa ya existe.");
                    }

                    info.IdPrograma = ToSaveProgramas(connectionString, info, conexion, transaction);

                    // An id that is not positive means nothing was stored, which aborts the whole
                    // batch.
                    if (!(info.IdPrograma > 0))
                    {
                        throw new Exception("El programa: " + info.CvePrograma + " | " + info.NamePrograma + " | " + "No puedo ser almacenada.");
                    }


                    count2++;

                    // Progress is items done over list size: with 5 programs, the second reports
                    // 40.
                    reportProgress(count2 * 100 / cuenta);
                }

                transaction.Commit();

            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                throw ex;
            }
            finally
            {
                if (conexion != null)
                    conexion.Close();
            }
        }
    }
}
