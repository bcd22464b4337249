/*
 * Loads one Resguardos record by id with a raw SQL script and maps the first result row onto a new
 * entity. The caller may pass a connection and a transaction. Whatever the method creates itself,
 * it also commits or rolls back and closes; caller-owned objects are left for the caller to
 * finish.
 */
using entities.orm.empresarial;
using entities.orm.empresarial.Afic;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Data;
namespace pymeClient.entities.dao.afic
{
    public class ResguardoManagment
    {
        /// <summary>
        /// On any exception the method's own transaction is rolled back and the exception goes to
        /// ExceptionUtilKernel.HandleKernelException. The connection is closed in finally only if
        /// this method created it.
        /// </summary>
        public global::entities.orm.empresarial.Afic.Resguardos ToSelectByIdActivo(string connectionString, long idResguardo, MySqlConnection connection = null, MySqlTransaction transaction = null)
        {
            global::entities.orm.empresarial.Afic.Resguardos objectSelected = null;
            MySqlCommand cmd = null;
            MySqlConnection conexion = null;
            MySqlTransaction myTransaction = null;
            try
            {
                // Get Entity;
                conexion = connection == null ? new MySqlConnection(connectionString) : connection;
                if (connection == null) conexion.Open();
                myTransaction = transaction == null ? conexion.BeginTransaction() : transaction;
                // The numeric id is formatted straight into the script template, so the template
                // needs a {0} placeholder where the id belongs.
                string script = string.Format(Recursos.scriptSelectResguardo, idResguardo);
                cmd = new MySqlCommand(script, conexion, myTransaction);
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet dataClient = new DataSet();
                adapter.Fill(dataClient);
                if (dataClient.Tables != null && dataClient.Tables.Count > 0 && dataClient.Tables[0].Rows != null && dataClient.Tables[0].Rows.Count > 0)
                {
                    objectSelected = new global::entities.orm.empresarial.Afic.Resguardos();
                    // long.Parse throws on a DBNull cell, whose text is empty, so these three id
                    // columns must be filled. IdResponsable is read from the IdCliente column.
                    objectSelected.IdResguardo = long.Parse(dataClient.Tables[0].Rows[0]["IdResguardo"].ToString());
                    objectSelected.IdControlActivo = long.Parse(dataClient.Tables[0].Rows[0]["IdControlActivo"].ToString());
                    objectSelected.IdResponsable = long.Parse(dataClient.Tables[0].Rows[0]["IdCliente"].ToString());
                    objectSelected.Observaciones = dataClient.Tables[0].Rows[0]["Observaciones"].ToString();
                    objectSelected.Responsable = dataClient.Tables[0].Rows[0]["Descripcion"].ToString();
                    // The integer is cast to TypeAsignacion with no range check, so any stored
                    // number is accepted.
                    objectSelected.TypeResponble = (TypeAsignacion)int.Parse(dataClient.Tables[0].Rows[0]["TypeResponsable"].ToString());
                    DateTime dat = objectSelected.FechaResguardo;
                    // An empty cell reads as DBNull with empty text. TryParse then fails and
                    // writes DateTime.MinValue into dat, and that value is assigned to the entity.
                    if (dataClient.Tables[0].Rows[0]["FechaResguardo"] != null)
                        DateTime.TryParse(dataClient.Tables[0].Rows[0]["FechaResguardo"].ToString(), out dat);
                    objectSelected.FechaResguardo = dat;
                    DateTime datAc = objectSelected.FechaActualizacion;
                    if (dataClient.Tables[0].Rows[0]["FechaActualizacion"] != null)
                        DateTime.TryParse(dataClient.Tables[0].Rows[0]["FechaActualizacion"].ToString(), out datAc);
                    objectSelected.FechaActualizacion = datAc;
                    // Only the text "1" marks the record deleted; any other value leaves
                    // IsEliminado at its default.
                    if (dataClient.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                        objectSelected.IsEliminado = true;
                }
                if (transaction == null && myTransaction != null) myTransaction.Commit();
            }
            catch (Exception ex)
            { if (transaction == null && myTransaction != null) myTransaction.Rollback(); ExceptionUtilKernel.HandleKernelException(ex, true, true, true); }
            finally
            { if (connection == null && conexion != null) conexion.Close(); }
            // Null when the query returned no rows.
            return objectSelected;
        }
    }
}
