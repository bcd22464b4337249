/*
 * Reads client data from MySQL in two ways: one client, with person and address details, loaded
 * into a Cliente entity, and a per-client sales summary that joins invoice totals with remision
 * totals. Each method opens its own MySqlConnection from the given connection string and fills a
 * DataSet through a MySqlDataAdapter. It then copies columns into local variables with TryParse or
 * ToString, builds result objects from those locals, and closes the connection in a finally block.
 * Any exception goes to ExceptionUtilKernel.HandleKernelException and the method still returns
 * what it has built, so callers get a default Cliente or a partial or empty list instead of an
 * exception. The methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using brateVex.utils;
using entities.orm.empresarial;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using brateVex.utils;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using BussinessObjects = pymeClient.BussinessObjects;

namespace entities.dao.empresarial
{
    public partial class ClienteManagement : Behaviour<Cliente>
    {
        /// <summary>
        /// Loads the client whose Persona equals idCliente into a Cliente, filling its nested
        /// Direccion, Cuenta, EstadoCivil and Foto objects from the same row. The caller always
        /// gets a non-null Cliente; when nothing matches, the parse fails or an error occurs first,
        /// that Cliente has only its default values.
        /// </summary>
        public Cliente ToSelectClienteOptimizadoByIdCliente(string connectionString, long idCliente)
        {
            #region declarací³n de variables o inicialización de las mismas.
            // Starting value returned unchanged when the query yields no rows or fails before the
            // loop assigns a new Cliente.
            Cliente val = new Cliente();
            MySqlCommand cmdCustom = null;
            MySqlConnection conSupport = null;
            #endregion
            try
            {
                conSupport = new MySqlConnection(connectionString);

                // The INNER JOIN on Persona drops clients whose person is marked deleted. The LEFT
                // OUTER JOINs keep the client when the address or any catalog row is missing, and
                // those columns then arrive as NULL. Only rows with IdTipoCliente NULL, 0, 1 or 4
                // qualify. Because d.IsEliminado = FALSE is part of the Localidad join, it only
                // decides whether lo.Nombre comes back; the address columns are returned either
                // way.
                string strQuery = "SELECT Persona,RFC,Cuenta,CodigoCliente,IdTipoCliente,IdPrecioEspecial,p.Nombre AS Nombre,p.ApellidoPaterno AS ApellidoPaterno,p.ApellidoMaterno AS ApellidoMaterno,p.NombreCompleto,p.Sexo,p.FechaNacimiento,p.CURP,p.CorreoElectronico,p.EstadoCivil,p.Foto,p.Direccion,d.Calle,d.Colonia,d.NumeroInterior,d.NumeroExterior,d.CodigoPostal,d.Pais,pa.Nombre AS NombrePais,d.Estado,es.Nombre AS NombreEstado,d.Ciudad,ci.Nombre AS NombreCiudad,d.Localidad,lo.Nombre AS NombreLocalidad FROM Cliente c INNER JOIN Persona p ON c.Persona=p.IdPersona AND p.IsEliminado = FALSE LEFT OUTER JOIN Direccion d ON p.Direccion = d.IdDireccion LEFT OUTER JOIN Pais pa ON d.Pais=pa.IdPais LEFT OUTER JOIN Estado es ON d.Estado=es.IdEstado LEFT OUTER JOIN Ciudad ci ON d.Ciudad=ci.IdCiudad LEFT OUTER JOIN Localidad lo ON d.Localidad=lo.IdLocalidad AND d.IsEliminado = FALSE WHERE (IFNULL(IdTipoCliente,0)=0 OR IdTipoCliente=1 or IdTipoCliente=4) AND Persona = " + idCliente;
                cmdCustom = new MySqlCommand(strQuery, conSupport);
                // The connection is opened here, so Fill below leaves it open; the finally block
                // is what closes it.
                conSupport.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(cmdCustom);
                DataSet dts = new DataSet();
                da.Fill(dts);
                // Any missing table or empty result skips all mapping, and the method returns the
                // empty Cliente created at the top.
                if (dts.Tables != null && dts.Tables.Count > 0 && dts.Tables[0].Rows != null && dts.Tables[0].Rows.Count > 0)
                {

                    #region Declaracíon de variables para los campos de cliente
                    long idPersona;
                    string sRFC;
                    long idCuenta;
                    string sCodigoCliente;
                    int iIdTipoCliente;
                    long idPrecioEspecial;
                    String sNombre;
                    String sApellidoPaterno;
                    String sApellidoMaterno;
                    String sNombreCompleto;
                    char sSexo;
                    DateTime dFechaNacimiento;
                    String sCURP;
                    String sCorreoElectronico;
                    long idEstadoCivil;
                    long idFoto;
                    long idDireccion;
                    string sCalle;
                    string sColonia;
                    string sNumeroInterior;
                    string sNumeroExterior;
                    string sCodigoPostal;
                    long idPais;
                    string sNombrePais;
                    long idEstado;
                    string sNombreEstado;
                    long idCiudad;
                    string sNombreCiudad;
                    long idLocalidad;
                    String sNombreLocalidad;
                    #endregion

                    #region Declaracíon e inicializacíon de variables para los campos de cliente
                    idPersona = 0;
                    sRFC = "";
                    idCuenta = 0;
                    sCodigoCliente = "";
                    iIdTipoCliente = 0;
                    idPrecioEspecial = 0;
                    sNombre = "";
                    sApellidoPaterno = "";
                    sApellidoMaterno = "";
                    sNombreCompleto = "";
                    sSexo = 'M';
                    dFechaNacimiento = DateTime.Now;
                    sCURP = "";
                    sCorreoElectronico = "";
                    idEstadoCivil = 0;
                    idFoto = 0;
                    idDireccion = 0;
                    sCalle = "";
                    sColonia = "";
                    sNumeroInterior = "";
                    sNumeroExterior = "";
                    sCodigoPostal = "";
                    idPais = 0;
                    sNombrePais = "";
                    idEstado = 0;
                    sNombreEstado = "";
                    idCiudad = 0;
                    sNombreCiudad = "";
                    idLocalidad = 0;
                    sNombreLocalidad = "";
                    #endregion

                    #region Se iteran los registros de la base de datos
                    // Each pass replaces val, so if several rows came back only the last one is
                    // returned.
                    for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
                    {
                        #region Inicialización de variables para recepcíon de datos
                        // Reset every local per row so that a value parsed from an earlier row
                        // cannot carry over into a later one.
                        idPersona = 0;
                        sRFC = "";
                        idCuenta = 0;
                        sCodigoCliente = "";
                        iIdTipoCliente = 0;
                        idPrecioEspecial = 0;
                        sNombre = "";
                        sApellidoPaterno = "";
                        sApellidoMaterno = "";
                        sNombreCompleto = "";
                        sSexo = 'M';
                        dFechaNacimiento = DateTime.Now;
                        sCURP = "";
                        sCorreoElectronico = "";
                        idEstadoCivil = 0;
                        idFoto = 0;
                        idDireccion = 0;
                        sCalle = "";
                        sColonia = "";
                        sNumeroInterior = "";
                        sNumeroExterior = "";
                        sCodigoPostal = "";
                        idPais = 0;
                        sNombrePais = "";
                        idEstado = 0;
                        sNombreEstado = "";
                        idCiudad = 0;
                        sNombreCiudad = "";
                        idLocalidad = 0;
                        sNombreLocalidad = "";

                        #endregion

                        #region Asignación de campos a variables
                        // A NULL column is DBNull, not null, so these checks pass for it.
                        // DBNull.ToString() is an empty string, so the string fields become "" and
                        // a numeric TryParse fails and writes 0 into its out variable.
                        if (dts.Tables[0].Rows[i]["Persona"] != null)
                        {
                            long.TryParse(dts.Tables[0].Rows[i]["Persona"].ToString(), out idPersona);
                        }

                        if (dts.Tables[0].Rows[i]["RFC"] != null)
                        {
                            sRFC = dts.Tables[0].Rows[i]["RFC"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["Cuenta"] != null)
                        {
                            long.TryParse(dts.Tables[0].Rows[i]["Cuenta"].ToString(), out idCuenta);
                        }

                        if (dts.Tables[0].Rows[i]["CodigoCliente"] != null)
                        {
                            sCodigoCliente = dts.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["IdTipoCliente"] != null)
                        {
                            int.TryParse(dts.Tables[0].Rows[i]["IdTipoCliente"].ToString(),out iIdTipoCliente);
                        }

                        if (dts.Tables[0].Rows[i]["IdPrecioEspecial"] != null)
                        {
                            long.TryParse(dts.Tables[0].Rows[i]["IdPrecioEspecial"].ToString(), out idPrecioEspecial);
                        }

                        if (dts.Tables[0].Rows[i]["Nombre"] != null)
                        {
                            sNombre = dts.Tables[0].Rows[i]["Nombre"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["ApellidoPaterno"] != null)
                        {
                            sApellidoPaterno = dts.Tables[0].Rows[i]["ApellidoPaterno"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["ApellidoMaterno"] != null)
                        {
                            sApellidoMaterno = dts.Tables[0].Rows[i]["ApellidoMaterno"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["NombreCompleto"] != null)
                        {
                            sNombreCompleto = dts.Tables[0].Rows[i]["NombreCompleto"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["Sexo"] != null)
                        {
                            // char.TryParse only succeeds on a one-character string, for example
                            // "F" gives 'F'. An empty or longer value fails and sets sSexo to
                            // '\0', replacing the 'M' default.
                            char.TryParse(dts.Tables[0].Rows[i]["Sexo"].ToString(), out sSexo);
                        }

                        if (dts.Tables[0].Rows[i]["FechaNacimiento"] != null)
                        {
                            // A failed parse, including a NULL birth date, sets dFechaNacimiento
                            // to DateTime.MinValue, so the DateTime.Now default does not survive
                            // it.
                            DateTime.TryParse(dts.Tables[0].Rows[i]["FechaNacimiento"].ToString(), out dFechaNacimiento);
                        }

                        if (dts.Tables[0].Rows[i]["CURP"] != null)
                        {
                            sCURP = dts.Tables[0].Rows[i]["CURP"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["CorreoElectronico"] != null)
                        {
                            sCorreoElectronico = dts.Tables[0].Rows[i]["CorreoElectronico"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["EstadoCivil"] != null)
                        {
                            long.TryParse(dts.Tables[0].Rows[i]["EstadoCivil"].ToString(), out idEstadoCivil);
                        }

                        if (dts.Tables[0].Rows[i]["Foto"] != null)
                        {
                            long.TryParse(dts.Tables[0].Rows[i]["Foto"].ToString(), out idFoto);
                        }

                        if (dts.Tables[0].Rows[i]["Direccion"] != null)
                        {
                            long.TryParse(dts.Tables[0].Rows[i]["Direccion"].ToString(), out idDireccion);
                        }

                        if (dts.Tables[0].Rows[i]["Calle"] != null)
                        {
                            sCalle = dts.Tables[0].Rows[i]["Calle"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["Colonia"] != null)
                        {
                            sColonia = dts.Tables[0].Rows[i]["Colonia"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["NumeroInterior"] != null)
                        {
                            sNumeroInterior = dts.Tables[0].Rows[i]["NumeroInterior"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["NumeroExterior"] != null)
                        {
                            sNumeroExterior = dts.Tables[0].Rows[i]["NumeroExterior"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["CodigoPostal"] != null)
                        {
                            sCodigoPostal = dts.Tables[0].Rows[i]["CodigoPostal"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["Pais"] != null)
                        {
                            long.TryParse(dts.Tables[0].Rows[i]["Pais"].ToString(), out idPais);
                        }

                        if (dts.Tables[0].Rows[i]["NombrePais"] != null)
                        {
                            sNombrePais = dts.Tables[0].Rows[i]["NombrePais"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["Estado"] != null)
                        {
                            long.TryParse(dts.Tables[0].Rows[i]["Estado"].ToString(), out idEstado);
                        }

                        if (dts.Tables[0].Rows[i]["NombreEstado"] != null)
                        {
                            sNombreEstado = dts.Tables[0].Rows[i]["NombreEstado"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["Ciudad"] != null)
                        {
                            long.TryParse(dts.Tables[0].Rows[i]["Ciudad"].ToString(), out idCiudad);
                        }

                        // The query aliases this column NombreCiudad. DataRow lookup by name falls
                        // back to a case-insensitive match, so "nombreCiudad" resolves to that
                        // column, and the same applies to "nombreLocalidad" below.
                        if (dts.Tables[0].Rows[i]["nombreCiudad"] != null)
                        {
                            sNombreCiudad = dts.Tables[0].Rows[i]["nombreCiudad"].ToString();
                        }

                        if (dts.Tables[0].Rows[i]["Localidad"] != null)
                        {
                            long.TryParse(dts.Tables[0].Rows[i]["Localidad"].ToString(), out idLocalidad);
                        }

                        if (dts.Tables[0].Rows[i]["nombreLocalidad"] != null)
                        {
                            sNombreLocalidad = dts.Tables[0].Rows[i]["nombreLocalidad"].ToString();
                        }

                        #endregion

                        #region instanciación de valores en objeto val
                        // A fresh Cliente per row; it is only filled when Persona parsed to a
                        // positive id, otherwise it is returned empty.
                        val = new Cliente();
                        if (idPersona > 0)
                        {
                            val.ApellidoMaterno = sApellidoMaterno;
                            val.ApellidoPaterno = sApellidoPaterno;
                            val.CodigoCliente = sCodigoCliente;
                            val.CorreoElectronico = sCorreoElectronico;
                            // Cuenta is always created and carries only idCuenta, so callers get
                            // a non-null Cuenta whose other fields keep default values.
                            val.Cuenta = new entities.orm.empresarial.contabilidad.Cuenta();
                            val.Cuenta.IdCuenta = idCuenta;
                            val.CURP = sCURP;
                            // Direccion is always created, even when the person has no address, in
                            // which case IdDireccion stays 0 and the text fields stay "".
                            val.Direccion = new entities.orm.essentials.Direccion();
                            val.Direccion.Calle = sCalle;
                            // Ciudad, Estado, Localidad and Pais are only created when their id is
                            // positive. When the id is missing, the property keeps whatever
                            // default Direccion gives it, so callers must check before reading
                            // Nombre.
                            if (idCiudad > 0)
                            {
                                val.Direccion.Ciudad = new entities.orm.essentials.Ciudad();
                                val.Direccion.Ciudad.IdCiudad = idCiudad;
                                val.Direccion.Ciudad.Nombre = sNombreCiudad;
                            }
                            val.Direccion.CodigoPostal = sCodigoPostal;
                            val.Direccion.Colonia = sColonia;
                            if (idEstado > 0)
                            {
                                val.Direccion.Estado = new entities.orm.essentials.Estado();
                                val.Direccion.Estado.IdEstado = idEstado;
                                val.Direccion.Estado.Nombre = sNombreEstado;
                            }
                            val.Direccion.IdDireccion = idDireccion;
                            // The flag is set without reading the column; Direccion.IsEliminado is
                            // not part of the SELECT list.
                            val.Direccion.IsEliminado = false;
                            if (idLocalidad > 0)
                            {
                                val.Direccion.Localidad = new entities.orm.essentials.Localidad();
                                val.Direccion.Localidad.IdLocalidad = idLocalidad;
                                val.Direccion.Localidad.Nombre = sNombreLocalidad;
                            }
                            val.Direccion.NumeroExterior = sNumeroExterior;
                            val.Direccion.NumeroInterior = sNumeroInterior;
                            if (idPais > 0)
                            {
                                val.Direccion.Pais = new entities.orm.essentials.Pais();
                                val.Direccion.Pais.IdPais = idPais;
                                val.Direccion.Pais.Nombre = sNombrePais;
                            }
                            // Like Cuenta, EstadoCivil and Foto are always created and carry only
                            // their ids, even when the id is 0.
                            val.EstadoCivil = new entities.orm.essentials.EstadoCivil();
                            val.EstadoCivil.IdEstadoCivil = idEstadoCivil;
                            val.FechaNacimiento = dFechaNacimiento;
                            val.Foto = new entities.orm.essentials.Stream();
                            val.Foto.IdStream = idFoto;
                            // IdPersona is the value that passed the > 0 test, so a filled Cliente
                            // always has a positive id.
                            val.IdPersona = idPersona;
                            val.IdPrecioEspecial = idPrecioEspecial;
                            val.IdTipoCliente = iIdTipoCliente;
                            // The INNER JOIN only returns persons with IsEliminado = FALSE, so
                            // false matches every row that reaches here.
                            val.IsEliminado = false;
                            val.Nombre = sNombre;
                            val.NombreCompleto = sNombreCompleto;
                            val.RFC = sRFC;
                            // The string is the single parsed character, or "\0" when Sexo was
                            // NULL or not one character.
                            val.Sexo = sSexo.ToString();
                        }
                        #endregion

                    }
                    #endregion

                }

            }

            catch (Exception x)
            {
                // After the handler returns, control falls through to the return, so the caller
                // gets val as it stood when the exception was thrown.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(x, true, true, false);
            }
            finally
            {
                // Runs on both success and failure; conSupport is only null when the
                // MySqlConnection constructor itself threw.
                if (conSupport != null)
                    conSupport.Close();
            }
            return val;
        }


        /// <summary>
        /// Builds one ObjAnalisisCliente per client with valid invoices or remisiones. Each entry
        /// holds the count and total of each document kind and a TotalGeneral that is their sum.
        /// Invoice rows are read first and remision rows are then merged into them by IdCliente, so
        /// that order must be kept.
        /// </summary>
        public List<BussinessObjects.ObjAnalisisCliente> ToSelectAllAnalisis(string connectionString)
        {
            #region declarací³n de variables o inicialización de las mismas.
            List<BussinessObjects.ObjAnalisisCliente> ltsAnalisisClt = new List<BussinessObjects.ObjAnalisisCliente>();
            // Reused as the slot for each newly created entry; every add assigns a new instance
            // first, so no two list items share one object.
            BussinessObjects.ObjAnalisisCliente objAnalisisClt = new BussinessObjects.ObjAnalisisCliente();
            // Holds the match from the list lookup; it is replaced by the Find result before it is
            // read.
            BussinessObjects.ObjAnalisisCliente objDetectedCliente = new BussinessObjects.ObjAnalisisCliente();
            MySqlCommand cmdCustom = null;
            MySqlConnection conSupport = null;
            #endregion
            try
            {
                conSupport = new MySqlConnection(connectionString);
                // Two statements in one command, so Fill produces two tables. Tables[0] groups
                // non-cancelled facturaElectronica rows by client, with the invoice count and the
                // sum of comprobante Total. Tables[1] groups remision rows that are neither
                // cancelled nor used by comprobante IdClienteGral, with the count and sum. IFNULL
                // makes a NULL flag count as FALSE, so those documents are included.
                string strQuery = "SELECT p.CorreoElectronico, p.NombreCompleto, cte.RFC, cte.CodigoCliente, fe.Cliente, COUNT(Comprobante) AS TotalFacturasValidas, SUM(c.Total) AS TotalFacturado FROM facturaElectronica fe INNER JOIN Cliente cte ON fe.Cliente = cte.Persona INNER JOIN Persona p ON cte.Persona = p.IdPersona INNER JOIN comprobante c ON IFNULL(fe.IsCancelada, FALSE) = FALSE AND fe.Comprobante = c.IdComprobante GROUP BY fe.Cliente; SELECT p.CorreoElectronico, p.NombreCompleto, cte.RFC, cte.CodigoCliente, c.IdClienteGral, COUNT(Comprobante) AS TotalRemisionesValidas, SUM(c.Total) AS TotalRemisionado FROM remision fe INNER JOIN comprobante c ON IFNULL(fe.IsCancelada, FALSE) = FALSE AND IFNULL(fe.IsUtilizada, FALSE) = FALSE   AND fe.Comprobante = c.IdComprobante INNER JOIN Cliente cte ON c.IdClienteGral = cte.Persona INNER JOIN Persona p ON cte.Persona = p.IdPersona GROUP BY c.IdClienteGral;";
                cmdCustom = new MySqlCommand(strQuery, conSupport);
                conSupport.Open();
                MySqlDataAdapter da = new MySqlDataAdapter(cmdCustom);
                DataSet dts = new DataSet();
                da.Fill(dts);

                #region Declaracíon e inicialización variables para instanciación de objeto pfCliente
                // Shared by both loops and reset at the start of every row, so nothing leaks from
                // one row to the next.
                long idCliente = 0;
                string sEmail = "";
                string sRazonSocial = "";
                string sRfc = "";
                string sCodigoCliente = "";
                decimal dNumFacturas = 0;
                decimal dNumRemisiones = 0;
                decimal dTotalFacturado = 0;
                decimal dTotalRemisionado = 0;
                #endregion
                // Invoice clients are listed first; the remision loop below relies on finding them
                // in ltsAnalisisClt.
                if (dts.Tables != null && dts.Tables.Count > 0 && dts.Tables[0].Rows != null && dts.Tables[0].Rows.Count > 0)
                {
                    #region instanciación de Ctes. con facturas
                    for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
                    {
                        #region Inicialización de valores
                        idCliente = 0;
                        // Placeholder text shown when the email is NULL or empty; "SIN CÓDIGO"
                        // plays the same role for the client code.
                        sEmail = "SIN CORREO ELECTRÓNICO";
                        sRazonSocial = "";
                        sRfc = "";
                        sCodigoCliente = "SIN CÓDIGO";
                        dNumFacturas = 0;
                        dNumRemisiones = 0;
                        dTotalFacturado = 0;
                        dTotalRemisionado = 0;
                        #endregion

                        #region asignación de campo a variables para instanciación.
                        // Unlike the remision loop, this row is added even when Cliente fails to
                        // parse and idCliente stays 0.
                        long.TryParse(dts.Tables[0].Rows[i]["Cliente"].ToString(), out idCliente);
                        // The empty-string test also catches NULL, because DBNull.ToString()
                        // returns "", so a NULL email keeps the placeholder.
                        if (dts.Tables[0].Rows[i]["CorreoElectronico"] != null && !dts.Tables[0].Rows[i]["CorreoElectronico"].ToString().Equals(String.Empty))
                        {
                            sEmail = dts.Tables[0].Rows[i]["CorreoElectronico"].ToString();
                        }
                        if (dts.Tables[0].Rows[i]["NombreCompleto"] != null && !dts.Tables[0].Rows[i]["NombreCompleto"].ToString().Equals(String.Empty))
                        {
                            sRazonSocial = dts.Tables[0].Rows[i]["NombreCompleto"].ToString();
                        }
                        if (dts.Tables[0].Rows[i]["RFC"] != null && !dts.Tables[0].Rows[i]["RFC"].ToString().Equals(String.Empty))
                        {
                            sRfc = dts.Tables[0].Rows[i]["RFC"].ToString();
                        }
                        if (dts.Tables[0].Rows[i]["CodigoCliente"] != null && !dts.Tables[0].Rows[i]["CodigoCliente"].ToString().Equals(String.Empty))
                        {
                            sCodigoCliente = dts.Tables[0].Rows[i]["CodigoCliente"].ToString();
                        }

                        // COUNT comes back as an integer but is stored as decimal; an unparsable
                        // or NULL SUM leaves the total at 0.
                        decimal.TryParse(dts.Tables[0].Rows[i]["TotalFacturasValidas"].ToString(), out dNumFacturas);
                        decimal.TryParse(dts.Tables[0].Rows[i]["TotalFacturado"].ToString(), out dTotalFacturado);
                        #endregion

                        #region Se instancia objeto
                        objAnalisisClt = new BussinessObjects.ObjAnalisisCliente();
                        objAnalisisClt.CodigoCliente = sCodigoCliente;
                        objAnalisisClt.Email = sEmail;
                        objAnalisisClt.IdCliente = idCliente;
                        objAnalisisClt.NumFacturas = dNumFacturas;
                        // Remision fields start at zero and are only set if a matching row appears
                        // in the second table.
                        objAnalisisClt.NumRemisiones = 0;
                        objAnalisisClt.RazonSocial = sRazonSocial;
                        objAnalisisClt.Rfc = sRfc;
                        objAnalisisClt.TotalFacturado = dTotalFacturado;
                        // With no remisions yet, the general total equals the invoiced total; the
                        // merge below recomputes it.
                        objAnalisisClt.TotalGeneral = dTotalFacturado;
                        objAnalisisClt.TotalRemisionado = 0;
                        ltsAnalisisClt.Add(objAnalisisClt);
                        #endregion
                    }
                    #endregion
                }

                // Checked separately from the first table, so a client with only remisiones is
                // still reported when there are no invoices at all.
                if (dts.Tables != null && dts.Tables.Count > 1 && dts.Tables[1].Rows != null && dts.Tables[1].Rows.Count > 0)
                {
                    #region instanciación de Ctes. con remisiones
                    for (int i = 0; i < dts.Tables[1].Rows.Count; i++)
                    {
                        #region Inicialización de valores
                        idCliente = 0;
                        sEmail = "SIN CORREO ELECTRÓNICO";
                        sRazonSocial = "";
                        sRfc = "";
                        sCodigoCliente = "SIN CÓDIGO";
                        dNumFacturas = 0;
                        dNumRemisiones = 0;
                        dTotalFacturado = 0;
                        dTotalRemisionado = 0;
                        #endregion
                        #region instanciación de Ctes con remisiones de contado
                        // Rows whose IdClienteGral is NULL, zero or not a number leave idCliente
                        // at 0 and are skipped entirely.
                        long.TryParse(dts.Tables[1].Rows[i]["IdClienteGral"].ToString(), out idCliente);
                        if (idCliente > 0)
                        {
                            // An empty list means no invoice clients exist, so the lookup is
                            // skipped and the else branch adds the row directly.
                            if (ltsAnalisisClt.Count > 0)
                            {
                                objDetectedCliente = new BussinessObjects.ObjAnalisisCliente();
                                // List.Find returns the first entry with this id or null. It is a
                                // linear scan, so the merge costs the row count of Tables[1] times
                                // the list size.
                                objDetectedCliente = ltsAnalisisClt.Find(x => x.IdCliente == idCliente);
                                // Merge case: the client already has invoices. For example, 3
                                // invoices totaling 1500 plus 2 remisiones totaling 400 become one
                                // entry with NumFacturas 3, NumRemisiones 2 and TotalGeneral 1900.
                                if (objDetectedCliente != null && objDetectedCliente.IdCliente > 0)
                                {
                                    decimal.TryParse(dts.Tables[1].Rows[i]["TotalRemisionesValidas"].ToString(), out dNumRemisiones);
                                    decimal.TryParse(dts.Tables[1].Rows[i]["TotalRemisionado"].ToString(), out dTotalRemisionado);
                                    objDetectedCliente.NumRemisiones = dNumRemisiones;
                                    objDetectedCliente.TotalRemisionado = dTotalRemisionado;
                                    // The sum is recomputed from the stored fields rather than
                                    // accumulated, so a second remision row for the same client
                                    // would replace the remision figures, not add to them.
                                    objDetectedCliente.TotalGeneral = objDetectedCliente.TotalFacturado + objDetectedCliente.TotalRemisionado;
                                }
                                else
                                {
                                    // No invoice entry matched, so a new entry is built from the
                                    // remision row alone, with the same empty-value placeholders
                                    // as the invoice loop.
                                    objAnalisisClt = new BussinessObjects.ObjAnalisisCliente();
                                    #region asignación de campo a variables para instanciación.
                                    if (dts.Tables[1].Rows[i]["CorreoElectronico"] != null && !dts.Tables[1].Rows[i]["CorreoElectronico"].ToString().Equals(String.Empty))
                                    {
                                        sEmail = dts.Tables[1].Rows[i]["CorreoElectronico"].ToString();
                                    }
                                    if (dts.Tables[1].Rows[i]["NombreCompleto"] != null && !dts.Tables[1].Rows[i]["NombreCompleto"].ToString().Equals(String.Empty))
                                    {
                                        sRazonSocial = dts.Tables[1].Rows[i]["NombreCompleto"].ToString();
                                    }
                                    if (dts.Tables[1].Rows[i]["RFC"] != null && !dts.Tables[1].Rows[i]["RFC"].ToString().Equals(String.Empty))
                                    {
                                        sRfc = dts.Tables[1].Rows[i]["RFC"].ToString();
                                    }
                                    if (dts.Tables[1].Rows[i]["CodigoCliente"] != null && !dts.Tables[1].Rows[i]["CodigoCliente"].ToString().Equals(String.Empty))
                                    {
                                        sCodigoCliente = dts.Tables[1].Rows[i]["CodigoCliente"].ToString();
                                    }

                                    decimal.TryParse(dts.Tables[1].Rows[i]["TotalRemisionesValidas"].ToString(), out dNumRemisiones);
                                    decimal.TryParse(dts.Tables[1].Rows[i]["TotalRemisionado"].ToString(), out dTotalRemisionado);
                                    #endregion

                                    #region Se instancia objeto
                                    objAnalisisClt.CodigoCliente = sCodigoCliente;
                                    objAnalisisClt.Email = sEmail;
                                    objAnalisisClt.IdCliente = idCliente;
                                    // Invoice figures are zero for a remision-only client, so
                                    // TotalGeneral equals TotalRemisionado.
                                    objAnalisisClt.NumFacturas = 0;
                                    objAnalisisClt.NumRemisiones = dNumRemisiones;
                                    objAnalisisClt.RazonSocial = sRazonSocial;
                                    objAnalisisClt.Rfc = sRfc;
                                    objAnalisisClt.TotalFacturado = 0;
                                    objAnalisisClt.TotalRemisionado = dTotalRemisionado;
                                    objAnalisisClt.TotalGeneral = dTotalRemisionado;
                                    ltsAnalisisClt.Add(objAnalisisClt);
                                    #endregion
                                }
                            }
                            else

                            {
                                // Same mapping as the no-match branch above, used when the invoice
                                // table produced no entries.
                                objAnalisisClt = new BussinessObjects.ObjAnalisisCliente();
                                #region asignación de campo a variables para instanciación.
                                if (dts.Tables[1].Rows[i]["CorreoElectronico"] != null && !dts.Tables[1].Rows[i]["CorreoElectronico"].ToString().Equals(String.Empty))
                                {
                                    sEmail = dts.Tables[1].Rows[i]["CorreoElectronico"].ToString();
                                }
                                if (dts.Tables[1].Rows[i]["NombreCompleto"] != null && !dts.Tables[1].Rows[i]["NombreCompleto"].ToString().Equals(String.Empty))
                                {
                                    sRazonSocial = dts.Tables[1].Rows[i]["NombreCompleto"].ToString();
                                }
                                if (dts.Tables[1].Rows[i]["RFC"] != null && !dts.Tables[1].Rows[i]["RFC"].ToString().Equals(String.Empty))
                                {
                                    sRfc = dts.Tables[1].Rows[i]["RFC"].ToString();
                                }
                                if (dts.Tables[1].Rows[i]["CodigoCliente"] != null && !dts.Tables[1].Rows[i]["CodigoCliente"].ToString().Equals(String.Empty))
                                {
                                    sCodigoCliente = dts.Tables[1].Rows[i]["CodigoCliente"].ToString();
                                }

                                // A failed parse sets the count or total to 0 instead of skipping
                                // the row.
                                decimal.TryParse(dts.Tables[1].Rows[i]["TotalRemisionesValidas"].ToString(), out dNumRemisiones);
                                decimal.TryParse(dts.Tables[1].Rows[i]["TotalRemisionado"].ToString(), out dTotalRemisionado);
                                #endregion
                                #region Se instancia objeto
                                objAnalisisClt.CodigoCliente = sCodigoCliente;
                                objAnalisisClt.Email = sEmail;
                                objAnalisisClt.IdCliente = idCliente;
                                objAnalisisClt.NumFacturas = 0;
                                objAnalisisClt.NumRemisiones = dNumRemisiones;
                                objAnalisisClt.RazonSocial = sRazonSocial;
                                objAnalisisClt.Rfc = sRfc;
                                objAnalisisClt.TotalFacturado = 0;
                                objAnalisisClt.TotalRemisionado = dTotalRemisionado;
                                objAnalisisClt.TotalGeneral = dTotalRemisionado;
                                ltsAnalisisClt.Add(objAnalisisClt);
                                #endregion
                            }

                        }
                        #endregion
                    }
                    #endregion
                }
            }
            catch (Exception x)
            {
                // After logging, control reaches the return, so the caller gets whatever entries
                // were added before the failure.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(x, true, true, false);
            }
            finally
            {
                // Closes the connection that was opened before Fill, on success and on error
                // alike.
                if (conSupport != null)
                    conSupport.Close();
            }
            // Returns a new list holding the same entry objects, so changes to the list do not
            // touch ltsAnalisisClt, while changes to an entry are visible through both.
            return new List<BussinessObjects.ObjAnalisisCliente>(ltsAnalisisClt);
        }
    }
}
