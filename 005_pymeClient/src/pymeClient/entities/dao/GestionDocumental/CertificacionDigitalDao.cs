/*
 * Maps rows of the digital-certification table to CertificacionDigital objects, lists them with an
 * optional filter, inserts new ones and reads CSV files. ToSelectAll and ToSave pass SQL text kept
 * in Recursos to the inherited Behaviour overloads. ToSelectAll also passes the BindEntityClass
 * delegate and ToSave a parameter array, and BindEntityClass turns each returned DataRow into an
 * entity. ParseCsv stands apart and never touches the database.
 */
using brateVex.utils;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using ApplicationException = System.ApplicationException;

namespace pymeClient.entities.dao.GestionDocumental
{
    public class CertificacionDigitalDao : Behaviour<orm.empresarial.GestionDocumental.CertificacionDigital>
    {
        /// <summary>
        /// Every field is read by column name, so the query must return IdCertificacionDigital
        /// through LoginUsuario, or the DataRow indexer throws ArgumentException. A NULL column
        /// arrives as DBNull, whose ToString is empty. String properties then get "", while numeric
        /// and date properties are set only when TryParse succeeds and otherwise keep what the new
        /// object holds.
        /// </summary>
        public override orm.empresarial.GestionDocumental.CertificacionDigital BindEntityClass(DataRow row)
        {
            orm.empresarial.GestionDocumental.CertificacionDigital certicacionDigital = new orm.empresarial.GestionDocumental.CertificacionDigital();
            long aux = 0;
            int auxInt = 0;
            DateTime auxDateTime = DateTime.Now;

            if (long.TryParse(row["IdCertificacionDigital"].ToString(), out aux))
                certicacionDigital.IdCertificacionDigital = aux;

            certicacionDigital.CadenaOriginal = row["CadenaOriginal"].ToString();


            // DateTime.TryParse reads the text with the current culture, so the stored date must
            // be in a format that culture accepts, or FechaPeticion stays unset.
            if (DateTime.TryParse(row["FechaPeticion"].ToString(), out auxDateTime))
                certicacionDigital.FechaPeticion = auxDateTime;

            certicacionDigital.Sello = row["Sello"].ToString();
            certicacionDigital.Folio = row["Folio"].ToString();
            certicacionDigital.NoCertificado = row["NoCertificado"].ToString();
            certicacionDigital.CertificadoBase64 = row["CertificadoBase64"].ToString();


            // aux is reused from the id parse, but a failed parse here does not carry that value
            // over, because the assignment only runs when TryParse returns true.
            if (long.TryParse(row["UsuarioPeticion"].ToString(), out aux))
                certicacionDigital.UsuarioPeticion = aux;


            certicacionDigital.LoginUsuario = row["LoginUsuario"].ToString();
            return certicacionDigital;
        }

        /// <summary>
        /// Recuperar una lista parámetro de la tabla certificacionDigital en la base de datos.
        /// </summary>
        /// <param name="connectionString">Connection String a la base de datos.</param>
        /// <param name="where">Condición que se agrega a la consulta.</param>
        /// <param name="pageSize">Registros por página.</param>
        /// <returns></returns>
        public List<orm.empresarial.GestionDocumental.CertificacionDigital> ToSelectAll(string connectionString, string @where, long pageSize = 200)
        {
            string selectText = Recursos.selectAllCertificacionDigital;

            // A null or empty filter leaves the stored query unchanged. Any other text is appended
            // verbatim with no separator, so it must bring its own spacing and keyword: for a
            // query ending in FROM t, " WHERE UsuarioPeticion = 5" yields FROM t WHERE
            // UsuarioPeticion = 5.
            if (!string.IsNullOrEmpty(@where))
            {
                selectText += @where;
            }

            // BindEntityClass is handed over as a delegate so the inherited overload can map each
            // row it reads.
            return ToSelectAll(connectionString, selectText, new BindEntity(BindEntityClass), pageSize);
        }


        /// <summary>
        /// Metodo que inserta un registro en la tabla certificacionDigital
        /// </summary>
        /// <param name="element">Objeto a guardar.</param>
        /// <param name="connectionString">Connection String a la base de datos.</param>                
        /// <returns>El ID del registro generado.</returns>
        public override long ToSave(string connectionString, orm.empresarial.GestionDocumental.CertificacionDigital element)
        {
            //Preparando los parametros para el Insert de la tabla certificacionDigital.
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // IdCertificacionDigital is never sent. Each parameter name must match a placeholder
            // in Recursos.InsertCertificacionDigital, and the order of the list does not matter
            // for named parameters.
            parameters.Add(new MySqlParameter("@CadenaOriginal", element.CadenaOriginal));
            parameters.Add(new MySqlParameter("@FechaPeticion", element.FechaPeticion));
            parameters.Add(new MySqlParameter("@Sello", element.Sello));
            parameters.Add(new MySqlParameter("@Folio", element.Folio));
            parameters.Add(new MySqlParameter("@NoCertificado", element.NoCertificado));
            parameters.Add(new MySqlParameter("@CertificadoBase64", element.CertificadoBase64));
            parameters.Add(new MySqlParameter("@UsuarioPeticion", element.UsuarioPeticion));


            parameters.Add(new MySqlParameter("@LoginUsuario", element.LoginUsuario));

            // The element goes along with the parameters, and the long from the inherited overload
            // is returned unchanged.
            return ToSave(connectionString, element, Recursos.InsertCertificacionDigital, parameters.ToArray());
        }

        /// <summary>
        /// Lee un archivo CSV y regresa cada renglón separado por comas.
        /// </summary>
        /// <param name="path">Ruta del archivo.</param>
        /// <returns>Lista con los campos de cada renglón.</returns>
        public List<string[]> ParseCsv(string path)
        {
            List<string[]> parsedData = new List<string[]>();

            // This StreamReader constructor still detects a byte-order mark and prefers it over
            // Encoding.Default. A missing file makes it throw, and the using block closes the file
            // even if reading fails.
            using (StreamReader reader = new StreamReader(path, Encoding.Default))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Every comma splits, with no handling of quotes: "A,B,,C" gives four fields,
                    // one of them empty, and a line with no comma gives a one-element array.
                    string[] fields = line.Split(',');
                    parsedData.Add(fields);
                }
            }

            // Every line is kept, including any header, and an empty file yields an empty list.
            return parsedData;
        }

    }
}
