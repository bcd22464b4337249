/*
 * Three MySQL data-access members of the client manager. The first runs one paged query that
 * unions plain clients with tutors, counts each one's students and charges, and flattens each row
 * and the person's phones into display objects. The second writes a new client in dependency
 * order: location catalog entries, then address, photo, person, the cliente row and its phones, so
 * each step can use the id the step before returned. The third hands every client of one type to a
 * callback in batches and reports a progress percentage with each batch. Each member catches its
 * own exceptions, passes them to ExceptionUtilKernel and closes its connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using entities.orm.empresarial;
using MySql.Data.MySqlClient;
using brateVex.utils;
using pymeClient.BussinessObjects;
using log4net;
using System.Text;

using pymeClient.entities.dao.essentials;
using pymeClientPerformance.utilsStandalone;
namespace entities.dao.empresarial
{
    public partial class ClienteManagement : Behaviour<Cliente>
    {
        /// <summary>
        /// Returns one page of education-side clients as ObjPersona rows. parameters[0] and
        /// parameters[1] become the inclusive RowNumber bounds. For example, 1 and 50 give the
        /// first 50 rows of the union. The list comes back empty when the page has no rows.
        /// </summary>
        public List<ObjPersona> ToSelectAllObjClientesDesconectadoArtefactEEducacion(string connectionString, params object[] parameters)
        {
            // The as cast yields null unless the argument is a boxed long, so an int passed here
            // does not arrive as a number.
            long? pageStart = parameters[0] as long?;
            long? pageEnd = parameters[1] as long?;
            List<ObjPersona> elements = new List<ObjPersona>();
            ObjPersona ObjPersona = new ObjPersona();
            MySqlCommand mySqlCommand = null;
            MySqlConnection mySqlConn = null;
            // Allow User Variables lets the MySQL connector send @i to the server as a session
            // variable instead of treating it as a missing command parameter.
            connectionString += ";Allow User Variables=True;";
            entities.dao.essentials.TelefonoManagement telefonoManagement = new essentials.TelefonoManagement();
            List<ObjTelefono> ObjTelefonos = new List<ObjTelefono>();
            List<ObjTelefono> ObjTelefonosPersona = new List<ObjTelefono>();
            try
            {
                // All person-phone links are loaded once, before the main query, and are filtered
                // per row below instead of being queried per client.
                ObjTelefonos = telefonoManagement.ToSelectAllPersonaTieneTelefonos(connectionString);
                mySqlConn = new MySqlConnection(connectionString);
                // The inner union has two branches. The first takes clients whose type is 1, 0 or
                // NULL and who are not an active student in tutoralumno; they get NumAlumnos 0,
                // and NumCobros counts their own non-deleted, non-cancelled charges. The second
                // takes type 4 or 0; NumAlumnos counts its active tutor links and NumCobros counts
                // live charges billed to those students. Both branches need a non-deleted person
                // and address. Country, state, city and locality are outer joins, so missing ones
                // come back NULL. @i numbers the union rows from 1 with no ORDER BY, so the
                // numbering follows the order in which the server produces them.
                mySqlCommand = new MySqlCommand("SET @i:=0; SELECT * FROM (SELECT @i:=@i+1 AS RowNumber, clientes.* FROM " +
                    "(SELECT cte.Persona, p.NombreCompleto, IfNull(p.CURP,'') as CURP, cte.RFC, IFNULL(cte.NivelEducativo,0) as NivelEducativo, IfNull(cte.rvoe,'') as RVOE, cte.CodigoCliente, " +
                    "cte.IdTipoCliente, d.Calle, d.NumeroExterior, d.NumeroInterior, d.Colonia, " +
                    "pa.Nombre AS NPais, es.Nombre AS NEstado, ci.Nombre AS NCiudad, lo.Nombre AS NLocalidad," +
                    " d.CodigoPostal, p.CorreoElectronico, 0 AS NumAlumnos, (SELECT COUNT(IdCobroCliente) AS NumCobros FROM cobrocliente cc " +
                    "WHERE cc.IsEliminado = 0 AND cc.IsCancelado = 0 AND " +
                    "cte.Persona = cc.IdCliente) AS NumCobros FROM cliente cte " +
                    "INNER JOIN persona p ON cte.Persona = p.IdPersona AND p.IsEliminado = 0 AND (IFNULL(cte.IdTipoCliente, 1)= 1 OR IFNULL(cte.IdTipoCliente, 1)= 0 )" +
                    "INNER JOIN direccion d ON p.Direccion = d.IdDireccion AND d.IsEliminado = FALSE LEFT OUTER JOIN pais pa ON d.Pais = pa.IdPais LEFT OUTER JOIN " +
                    "estado es ON d.Estado = es.IdEstado LEFT OUTER JOIN ciudad ci ON d.Ciudad = ci.IdCiudad LEFT OUTER JOIN localidad lo ON d.Localidad = lo.IdLocalidad WHERE cte.Persona " +
                    "NOT IN (SELECT IdAlumno FROM tutoralumno WHERE  IsEliminado = 0) UNION ALL SELECT cte.Persona, p.NombreCompleto,  IFNULL(p.CURP,'') AS CURP, cte.RFC, IFNULL(cte.NivelEducativo,0) AS NivelEducativo, IFNULL(cte.rvoe,'') AS RVOE, cte.CodigoCliente, cte.IdTipoCliente, d.Calle, d.NumeroExterior, " +
                    "d.NumeroInterior, d.Colonia, pa.Nombre AS NPais, es.Nombre AS NEstado, ci.Nombre AS NCiudad, lo.Nombre AS NLocalidad, d.CodigoPostal, p.CorreoElectronico," +
                    " (SELECT COUNT(idTutorAlumno) AS NumAlumnos " +
                    "FROM " +
                    "tutoralumno t WHERE t.IsEliminado = 0 AND cte.Persona = t.IdTutor" +
                    ") AS NumAlumnos, (" +
                    "SELECT COUNT(cc.IdCobroCliente) AS NumCobros FROM tutoralumno t INNER JOIN cobrocliente cc ON t.IdAlumno = cc.IdCliente AND cc.IsEliminado = 0 AND cc.IsCancelado = 0 " +
                    "WHERE t.IdTutor = cte.Persona" +
                    ") " +
                    "AS NumCobros "+
                    "FROM " +
                    "cliente cte " +
                    "INNER JOIN persona p ON cte.Persona = p.IdPersona AND p.IsEliminado = 0 AND (IFNULL(cte.IdTipoCliente, 1)= 4 OR IFNULL(cte.IdTipoCliente, 1)= 0 )" +
                    "INNER JOIN direccion d ON p.Direccion = d.IdDireccion AND d.IsEliminado = FALSE LEFT OUTER JOIN pais pa ON d.Pais = pa.IdPais LEFT OUTER JOIN " +
                    "estado es ON d.Estado = es.IdEstado LEFT OUTER JOIN ciudad ci ON d.Ciudad = ci.IdCiudad LEFT OUTER JOIN localidad lo ON d.Localidad = lo.IdLocalidad) AS clientes ) AS resumen WHERE RowNumber BETWEEN  " + pageStart + " AND " + pageEnd + "", mySqlConn);
                mySqlConn.Open();
                MySqlDataAdapter adapter = new MySqlDataAdapter(mySqlCommand);
                DataSet sqlResult = new DataSet();
                // The SET statement returns no result set, so Tables[0] holds the paged rows.
                adapter.Fill(sqlResult);
                if (sqlResult != null && sqlResult.Tables != null && sqlResult.Tables.Count > 0 && sqlResult.Tables[0].Rows != null && sqlResult.Tables[0].Rows.Count > 0)
                {

                    // These starting values, including the code default, are replaced by the
                    // per-row resets before any row reads them.
                    long idPersona = 0;
                    string nombre = "";
                    string rfc = "";
                    string codigoCliente = "Sin codigo";
                    int tipoCliente = 1;
                    string calle = string.Empty;
                    string numExterior = string.Empty;
                    string numInterior = string.Empty;
                    string colonia = string.Empty;
                    string pais = string.Empty;
                    string estado = string.Empty;
                    string ciudad = string.Empty;
                    string localidad = string.Empty;
                    string cp = string.Empty;
                    string correoElec = string.Empty;
                    int numAlumnos = 0;
                    int numCobros = 0;
                    string curp = string.Empty;
                    int nivelEducativo = 0;
                    string rvoe = string.Empty;

                    for (int i = 0; i < sqlResult.Tables[0].Rows.Count; i++)
                    {
                        // Every field is reset per row, so a value from the previous row cannot
                        // carry into this one.
                        idPersona = 0;

                        nombre = "";
                        rfc = "";
                        codigoCliente = "";
                        tipoCliente = 1;
                        calle = string.Empty;
                        numExterior = string.Empty;
                        numInterior = string.Empty;
                        colonia = string.Empty;
                        pais = string.Empty;
                        estado = string.Empty;
                        ciudad = string.Empty;
                        localidad = string.Empty;
                        cp = string.Empty;
                        correoElec = string.Empty;
                        numAlumnos = 0;
                        numCobros = 0;


                        // A database NULL arrives as DBNull, not null, so these checks pass.
                        // DBNull.ToString() is empty, which leaves the strings empty and makes
                        // TryParse fail and set the numbers to 0.
                        if (sqlResult.Tables[0].Rows[i]["Persona"] != null)
                            long.TryParse(sqlResult.Tables[0].Rows[i]["Persona"].ToString(), out idPersona);
                        if (sqlResult.Tables[0].Rows[i]["NombreCompleto"] != null)
                            nombre = sqlResult.Tables[0].Rows[i]["NombreCompleto"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["RFC"] != null)
                            rfc = sqlResult.Tables[0].Rows[i]["RFC"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["CodigoCliente"] != null)
                            codigoCliente = sqlResult.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["IdTipoCliente"] != null)
                        {
                            // A NULL or unparsable type ends as 0 through TryParse, and 0 is
                            // folded into 1. For example, a row with IdTipoCliente NULL is
                            // labelled CLIENTE below.
                            int.TryParse(sqlResult.Tables[0].Rows[i]["IdTipoCliente"].ToString(), out tipoCliente);
                            if (tipoCliente == 0)
                                tipoCliente = 1;


                        }
                        if (sqlResult.Tables[0].Rows[i]["Calle"] != null)
                            calle = sqlResult.Tables[0].Rows[i]["Calle"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["NumeroExterior"] != null)
                            numExterior = sqlResult.Tables[0].Rows[i]["NumeroExterior"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["NumeroInterior"] != null)
                            numInterior = sqlResult.Tables[0].Rows[i]["NumeroInterior"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["Colonia"] != null)
                            colonia = sqlResult.Tables[0].Rows[i]["Colonia"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["NPais"] != null)
                            pais = sqlResult.Tables[0].Rows[i]["NPais"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["NEstado"] != null)
                            estado = sqlResult.Tables[0].Rows[i]["NEstado"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["NCiudad"] != null)
                            ciudad = sqlResult.Tables[0].Rows[i]["NCiudad"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["NLocalidad"] != null)
                            localidad = sqlResult.Tables[0].Rows[i]["NLocalidad"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["CodigoPostal"] != null)
                            cp = sqlResult.Tables[0].Rows[i]["CodigoPostal"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["CorreoElectronico"] != null)
                            correoElec = sqlResult.Tables[0].Rows[i]["CorreoElectronico"].ToString();
                        if (sqlResult.Tables[0].Rows[i]["NumAlumnos"] != null)
                            int.TryParse(sqlResult.Tables[0].Rows[i]["NumAlumnos"].ToString(), out numAlumnos);
                        if (sqlResult.Tables[0].Rows[i]["NumCobros"] != null)
                            int.TryParse(sqlResult.Tables[0].Rows[i]["NumCobros"].ToString(), out numCobros);

                        // These three columns are read without checks because the query wraps them
                        // in IFNULL, which gives 0 or an empty string instead of NULL.
                        int.TryParse(sqlResult.Tables[0].Rows[i]["NivelEducativo"].ToString(), out nivelEducativo);
                        curp = sqlResult.Tables[0].Rows[i]["CURP"].ToString();
                        rvoe = sqlResult.Tables[0].Rows[i]["Rvoe"].ToString();

                        ObjPersona = new ObjPersona();
                        ObjPersona.IdPersona = idPersona;
                        ObjPersona.NombreCompleto = nombre;
                        // The query returns no branch columns, so the branch name and id are fixed
                        // at empty and 0.
                        ObjPersona.NSucursal = "";
                        ObjPersona.Codigo = codigoCliente;
                        ObjPersona.IdSucursal = 0;
                        ObjPersona.Correo = correoElec;
                        ObjPersona.TipoCliente = tipoCliente;
                        ObjPersona.NumAlumnos = numAlumnos;
                        ObjPersona.NumCobros = numCobros;
                        ObjPersona.NivelEducativo = nivelEducativo;
                        ObjPersona.Curp = curp;
                        ObjPersona.Rvoe = rvoe;
                        // Type 1 rows show no students. A type-0 row from the tutor branch has
                        // already been folded to 1 here, so its student count is cleared too.
                        // Values outside 1 to 4 leave NTipo unset.
                        if (tipoCliente == 1)
                        {
                            ObjPersona.NTipo = "CLIENTE";
                            ObjPersona.NumAlumnos = 0;
                        }
                        else if (tipoCliente == 2)
                            ObjPersona.NTipo = "PROVEEDOR";
                        else if (tipoCliente == 3)
                            ObjPersona.NTipo = "INTEGRANTE";
                        else if (tipoCliente == 4)
                            ObjPersona.NTipo = "TUTOR";

                        ObjPersona.Rfc = rfc;
                        // The one-line address adds only non-empty parts, in a fixed order, and
                        // leaves out the country. For example, Calle "Juarez", NumeroExterior
                        // "#12", Colonia "Centro" and CodigoPostal "44100", with no locality, city
                        // or state, give "Juarez #12 Col. Centro C.P. 44100". The '#' is removed
                        // from the number first so it does not appear twice.
                        ObjPersona.Direccion = calle;

                        if (!string.IsNullOrEmpty(numExterior))
                            ObjPersona.Direccion = ObjPersona.Direccion + " #" + numExterior.Replace("#", "");
                        if (!string.IsNullOrEmpty(numInterior))
                            ObjPersona.Direccion = ObjPersona.Direccion + " Int. " + numInterior;
                        if (!string.IsNullOrEmpty(colonia))
                            ObjPersona.Direccion = ObjPersona.Direccion + " Col. " + colonia;
                        if (!string.IsNullOrEmpty(cp))
                            ObjPersona.Direccion = ObjPersona.Direccion + " C.P. " + cp;
                        if (!string.IsNullOrEmpty(localidad))
                            ObjPersona.Direccion = ObjPersona.Direccion + " " + localidad;
                        if (!string.IsNullOrEmpty(ciudad))
                            ObjPersona.Direccion = ObjPersona.Direccion + " " + ciudad;
                        if (!string.IsNullOrEmpty(estado))
                            ObjPersona.Direccion = ObjPersona.Direccion + " " + estado;

                        // Phones are matched on the person id and joined with commas, and the last
                        // comma is cut off. For example, 555 and 666 become "555,666".
                        if (ObjTelefonos != null && ObjTelefonos.Count > 0)
                            ObjTelefonosPersona = ObjTelefonos.FindAll(x => x.IdPersona == idPersona);
                        ObjPersona.Telefonos = "";
                        foreach (var item in ObjTelefonosPersona)
                        {
                            ObjPersona.Telefonos = ObjPersona.Telefonos + item.Numero + ",";
                        }
                        if (!string.IsNullOrEmpty(ObjPersona.Telefonos))
                        {
                            ObjPersona.Telefonos = ObjPersona.Telefonos.Substring(0, ObjPersona.Telefonos.Length - 1);
                        }

                        elements.Add(ObjPersona);
                    }
                }

            }
            catch (Exception e)
            {

                // The list is still returned after a failure, holding any rows added before the
                // exception.
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (mySqlConn != null) mySqlConn.Close();
            }
            return elements;
        }


        /// <summary>
        /// Creates a client and every record it depends on, then returns the same element with
        /// Direccion, Foto and IdPersona set from the generated ids. The cliente row uses the
        /// person id as its key, so no separate client id is produced.
        /// </summary>
        public Cliente ToSelectCreateCliente(string connection, Cliente element)
        {
            long idCliente = 0;
            entities.orm.essentials.Direccion dir = new entities.orm.essentials.Direccion();
            pymeClient.entities.dao.essentials.DireccionManagement daoDir = new pymeClient.entities.dao.essentials.DireccionManagement();
            long idDir = 0;
            entities.orm.essentials.Stream stream = new entities.orm.essentials.Stream();
            entities.dao.essentials.StreamManagement daoStream = new entities.dao.essentials.StreamManagement();
            long idStream = 0;
            entities.orm.essentials.Persona persona = new entities.orm.essentials.Persona();
            pymeClient.entities.dao.essentials.PersonaManagement daoPersona = new pymeClient.entities.dao.essentials.PersonaManagement();
            long idPersona = 0;
            long idTelefono = 0;
            entities.dao.essentials.TelefonoManagement daoTelefono = new essentials.TelefonoManagement();
            entities.orm.essentials.Telefono telefono = new entities.orm.essentials.Telefono();

            // These "null" strings are placed literally into the INSERT text, so any optional
            // column left unset is stored as SQL NULL. NivelEducativo defaults to 0 instead.
            string idCuenta = "null";
            string codigoCliente = "null";
            string IdTipoCliente = "null";
            string IdPrecioEspecial = "null";
            string rvoe = "null";
            string nivelEstudio = "0";

            MySqlCommand mySqlCommand = null;
            MySqlConnection mySqlConn = null;
            MySqlTransaction mySqlTrans = null;
            string _connection = connection;
            try
            {
                // Each location level is resolved by name and created when absent. A level is
                // tried only when the level above it resolved: a state needs a country with a
                // name, a city needs a state with a positive id, and a locality needs a city with
                // a positive id.
                if (element.Direccion != null)
                {
                    entities.orm.essentials.Pais pais = new entities.orm.essentials.Pais();
                    entities.dao.essentials.PaisManagement daoPais = new essentials.PaisManagement();
                    long idPais = 0;
                    entities.orm.essentials.Estado estado = new entities.orm.essentials.Estado();
                    entities.dao.essentials.EstadoManagement daoEstado = new essentials.EstadoManagement();
                    entities.orm.essentials.Ciudad ciudad = new entities.orm.essentials.Ciudad();
                    entities.dao.essentials.CiudadManagement daoCiudad = new essentials.CiudadManagement();
                    long idCiudad = 0;
                    entities.orm.essentials.Localidad localidad = new entities.orm.essentials.Localidad();
                    entities.dao.essentials.LocalidadManagement daoLocalidad = new essentials.LocalidadManagement();
                    long idLocalidad = 0;



                    dir = element.Direccion;


                    long idEst = 0;
                    if (dir.Pais != null && !string.IsNullOrEmpty(dir.Pais.Nombre))
                    {
                        // A null result or an id of 0 or less means the name was not found. The
                        // new country is then saved, and the returned id is put on it.
                        pais = daoPais.ToSelectDesconectadoByNombre(_connection, dir.Pais.Nombre);
                        if (pais == null || pais.IdPais <= 0)
                        {
                            pais = new entities.orm.essentials.Pais();
                            pais.IsEliminado = false;
                            pais.Nombre = dir.Pais.Nombre;
                            idPais = daoPais.ToSaveSQL(_connection, pais);
                            pais.IdPais = idPais;
                        }
                    }



                    if (dir.Estado != null && !string.IsNullOrEmpty(dir.Estado.Nombre))
                    {
                        if (pais != null && !string.IsNullOrEmpty(pais.Nombre))
                        {
                            // The state is looked up by name alone, not within the country. A new
                            // state stores its name in upper case and is linked to the resolved
                            // country.
                            estado = daoEstado.ToSelectDesconectadoByNombreEstado(_connection, dir.Estado.Nombre);
                            if (estado == null || estado.IdEstado <= 0)
                            {
                                estado = new entities.orm.essentials.Estado();
                                estado.IsEliminado = false;
                                estado.Nombre = dir.Estado.Nombre.ToUpper();
                                estado.Pais = pais;
                                idEst = daoEstado.toSaveSQL(_connection, estado);
                                estado.IdEstado = idEst;
                            }
                        }
                    }

                    // dir.Estado is replaced only by a stored state. Otherwise the state object
                    // supplied by the caller stays on the address.
                    if (estado.IdEstado > 0)
                    {
                        dir.Estado = estado;
                    }



                    if (dir.Ciudad != null && !string.IsNullOrEmpty(dir.Ciudad.Nombre))
                    {
                        if (estado.IdEstado > 0)
                        {
                            // The city is also looked up by name alone. A new one is linked to the
                            // resolved state, just as a new locality is linked to its city below.
                            ciudad = daoCiudad.ToSelectDesconectadobyNombre(_connection, dir.Ciudad.Nombre);
                            if (ciudad == null || ciudad.IdCiudad <= 0)
                            {
                                ciudad = new entities.orm.essentials.Ciudad();
                                ciudad.IsEliminado = false;
                                ciudad.Nombre = dir.Ciudad.Nombre;
                                ciudad.Estado = estado;
                                idCiudad = daoCiudad.toSaveSQL(_connection, ciudad);
                                ciudad.IdCiudad = idCiudad;
                            }
                        }
                    }

                    if (ciudad.IdCiudad > 0)
                    {
                        dir.Ciudad = ciudad;
                    }


                    if (dir.Localidad != null && !string.IsNullOrEmpty(dir.Localidad.Nombre))
                    {
                        if (ciudad.IdCiudad > 0)
                        {
                            localidad = daoLocalidad.ToSelectDesconectadoByNombre(_connection, dir.Localidad.Nombre);
                            if (localidad == null || localidad.IdLocalidad <= 0)
                            {
                                localidad = new entities.orm.essentials.Localidad();
                                localidad.IsEliminado = false;
                                localidad.Nombre = dir.Localidad.Nombre;
                                localidad.Ciudad = ciudad;
                                idLocalidad = daoLocalidad.toSaveSQL(_connection, localidad);
                                localidad.IdLocalidad = idLocalidad;

                            }
                        }
                    }

                    if (localidad.IdLocalidad > 0)
                    {
                        dir.Localidad = localidad;
                    }


                    // The address is saved after its catalog references are set, so it can store
                    // their ids. The id it gets back is written to both the persona and the
                    // caller's element.
                    idDir = daoDir.ToSaveSQL(_connection, dir);
                    dir.IdDireccion = idDir;
                    persona.Direccion = dir;
                    element.Direccion = dir;

                }
                else
                {
                    // With no address, the person is saved with a null Direccion and no catalog
                    // lookups run.
                    persona.Direccion = null;

                }

                if (element.Foto != null)
                {
                    stream = element.Foto;
                    // The photo stream is saved before the person so the person row can reference
                    // its id.
                    idStream = daoStream.ToSaveSQL(_connection, stream);
                    stream.IdStream = idStream;
                    persona.Foto = stream;
                    element.Foto = stream;
                }
                else
                {
                    persona.Foto = null;
                }

                //Cargamos informacion de la persona
                persona.ApellidoMaterno = element.ApellidoMaterno;
                persona.ApellidoPaterno = element.ApellidoPaterno;
                persona.CorreoElectronico = element.CorreoElectronico;
                persona.CURP = element.CURP;
                persona.EstadoCivil = element.EstadoCivil;
                persona.FechaNacimiento = element.FechaNacimiento;
                persona.IsEliminado = element.IsEliminado;
                // Nombre falls back to NombreCompleto when the caller left it empty.
                if (!string.IsNullOrEmpty(element.Nombre))
                    persona.Nombre = element.Nombre;
                else
                    persona.Nombre = element.NombreCompleto;
                persona.NombreCompleto = element.NombreCompleto;
                persona.Sexo = element.Sexo;

                // The person is saved through its own DAO with only the connection string, before
                // the transaction below is opened.
                idPersona = daoPersona.ToSaveSQL(_connection, persona);

                persona.IdPersona = idPersona;
                element.IdPersona = idPersona;


                // If the person id is 0 or less, the cliente insert and phone saves are skipped,
                // and the element comes back with that id.
                if (idPersona > 0)
                {
                    mySqlConn = new MySqlConnection(_connection);
                    // The code and Rvoe go through parameters only when they have a value.
                    // Otherwise the literal null stays in the SQL. The numeric type, price and
                    // level ids are written directly into the text.
                    if (!string.IsNullOrEmpty(element.CodigoCliente) && element.CodigoCliente != null)
                        codigoCliente = "@codigoCliente";
                    if (element.IdTipoCliente != null)
                        IdTipoCliente = element.IdTipoCliente.ToString();
                    if (element.IdPrecioEspecial != null)
                        IdPrecioEspecial = element.IdPrecioEspecial.ToString();
                    if (!string.IsNullOrEmpty(element.Rvoe))
                        rvoe = "@rvoe";
                    if (element.IdNivelEstudio != null)
                        nivelEstudio = element.IdNivelEstudio.ToString();
                    mySqlCommand = new MySqlCommand("INSERT INTO cliente (Persona, RFC, Cuenta, CodigoCliente, IdTipoCliente, IdPrecioEspecial, NivelEducativo, Rvoe) VALUES ("
                        + idPersona + ", @rfc, " + idCuenta + ", " + codigoCliente + ", " + IdTipoCliente + ", " + IdPrecioEspecial + "," + nivelEstudio + "," + rvoe + "); SELECT LAST_INSERT_ID()", mySqlConn);
                    // A null RFC is stored as an empty string.
                    mySqlCommand.Parameters.AddWithValue("@rfc", element.RFC ?? "");
                    mySqlCommand.Parameters.AddWithValue("@codigoCliente", element.CodigoCliente);
                    mySqlCommand.Parameters.AddWithValue("@rvoe", element.Rvoe);
                    mySqlConn.Open();
                    mySqlTrans = mySqlConn.BeginTransaction();
                    object result = mySqlCommand.ExecuteScalar();


                    // The cliente row is keyed by its Persona column, so the person id also serves
                    // as the client id for the phone links.
                    idCliente = idPersona;

                    if (idPersona > 0 && element.Telefonos != null)
                    {
                        // Each phone becomes a new telefono row with no type, followed by a link
                        // row between the client and that phone. A phone whose save returns 0 or
                        // less is not linked.
                        foreach (var item in element.Telefonos)
                        {
                            idTelefono = 0;
                            telefono = new entities.orm.essentials.Telefono();
                            telefono.IsEliminado = false;
                            telefono.Tipo = null;
                            telefono.Numero = item.Numero;
                            idTelefono = daoTelefono.ToSaveSQL(_connection, telefono);
                            if (idTelefono > 0)
                            {

                                daoTelefono.ToSavePersonaTelefonoSQL(_connection, idCliente, idTelefono);
                            }


                        }
                    }



                    // The phone, address, photo and person saves get only the connection string,
                    // not mySqlConn or mySqlTrans, so this commit covers only the cliente insert
                    // run on this connection.
                    mySqlTrans.Commit();

                }


            }
            catch (Exception e)
            {
                // Rollback runs only if BeginTransaction was reached. An exception in the address,
                // photo or person steps leaves mySqlTrans null.
                if (mySqlTrans != null) mySqlTrans.Rollback();
                ExceptionUtilKernel.HandleKernelException(e, true, true, false);
            }
            finally
            {
                if (mySqlConn != null) mySqlConn.Close();
            }

            // The element is returned after a failure too, carrying any ids assigned before it.
            return element;
        }
        /// <summary>
        /// Sends all clients of one type to bindDataSourceProgress in batches. All reads share one
        /// connection and one transaction. The first call gets a single row, and later calls get up
        /// to pageSize rows each. For example, with 450 matching rows and pageSize 200, the batches
        /// hold 1, 200, 200 and 49 rows at offsets 0, 1, 201 and 401.
        /// </summary>
        public void ToSelectAllDesconectadoByTipo(String connectionString, TipoCliente tipo, brateVex.utils.CustomizeTool.BindEnumerable<Cliente> bindDataSourceProgress, long pageSize = 200)
        {
            pymeClient.entities.dao.essentials.PersonaManagement daoPersona = new pymeClient.entities.dao.essentials.PersonaManagement();
            entities.orm.essentials.Persona persona = new entities.orm.essentials.Persona();
            Cliente cliente = new Cliente();

            MySqlCommand mySqlCommand = null;
            MySqlConnection mySqlConn = null;
            MySqlTransaction mySqlTrans = null;
            try
            {
                // SQL_CALC_FOUND_ROWS makes the later FOUND_ROWS() return how many rows the query
                // would match without LIMIT. This lets the first round learn the total while
                // fetching only one row.
                string queryStatement = "SELECT SQL_CALC_FOUND_ROWS Persona, RFC, Cuenta, CodigoCliente, IdTipoCliente, IdPrecioEspecial FROM cliente WHERE IdTipoCliente = " + (int)tipo;

                StringBuilder queryPage = new StringBuilder();
                queryPage.Append(queryStatement);
                // Ordering by RFC keeps the offset-based pages in one sequence across the separate
                // queries.
                queryPage.Append(" ORDER BY RFC");
                queryPage.Append(" limit 1;");
                queryPage.Append(" SELECT IFNUll(FOUND_ROWS(),0)  as Total;");

                mySqlConn = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                mySqlConn.Open();
                // The person lookups below run inside this transaction on the same connection. It
                // is committed after the last batch.
                mySqlTrans = mySqlConn.BeginTransaction();
                mySqlCommand = new MySqlCommand(queryPage.ToString(), mySqlConn, mySqlTrans);
                MySqlDataAdapter adapter = new MySqlDataAdapter(mySqlCommand);
                DataSet queryResult = new DataSet();
                adapter.Fill(queryResult);

                long totalOfRows = -1;
                long TotalOfRowsRetrievedFetch = 0;

                // The first pass reuses the one-row result already filled. Later passes ask for
                // LIMIT offset, pageSize, where the offset is the number of rows already handled.
                do
                {
                    if (TotalOfRowsRetrievedFetch > 0)
                    {
                        queryPage.Clear();
                        queryPage.Append(queryStatement);
                        queryPage.Append(" ORDER BY RFC");
                        queryPage.Append(String.Format(" limit {0} , {1};", TotalOfRowsRetrievedFetch, pageSize));
                        mySqlCommand = new MySqlCommand(queryPage.ToString(), mySqlConn, mySqlTrans);
                        adapter = new MySqlDataAdapter(mySqlCommand);
                        queryResult = new DataSet();
                        adapter.Fill(queryResult);
                    }




                    // An empty page ends the loop, so with no matching rows the callback is never
                    // called.
                    if (queryResult.Tables != null && queryResult.Tables.Count > 0 && queryResult.Tables[0].Rows != null && queryResult.Tables[0].Rows.Count > 0)
                    {

                        List<Cliente> executionResult = new List<Cliente>();
                        // Only the first query returns a second table carrying Total. The later
                        // queries leave out FOUND_ROWS, so totalOfRows keeps the first value for
                        // the loop condition.
                        if (queryResult.Tables.Count == 2)
                            totalOfRows = queryResult.Tables[1].Rows[0].Field<Int64>("Total");

                        // Every operand is an integer, so the percentage is truncated before it
                        // becomes a float. With 450 rows in total, the one-row first batch reports
                        // 0 and the next reports 20100 / 450 = 44.
                        float progress = ((queryResult.Tables[0].Rows.Count + TotalOfRowsRetrievedFetch) * 100) / totalOfRows;

                        long idPersona = 0;
                        string rfc = "";
                        long idCuenta = 0;
                        string codigoCliente = "";
                        int idTipoCliente = 0;
                        long idPrecioEspecial = 0;

                        for (int i = 0; i < queryResult.Tables[0].Rows.Count; i++)
                        {
                            idPersona = 0;
                            rfc = "";
                            idCuenta = 0;
                            codigoCliente = "";
                            idTipoCliente = 0;
                            idPrecioEspecial = 0;



                            // Columns are read by position, following the SELECT list: Persona,
                            // RFC, Cuenta, CodigoCliente, IdTipoCliente, IdPrecioEspecial.
                            if (queryResult.Tables[0].Rows[i][0] != null)
                                Int64.TryParse(queryResult.Tables[0].Rows[i][0].ToString(), out idPersona);
                            if (queryResult.Tables[0].Rows[i][1] != null)
                                rfc = queryResult.Tables[0].Rows[i][1].ToString();
                            if (queryResult.Tables[0].Rows[i][2] != null)
                                Int64.TryParse(queryResult.Tables[0].Rows[i][2].ToString(), out idCuenta);
                            if (queryResult.Tables[0].Rows[i][3] != null)
                                codigoCliente = queryResult.Tables[0].Rows[i][3].ToString();
                            if (queryResult.Tables[0].Rows[i][4] != null)
                                Int32.TryParse(queryResult.Tables[0].Rows[i][4].ToString(), out idTipoCliente);
                            if (queryResult.Tables[0].Rows[i][5] != null)
                                Int64.TryParse(queryResult.Tables[0].Rows[i][5].ToString(), out idPrecioEspecial);

                            cliente = new Cliente();
                            // Rows without a positive person id, or whose person is not found, are
                            // left out of the batch but still count toward the next offset.
                            if (idPersona > 0)
                            {
                                // The lookup passes this method's open connection and transaction
                                // along with the connection string.
                                persona = daoPersona.ToSelectDesconectadoByIdPersona(connectionString, idPersona, mySqlConn, mySqlTrans);

                                if (persona != null && persona.IdPersona > 0)
                                {
                                    cliente.ApellidoMaterno = persona.ApellidoMaterno;
                                    cliente.ApellidoPaterno = persona.ApellidoPaterno;
                                    cliente.CodigoCliente = codigoCliente;
                                    cliente.CorreoElectronico = persona.CorreoElectronico;
                                    cliente.Cuenta = new entities.orm.empresarial.contabilidad.Cuenta();
                                    cliente.CURP = persona.CURP;
                                    cliente.Direccion = persona.Direccion;
                                    cliente.EstadoCivil = persona.EstadoCivil;
                                    cliente.FechaNacimiento = persona.FechaNacimiento;
                                    cliente.Foto = persona.Foto;
                                    cliente.IdPersona = persona.IdPersona;
                                    cliente.IdPrecioEspecial = idPrecioEspecial;
                                    cliente.IdTipoCliente = idTipoCliente;
                                    cliente.IsEliminado = persona.IsEliminado;
                                    cliente.Nombre = persona.Nombre;
                                    cliente.NombreCompleto = persona.NombreCompleto;
                                    cliente.RFC = rfc;
                                    cliente.Sexo = persona.Sexo;
                                    cliente.Telefonos = persona.Telefonos;
                                    executionResult.Add(cliente);
                                }
                            }


                        }

                        // The callback receives the truncated percentage and this batch's clients.
                        // The offset then grows by the raw row count, not by the number of clients
                        // kept.
                        bindDataSourceProgress(progress, executionResult);
                        TotalOfRowsRetrievedFetch = TotalOfRowsRetrievedFetch + queryResult.Tables[0].Rows.Count;

                    }
                    else
                    {
                        break;
                    }

                }
                while (TotalOfRowsRetrievedFetch < totalOfRows);

                if (mySqlTrans != null) mySqlTrans.Commit();
            }
            catch (Exception e)
            {
                if (mySqlTrans != null) mySqlTrans.Rollback();
                ExceptionUtilKernel.HandleKernelException(e, true, true, true);
            }
            finally
            {
                if (mySqlConn != null) mySqlConn.Close();
            }

        }
    }
}
