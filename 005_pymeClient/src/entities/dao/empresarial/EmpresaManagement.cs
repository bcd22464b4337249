/*
 * Loads and stores the company record in the empresa table together with the rows it refers to.
 * Those are an address handled by DireccionManagement, plus two binary streams (the logo image and
 * the CedulaRFC document) handled by StreamManagement. Reading takes the first empresa row and
 * then fetches each referenced row by id, so an id of 0 or less leaves that reference unset. Both
 * write paths first save or update the address and streams through separate calls, then write the
 * empresa row with the resulting ids, where any id of 0 or less becomes SQL NULL. Errors inside
 * the try blocks go to ExceptionUtilKernel, while the id checks at the start of the write methods
 * throw to the caller.
 */
using entities.dao.essentials;
using entities.orm.empresarial;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.dao.essentials;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Data;
using System.Text;
namespace entities.dao.empresarial
{
    public class EmpresaManagement : Behaviour<Empresa>
    {
        public EmpresaManagement()
        {
            Entity = new Empresa();
        }
        /// <summary>
        /// Returns the bytes of the stream row that empresa.Imagen points to, reading only the
        /// first row of the join. With several empresa rows, which one is returned depends on the
        /// server's row order. Returns null when nothing matches, when ContentBytes is NULL, or
        /// when the query fails.
        /// </summary>
        public static byte[] GetLogo(string connectionString)
        {
            byte[] logo = null;
            MySqlConnection connection = null;
            string query = "SELECT `stream`.`ContentBytes` FROM `stream` INNER JOIN `empresa` ON `empresa`.`Imagen`=`stream`.`IdStream`;";
            try
            {
                connection = new MySqlConnection(connectionString);
                connection.Open();
                MySqlCommand cmd = new MySqlCommand(query, connection);
                MySqlDataReader dr = cmd.ExecuteReader();
                if (dr != null)
                {
                    if (dr.Read())
                    {
                        // A NULL ContentBytes comes back as DBNull, which cannot be cast to
                        // byte[], so IsDBNull guards the cast.
                        if (!dr.IsDBNull(0))
                            logo = (byte[])dr[0];
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally { if (connection != null) { connection.Close(); } }
            return logo;
        }

        /// <summary>
        /// Builds an Empresa from the first row of the empresa table, or returns null when the
        /// table is empty or the query fails. The related address and streams are fetched by
        /// further calls that receive the connection string while this method's own connection is
        /// still open.
        /// </summary>
        public Empresa ToSelectDesconectado(string connectionString)
        {
            StreamManagement streamManagement = new StreamManagement();
            DireccionManagement direccionManagement =new DireccionManagement();
            Empresa element = null;
            MySqlCommand cmd = null;
            MySqlConnection connection = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                // Columns 0 to 14 are read by position below, so their order in this SELECT must
                // not change. Curp, the last column, is read by name.
                cmd = new MySqlCommand("SELECT IdEmpresa, RazonSocial, RFC, PasswordFactura, Direccion, InfoAdicional, " +
                                   "CorreoElectronico, STelefonos, DireccionFiscal, Imagen, LeyendasDonativos, NoOficioAutorizacionDonativo, FechaOficioAutorizacionDonativo, CedulaRFC," +
                                   "NumeroRegistroPatronal,Curp FROM empresa", connection);
                connection.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(cmd);
                DataSet dsPedidos = new DataSet();
                adapter.Fill(dsPedidos);
                if (dsPedidos.Tables != null && dsPedidos.Tables.Count > 0)
                {
                    if (dsPedidos.Tables[0].Rows != null && dsPedidos.Tables[0].Rows.Count > 0)
                    {
                        element = new Empresa();
                        long idEmpresa = 0;
                        string razonSocial = "";
                        string rfc = "";
                        string psswordFactura = "";
                        long idDireccion = 0;
                        string infoAdicional = "";
                        string correoElectronico = "";
                        string sTelefonos = "";
                        string direcionFiscal = "";
                        long idImagen = 0;
                        string leyendasDonativos = "";
                        string noOficioAutorizacionDonativo = "";
                        DateTime fechaOficioAutorizacionDonativo = new DateTime();
                        long idCedulaRFC = 0;
                        

                        // A NULL column arrives as DBNull, not null, so these checks always pass.
                        // Its ToString is empty, which leaves ids at 0 through a failed TryParse
                        // and sets strings to empty.
                        if (dsPedidos.Tables[0].Rows[0][0] != null)
                        {
                            long.TryParse(dsPedidos.Tables[0].Rows[0][0].ToString(), out idEmpresa);
                        }
                        if (dsPedidos.Tables[0].Rows[0][1] != null)
                        {
                            razonSocial = dsPedidos.Tables[0].Rows[0][1].ToString();
                        }
                        if (dsPedidos.Tables[0].Rows[0][2] != null)
                        {
                            rfc = dsPedidos.Tables[0].Rows[0][2].ToString();
                        }
                        if (dsPedidos.Tables[0].Rows[0][3] != null)
                        {
                            psswordFactura = dsPedidos.Tables[0].Rows[0][3].ToString();
                        }
                        if (dsPedidos.Tables[0].Rows[0][4] != null)
                        {
                            long.TryParse(dsPedidos.Tables[0].Rows[0][4].ToString(), out idDireccion);
                        }
                        if (dsPedidos.Tables[0].Rows[0][5] != null)
                        {
                            infoAdicional = dsPedidos.Tables[0].Rows[0][5].ToString();
                        }
                        if (dsPedidos.Tables[0].Rows[0][6] != null)
                        {
                            correoElectronico = dsPedidos.Tables[0].Rows[0][6].ToString();
                        }
                        if (dsPedidos.Tables[0].Rows[0][7] != null)
                        {
                            sTelefonos = dsPedidos.Tables[0].Rows[0][7].ToString();
                        }
                        if (dsPedidos.Tables[0].Rows[0][8] != null)
                        {
                            direcionFiscal = dsPedidos.Tables[0].Rows[0][8].ToString();
                        }
                        if (dsPedidos.Tables[0].Rows[0][9] != null)
                        {
                            long.TryParse(dsPedidos.Tables[0].Rows[0][9].ToString(), out idImagen);
                        }
                        if (dsPedidos.Tables[0].Rows[0][10] != null)
                        {
                            leyendasDonativos = dsPedidos.Tables[0].Rows[0][10].ToString();
                        }
                        if (dsPedidos.Tables[0].Rows[0][11] != null)
                        {
                            noOficioAutorizacionDonativo = dsPedidos.Tables[0].Rows[0][11].ToString();
                        }
                        if (dsPedidos.Tables[0].Rows[0][12] != null)
                        {
                            // The date goes through its text form and DateTime.TryParse, which
                            // uses the current culture. When parsing fails, as it does for NULL,
                            // the value stays at DateTime.MinValue.
                            DateTime.TryParse(dsPedidos.Tables[0].Rows[0][12].ToString(), out fechaOficioAutorizacionDonativo);
                        }
                        if (dsPedidos.Tables[0].Rows[0][13] != null)
                        {
                            long.TryParse(dsPedidos.Tables[0].Rows[0][13].ToString(), out idCedulaRFC);
                        }
                        string numeroRegistroPatronal = string.Empty;
                        if (dsPedidos.Tables[0].Rows[0][14] != null)
                        {
                            numeroRegistroPatronal = dsPedidos.Tables[0].Rows[0][14].ToString();
                        }

                        element = new Empresa();
                        element.CorreoElectronico = correoElectronico;
                        // Only a positive id triggers a lookup. For example, a NULL Direccion
                        // column parses to 0, so no address query runs and Direccion keeps
                        // whatever the Empresa constructor gave it.
                        if (idDireccion > 0)
                        {
                            element.Direccion = direccionManagement.ToSelectDesconectadoByIdDireccion(connectionString, idDireccion);
                        }
                        element.DireccionFiscal = direcionFiscal;
                        element.IdEmpresa = idEmpresa;
                        if(idImagen > 0)
                        {
                            element.Imagen = streamManagement.ToSelectDesconectadoByIdStream(connectionString, idImagen);
                        }
                        element.InfoAdicional = infoAdicional;
                        element.PasswordFactura = psswordFactura;
                        element.RazonSocial = razonSocial;
                        element.RFC = rfc;
                        element.STelefonos = sTelefonos;
                        element.LeyendasDonativos = leyendasDonativos;
                        element.FechaOficioAutorizacionDonativo = fechaOficioAutorizacionDonativo;
                        element.NoOficioAutorizacionDonativo = noOficioAutorizacionDonativo;

                        // CedulaRFC is a second stream row, loaded through the same
                        // StreamManagement instance as the image.
                        if (idCedulaRFC > 0)
                        {
                            element.CedulaRFC = streamManagement.ToSelectDesconectadoByIdStream(connectionString, idCedulaRFC);
                        }

                        element.NumeroRegistroPatronal = numeroRegistroPatronal;
                        // Read by column name; a NULL Curp becomes an empty string through
                        // DBNull.ToString.
                        element.Curp = dsPedidos.Tables[0].Rows[0]["Curp"].ToString();

                    }
                }
            }
            catch (Exception ex)
            { ExceptionUtilKernel.HandleKernelException(ex, true, true, false); 
            }
            finally { if (connection != null) connection.Close(); }
            return element;
        }

        
        /// <summary>
        /// Rewrites every listed column of the empresa row with IdEmpresa after first writing its
        /// address and streams. Returns true only when the final UPDATE commits.
        /// </summary>
        public bool ToUpdateSQL(string connectionString, Empresa empresa)
        {
            
            bool status = false;
            // Thrown before the try block, so it reaches the caller instead of
            // ExceptionUtilKernel.
            if (empresa.IdEmpresa <= 0)
                throw new Exception("Para actualizar la empresa el id debe ser mayor a 0");
            
            long idDireccionF = 0;
            long idStream = 0;
            long idStreamCedulaRFC =0;

            DireccionManagement direccionMg = new DireccionManagement();
            StreamManagement streamMg = new StreamManagement();

            // An address with a positive id is updated in place and keeps its id. Any other
            // address goes to ToSaveSQL, and the id it returns is written to the empresa row.
            if (empresa.Direccion != null && empresa.Direccion.IdDireccion > 0)
            {
                direccionMg.ToUpdateOptimizado(connectionString, empresa.Direccion);
                idDireccionF = empresa.Direccion.IdDireccion;
            }
            else
            {
                idDireccionF = direccionMg.ToSaveSQL(connectionString, empresa.Direccion);
            }
            // A null Imagen is neither saved nor updated, so idStream stays 0 and the Imagen
            // column is set to NULL below. Setting the property to null therefore removes the
            // link. CedulaRFC follows the same rule.
            if (empresa.Imagen != null && empresa.Imagen.IdStream > 0)
            {
                streamMg.ToUpdateSQL(connectionString, empresa.Imagen);
                idStream = empresa.Imagen.IdStream;
            }
            else
            if (empresa.Imagen != null)
            {
                idStream = streamMg.ToSaveSQL(connectionString, empresa.Imagen);
            }
            if (empresa.CedulaRFC != null && empresa.CedulaRFC.IdStream > 0)
            {
                streamMg.ToUpdateSQL(connectionString, empresa.CedulaRFC);
                idStreamCedulaRFC = empresa.CedulaRFC.IdStream;
            }
            else
            if (empresa.CedulaRFC != null)
            {
                idStreamCedulaRFC = streamMg.ToSaveSQL(connectionString, empresa.CedulaRFC);
            }
            // The address and stream writes above finish before the transaction below starts, so
            // rolling back the UPDATE does not undo them. Text fields are bound as parameters,
            // while the ids and the date text from ConnectionUtil are spliced in as literals.
            System.Text.StringBuilder query = new StringBuilder();
            MySqlCommand cmd = null;
            MySqlConnection connection = null;

            query.Append(" Update empresa ");
            query.Append(" Set RazonSocial="); query.Append("@RazonSocial");
            query.Append(",");
            query.Append(" RFC="); query.Append("@RFC");
            query.Append(",");
            query.Append(" PasswordFactura="); query.Append("@PasswordFactura");
            query.Append(",");
            query.Append(" Direccion=");
            // Any id of 0 or less becomes the literal null, so the column is cleared rather than
            // set to 0.
            if (idDireccionF > 0)
                query.Append(idDireccionF.ToString());
            else
                query.Append("null");
            query.Append(",");
            query.Append(" InfoAdicional=");
            query.Append("@InfoAdicional");
            query.Append(",");
            query.Append(" CorreoElectronico=");
            query.Append("@CorreoElectronico");
            query.Append(",");
            query.Append(" STelefonos="); query.Append("@STelefonos");
            query.Append(",");
            query.Append(" DireccionFiscal="); query.Append("@DireccionFiscal");
            query.Append(",");
            query.Append(" LeyendasDonativos="); query.Append("@LeyendasDonativos");
            query.Append(",");
            query.Append(" NoOficioAutorizacionDonativo="); query.Append("@NoOficioAutorizacionDonativo");
            query.Append(",");
            query.Append(" FechaOficioAutorizacionDonativo=");
            query.Append(ConnectionUtil.GetDateInMysqlToString(empresa.FechaOficioAutorizacionDonativo));
            query.Append(",");
            query.Append(" CedulaRFC=");
            if (idStreamCedulaRFC > 0)
                query.Append(idStreamCedulaRFC.ToString());
            else
                query.Append("null");
            query.Append(",");
            query.Append(" Imagen=");
            if (idStream > 0)
                query.Append(idStream.ToString());
            else
                query.Append("null");
            query.Append(",");
            query.Append(" NumeroRegistroPatronal="); query.Append("@NumeroRegistroPatronal");
            query.Append(",");
            query.Append(" Curp="); query.Append("@Curp");

            // Every column above is overwritten, so a string left null on the Empresa replaces the
            // stored value with an empty string.
            query.Append(" where IdEmpresa=");
            query.Append(empresa.IdEmpresa);
            query.Append(";");
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(query.ToString(), connection);
                // Each null string is sent as an empty string. These parameter names must match
                // the placeholders appended above.
                cmd.Parameters.AddWithValue("@RazonSocial", empresa.RazonSocial ?? string.Empty);
                cmd.Parameters.AddWithValue("@RFC", empresa.RFC ?? string.Empty);
                cmd.Parameters.AddWithValue("@PasswordFactura", empresa.PasswordFactura ?? string.Empty);
                cmd.Parameters.AddWithValue("@InfoAdicional", empresa.InfoAdicional ?? string.Empty);
                cmd.Parameters.AddWithValue("@CorreoElectronico", empresa.CorreoElectronico ?? string.Empty);
                cmd.Parameters.AddWithValue("@STelefonos", empresa.STelefonos ?? string.Empty);
                cmd.Parameters.AddWithValue("@DireccionFiscal", empresa.DireccionFiscal ?? string.Empty);
                cmd.Parameters.AddWithValue("@LeyendasDonativos", empresa.LeyendasDonativos ?? string.Empty);
                cmd.Parameters.AddWithValue("@NoOficioAutorizacionDonativo", empresa.NoOficioAutorizacionDonativo ?? string.Empty);
                cmd.Parameters.AddWithValue("@NumeroRegistroPatronal", empresa.NumeroRegistroPatronal ?? string.Empty);
                cmd.Parameters.AddWithValue("@Curp", empresa.Curp ?? string.Empty);
                connection.Open();
                // The UPDATE is the only statement in this transaction. On an exception the catch
                // rolls it back if it was begun, and status stays false.
                transaction = connection.BeginTransaction();
                cmd.ExecuteNonQuery();
                transaction.Commit();
                status = true;
            }
            catch (Exception ex)
            { if (transaction != null) transaction.Rollback(); ExceptionUtilKernel.HandleKernelException(ex, true, true, false); }
            finally { if (connection != null)  connection.Close(); }
            return status;
        }

        /// <summary>
        /// Inserts a new empresa row and returns its generated IdEmpresa, or 0 when the insert
        /// fails. It refuses an Empresa that already has a positive id.
        /// </summary>
        public long ToSaveSQL(string connectionString, Empresa empresa)
        {
            long idEmpresa = 0;
            // Thrown before the try block, so it propagates to the caller.
            if (empresa.IdEmpresa > 0)
                throw new Exception("Para guardar la empresa el id debe ser  0");

            long idDireccion = 0;
            long idStream = 0;
            
             DireccionManagement direccionMg = new DireccionManagement();
            StreamManagement streamMg = new StreamManagement();
            if (empresa.Direccion != null && empresa.Direccion.IdDireccion > 0)
            {
                direccionMg.ToUpdateOptimizado(connectionString, empresa.Direccion);
                idDireccion = empresa.Direccion.IdDireccion;
            }
            else
            {
                idDireccion = direccionMg.ToSaveSQL(connectionString, empresa.Direccion);
            }
            // Any image without a positive id goes to StreamManagement.ToSaveSQL. CedulaRFC is not
            // written by this method at all.
            if (empresa.Imagen != null && empresa.Imagen.IdStream > 0)
            {
                streamMg.ToUpdateSQL(connectionString,empresa.Imagen);
                idStream = empresa.Imagen.IdStream;
            }
            else
            {
                idStream = streamMg.ToSaveSQL(connectionString, empresa.Imagen);
            }
            System.Text.StringBuilder query = new StringBuilder();
            MySqlCommand cmd = null;
            MySqlConnection connection = null;
            query.Append(" Insert into empresa ");
            // LeyendasDonativos, NoOficioAutorizacionDonativo, FechaOficioAutorizacionDonativo and
            // CedulaRFC are not in this column list. The new row gets the table's defaults for
            // them, and only ToUpdateSQL writes them.
            query.Append(" (RazonSocial, " +
                "\tRFC, " +
                "\tPasswordFactura, " +
                "\tDireccion, " +
                "\tInfoAdicional, " +
                "\tCorreoElectronico, " +
                "\tSTelefonos, " +
                "\tDireccionFiscal," +
                "\tImagen, NumeroRegistroPatronal,Curp ) ");
            query.Append(" Values (");
            query.Append("@RazonSocial");
            query.Append(",");
            query.Append("@RFC");
            query.Append(",");
            query.Append("@PasswordFactura");
            query.Append(",");
            if (idDireccion > 0)
                query.Append(idDireccion.ToString());
            else
                query.Append("null");
            query.Append(",");
            query.Append("@InfoAdicional");
            query.Append(",");
            query.Append("@CorreoElectronico");
            query.Append(",");
            query.Append("@STelefonos");
            query.Append(",");
            query.Append("@DireccionFiscal");
            query.Append(",");
            if (idStream > 0)
                query.Append(idStream.ToString());
            else
                query.Append("null");
            query.Append(", ");
            query.Append("@NumeroRegistroPatronal");
            query.Append(", ");
            query.Append("@Curp");
            query.Append(");");
            // The SELECT runs in the same batch on the same connection, so LAST_INSERT_ID returns
            // the id generated by this INSERT.
            query.Append(" SELECT LAST_INSERT_ID();");
            MySqlTransaction transaction = null;
            try
            {
                connection = new MySqlConnection(connectionString);
                cmd = new MySqlCommand(query.ToString(), connection);
                cmd.Parameters.AddWithValue("@RazonSocial", empresa.RazonSocial ?? string.Empty);
                cmd.Parameters.AddWithValue("@RFC", empresa.RFC ?? string.Empty);
                cmd.Parameters.AddWithValue("@PasswordFactura", empresa.PasswordFactura ?? string.Empty);
                cmd.Parameters.AddWithValue("@InfoAdicional", empresa.InfoAdicional ?? string.Empty);
                cmd.Parameters.AddWithValue("@CorreoElectronico", empresa.CorreoElectronico ?? string.Empty);
                cmd.Parameters.AddWithValue("@STelefonos", empresa.STelefonos ?? string.Empty);
                cmd.Parameters.AddWithValue("@DireccionFiscal", empresa.DireccionFiscal ?? string.Empty);
                cmd.Parameters.AddWithValue("@NumeroRegistroPatronal", empresa.NumeroRegistroPatronal ?? string.Empty);
                cmd.Parameters.AddWithValue("@Curp", empresa.Curp ?? string.Empty);
                connection.Open();
                transaction = connection.BeginTransaction();
                // ExecuteScalar returns the first column of the first result set, which is the
                // SELECT's id because the INSERT produces no rows. If that text is not a number,
                // TryParse leaves idEmpresa at 0.
                object scalar =  cmd.ExecuteScalar();
                long.TryParse(scalar.ToString(),out idEmpresa);
                transaction.Commit();
            }
            catch (Exception ex)
            { if (transaction != null) transaction.Rollback(); ExceptionUtilKernel.HandleKernelException(ex, true, true, false); }
            finally { if (connection != null)  connection.Close(); }
            return idEmpresa;
        }
         
    }
}
