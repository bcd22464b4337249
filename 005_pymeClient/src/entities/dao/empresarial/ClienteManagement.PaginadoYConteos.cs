/*
 * Data access for clientes stored in MySQL, each method working on its own connection with
 * hand-built SQL. It covers counts of cliente rows joined to persona (all, by IdTipoCliente 2 or
 * 4), a page of Cliente objects for one tipo, an export list of ObjPersona for a range of persona
 * ids, and one ObjPersona with a composed address and phones. Every method opens its connection,
 * runs a scalar query or fills a DataSet, maps columns one by one onto defaults, and closes the
 * connection in finally. Exceptions go to ExceptionUtilKernel.HandleKernelException; if that call
 * returns, the method returns its default or partly built result. The paging method calls
 * PersonaManagement once per row, the export loads all phones once up front, and the single lookup
 * asks TelefonoManagement for that persona's phones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using entities.orm.essentials;
using entities.orm.empresarial;
using entities.dao.essentials;
using brateVex.utils;
using pymeClient.BussinessObjects;
using pymeClient.entities.dao.essentials;
using pymeClientPerformance.utilsStandalone;

namespace entities.dao.empresarial
{
    public partial class ClienteManagement : Behaviour<Cliente>
    {
        /// <summary>
        /// Select que regresa el numero max de filas en la tabla cliente
        /// de tipo proveedor unidas a la tabla persona
        /// </summary>
        /// <param name="connectionString">Cadena de conexion a la BD que se quiere hacer la consulta</param>
        /// <returns>numero de filas de la tabla</returns>
        public long ToSelectMaxRowProveedor(String connectionString)
        {
            // Stays 0 when the query throws or the scalar does not parse as a number, so callers
            // cannot tell an empty table from a failed query.
            long maxRows = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                // Counts only cliente rows of IdTipoCliente 2 whose persona exists and is not
                // marked eliminated; since this is an inner join, putting the IsEliminado test in
                // ON filters the same as a WHERE would.
                String strSQL = "SELECT "
                        + " COUNT(*) AS MaxRow_Number "
                        + " FROM Cliente cte"
                        + " INNER JOIN persona per ON cte.Persona = per.IdPersona"
                        + " AND per.IsEliminado = FALSE WHERE IdTipoCliente = 2";

                command = new MySqlCommand(strSQL, conn);
                conn.Open();
                Object tmp = command.ExecuteScalar();
                // COUNT comes back as an object, so it goes through ToString and TryParse; a
                // failed parse leaves maxRows at 0.
                Int64.TryParse(tmp.ToString(), out maxRows);
            }
            catch (Exception ex)
            {
                // The shared handler receives every exception from connecting, building or running
                // the query; the three flags are passed as they stand.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closing in finally releases the connection on both the success and the exception
                // path.
                if (conn != null)
                    conn.Close();
            }
            return maxRows;
        }

        /// <summary>
        /// Busca todos los tipo de clientes en un rango especifico desconectado sin pymeTools
        /// </summary>
        /// <param name="connectionString">Cadena de conexion a la BD que se quiere hacer la consulta</param>
        /// <param name="tipo">Tipo de cliente [Integer]</param>
        /// <param name="startRowIndex">Indice inicial para la paginacion</param>
        /// <param name="maximunRows">Indice final para la paginacion</param>
        /// <returns>Lista de clientes</returns>
        public List<Cliente> ToSelectAllDesconectadoByTipoCliente(String connectionString, int tipo, Int64 startRowIndex, Int64 maximunRows)
        {
            // Starts empty and is returned empty when the page has no rows or the query fails.
            List<Cliente> list = new List<Cliente>();
            PersonaManagement pDAO = new PersonaManagement();
            Persona p = new Persona();
            Cliente cte = new Cliente();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                // The connector option is added because the SQL below uses the @rownum user
                // variable; without it the MySQL connector treats @rownum as a command parameter
                // and rejects the statement.
                conn = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                // The inner select numbers the cliente rows of the given tipo with a running
                // @rownum, and the outer select keeps a 1-based window of them. Example:
                // startRowIndex 20 and maximunRows 10 give BETWEEN 21 AND 30, so maximunRows acts
                // as a page size. ORDER BY RFC is applied after numbering, so it sorts only the
                // rows inside that window.
                String strSQL = "SET @rownum=0; SELECT * FROM"
                        + " (SELECT Persona, RFC, Cuenta, CodigoCliente, IdTipoCliente, IdPrecioEspecial, @rownum:=@rownum + 1 AS row_Number"
                        + " FROM cliente"
                        + " WHERE IdTipoCliente = " + tipo + ")"
                        + " AS resumen"
                        + " WHERE resumen.row_Number BETWEEN " + (startRowIndex + 1) + " AND " + (startRowIndex + maximunRows)
                        + " ORDER BY RFC";

                command = new MySqlCommand(strSQL, conn);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                // Any missing table or zero rows skips mapping and leaves the list empty.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idPersona = 0;
                    string rfc = "";
                    long cuenta = 0;
                    String codigoCliente = "";
                    int idTipoCliente = 0;
                    long idPrecioEspecial = 0;

                    // Columns are read by position, which must match the inner select: 0 Persona,
                    // 1 RFC, 2 Cuenta, 3 CodigoCliente, 4 IdTipoCliente, 5 IdPrecioEspecial. A
                    // database NULL arrives as DBNull, which passes the null checks and turns into
                    // "", so strings become empty and numbers stay 0.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Resetting per row keeps one row's values from leaking into the next when
                        // a column is skipped.
                        idPersona = 0;
                        rfc = "";
                        cuenta = 0;
                        codigoCliente = "";
                        idTipoCliente = 0;
                        idPrecioEspecial = 0;


                        if (ds.Tables[0].Rows[i][0] != null)
                            Int64.TryParse(ds.Tables[0].Rows[i][0].ToString(), out idPersona);
                        if (ds.Tables[0].Rows[i][1] != null)
                            rfc = ds.Tables[0].Rows[i][1].ToString();
                        if (ds.Tables[0].Rows[i][2] != null)
                            Int64.TryParse(ds.Tables[0].Rows[i][2].ToString(), out cuenta);
                        if (ds.Tables[0].Rows[i][3] != null)
                            codigoCliente = ds.Tables[0].Rows[i][3].ToString();
                        if (ds.Tables[0].Rows[i][4] != null)
                            Int32.TryParse(ds.Tables[0].Rows[i][4].ToString(), out idTipoCliente);
                        if (ds.Tables[0].Rows[i][5] != null)
                            Int64.TryParse(ds.Tables[0].Rows[i][5].ToString(), out idPrecioEspecial);

                        // A fresh Cliente per row keeps each list entry a separate object.
                        cte = new Cliente();

                        // Rows whose Persona id is missing or not positive are skipped, not added
                        // as empty clientes.
                        if (idPersona > 0)
                        {
                            // One more query per row, so a page of N rows costs N+1 round trips; a
                            // persona that comes back null or with IdPersona 0 drops its row, so
                            // the list can be shorter than the page.
                            p = pDAO.ToSelectDesconectadoByIdPersona(connectionString, idPersona, null, null);

                            if (p != null && p.IdPersona > 0)
                            {

                                // Personal data comes from the persona lookup, while
                                // CodigoCliente, RFC, IdTipoCliente and IdPrecioEspecial come from
                                // the cliente row read above.
                                cte.ApellidoMaterno = p.ApellidoMaterno;
                                cte.ApellidoPaterno = p.ApellidoPaterno;
                                cte.CodigoCliente = codigoCliente;
                                cte.CorreoElectronico = p.CorreoElectronico;
                                cte.Cuenta = new entities.orm.empresarial.contabilidad.Cuenta();
                                cte.CURP = p.CURP;
                                cte.Direccion = p.Direccion;
                                cte.EstadoCivil = p.EstadoCivil;
                                cte.FechaNacimiento = p.FechaNacimiento;
                                cte.Foto = p.Foto;
                                cte.IdPersona = p.IdPersona;
                                cte.IdPrecioEspecial = idPrecioEspecial;
                                cte.IdTipoCliente = idTipoCliente;
                                cte.IsEliminado = p.IsEliminado;
                                cte.Nombre = p.Nombre;
                                cte.NombreCompleto = p.NombreCompleto;
                                cte.RFC = rfc;
                                cte.Sexo = p.Sexo;
                                cte.Telefonos = p.Telefonos;

                                list.Add(cte);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return list;
        }

        /// <summary>
        /// Realiza la busqueda de los clientes del tipo indicado en un rango de personas para exportarlos
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <returns>Lista de Clientes</returns>
        public List<ObjPersona> ToSelectAllObjClientesDesconectadoExportar(String connectionString, TipoCliente tipo, Int64 rangoMenor, Int64 rangoMayor)
        {
            // Wraps the phone query that is run once for the whole export.
            TelefonoManagement telMgt = new TelefonoManagement();
            List<ObjTelefono> telefonos = new List<ObjTelefono>();
            List<ObjTelefono> TelXPersona = new List<ObjTelefono>();
            List<ObjPersona> lstPersonas = new List<ObjPersona>();
            ObjPersona persona = new ObjPersona();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                // All persona-phone rows are loaded in one call and filtered in memory per
                // persona, so the export does not issue a phone query per row.
                telefonos = telMgt.ToSelectAllPersonaTieneTelefonos(connectionString);

                conn = new MySqlConnection(connectionString);

                #region Query
                // The persona range is half-open: rangoMenor is included and rangoMayor is not, so
                // 1 and 501 take ids 1 to 500. IFNULL maps a NULL IdTipoCliente to 1, so NULL-type
                // rows match only when the enum value of tipo is 1; the Cliente branch also takes
                // rows stored with IdTipoCliente 0.
                if (tipo == TipoCliente.Cliente)
                {
                    command = new MySqlCommand("SELECT cte.Persona, p.NombreCompleto,"
                                                + " cte.RFC, cte.CodigoCliente,"
                                                + " cte.IdTipoCliente, p.CorreoElectronico"
                                                + " FROM cliente cte INNER JOIN persona p ON cte.Persona = p.IdPersona AND cte.Persona >= " + rangoMenor
                                                + " AND (IFNULL(IdTipoCliente, 1) = " + (Int32)tipo
                                                + " OR IdTipoCliente = 0) AND cte.Persona < " + rangoMayor + " ORDER BY NombreCompleto", conn);
                }
                else
                {
                    // Every other tipo needs an exact IdTipoCliente match (or NULL when its value
                    // is 1); rows with 0 are not taken here.
                    command = new MySqlCommand("SELECT cte.Persona, p.NombreCompleto,"
                                                + " cte.RFC, cte.CodigoCliente,"
                                                + " cte.IdTipoCliente, p.CorreoElectronico"
                                                + " FROM cliente cte INNER JOIN persona p ON cte.Persona = p.IdPersona AND cte.Persona >= " + rangoMenor
                                                + " AND IFNULL(IdTipoCliente, 1) = " + (Int32)tipo
                                                + " AND cte.Persona < " + rangoMayor + " ORDER BY NombreCompleto", conn);
                }
                #endregion

                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                // With no rows the method returns the empty lstPersonas.
                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    Int64 idPersona = 0;
                    String strNombreCompleto = "";
                    String strRFC = "";
                    String strCodigoCliente = "";
                    // Defaults to 1 so a row whose type cannot be read is labeled as a cliente
                    // below.
                    int idTipoCliente = 1;
                    String strCorreoElectronico = "";

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        idPersona = 0;
                        strNombreCompleto = "";
                        strRFC = "";
                        strCodigoCliente = "";
                        idTipoCliente = 1;
                        strCorreoElectronico = "";

                        // Columns are read by name, so the order in the SELECT does not matter
                        // here.
                        if (ds.Tables[0].Rows[i]["Persona"] != null)
                            Int64.TryParse(ds.Tables[0].Rows[i]["Persona"].ToString(), out idPersona);
                        if (ds.Tables[0].Rows[i]["NombreCompleto"] != null)
                            strNombreCompleto = ds.Tables[0].Rows[i]["NombreCompleto"].ToString();
                        if (ds.Tables[0].Rows[i]["RFC"] != null)
                            strRFC = ds.Tables[0].Rows[i]["RFC"].ToString();
                        if (ds.Tables[0].Rows[i]["CodigoCliente"] != null)
                            strCodigoCliente = ds.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        // A NULL type arrives as DBNull, becomes "", fails to parse and gives 0,
                        // which is then mapped to 1; a stored 0 gets the same treatment, so both
                        // export as CLIENTE.
                        if (ds.Tables[0].Rows[i]["IdTipoCliente"] != null)
                        {
                            Int32.TryParse(ds.Tables[0].Rows[i]["IdTipoCliente"].ToString(), out idTipoCliente);
                            //En caso de que venga nullo de la base de datos
                            if (idTipoCliente == 0)
                                idTipoCliente = 1;
                        }
                        if (ds.Tables[0].Rows[i]["CorreoElectronico"] != null)
                            strCorreoElectronico = ds.Tables[0].Rows[i]["CorreoElectronico"].ToString();

                        // A fresh ObjPersona per row keeps the list entries separate.
                        persona = new ObjPersona();

                        persona.IdPersona = idPersona;
                        persona.NombreCompleto = strNombreCompleto;
                        persona.NSucursal = "";
                        persona.Codigo = strCodigoCliente;
                        persona.IdSucursal = 0;
                        persona.Correo = strCorreoElectronico;

                        // Only types 1 and 2 get a label; any other value leaves NTipo at whatever
                        // ObjPersona holds by default.
                        if (idTipoCliente == 1)
                        {
                            persona.NTipo = "CLIENTE";
                        }
                        else if (idTipoCliente == 2)
                        {
                            persona.NTipo = "PROVEEDOR";
                        }

                        persona.Rfc = strRFC;

                        // If the phone list loaded at the start is null or empty, TelXPersona
                        // keeps the empty list it was created with, so no phones are written.
                        if (telefonos != null && telefonos.Count > 0)
                        {
                            TelXPersona = telefonos.FindAll(x => x.IdPersona == idPersona);
                        }

                        persona.Telefonos = "";

                        // Numbers are joined with a trailing comma after each one, for example
                        // "555" and "666" give "555,666,".
                        foreach (ObjTelefono tel in TelXPersona)
                        {
                            persona.Telefonos += tel.Numero + ",";
                        }

                        // Drops the last trailing comma, turning "555,666," into "555,666"; a
                        // persona with no phones keeps "".
                        if (!String.IsNullOrEmpty(persona.Telefonos))
                        {
                            persona.Telefonos = persona.Telefonos.Substring(0, persona.Telefonos.Length - 1);
                        }

                        lstPersonas.Add(persona);
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception, personas mapped before the failure stay in the list that is
                // returned.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return lstPersonas;
        }

        /// <summary>
        /// Obtiene la cantidad de clientes que hay en la Base
        /// sin usar pymeTools
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <returns>cantidad de clientes</returns>
        public Int64 CountDesconectado(String connectionString, params Object[] parameters)
        {
            // Stays 0 when the query fails or its result does not parse.
            Int64 count = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                // Counts every cliente with a non-eliminated persona, whatever its IdTipoCliente;
                // the parameters array is not read.
                command = new MySqlCommand("SELECT COUNT(Persona) FROM cliente c INNER JOIN Persona p ON c.Persona=p.IdPersona AND p.IsEliminado=false", conn);
                conn.Open();
                Object tmp = command.ExecuteScalar();
                Int64.TryParse(tmp.ToString(), out count);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return count;
        }

        /// <summary>
        /// Obtiene la cantidad de proveedores que hay en la Base
        /// sin usar pymeTools
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <returns>cantidad de proveedores</returns>
        public Int64 CountProveedoresDesconectado(String connectionString, params Object[] parameters)
        {
            // Stays 0 when the query fails or its result does not parse.
            Int64 count = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                // Same join as the general count, limited to IdTipoCliente 2, so it selects the
                // same rows that ToSelectMaxRowProveedor counts.
                command = new MySqlCommand("SELECT COUNT(Persona) FROM cliente c INNER JOIN Persona p ON c.Persona=p.IdPersona AND p.IsEliminado=false AND c.IdTipoCliente = 2", conn);
                conn.Open();
                Object tmp = command.ExecuteScalar();
                Int64.TryParse(tmp.ToString(), out count);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return count;
        }

        /// <summary>
        /// Obtiene la cantidad de tutores que hay en la Base
        /// sin usar pymeTools
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <returns>cantidad de tutores</returns>
        public Int64 CountTutoresDesconectado(String connectionString, params Object[] parameters)
        {
            // Stays 0 when the query fails or its result does not parse.
            Int64 count = 0;
            MySqlCommand command = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                // Same join as the general count, limited to IdTipoCliente 4.
                command = new MySqlCommand("SELECT COUNT(Persona) FROM cliente c INNER JOIN Persona p ON c.Persona=p.IdPersona AND p.IsEliminado=false AND c.IdTipoCliente = 4", conn);
                conn.Open();
                Object tmp = command.ExecuteScalar();
                Int64.TryParse(tmp.ToString(), out count);
            }
            catch (Exception ex)
            {
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return count;
        }

        /// <summary>
        /// Builds one ObjPersona for a cliente id with name, code, RFC, type label, email, an
        /// address composed from its parts and the phone numbers; returns a blank ObjPersona when
        /// no row matches or the query fails.
        /// </summary>
        public ObjPersona ToSelectObjPersonaById(String connectionString, Int64 id)
        {
            // Returned unchanged when the query yields no row or throws.
            ObjPersona persona = new ObjPersona();
            MySqlCommand command = null;
            MySqlConnection conn = null;
            // The extended string is used both for this connection and for the phone lookup
            // further down.
            connectionString += ";Allow User Variables=True;";

            TelefonoManagement telMgt = new TelefonoManagement();
            List<Telefono> telefonos = new List<Telefono>();

            try
            {
                conn = new MySqlConnection(connectionString);
                // The id is matched inside the persona join, and only a non-eliminated persona
                // with a non-eliminated direccion yields a row. Pais, estado, ciudad and localidad
                // use left joins, so a missing one gives NULL and its name ends up as "" below.
                command = new MySqlCommand("SELECT cte.Persona, p.NombreCompleto,"
                                            + " cte.RFC, cte.CodigoCliente,"
                                            + " cte.IdTipoCliente, d.Calle, d.NumeroExterior,"
                                            + " d.NumeroInterior, d.Colonia, pa.Nombre AS NPais,"
                                            + " es.Nombre AS NEstado, ci.Nombre AS NCiudad,"
                                            + " lo.Nombre AS NLocalidad, d.CodigoPostal, p.CorreoElectronico"
                                            + " FROM cliente cte"
                                            + " INNER JOIN persona p ON cte.Persona = " + id + " AND cte.Persona = p.IdPersona AND p.IsEliminado = 0"
                                            + " INNER JOIN direccion d ON p.Direccion = d.IdDireccion AND d.IsEliminado = FALSE"
                                            + " LEFT OUTER JOIN pais pa ON d.Pais = pa.IdPais"
                                            + " LEFT OUTER JOIN estado es ON d.Estado = es.IdEstado"
                                            + " LEFT OUTER JOIN ciudad ci ON d.Ciudad = ci.IdCiudad"
                                            + " LEFT OUTER JOIN localidad lo ON d.Localidad = lo.IdLocalidad", conn);
                conn.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(command);
                DataSet ds = new DataSet();
                da.Fill(ds);

                if (ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows != null && ds.Tables[0].Rows.Count > 0)
                {
                    long idPersona = 0;
                    String strNombreCompleto = "";
                    String strRFC = "";
                    String strCodigoCliente = "Sin codigo";
                    int idTipoCliente = 1;
                    String CalleDomicilio = String.Empty, NumeroExteriorDomicilio = String.Empty, NumeroInteriorDomicilio = String.Empty,
                    ColoniaDomicilio = String.Empty, PaisDomicilio = String.Empty, EstadoDomicilio = String.Empty, CiudadDomicilio = String.Empty,
                    LocalidadDomicilio = String.Empty, CodigoPostalDomicilio = String.Empty, CorreoElectronico = String.Empty;

                    // If the joins return more than one row, each row builds a new ObjPersona and
                    // only the last one is returned.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        idPersona = 0;
                        strNombreCompleto = "";
                        strRFC = "";
                        strCodigoCliente = "";
                        idTipoCliente = 1;
                        CalleDomicilio = String.Empty; NumeroExteriorDomicilio = String.Empty; NumeroInteriorDomicilio = String.Empty;
                        ColoniaDomicilio = String.Empty; PaisDomicilio = String.Empty; EstadoDomicilio = String.Empty; CiudadDomicilio = String.Empty;
                        LocalidadDomicilio = String.Empty; CodigoPostalDomicilio = String.Empty; CorreoElectronico = String.Empty;
                        telefonos = new List<Telefono>();

                        if (ds.Tables[0].Rows[i]["Persona"] != null)
                            Int64.TryParse(ds.Tables[0].Rows[i]["Persona"].ToString(), out idPersona);
                        if (ds.Tables[0].Rows[i]["NombreCompleto"] != null)
                            strNombreCompleto = ds.Tables[0].Rows[i]["NombreCompleto"].ToString();
                        if (ds.Tables[0].Rows[i]["RFC"] != null)
                            strRFC = ds.Tables[0].Rows[i]["RFC"].ToString();
                        if (ds.Tables[0].Rows[i]["CodigoCliente"] != null)
                            strCodigoCliente = ds.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        // As in the export, NULL or 0 in IdTipoCliente ends up as 1.
                        if (ds.Tables[0].Rows[i]["IdTipoCliente"] != null)
                        {
                            Int32.TryParse(ds.Tables[0].Rows[i]["IdTipoCliente"].ToString(), out idTipoCliente);
                            //En caso de que venga nullo de la base de datos
                            if (idTipoCliente == 0)
                                idTipoCliente = 1;
                        }
                        // The address parts use the column aliases from the SELECT (NPais,
                        // NEstado, NCiudad, NLocalidad); a NULL becomes "" and is skipped when the
                        // address is built.
                        if (ds.Tables[0].Rows[i]["Calle"] != null)
                            CalleDomicilio = ds.Tables[0].Rows[i]["Calle"].ToString();
                        if (ds.Tables[0].Rows[i]["NumeroExterior"] != null)
                            NumeroExteriorDomicilio = ds.Tables[0].Rows[i]["NumeroExterior"].ToString();
                        if (ds.Tables[0].Rows[i]["NumeroInterior"] != null)
                            NumeroInteriorDomicilio = ds.Tables[0].Rows[i]["NumeroInterior"].ToString();
                        if (ds.Tables[0].Rows[i]["Colonia"] != null)
                            ColoniaDomicilio = ds.Tables[0].Rows[i]["Colonia"].ToString();
                        if (ds.Tables[0].Rows[i]["NPais"] != null)
                            PaisDomicilio = ds.Tables[0].Rows[i]["NPais"].ToString();
                        if (ds.Tables[0].Rows[i]["NEstado"] != null)
                            EstadoDomicilio = ds.Tables[0].Rows[i]["NEstado"].ToString();
                        if (ds.Tables[0].Rows[i]["NCiudad"] != null)
                            CiudadDomicilio = ds.Tables[0].Rows[i]["NCiudad"].ToString();
                        if (ds.Tables[0].Rows[i]["NLocalidad"] != null)
                            LocalidadDomicilio = ds.Tables[0].Rows[i]["NLocalidad"].ToString();
                        if (ds.Tables[0].Rows[i]["CodigoPostal"] != null)
                            CodigoPostalDomicilio = ds.Tables[0].Rows[i]["CodigoPostal"].ToString();
                        if (ds.Tables[0].Rows[i]["CorreoElectronico"] != null)
                            CorreoElectronico = ds.Tables[0].Rows[i]["CorreoElectronico"].ToString();

                        persona = new ObjPersona();

                        persona.IdPersona = idPersona;
                        persona.NombreCompleto = strNombreCompleto;
                        persona.NSucursal = "";
                        persona.Codigo = strCodigoCliente;
                        persona.IdSucursal = 0;
                        persona.Correo = CorreoElectronico;

                        // Labels types 1, 2 and 3; any other value leaves NTipo at its default.
                        if (idTipoCliente == 1)
                        {
                            persona.NTipo = "CLIENTE";
                        }
                        else if (idTipoCliente == 2)
                        {
                            persona.NTipo = "PROVEEDOR";
                        }
                        else if (idTipoCliente == 3)
                        {
                            persona.NTipo = "INTEGRANTE";
                        }
                        persona.Rfc = strRFC;

                        // The address starts from the street and each non-empty part is appended
                        // with its prefix. Example: Calle "Hidalgo", NumeroExterior "#12", Colonia
                        // "Centro", CodigoPostal "44100" give "Hidalgo #12 Col. Centro C.P.
                        // 44100"; the country name is read but not added.
                        persona.Direccion = CalleDomicilio;

                        if (!String.IsNullOrEmpty(NumeroExteriorDomicilio))
                        {
                            // Stripping "#" from the stored number keeps a value like "#12" from
                            // printing as "##12".
                            persona.Direccion += " #" + NumeroExteriorDomicilio.Replace("#", "");
                        }
                        if (!String.IsNullOrEmpty(NumeroInteriorDomicilio))
                        {
                            persona.Direccion += " Int. " + NumeroInteriorDomicilio;
                        }
                        if (!String.IsNullOrEmpty(ColoniaDomicilio))
                        {
                            persona.Direccion += " Col. " + ColoniaDomicilio;
                        }
                        if (!String.IsNullOrEmpty(CodigoPostalDomicilio))
                        {
                            persona.Direccion += " C.P. " + CodigoPostalDomicilio;
                        }
                        if (!String.IsNullOrEmpty(LocalidadDomicilio))
                        {
                            persona.Direccion += " " + LocalidadDomicilio;
                        }
                        if (!String.IsNullOrEmpty(CiudadDomicilio))
                        {
                            persona.Direccion += " " + CiudadDomicilio;
                        }
                        if (!String.IsNullOrEmpty(EstadoDomicilio))
                        {
                            persona.Direccion += " " + EstadoDomicilio;
                        }

                        // One extra query per row for that persona's phones, using the connection
                        // string with the added option.
                        telefonos = telMgt.ToSelectAllByIdPersona(connectionString, idPersona, null, null);

                        foreach (Telefono tel in telefonos)
                        {
                            // Each number is appended after a space onto whatever Telefonos
                            // already holds, so two phones on an empty value give " 555 666".
                            persona.Telefonos += " " + tel.Numero;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the method returns the blank or partly filled ObjPersona it
                // holds at that point.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }

            return persona;
        }
    }
}
