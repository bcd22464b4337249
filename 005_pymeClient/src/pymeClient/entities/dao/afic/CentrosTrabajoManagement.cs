/*
 * Reads and writes work centres (centros de trabajo) through the generic Behaviour base class,
 * which runs the select, save and existence queries. BindEntityClass turns each result row into a
 * CentrosTrabajo and is passed to those base methods as the mapper. ToSaveList inserts a whole
 * list in one transaction and rejects any key that already exists.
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
    public class CentrosTrabajoManagement : Behaviour<CentrosTrabajo>
    {

        /// <summary>
        /// Maps a row to an entity. The id is set only when the column parses as a long, and
        /// IsEliminado becomes true only for the text "1".
        /// </summary>
        public override CentrosTrabajo BindEntityClass(DataRow row)
        {
            CentrosTrabajo item = new CentrosTrabajo();
            long number = 0;
            if (long.TryParse(row["IdCentroTrabajo"].ToString(), out number))
            {
                item.IdCentroTrabajo = number;
            }
            item.CveCentroTrabajo = row["CveCentroTrabajo"].ToString();
            item.NameCentroTrabajo = row["NameCentroTrabajo"].ToString();
            if (long.TryParse(row["Id_UnidadPresupuestaria"].ToString(), out number))
            {
                // The budget unit is loaded by a separate query using the connection string from
                // EmpresaSingleton, not the one the caller supplied, and this runs once per mapped
                // row.
                item.UnidadPresupuestaria = new UnidadesPresupuestariasManagement().ToSelectByIdUnidadesPresupuestarias(EmpresaSingleton.GetConnectionStringMYSQL(), number);
            }
            if (row["IsEliminado"] != null && row["IsEliminado"].ToString().Equals("1"))
            {
                item.IsEliminado = true;
            }

            return item;
        }

        public void ToSelectAllCentrosTrabajo(string connectionString, CustomizeTool.BindEnumerable<CentrosTrabajo> bindDataSourceProgress, long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress,
                Recursos.script_toSelectAll_CentrosTrabajo_activo, BindEntityClass, pageSize);
        }

        public Int64 ToSaveCentroTrabajo(string connectionString,
            CentrosTrabajo entityClass, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            // entityClass.UnidadPresupuestaria must be set, because its id is read here.
            List<MySqlParameter> list = new List<MySqlParameter>
			{
				new MySqlParameter("@CveCentroTrabajo", entityClass.CveCentroTrabajo),
				new MySqlParameter("@NameCentroTrabajo", entityClass.NameCentroTrabajo),
				new MySqlParameter("@Id_UnidadPresupuestaria", entityClass.UnidadPresupuestaria.IdUnidadPresupuestaria),
				new MySqlParameter("@IsEliminado", entityClass.IsEliminado)
            };
            // base.ToSave returns the new id, which is stored on the entity and returned.
            entityClass.IdCentroTrabajo = base.ToSave(connectionString,
                entityClass, Recursos.script_tosave_CentrosTrabajo_activo, list.ToArray(), connection, transaction);
            return entityClass.IdCentroTrabajo;
        }

        /// <summary>
        /// Saves every work centre or none: a duplicate key or a failed insert throws, the
        /// transaction is rolled back and the exception is rethrown.
        /// </summary>
        public void ToSaveList(string connectionString, List<CentrosTrabajo> listaCt, brateVex.utils.CustomizeTool.ReportProgress reportProgress)
        {

            MySqlTransaction transaction = null;
            MySqlConnection conexion = null;

            try
            {
                conexion = new MySqlConnection(connectionString);
                conexion.Open();
                transaction = conexion.BeginTransaction();
                long count2 = 0;
                int cuenta = listaCt.Count;

                foreach (CentrosTrabajo info in listaCt)
                {
                    // Looks up the key on the batch's own connection and transaction, so a key
                    // inserted earlier in the same list is also caught as a duplicate.
                    CentrosTrabajo tmpCustomer1 = this.ToSelectByString(connectionString, Recursos.script_toSelectByClave_CentrosTrabajo_activo,
                        info.CveCentroTrabajo, BindEntityClass, conexion: conexion, transaction: transaction);
                    if (tmpCustomer1 != null && tmpCustomer1.IdCentroTrabajo > 0)
                    {
                        throw new Exception("El centro de trabajo ya existe.");
                    }

                    info.IdCentroTrabajo = ToSaveCentroTrabajo(connectionString, info, conexion, transaction);

                    // An id of 0 or less means the insert produced no key, which aborts the whole
                    // batch.
                    if (!(info.IdCentroTrabajo > 0))
                    {
                        throw new Exception("El centro de trabajo: " + info.CveCentroTrabajo + " | " + info.NameCentroTrabajo + " | " + "No puedo ser almacenada.");
                    }


                    count2++;

                    // Progress is items done over list size: the third of 4 items reports 75.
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

        /// <summary>
        /// Asks the base class whether the key exists; id is passed along with the key.
        /// </summary>
        public bool ExistCentroTrabajo(string connectionString, string clave, long id = 0, MySqlConnection conexion = null, MySqlTransaction transaction = null)
        {
            return ExistByCodigo(connectionString, Recursos.script_toSelectByClaveExist_CentrosTrabajo_activo, clave, BindEntityClass, id);
        }

        /// <summary>
        /// Looks up a work centre by key through the script that also involves the budget units,
        /// passing id as its extra value.
        /// </summary>
        public CentrosTrabajo ToSelectByClaveCentrosTrabajoByUnidadesPresupuestales(string connectionString, string clave, long id = 0, MySqlConnection conexion = null, MySqlTransaction transaction = null)
        {
            return this.ToSelectByString(connectionString, Recursos.script_toSelectByClaveByIdUnidadesPresupuestales_CentrosTrabajo_activo,
                clave, BindEntityClass, id);
        }
    }
}
