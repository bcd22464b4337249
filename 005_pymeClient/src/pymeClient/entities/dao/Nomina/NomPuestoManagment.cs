using System;
using pymeClient.entities.orm.empresarial.Nomina;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using System.Data;

namespace pymeClient.entities.dao.Nomina
{
    /// <summary>
    /// Loads payroll job positions and turns each result row into a NomPuesto.
    /// </summary>
    public class NomPuestoManagment : Behaviour<pymeClient.entities.orm.empresarial.Nomina.NomPuesto>
    {
         public NomPuesto ToSelectById(string connectionString, long id)
        {
            return ToSelectById(connectionString, Recursos.script_selectById_nomPuesto, id, BindEntityClass);
        }

        /// <summary>
        /// Expects the columns IdPuesto, Descripcion, IsEliminado, Nivel and Posicion in the row.
        /// </summary>
        public override NomPuesto BindEntityClass(DataRow row)
        {
            NomPuesto nomPuesto = new NomPuesto();

            long id;
            // value is reused for Nivel and Posicion; a field that does not parse is left at its
            // default.
            int value;

            //Establecemos el id del registro en la base de datos
            if(long.TryParse(row["IdPuesto"].ToString(), out id))
                nomPuesto.IdPuesto = id;

            //Establecemos el nombre del puesto
            nomPuesto.Descripcion = row["Descripcion"].ToString();

            //Establecemos si está o no habilitado
            if (row["IsEliminado"].ToString().Equals("1"))
                nomPuesto.IsEliminado = true;

            //Establecemos el nivle del puesto
            if (int.TryParse(row["Nivel"].ToString(), out value))
                nomPuesto.Nivel = value;

            //Establecemos la posición dentro del nivel del puesto
            if (int.TryParse(row["Posicion"].ToString(), out value))
                nomPuesto.Posicion = value;


            return nomPuesto;
        }
    }
}
