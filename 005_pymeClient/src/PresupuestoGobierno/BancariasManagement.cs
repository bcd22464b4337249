/*
 * Maps bancarias rows to Bancarias objects that carry only the two id fields, and looks them up by
 * id through the base ToSelectAll with a select script from RecursosCg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using MySql.Data.MySqlClient;
using System.Data;
using pymeClient;


namespace PresupuestoGobierno
{
    public class BancariasManagement:Behaviour<Bancarias>
    {

        public override Bancarias BindEntityClass(DataRow row)
        {
            Bancarias bancarias = new Bancarias();
            long IdGenerado = 0;
            // Both columns are optional; a missing column or an unparsable value leaves that field
            // unset. IdGenerado can be reused because each assignment happens only after its own
            // successful parse.
            if (row.Table.Columns.Contains("idbancaria"))
                if (long.TryParse(row["idbancaria"].ToString(), out IdGenerado))
                    bancarias.IdBancaria = IdGenerado;
            if (row.Table.Columns.Contains("idcuentacontable"))
                if (long.TryParse(row["idcuentacontable"].ToString(), out IdGenerado))
                    bancarias.IdCuentaContable = IdGenerado;

            return bancarias;
        }

        public List<Bancarias> ToSelectAllByIdbancaria(
            string connectionString,
            long idbancaria,
            long pageSize = 200)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            parameters.Add(new MySqlParameter("@idbancaria", idbancaria));

            // No connection or transaction is passed, so this lookup never joins a caller's
            // transaction.
            List<Bancarias> proveedorListas = ToSelectAll(
               connectionString,
               RecursosCg.script_select_bancarias,
               BindEntityClass,
               pageSize,
                parameters.ToArray());

            return proveedorListas;
        }
    }
}
