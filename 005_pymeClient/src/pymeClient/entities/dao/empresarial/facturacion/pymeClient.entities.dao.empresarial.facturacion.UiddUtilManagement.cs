/*
 * Maps UiddUtil records between MySQL data and objects on top of the Behaviour base class.
 * BindEntityClass turns one DataRow into a UiddUtil and is passed to the base ToSelectById as its
 * row mapper. ToSaveUidd builds named MySqlParameters from an object and passes them, with the
 * insert script resource, to the base ToSave.
 */
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.facturacion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace pymeClient.entities.dao.empresarial.facturacion
{
    public class UiddUtilManagement : Behaviour<UiddUtil>
    {
        public override UiddUtil BindEntityClass(DataRow row)
        {
            UiddUtil obj = new UiddUtil();
            long value = 0;
            DateTime dtvalue = DateTime.Now;
            int ivalue = 0;
            bool bValue = false;

            // Numeric, date and flag columns go through TryParse, so a DBNull or unparsable value
            // leaves the property as UiddUtil initialises it instead of throwing.
            if (long.TryParse(row["Uidd"].ToString(), out value)) obj.Uidd = value;
            // Text columns are copied through ToString, so a DBNull column becomes an empty string
            // rather than null.
            obj.AckCancelacion = row["AckCancelacion"].ToString();
            obj.NombreArchivoOrigen = row["NombreArchivoOrigen"].ToString();
            obj.Md5ArchivoOrigen = row["Md5ArchivoOrigen"].ToString();
            obj.EmisorRFC = row["EmisorRFC"].ToString();
            obj.ReceptorRFC = row["ReceptorRFC"].ToString();
            if (int.TryParse(row["TypeUiddUtil"].ToString(), out ivalue)) obj.TypeUiddUtil = ivalue;
            obj.LoginUser = row["LoginUser"].ToString();
            if (DateTime.TryParse(row["FechaCreacio"].ToString(), out dtvalue)) obj.FechaCreacio = dtvalue;
            // bool.TryParse accepts only true/false text in any letter case, so other stored forms
            // such as 0 or 1 leave the flag unset.
            if (bool.TryParse(row["IsEliminado"].ToString(), out bValue)) obj.IsEliminado = bValue;
            if (bool.TryParse(row["IsCancelado"].ToString(), out bValue)) obj.IsCancelado = bValue;
            obj.EmisorRazonSocial = row["EmisorRazonSocial"].ToString();
            obj.ReceptorRazonSocial = row["ReceptorRazonSocial"].ToString();
            return obj;
        }

        public UiddUtil ToSelectById(string connectionString, long uidd)
        {
            // Uses the select-by-Uidd script resource and this class's BindEntityClass to turn the
            // result row into a UiddUtil.
            return ToSelectById(connectionString, Recursos.script_ToselectAll_byUiddUtil, uidd, BindEntityClass);
        }

        public long ToSaveUidd(string connectionString, UiddUtil uiddUtil, MySqlConnection connection)
        {
            long result = 0;
            // Parameter names must match the insert script's placeholders; Uidd is not sent, only
            // the twelve other columns.
            List<MySqlParameter> parameters = new List<MySqlParameter>();

            parameters.Add(new MySqlParameter("@AckCancelacion", uiddUtil.AckCancelacion));
            parameters.Add(new MySqlParameter("@NombreArchivoOrigen", uiddUtil.NombreArchivoOrigen));
            parameters.Add(new MySqlParameter("@Md5ArchivoOrigen", uiddUtil.Md5ArchivoOrigen));
            parameters.Add(new MySqlParameter("@EmisorRFC", uiddUtil.EmisorRFC));
            parameters.Add(new MySqlParameter("@ReceptorRFC", uiddUtil.ReceptorRFC));
            parameters.Add(new MySqlParameter("@TypeUiddUtil", uiddUtil.TypeUiddUtil));
            parameters.Add(new MySqlParameter("@LoginUser", uiddUtil.LoginUser));
            parameters.Add(new MySqlParameter("@FechaCreacio", uiddUtil.FechaCreacio));
            parameters.Add(new MySqlParameter("@IsEliminado", uiddUtil.IsEliminado));
            parameters.Add(new MySqlParameter("@IsCancelado", uiddUtil.IsCancelado));
            parameters.Add(new MySqlParameter("@EmisorRazonSocial", uiddUtil.EmisorRazonSocial));
            parameters.Add(new MySqlParameter("@ReceptorRazonSocial", uiddUtil.ReceptorRazonSocial));

            // Whatever long the base ToSave returns is handed straight back to the caller.
            result = ToSave(connectionString, uiddUtil, Recursos.script_insert_UiddUtil, parameters.ToArray());
            return result;
        }
    }
}
