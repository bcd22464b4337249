/*
 * Reads client records of the persona, address and telephone tables over MySQL and turns them into
 * list items for display or into client entities. The first two methods share one shape: load
 * every persona-telephone row once, number the filtered clients with a session variable, keep the
 * row-number window asked for, then flatten each row into an ObjPersona with a one-line address
 * and a comma-joined phone list. They differ only in the IdTipoCliente value their query keeps, 2
 * or 4. The third method selects by a persona id range instead and builds full Cliente objects
 * with nested address, catalog, marital-status and photo references. Every method opens its own
 * connection, sends any exception to ExceptionUtilKernel, closes the connection in finally and
 * returns the list built so far.
 */
using MySql.Data.MySqlClient;
using pymeClient.BussinessObjects;
using pymeClientPerformance.utilsStandalone;
using System;
using System.Collections.Generic;
using System.Data;
using entities.dao.essentials;

namespace entities.dao.empresarial
{
    public partial class ClienteManagement : brateVex.utils.Behaviour<entities.orm.empresarial.Cliente>
    {
        /// <summary>
        /// Returns one page of clients whose IdTipoCliente is 2, with a NULL type counting as 1 and
        /// so left out. parameters[0] is the first row number and parameters[1] the last, both
        /// inclusive. Only personas and addresses whose IsEliminado flag is false are included.
        /// Each row becomes an ObjPersona with Codigo, Rfc, Correo, a type label, a one-line
        /// address and a comma-separated phone list. The sucursal fields are always blank and zero.
        /// </summary>
        public List<ObjPersona> ToSelectAllObjProveedoresDesconectadoArtefact(string connectionString, params object[] parameters)
        {
            // Only a boxed long survives this cast. A boxed int or any other value gives null,
            // which concatenates into the SQL as an empty string; the server then rejects the
            // query, the catch below handles it and an empty list comes back. Fewer than two
            // parameters throws here, before the try, so the caller gets that exception.
            long? currentIndex = parameters[0] as long?;
            long? totalCount = parameters[1] as long?;
            List<ObjPersona> clientes = new List<ObjPersona>();
            ObjPersona cliente = new ObjPersona();
            MySqlCommand objCommand = null;
            MySqlConnection conn = null;
            // Connector/NET treats @-names as command parameters unless this option is on, and the
            // @i row counter in the query below would then fail. The same extended string also
            // goes to the telephone lookup.
            connectionString = connectionString + ";Allow User Variables=True;";
            TelefonoManagement objManagement = new TelefonoManagement();
            List<ObjTelefono> telefonosPersona = new List<ObjTelefono>();
            List<ObjTelefono> telefonosPersonaFilled = new List<ObjTelefono>();

            try
            {
                // Every persona-telephone row is loaded once, before the query runs, and matched
                // to each client in memory. A failure here is handled by the same catch, and the
                // method returns an empty list.
                telefonosPersona = objManagement.ToSelectAllPersonaTieneTelefonos(connectionString);

                conn = new MySqlConnection(connectionString);
                // The inner query numbers the joined rows 1, 2, 3… through @i, and the
                // cross-joined (SELECT @i:=0) resets the counter on every run. The outer WHERE
                // then keeps rows whose number lies in the window. Example: 51 and 100 return the
                // second block of fifty. The inner query has no ORDER BY, so numbering follows the
                // order in which the server returns the join. Address lookups are LEFT joins, so a
                // missing country, state, city or locality gives NULL names and does not drop the
                // row.
                objCommand = new MySqlCommand("SELECT * FROM " +
                    "(	SELECT " +
                    "	@i:=@i+1 AS RowNumber, cte.Persona, p.NombreCompleto, cte.RFC, cte.CodigoCliente, cte.IdTipoCliente, d.Calle, d.NumeroExterior, d.NumeroInterior, d.Colonia, pa.Nombre AS NPais, es.Nombre AS NEstado, ci.Nombre AS NCiudad, lo.Nombre AS NLocalidad, d.CodigoPostal, p.CorreoElectronico  FROM cliente cte INNER JOIN persona p ON cte.Persona = p.IdPersona AND p.IsEliminado = 0 AND (IFNULL(cte.IdTipoCliente, 1)= 2) INNER JOIN direccion d ON p.Direccion = d.IdDireccion AND d.IsEliminado = FALSE LEFT OUTER JOIN pais pa ON d.Pais = pa.IdPais LEFT OUTER JOIN estado es ON d.Estado = es.IdEstado LEFT OUTER JOIN ciudad ci ON d.Ciudad = ci.IdCiudad LEFT OUTER JOIN localidad lo ON d.Localidad = lo.IdLocalidad, (SELECT @i:=0) iterador) AS resumen " +
                    "WHERE ROWNumber BETWEEN " + currentIndex+ " AND " + totalCount, conn);
                conn.Open();
                MySqlDataAdapter objAdapter = new MySqlDataAdapter(objCommand);
                DataSet objDataSet = new DataSet();
                // Fill loads the whole result into a disconnected DataSet. The loop below then
                // reads only from memory while the connection stays open until finally.
                objAdapter.Fill(objDataSet);

                // When there are no rows, or no table at all, the loop is skipped and an empty
                // list is returned.
                if (objDataSet.Tables != null && objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows != null && objDataSet.Tables[0].Rows.Count > 0)
                {
                    long idPersona = 0L;
                    string persona = "";
                    string rfc = "";
                    string codigo = "Sin codigo";
                    int tipoCliente = 1;
                    string nCalle = string.Empty;
                    string nNExterior = string.Empty;
                    string nNInterior = string.Empty;
                    string nColonia = string.Empty;
                    string nPais = string.Empty;
                    string nEstado = string.Empty;
                    string nCiudad = string.Empty;
                    string nLocalidad = string.Empty;
                    string nCodigoPostal = string.Empty;
                    string correo = string.Empty;
                    for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                    {
                        // Every field is reset before reading the row, so no value carries over
                        // from the previous client. Note that codigo resets to "" here, not to its
                        // initial value.
                        idPersona = 0L;
                        persona = "";
                        rfc = "";
                        codigo = "";
                        tipoCliente = 1;
                        nCalle = string.Empty;
                        nNExterior = string.Empty;
                        nNInterior = string.Empty;
                        nColonia = string.Empty;
                        nPais = string.Empty;
                        nEstado = string.Empty;
                        nCiudad = string.Empty;
                        nLocalidad = string.Empty;
                        nCodigoPostal = string.Empty;
                        correo = string.Empty;

                        // A SQL NULL arrives as DBNull.Value, not null, so these checks pass and
                        // ToString gives "". String fields then end up empty, and a failed
                        // TryParse leaves the numeric fields at 0.
                        if (objDataSet.Tables[0].Rows[i]["Persona"] != null)
                        {
                            long.TryParse(objDataSet.Tables[0].Rows[i]["Persona"].ToString(), out idPersona);
                        }
                        if (objDataSet.Tables[0].Rows[i]["NombreCompleto"] != null)
                        {
                            persona = objDataSet.Tables[0].Rows[i]["NombreCompleto"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["RFC"] != null)
                        {
                            rfc = objDataSet.Tables[0].Rows[i]["RFC"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["CodigoCliente"] != null)
                        {
                            codigo = objDataSet.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["IdTipoCliente"] != null)
                        {
                            // TryParse writes 0 when it fails, overwriting the default of 1. The
                            // check below restores 1 for unparsable values. In this query the
                            // filter already guarantees a type of 2.
                            int.TryParse(objDataSet.Tables[0].Rows[i]["IdTipoCliente"].ToString(), out tipoCliente);
                            if (tipoCliente == 0)
                            {
                                tipoCliente = 1;
                            }
                        }
                        if (objDataSet.Tables[0].Rows[i]["Calle"] != null)
                        {
                            nCalle = objDataSet.Tables[0].Rows[i]["Calle"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NumeroExterior"] != null)
                        {
                            nNExterior = objDataSet.Tables[0].Rows[i]["NumeroExterior"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NumeroInterior"] != null)
                        {
                            nNInterior = objDataSet.Tables[0].Rows[i]["NumeroInterior"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["Colonia"] != null)
                        {
                            nColonia = objDataSet.Tables[0].Rows[i]["Colonia"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NPais"] != null)
                        {
                            nPais = objDataSet.Tables[0].Rows[i]["NPais"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NEstado"] != null)
                        {
                            nEstado = objDataSet.Tables[0].Rows[i]["NEstado"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NCiudad"] != null)
                        {
                            nCiudad = objDataSet.Tables[0].Rows[i]["NCiudad"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NLocalidad"] != null)
                        {
                            nLocalidad = objDataSet.Tables[0].Rows[i]["NLocalidad"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["CodigoPostal"] != null)
                        {
                            nCodigoPostal = objDataSet.Tables[0].Rows[i]["CodigoPostal"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["CorreoElectronico"] != null)
                        {
                            correo = objDataSet.Tables[0].Rows[i]["CorreoElectronico"].ToString();
                        }
                        // A new object is created for each row. Reusing the outer one would make
                        // every list entry point to the last client read.
                        cliente = new ObjPersona();

                        cliente.IdPersona = idPersona;
                        cliente.NombreCompleto = persona;
                        cliente.NSucursal = "";
                        cliente.Codigo = codigo;
                        cliente.IdSucursal = 0L;
                        cliente.Correo = correo;
                        // Types 1, 2 and 3 map to the labels CLIENTE, PROVEEDOR and INTEGRANTE.
                        // Any other number leaves NTipo unassigned by this method.
                        if (tipoCliente == 1)
                        {
                            cliente.NTipo = "CLIENTE";
                        }
                        else if(tipoCliente == 2)
                        {
                            cliente.NTipo = "PROVEEDOR";
                        }
                        else if (tipoCliente == 3)
                        {
                            cliente.NTipo = "INTEGRANTE";
                        }
                        cliente.Rfc = rfc;
                        // The address text is built in a fixed order: street, exterior number,
                        // interior number, colonia, postal code, locality, city, state. Empty
                        // parts are skipped. Example: Calle "Calle 5", NumeroExterior "#12",
                        // NumeroInterior "3", Colonia "Centro", CodigoPostal "01000", empty
                        // locality, city "A", state "B" gives "Calle 5 #12 Int. 3 Col. Centro C.P.
                        // 01000 A B".
                        cliente.Direccion = nCalle;
                        if (!String.IsNullOrEmpty(nNExterior))
                        {
                            // Any '#' already in the stored number is removed so that the prefix
                            // appears once. For example, "#12" and "12" both become " #12".
                            cliente.Direccion = cliente.Direccion + " #" + nNExterior.Replace("#", "");
                        }
                        if (!String.IsNullOrEmpty(nNInterior))
                        {
                            cliente.Direccion = cliente.Direccion + " Int. " + nNInterior;
                        }
                        if (!String.IsNullOrEmpty(nColonia))
                        {
                            cliente.Direccion = cliente.Direccion + " Col. " + nColonia;
                        }
                        if (!String.IsNullOrEmpty(nCodigoPostal))
                        {
                            cliente.Direccion = cliente.Direccion + " C.P. " + nCodigoPostal;
                        }
                        if (!String.IsNullOrEmpty(nLocalidad))
                        {
                            cliente.Direccion = cliente.Direccion + " " + nLocalidad;
                        }
                        if (!String.IsNullOrEmpty(nCiudad))
                        {
                            cliente.Direccion = cliente.Direccion + " " + nCiudad;
                        }
                        if (!String.IsNullOrEmpty(nEstado))
                        {
                            cliente.Direccion = cliente.Direccion + " " + nEstado;
                        }
                        // When the telephone list is null or empty, this branch never runs.
                        // telefonosPersonaFilled then stays the empty list it started as, and
                        // every client gets an empty Telefonos.
                        if (telefonosPersona != null && telefonosPersona.Count > 0)
                        {
                            telefonosPersonaFilled = telefonosPersona.FindAll(x => x.IdPersona == idPersona);
                        }
                        cliente.Telefonos = "";
                        // Each number is appended with a trailing comma, and the last comma is cut
                        // below. Example: numbers "5551" and "5552" build "5551,5552," and end as
                        // "5551,5552". With no match the string stays "" and no cut happens.
                        foreach (var item in telefonosPersonaFilled)
                        {
                            cliente.Telefonos = cliente.Telefonos + item.Numero + ",";
                        }
                        if (!String.IsNullOrEmpty(cliente.Telefonos))
                        {
                            cliente.Telefonos = cliente.Telefonos.Substring(0, cliente.Telefonos.Length - 1);
                        }
                        clientes.Add(cliente);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is handed to the shared handler instead of being rethrown. If it
                // happens mid-loop, the clients already added stay in the returned list.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // Closing here runs on both the success and the exception paths. conn is null only
                // when the failure came before the connection was created.
                if (conn != null)
                    conn.Close();
            }
            return clientes;
        }
        #region PersonasViewer

        /// <summary>
        /// Same paging, mapping and formatting as the provider method above. The only difference is
        /// the query filter, which keeps rows whose IdTipoCliente is 4. None of the 1, 2 or 3 label
        /// branches match that value, so NTipo is never assigned here. The result uses the same
        /// inclusive row-number window from parameters[0] and parameters[1].
        /// </summary>
        public List<ObjPersona> ToSelectAllObjTutoresDesconectadoArtefact(string connectionString, params object[] parameters)
        {
            // As above, only boxed long values work here. Anything else becomes null and leaves
            // the BETWEEN bounds empty in the SQL text.
            long? currentIndex = parameters[0] as long?;
            long? totalCount = parameters[1] as long?;
            List<ObjPersona> personas = new List<ObjPersona>();
            ObjPersona persona = new ObjPersona();
            MySqlCommand objCommand = null;
            MySqlConnection conn = null;
            // This adds the option that lets the @i session variable pass through Connector/NET
            // instead of being read as a parameter.
            connectionString = connectionString + ";Allow User Variables=True;";
            TelefonoManagement objManagement = new TelefonoManagement();
            List<ObjTelefono> telefonosPersona = new List<ObjTelefono>();
            List<ObjTelefono> telefonosPersonaFilled = new List<ObjTelefono>();

            try
            {
                // The full persona-telephone list is read once and later filtered per row by
                // IdPersona.
                telefonosPersona = objManagement.ToSelectAllPersonaTieneTelefonos(connectionString);

                conn = new MySqlConnection(connectionString);
                // The query is the same as the provider query except for the type test,
                // IFNULL(IdTipoCliente, 1) = 4. Rows with a NULL type therefore never appear.
                objCommand = new MySqlCommand("SELECT * FROM " +
                    "(	SELECT " +
                    "	@i:=@i+1 AS RowNumber, cte.Persona, p.NombreCompleto, cte.RFC, cte.CodigoCliente, cte.IdTipoCliente, d.Calle, d.NumeroExterior, d.NumeroInterior, d.Colonia, pa.Nombre AS NPais, es.Nombre AS NEstado, ci.Nombre AS NCiudad, lo.Nombre AS NLocalidad, d.CodigoPostal, p.CorreoElectronico  FROM cliente cte INNER JOIN persona p ON cte.Persona = p.IdPersona AND p.IsEliminado = 0 AND (IFNULL(cte.IdTipoCliente, 1)= 4) INNER JOIN direccion d ON p.Direccion = d.IdDireccion AND d.IsEliminado = FALSE LEFT OUTER JOIN pais pa ON d.Pais = pa.IdPais LEFT OUTER JOIN estado es ON d.Estado = es.IdEstado LEFT OUTER JOIN ciudad ci ON d.Ciudad = ci.IdCiudad LEFT OUTER JOIN localidad lo ON d.Localidad = lo.IdLocalidad, (SELECT @i:=0) iterador) AS resumen " +
                    "WHERE ROWNumber BETWEEN " + currentIndex + " AND " + totalCount, conn);
                conn.Open();
                MySqlDataAdapter objAdapter = new MySqlDataAdapter(objCommand);
                DataSet objDataSet = new DataSet();
                // The result is loaded into memory before any row is read, so the loop below never
                // touches the open connection.
                objAdapter.Fill(objDataSet);

                if (objDataSet.Tables != null && objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows != null && objDataSet.Tables[0].Rows.Count > 0)
                {
                    long idPersona = 0L;
                    string personaNombre = "";
                    string rfc = "";
                    string codigo = "Sin codigo";
                    int tipoCliente = 1;
                    string nCalle = string.Empty;
                    string nNExterior = string.Empty;
                    string nNInterior = string.Empty;
                    string nColonia = string.Empty;
                    string nPais = string.Empty;
                    string nEstado = string.Empty;
                    string nCiudad = string.Empty;
                    string nLocalidad = string.Empty;
                    string nCodigoPostal = string.Empty;
                    string correo = string.Empty;
                    for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                    {
                        // Per-row reset, so that a NULL column yields an empty or default value
                        // instead of the previous row's value.
                        idPersona = 0L;
                        personaNombre = "";
                        rfc = "";
                        codigo = "";
                        tipoCliente = 1;
                        nCalle = string.Empty;
                        nNExterior = string.Empty;
                        nNInterior = string.Empty;
                        nColonia = string.Empty;
                        nPais = string.Empty;
                        nEstado = string.Empty;
                        nCiudad = string.Empty;
                        nLocalidad = string.Empty;
                        nCodigoPostal = string.Empty;
                        correo = string.Empty;

                        // DBNull values still pass these checks and turn into "" through ToString,
                        // so the numeric parses fall back to 0.
                        if (objDataSet.Tables[0].Rows[i]["Persona"] != null)
                        {
                            long.TryParse(objDataSet.Tables[0].Rows[i]["Persona"].ToString(), out idPersona);
                        }
                        if (objDataSet.Tables[0].Rows[i]["NombreCompleto"] != null)
                        {
                            personaNombre = objDataSet.Tables[0].Rows[i]["NombreCompleto"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["RFC"] != null)
                        {
                            rfc = objDataSet.Tables[0].Rows[i]["RFC"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["CodigoCliente"] != null)
                        {
                            codigo = objDataSet.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["IdTipoCliente"] != null)
                        {
                            // This type test is kept from the shared shape. The query already
                            // limits rows to type 4, so the zero-to-one fallback only applies to
                            // unparsable values.
                            int.TryParse(objDataSet.Tables[0].Rows[i]["IdTipoCliente"].ToString(), out tipoCliente);
                            if (tipoCliente == 0)
                            {
                                tipoCliente = 1;
                            }
                        }
                        if (objDataSet.Tables[0].Rows[i]["Calle"] != null)
                        {
                            nCalle = objDataSet.Tables[0].Rows[i]["Calle"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NumeroExterior"] != null)
                        {
                            nNExterior = objDataSet.Tables[0].Rows[i]["NumeroExterior"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NumeroInterior"] != null)
                        {
                            nNInterior = objDataSet.Tables[0].Rows[i]["NumeroInterior"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["Colonia"] != null)
                        {
                            nColonia = objDataSet.Tables[0].Rows[i]["Colonia"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NPais"] != null)
                        {
                            nPais = objDataSet.Tables[0].Rows[i]["NPais"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NEstado"] != null)
                        {
                            nEstado = objDataSet.Tables[0].Rows[i]["NEstado"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NCiudad"] != null)
                        {
                            nCiudad = objDataSet.Tables[0].Rows[i]["NCiudad"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NLocalidad"] != null)
                        {
                            nLocalidad = objDataSet.Tables[0].Rows[i]["NLocalidad"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["CodigoPostal"] != null)
                        {
                            nCodigoPostal = objDataSet.Tables[0].Rows[i]["CodigoPostal"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["CorreoElectronico"] != null)
                        {
                            correo = objDataSet.Tables[0].Rows[i]["CorreoElectronico"].ToString();
                        }
                        // A new ObjPersona is created for each row, so each list entry is its own
                        // object.
                        persona = new ObjPersona();

                        persona.IdPersona = idPersona;
                        persona.NombreCompleto = personaNombre;
                        persona.NSucursal = "";
                        persona.Codigo = codigo;
                        persona.IdSucursal = 0L;
                        persona.Correo = correo;
                        if (tipoCliente == 1)
                        {
                            persona.NTipo = "CLIENTE";
                        }
                        else if (tipoCliente == 2)
                        {
                            persona.NTipo = "PROVEEDOR";
                        }
                        else if (tipoCliente == 3)
                        {
                            persona.NTipo = "INTEGRANTE";
                        }
                        persona.Rfc = rfc;
                        // Same address order and separators as the provider method, with the '#'
                        // removed from the exterior number before it is prefixed.
                        persona.Direccion = nCalle;
                        if (!String.IsNullOrEmpty(nNExterior))
                        {
                            persona.Direccion = persona.Direccion + " #" + nNExterior.Replace("#", "");
                        }
                        if (!String.IsNullOrEmpty(nNInterior))
                        {
                            persona.Direccion = persona.Direccion + " Int. " + nNInterior;
                        }
                        if (!String.IsNullOrEmpty(nColonia))
                        {
                            persona.Direccion = persona.Direccion + " Col. " + nColonia;
                        }
                        if (!String.IsNullOrEmpty(nCodigoPostal))
                        {
                            persona.Direccion = persona.Direccion + " C.P. " + nCodigoPostal;
                        }
                        if (!String.IsNullOrEmpty(nLocalidad))
                        {
                            persona.Direccion = persona.Direccion + " " + nLocalidad;
                        }
                        if (!String.IsNullOrEmpty(nCiudad))
                        {
                            persona.Direccion = persona.Direccion + " " + nCiudad;
                        }
                        if (!String.IsNullOrEmpty(nEstado))
                        {
                            persona.Direccion = persona.Direccion + " " + nEstado;
                        }
                        if (telefonosPersona != null && telefonosPersona.Count > 0)
                        {
                            // FindAll returns a new list for each persona. Matching is by exact
                            // IdPersona, so a row whose id failed to parse, giving 0, only picks
                            // up phones stored under 0.
                            telefonosPersonaFilled = telefonosPersona.FindAll(x => x.IdPersona == idPersona);
                        }
                        persona.Telefonos = "";
                        foreach (var item in telefonosPersonaFilled)
                        {
                            // The numbers are comma-joined and the trailing comma is removed below
                            // when at least one number was added.
                            persona.Telefonos = persona.Telefonos + item.Numero + ",";
                        }
                        if (!String.IsNullOrEmpty(persona.Telefonos))
                        {
                            persona.Telefonos = persona.Telefonos.Substring(0, persona.Telefonos.Length - 1);
                        }
                        personas.Add(persona);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is handled in place and the method returns whatever personas were
                // collected before the failure.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            // The list is never null. It is empty when nothing matched or when the failure came
            // before the first row.
            return personas;
        }
        #endregion // PersonasViewer


        /**
         * <summary>
         *  Gets a collection of clientes without relationships from the database whose persona id lies within the given range
         * </summary>
         * <returns>
         *  The collection of the requested objects
         * </returns>
         */
        public List<entities.orm.empresarial.Cliente> ToSelectAllDesconectadoSingleOnlyClientesOptimizado(String connectionString, long indiceMenor, long indiceMayor)
        {
            // A new Cliente is built for each row further down. This first instance is replaced
            // before use.
            List<entities.orm.empresarial.Cliente> items = new List<entities.orm.empresarial.Cliente>();
            entities.orm.empresarial.Cliente item = new entities.orm.empresarial.Cliente();
            MySqlCommand objCommand = null;
            MySqlConnection conn = null;
            try
            {
                conn = new MySqlConnection(connectionString);
                // The persona id window is half-open, lower bound excluded and upper bound
                // included. Example: 0 and 100 return personas 1 through 100, and 100 and 200
                // continue at 101 without overlap. Rows are kept when IdTipoCliente is NULL, 0 or
                // 1, and are sorted by RFC. Direccion is a LEFT join, so a persona without an
                // address still appears, with empty address columns. The IsEliminado address test
                // sits inside the Localidad join condition and only affects whether the locality
                // columns are filled.
                objCommand = new MySqlCommand("SELECT Persona,RFC,Cuenta,CodigoCliente,IdTipoCliente,IdPrecioEspecial," +
                        "p.Nombre AS Nombre,p.ApellidoPaterno AS ApellidoPaterno,p.ApellidoMaterno AS ApellidoMaterno,p.NombreCompleto,p.Sexo,p.FechaNacimiento,p.CURP," +
                        "p.CorreoElectronico,p.EstadoCivil,p.Foto,p.Direccion,d.Calle,d.Colonia,d.NumeroInterior,d.NumeroExterior,d.CodigoPostal," +
                        "d.Pais,pa.Nombre AS NombrePais,d.Estado,es.Nombre AS NombreEstado,d.Ciudad,ci.Nombre AS NombreCiudad,d.Localidad,lo.Nombre AS NombreLocalidad " +
                        "FROM Cliente c INNER JOIN Persona p ON c.Persona=p.IdPersona AND p.IsEliminado = FALSE " +
                        "LEFT OUTER JOIN Direccion d ON p.Direccion = d.IdDireccion LEFT OUTER JOIN Pais pa ON d.Pais=pa.IdPais " +
                        "LEFT OUTER JOIN Estado es ON d.Estado=es.IdEstado LEFT OUTER JOIN Ciudad ci ON d.Ciudad=ci.IdCiudad " +
                        "LEFT OUTER JOIN Localidad lo ON d.Localidad=lo.IdLocalidad AND d.IsEliminado = FALSE " +
                        "WHERE (IFNULL(IdTipoCliente,0)=0 OR IdTipoCliente=1) AND Persona > " + indiceMenor +" AND Persona <= "+ indiceMayor + " order by RFC", conn);
                // The connection string is used as given. No user variables are needed, because
                // this query has no row counter.
                conn.Open();
                MySqlDataAdapter objAdapter = new MySqlDataAdapter(objCommand);
                DataSet objDataSet = new DataSet();
                objAdapter.Fill(objDataSet);
                // When there is no table or the result is empty, nothing is mapped and the empty
                // list is returned.
                if (objDataSet.Tables != null && objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows != null && objDataSet.Tables[0].Rows.Count > 0)
                {
                    long idPersona = 0L;
                    string rfc = "";
                    long cuenta = 0L;
                    string codigoCliente = "";
                    int idTipoCliente = 0;
                    long idPrecioEspecial = 0L;
                    string nombre = "";
                    string apellidoPaterno = "";
                    string apellidoMaterno = "";
                    string nombreCompleto = "";
                    char sexo = 'M';
                    // This default is overwritten by DateTime.TryParse below, which writes
                    // DateTime.MinValue when the text does not parse, for example when the column
                    // is NULL.
                    DateTime fechaNacimiento = System.DateTime.Now;
                    string curp = "";
                    string correoElectronico = "";
                    long estadoCivil = 0L;
                    long foto = 0L;
                    long direccion = 0L;
                    string calle = "";
                    string colonia = "";
                    string numeroInterior = "";
                    string numeroExterior = "";
                    string codigoPostal = "";
                    long idPais = 0L;
                    string nombrePais = "";
                    long idEstado = 0L;
                    string nombreEstado = "";
                    long idCiudad = 0L;
                    string nombreCiutad = "";
                    long idLocalidad = 0L;
                    string nombreLocalidad = "";
                    for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                    {
                        // All fields are reset per row so that NULL columns in one row do not
                        // inherit the previous row's data.
                        idPersona = 0L;
                        rfc = "";
                        cuenta = 0L;
                        codigoCliente = "";
                        idTipoCliente = 0;
                        idPrecioEspecial = 0L;
                        nombre = "";
                        apellidoPaterno = "";
                        apellidoMaterno = "";
                        nombreCompleto = "";
                        sexo = 'M';
                        fechaNacimiento = System.DateTime.Now;
                        curp = "";
                        correoElectronico = "";
                        estadoCivil = 0L;
                        foto = 0L;
                        direccion = 0L;
                        calle = "";
                        colonia = "";
                        numeroInterior = "";
                        numeroExterior = "";
                        codigoPostal = "";
                        idPais = 0L;
                        nombrePais = "";
                        idEstado = 0L;
                        nombreEstado = "";
                        idCiudad = 0L;
                        nombreCiutad = "";
                        idLocalidad = 0L;
                        nombreLocalidad = "";

                        // NULL columns come back as DBNull.Value, which passes these checks and
                        // gives "" through ToString. The string fields become empty, and the long
                        // and int parses leave 0.
                        if (objDataSet.Tables[0].Rows[i]["Persona"] != null)
                        {
                            long.TryParse(objDataSet.Tables[0].Rows[i]["Persona"].ToString(), out idPersona);
                        }
                        if (objDataSet.Tables[0].Rows[i]["RFC"] != null)
                        {
                            rfc = objDataSet.Tables[0].Rows[i]["RFC"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["Cuenta"] != null)
                        {
                            long.TryParse(objDataSet.Tables[0].Rows[i]["Cuenta"].ToString(), out cuenta);
                        }
                        if (objDataSet.Tables[0].Rows[i]["CodigoCliente"] != null)
                        {
                            codigoCliente = objDataSet.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["IdTipoCliente"] != null)
                        {
                            int.TryParse(objDataSet.Tables[0].Rows[i]["IdTipoCliente"].ToString(), out idTipoCliente);
                        }
                        if (objDataSet.Tables[0].Rows[i]["IdPrecioEspecial"] != null)
                        {
                            long.TryParse(objDataSet.Tables[0].Rows[i]["IdPrecioEspecial"].ToString(), out idPrecioEspecial);
                        }
                        if (objDataSet.Tables[0].Rows[i]["Nombre"] != null)
                        {
                            nombre = objDataSet.Tables[0].Rows[i]["Nombre"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["ApellidoPaterno"] != null)
                        {
                            apellidoPaterno = objDataSet.Tables[0].Rows[i]["ApellidoPaterno"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["ApellidoMaterno"] != null)
                        {
                            apellidoMaterno = objDataSet.Tables[0].Rows[i]["ApellidoMaterno"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NombreCompleto"] != null)
                        {
                            nombreCompleto = objDataSet.Tables[0].Rows[i]["NombreCompleto"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["Sexo"] != null)
                        {
                            // char.TryParse succeeds only for exactly one character. A NULL, empty
                            // or longer value leaves sexo as '\0', not the 'M' default.
                            char.TryParse(objDataSet.Tables[0].Rows[i]["Sexo"].ToString(), out sexo);
                        }
                        if (objDataSet.Tables[0].Rows[i]["FechaNacimiento"] != null)
                        {
                            // The value is turned into text and parsed back. Both steps use the
                            // current culture, which is how the round trip keeps the date. A NULL
                            // date ends as DateTime.MinValue.
                            DateTime.TryParse(objDataSet.Tables[0].Rows[i]["FechaNacimiento"].ToString(), out fechaNacimiento);
                        }
                        if (objDataSet.Tables[0].Rows[i]["CURP"] != null)
                        {
                            curp = objDataSet.Tables[0].Rows[i]["CURP"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["CorreoElectronico"] != null)
                        {
                            correoElectronico = objDataSet.Tables[0].Rows[i]["CorreoElectronico"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["EstadoCivil"] != null)
                        {
                            long.TryParse(objDataSet.Tables[0].Rows[i]["EstadoCivil"].ToString(), out estadoCivil);
                        }
                        if (objDataSet.Tables[0].Rows[i]["Foto"] != null)
                        {
                            long.TryParse(objDataSet.Tables[0].Rows[i]["Foto"].ToString(), out foto);
                        }
                        if (objDataSet.Tables[0].Rows[i]["Direccion"] != null)
                        {
                            long.TryParse(objDataSet.Tables[0].Rows[i]["Direccion"].ToString(), out direccion);
                        }
                        if (objDataSet.Tables[0].Rows[i]["Calle"] != null)
                        {
                            calle = objDataSet.Tables[0].Rows[i]["Calle"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["Colonia"] != null)
                        {
                            colonia = objDataSet.Tables[0].Rows[i]["Colonia"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NumeroInterior"] != null)
                        {
                            numeroInterior = objDataSet.Tables[0].Rows[i]["NumeroInterior"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["NumeroExterior"] != null)
                        {
                            numeroExterior = objDataSet.Tables[0].Rows[i]["NumeroExterior"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["CodigoPostal"] != null)
                        {
                            codigoPostal = objDataSet.Tables[0].Rows[i]["CodigoPostal"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["Pais"] != null)
                        {
                            long.TryParse(objDataSet.Tables[0].Rows[i]["Pais"].ToString(), out idPais);
                        }
                        if (objDataSet.Tables[0].Rows[i]["NombrePais"] != null)
                        {
                            nombrePais = objDataSet.Tables[0].Rows[i]["NombrePais"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["Estado"] != null)
                        {
                            long.TryParse(objDataSet.Tables[0].Rows[i]["Estado"].ToString(), out idEstado);
                        }
                        if (objDataSet.Tables[0].Rows[i]["NombreEstado"] != null)
                        {
                            nombreEstado = objDataSet.Tables[0].Rows[i]["NombreEstado"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["Ciudad"] != null)
                        {
                            long.TryParse(objDataSet.Tables[0].Rows[i]["Ciudad"].ToString(), out idCiudad);
                        }
                        // The lookup uses the lower-case spelling of the NombreCiudad alias.
                        // DataRow finds the column because a DataTable column-name lookup falls
                        // back to a case-insensitive match when there is no exact one.
                        if (objDataSet.Tables[0].Rows[i]["nombreCiudad"] != null)
                        {
                            nombreCiutad = objDataSet.Tables[0].Rows[i]["nombreCiudad"].ToString();
                        }
                        if (objDataSet.Tables[0].Rows[i]["Localidad"] != null)
                        {
                            long.TryParse(objDataSet.Tables[0].Rows[i]["Localidad"].ToString(), out idLocalidad);
                        }
                        if (objDataSet.Tables[0].Rows[i]["nombreLocalidad"] != null)
                        {
                            nombreLocalidad = objDataSet.Tables[0].Rows[i]["nombreLocalidad"].ToString();
                        }
                        // A new Cliente is created for each row. Rows whose persona id parsed as 0
                        // or less are dropped by the check below.
                        item = new entities.orm.empresarial.Cliente();

                        if (idPersona > 0)
                        {
                            item.ApellidoMaterno = apellidoMaterno;
                            item.ApellidoPaterno = apellidoPaterno;
                            item.CodigoCliente = codigoCliente;
                            item.CorreoElectronico = correoElectronico;
                            item.Cuenta = new entities.orm.empresarial.contabilidad.Cuenta();
                            item.CURP = curp;
                            item.Direccion = new entities.orm.essentials.Direccion();
                            item.Direccion.Calle = calle;
                            // A city, state, locality or country object is attached only when its
                            // id is positive. Otherwise that reference is left as the new
                            // Direccion holds it.
                            if (idCiudad > 0)
                            {
                                item.Direccion.Ciudad = new entities.orm.essentials.Ciudad();
                                item.Direccion.Ciudad.IdCiudad = idCiudad;
                                item.Direccion.Ciudad.Nombre = nombreCiutad;
                            }
                            item.Direccion.CodigoPostal = codigoPostal;
                            item.Direccion.Colonia = colonia;
                            if (idEstado > 0)
                            {
                                item.Direccion.Estado = new entities.orm.essentials.Estado();
                                item.Direccion.Estado.IdEstado = idEstado;
                                item.Direccion.Estado.Nombre = nombreEstado;
                            }
                            // IdDireccion is 0 when the persona had no address row, because the
                            // LEFT join returns NULL and the parse falls back to 0.
                            item.Direccion.IdDireccion = direccion;
                            item.Direccion.IsEliminado = false;
                            if (idLocalidad > 0)
                            {
                                item.Direccion.Localidad = new entities.orm.essentials.Localidad();
                                item.Direccion.Localidad.IdLocalidad = idLocalidad;
                                item.Direccion.Localidad.Nombre = nombreLocalidad;
                            }
                            item.Direccion.NumeroExterior = numeroExterior;
                            item.Direccion.NumeroInterior = numeroInterior;
                            if (idPais > 0)
                            {
                                item.Direccion.Pais = new entities.orm.essentials.Pais();
                                item.Direccion.Pais.IdPais = idPais;
                                item.Direccion.Pais.Nombre = nombrePais;
                            }
                            // EstadoCivil and Foto are always attached, carrying id 0 when the
                            // column was NULL or unparsable.
                            item.EstadoCivil = new entities.orm.essentials.EstadoCivil();
                            item.EstadoCivil.IdEstadoCivil = estadoCivil;
                            item.FechaNacimiento = fechaNacimiento;
                            item.Foto = new entities.orm.essentials.Stream();
                            item.Foto.IdStream = foto;
                            item.IdPersona = idPersona;
                            item.IdPrecioEspecial = idPrecioEspecial;
                            item.IdTipoCliente = idTipoCliente;
                            item.IsEliminado = false;
                            item.Nombre = nombre;
                            item.NombreCompleto = nombreCompleto;
                            item.RFC = rfc;
                            // The character is stored as a string, so a failed parse stores the
                            // single character '\0', not an empty string.
                            item.Sexo = sexo.ToString();
                            items.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to the shared handler. The clients mapped before the failure are still
                // returned.
                ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
            }
            finally
            {
                // The connection is closed on every path that opened it. conn is null only when
                // the failure came before the MySqlConnection was created.
                if (conn != null)
                    conn.Close();
            }
            // The list is never null and contains only rows with a positive persona id, in RFC
            // order.
            return items;
        }
    }
}
