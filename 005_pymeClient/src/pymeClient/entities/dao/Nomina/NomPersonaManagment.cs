/*
 * Maps query rows to NomPersona objects and lists them through the inherited Behaviour paging
 * overload. Its BindEntityClass is also called directly by the employee mapper, so it must only
 * read the person columns shared by both queries.
 */
using System;
using System.Data;

namespace pymeClient.entities.dao.Nomina
{
    public class NomPersonaManagment : brateVex.utils.Behaviour<orm.empresarial.Nomina.NomPersona>
    {
        /// <summary>
        /// Metodo que Muestra todos los registros de NomPersona en la base de datos
        /// </summary>
        /// <param name="connectionString">El connectionString del cliente</param>
        /// <param name="bindDataSourceProgress">La referencia del delegado que llena la UI</param>     
        /// <param name="pageSize">Registros por página.</param>
        public void ToSelectAll(string connectionString, brateVex.utils.CustomizeTool.BindEnumerable<orm.empresarial.Nomina.NomPersona> bindDataSourceProgress, long pageSize = 200)
        {
            // Rows are pushed to bindDataSourceProgress in pages of pageSize, 200 by default.
            ToSelectAll(connectionString, bindDataSourceProgress,
                Recursos.script_select_nomPersona,
                new BindEntity(BindEntityClass),
                pageSize);
        }


        /// <summary>
        /// Columns are read by name, so a missing column throws. NULL text columns become "", and
        /// IdPersona and FechaNacimiento are set only when their text parses.
        /// </summary>
        public override orm.empresarial.Nomina.NomPersona BindEntityClass(DataRow row)
        {
            var element = new orm.empresarial.Nomina.NomPersona();
            long auxLong = 0;
            DateTime auxDateTime = DateTime.Now;
        
            //IdPersona
            if (long.TryParse(row["IdPersona"].ToString(), out auxLong))
                element.IdPersona = auxLong;

            element.Nombre = row["Nombre"].ToString();
            element.ApellidoPaterno = row["ApellidoPaterno"].ToString();
            element.ApellidoMaterno = row["ApellidoMaterno"].ToString();
            element.NombreCompleto = row["NombreCompleto"].ToString();

            // Only the first character is stored, so "M" and "Masculino" both give 'M'. An empty
            // or NULL value leaves Sexo unset.
            if (!string.IsNullOrEmpty(row["Sexo"].ToString()))
                element.Sexo = row["Sexo"].ToString()[0];


            //FechaNacimiento
            if (DateTime.TryParse(row["FechaNacimiento"].ToString(), out auxDateTime))
                element.FechaNacimiento = auxDateTime;

            element.Curp = row["CURP"].ToString();
            element.CorreoElectronico = row["CorreoElectronico"].ToString();


            //IsEliminado
            if (row["IsEliminado"].ToString().Equals("1"))
                element.IsEliminado = true;


            // IsEliminado is true only for the exact text "1". Any other value keeps what the new
            // object holds.
            return element;
        }
    }
}
