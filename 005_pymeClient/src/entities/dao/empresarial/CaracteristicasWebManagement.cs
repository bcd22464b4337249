/*
 * Reads and writes rows of the CaracteristicasWeb table over MySQL. Each method opens its own
 * connection from the given connection string and closes it in a finally block. ToSelectByTipo
 * maps at most one non-deleted row of a given type into a CaracteristicasWeb object. toSaveSQL
 * inserts a new row, and toUpdateSQL rewrites an existing one by its id, each inside a
 * single-statement transaction. Exceptions go to ExceptionUtilKernel instead of being thrown, so
 * callers see failure only as a null result or a false status.
 */
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClientPerformance.utilsStandalone;
using System;

using System.Data;
using System.Linq;
using System.Text;
namespace entities.dao.empresarial
{
    public class CaracteristicasWebManagement : Behaviour<CaracteristicasWeb>
    {
        public CaracteristicasWebManagement()
        {
            Entity = new CaracteristicasWeb();
        }

         /// <summary>
         /// Returns the non-deleted row whose Tipo equals the enum's integer value. The order on
         /// FechaEdicion is ascending by default and the query keeps one row, so this is the row
         /// with the earliest edit date. Returns null when no row matches or the query fails.
         /// </summary>
         public CaracteristicasWeb ToSelectByTipo(string connectionString, CaracterticaType tipo)
        {
            CaracteristicasWeb element = null;
            MySqlCommand cmd = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // The enum is cast to int and formatted into the SQL text, so the filter compares
                // against the stored integer code.
                cmd = new MySqlCommand(string.Format("Select IdCaracteristicaWeb, Tipo, Contenido, FechaEdicion, IsPublicado, IsEliminado, IdSucursal " + "From CaracteristicasWeb Where IsEliminado = false AND Tipo = {0} order by FechaEdicion limit 1;", (int)tipo), connection);
                connection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet dsPedidos = new DataSet();
                adapter.Fill(dsPedidos);
                if (dsPedidos.Tables != null && dsPedidos.Tables.Count > 0)
                {
                    if (dsPedidos.Tables[0].Rows != null && dsPedidos.Tables[0].Rows.Count > 0)
                    {
                        // CaracteristicasWeb
                        long idCaracteristicaWeb = 0;
                        // A NULL column arrives as DBNull, not null, so this check passes.
                        // DBNull's ToString is empty, so TryParse fails and the id stays 0.
                        if (dsPedidos.Tables[0].Rows[0]["IdCaracteristicaWeb"] != null)
                            long.TryParse(dsPedidos.Tables[0].Rows[0]["IdCaracteristicaWeb"].ToString(), out idCaracteristicaWeb);
                        int tipoCaracteristica = 0;
                        if (dsPedidos.Tables[0].Rows[0]["Tipo"] != null)
                            int.TryParse(dsPedidos.Tables[0].Rows[0]["Tipo"].ToString(), out tipoCaracteristica);
                        string contenido = "";
                        if (dsPedidos.Tables[0].Rows[0]["Contenido"] != null)
                            contenido = dsPedidos.Tables[0].Rows[0]["Contenido"].ToString();
                        DateTime fechaEdicion = new DateTime();
                        if (dsPedidos.Tables[0].Rows[0]["FechaEdicion"] != null)
                            fechaEdicion = (DateTime)dsPedidos.Tables[0].Rows[0]["FechaEdicion"];
                        bool isPublicado = false;
                        // Only a value whose text is exactly "1" counts as true. Any other text,
                        // including the empty text of a NULL, leaves the flag false.
                        if (dsPedidos.Tables[0].Rows[0]["IsPublicado"] != null && dsPedidos.Tables[0].Rows[0]["IsPublicado"].ToString().Equals("1"))
                            isPublicado = true;
                        bool isEliminado = false;
                        if (dsPedidos.Tables[0].Rows[0]["IsEliminado"] != null && dsPedidos.Tables[0].Rows[0]["IsEliminado"].ToString().Equals("1"))
                            isEliminado = true;
                        long idSucursal = 0;
                        if (dsPedidos.Tables[0].Rows[0]["IdSucursal"] != null)
                            long.TryParse(dsPedidos.Tables[0].Rows[0]["IdSucursal"].ToString(), out idSucursal);

                        element = new CaracteristicasWeb();
                        element.IdCaracteristicaWeb = idCaracteristicaWeb;
                        // The stored integer is cast back to the enum without checking that it
                        // names a defined member.
                        element.Tipo = (CaracterticaType)tipoCaracteristica;
                        element.Contenido = contenido;
                        element.FechaEdicion = fechaEdicion;
                        element.IsPublicado = isPublicado;
                        element.IsEliminado = isEliminado;
                        element.IdSucursal = idSucursal;
                        // END CaracteristicasWeb
                    }
                }
            }
            catch (Exception ex)
            { ExceptionUtilKernel.HandleKernelException(ex, true, true, false); }
            finally { if (connection != null)  connection.Close(); }
            return element;
        }
        /// <summary>
        /// Inserts a new row and returns true only after the commit succeeds. The generated id is
        /// not read back, so the passed object keeps whatever IdCaracteristicaWeb it had.
        /// </summary>
        public bool toSaveSQL(string connectionString, CaracteristicasWeb CaracteristicasWebWeb)
        {
            bool status = false;
            MySqlCommand cmd = null;
            MySqlConnection connection = null;
            StringBuilder query = new StringBuilder();
            // Tipo, the date text from ConnectionUtil, both flags and IdSucursal are spliced in as
            // literals, and only Contenido is bound as a parameter. bool.ToString yields True or
            // False, which MySQL reads as its boolean literals.
            query.Append("INSERT INTO CaracteristicasWeb(Tipo, Contenido, FechaEdicion, IsPublicado, IsEliminado, IdSucursal) VALUES("
                + (int)CaracteristicasWebWeb.Tipo + ", "
                + "@Contenido, "
                + ConnectionUtil.GetDateInMysqlToString(CaracteristicasWebWeb.FechaEdicion) + ", "
                + CaracteristicasWebWeb.IsPublicado.ToString() + ", "
                + CaracteristicasWebWeb.IsEliminado.ToString() + ", "
                + CaracteristicasWebWeb.IdSucursal + ");");
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(query.ToString(), connection);
                // A null Contenido is stored as an empty string, not as SQL NULL.
                cmd.Parameters.AddWithValue("@Contenido", CaracteristicasWebWeb.Contenido ?? string.Empty);
                connection.Open();
                // The transaction begins only after Open succeeds. If Open throws, transaction is
                // still null and the catch skips Rollback.
                transaction = connection.BeginTransaction();
                cmd.ExecuteNonQuery();
                transaction.Commit();
                status= true;
            }
            catch (Exception ex)
            { if (transaction != null) transaction.Rollback(); ExceptionUtilKernel.HandleKernelException(ex, true, true, false); }
            finally { if (connection != null)  connection.Close(); }
            return status;
        }
        /// <summary>
        /// Overwrites Contenido, FechaEdicion, both flags and IdSucursal of the row with the given
        /// IdCaracteristicaWeb, and leaves Tipo as stored. The affected row count is not checked,
        /// so an id that matches no row still returns true.
        /// </summary>
        public bool toUpdateSQL(string connectionString, CaracteristicasWeb CaracteristicasWebWeb)
        {
            bool status = false;
            MySqlCommand cmd = null;
            MySqlConnection connection = null;
            StringBuilder query = new StringBuilder();
            string updateQuery = "Update CaracteristicasWeb set "
                           + "Contenido=@Contenido, "
                           + "FechaEdicion=" + ConnectionUtil.GetDateInMysqlToString(CaracteristicasWebWeb.FechaEdicion) + ", "
                           + "IsPublicado =" + CaracteristicasWebWeb.IsPublicado.ToString() + ", "
                           + "IsEliminado = " + CaracteristicasWebWeb.IsEliminado.ToString() + ", "
                           + "IdSucursal =" + CaracteristicasWebWeb.IdSucursal
                           + " where IdCaracteristicaWeb=" + CaracteristicasWebWeb.IdCaracteristicaWeb + ";";
            query.Append(updateQuery);

            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(query.ToString(), connection);
                cmd.Parameters.AddWithValue("@Contenido", CaracteristicasWebWeb.Contenido ?? string.Empty);
                connection.Open();
                transaction = connection.BeginTransaction();
                cmd.ExecuteNonQuery();
                transaction.Commit();
                status=true;
            }
            catch (Exception ex)
            { if (transaction != null) transaction.Rollback(); ExceptionUtilKernel.HandleKernelException(ex, true, true, false); }
            finally { if (connection != null) connection.Close(); }
            return status;
        }
    }
}
