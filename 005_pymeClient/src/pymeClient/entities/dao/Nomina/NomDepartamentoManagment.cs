/*
 * Maps department rows from the database to NomDepartamento objects and offers paged listing and
 * lookup by id. Both run SQL scripts kept in Recursos through the Behaviour base class, which uses
 * BindEntityClass to map each row.
 */
using System;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using System.Data;
using pymeClient.entities.orm.empresarial.Nomina;


namespace pymeClient.entities.dao.Nomina
{
    public class NomDepartamentoManagment : Behaviour<pymeClient.entities.orm.empresarial.Nomina.NomDepartamento>
    {
        /// <summary>
        /// Streams all departments into bindDataSourceProgress in pages of pageSize rows, 200 by
        /// default, and maps each row with BindEntityClass.
        /// </summary>
        public void ToSelectAll(string connectionString, BindEnumerable<NomDepartamento> bindDataSourceProgress, long pageSize = 200)
        {
            ToSelectAll(connectionString, bindDataSourceProgress, Recursos.script_select_nomDepartamento, BindEntityClass, pageSize);
        }

        public NomDepartamento ToSelectById(string connectionString, long idDepartamento)
        {
            return ToSelectById(connectionString, Recursos.script_selectById_nomDepartamento, idDepartamento, BindEntityClass);
        }

        /// <summary>
        /// Columns are read by name, so the query must return IdDepartamento, Nombre, Codigo,
        /// IsEliminado and Ubucacion. IsEliminado becomes true only when the raw cell value equals
        /// the integer 1.
        /// </summary>
        public override NomDepartamento BindEntityClass(DataRow row)
        {
            NomDepartamento nomDepartamento = new NomDepartamento();

            long id;

            //Establecemos el id del registro en la base de datos
            if (long.TryParse(row["IdDepartamento"].ToString(), out id))
                nomDepartamento.IdDepartamento = id;

            //Establecemos el nombre del departamento
            nomDepartamento.Nombre = row["Nombre"].ToString();

            //Establecemos el ccódigo interno del departamento
            nomDepartamento.Codigo = row["Codigo"].ToString();

            //Establecemos si está  o no habilitado
            if (row["IsEliminado"].Equals(1))
                nomDepartamento.IsEliminado = true;
     
            //Establecemos la ubicación del departamento
            nomDepartamento.Ubicacion = row["Ubucacion"].ToString();

            return nomDepartamento;
        }
    }
}
