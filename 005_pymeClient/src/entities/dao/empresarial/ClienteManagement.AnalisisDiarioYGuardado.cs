/*
 * Reads per-customer billing totals for one calendar day, saves a new customer with its person,
 * address, photo and phone records, and counts customers of two customer types, all through direct
 * MySQL commands. The daily analysis runs two grouped queries in one command and merges their rows
 * into one list keyed by customer id. Invoice rows must be read before remission rows so the
 * remission pass can extend them. The save builds one multi-statement script whose session
 * variables carry each new or looked-up id into later inserts, so the order of appended statements
 * matters. Every method opens its own connection, passes exceptions to ExceptionUtilKernel and
 * closes the connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using brateVex.utils;
using MySql.Data.MySqlClient;
using Utility;
using entities.orm.empresarial;
using entities.orm.essentials;

using pymeClientPerformance.utilsStandalone;
using pymeClient;
using pymeClient.BussinessObjects;

namespace entities.dao.empresarial
{
  public partial class ClienteManagement : Behaviour<entities.orm.empresarial.Cliente>
  {
    /// <summary>
    /// Returns one ObjAnalisisCliente per customer that, on the given year, month and day, had
    /// non-cancelled electronic invoices or remissions that are neither cancelled nor used. A
    /// customer with both gets a single merged entry. On any exception the list built so far is
    /// returned, and it may be empty.
    /// </summary>
    public List<ObjAnalisisCliente> ToSelectAllAnalisis(String connectionString, int year, int month, int day)
    {
      List<ObjAnalisisCliente> to = new List<ObjAnalisisCliente>();
      ObjAnalisisCliente obj = new ObjAnalisisCliente();
      ObjAnalisisCliente objFacturado = new ObjAnalisisCliente();

      MySqlCommand MyCommand = null;
      MySqlConnection MyConnection = null;

      try
      {
        MyConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);
        // The first statement groups non-cancelled electronic invoices by customer; the second
        // groups remissions by IdClienteGral. A NULL IsCancelada or IsUtilizada counts as false
        // through IFNULL. Both statements filter FechaExpedicion by comparing its year, month and
        // day parts separately.
        MyCommand = new MySql.Data.MySqlClient.MySqlCommand(
          "SELECT p.CorreoElectronico, p.NombreCompleto, cte.RFC, cte.CodigoCliente, fe.Cliente, COUNT(Comprobante) AS TotalFacturasValidas, SUM(c.Total) AS TotalFacturado FROM facturaElectronica fe INNER JOIN Cliente cte ON fe.Cliente = cte.Persona INNER JOIN Persona p ON cte.Persona = p.IdPersona INNER JOIN comprobante c ON IFNULL(fe.IsCancelada, FALSE) = FALSE AND fe.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = @year AND MONTH(c.FechaExpedicion) = @month AND DAY(c.FechaExpedicion) = @day GROUP BY fe.Cliente; " +
          "SELECT p.CorreoElectronico, p.NombreCompleto, cte.RFC, cte.CodigoCliente, c.IdClienteGral, COUNT(Comprobante) AS TotalRemisionesValidas, SUM(c.Total) AS TotalRemisionado FROM remision fe INNER JOIN comprobante c ON IFNULL(fe.IsCancelada, FALSE) = FALSE AND IFNULL(fe.IsUtilizada, FALSE) = FALSE AND fe.Comprobante = c.IdComprobante AND YEAR(c.FechaExpedicion) = @year AND MONTH(c.FechaExpedicion) = @month AND DAY(c.FechaExpedicion) = @day INNER JOIN Cliente cte ON c.IdClienteGral = cte.Persona INNER JOIN Persona p ON cte.Persona = p.IdPersona GROUP BY c.IdClienteGral;"
          , MyConnection);
        // Both statements of the command share these three parameters.
        MyCommand.Parameters.AddWithValue("@year", year);
        MyCommand.Parameters.AddWithValue("@month", month);
        MyCommand.Parameters.AddWithValue("@day", day);

        MyConnection.Open();

        MySqlDataAdapter MyAdapter = new MySqlDataAdapter(MyCommand);

        DataSet MyDataSet = new DataSet();

        // Fill puts the invoice result in Tables[0] and the remission result in Tables[1], in the
        // order the statements appear.
        MyAdapter.Fill(MyDataSet);

        Int64 idCliente = 0;
        String correoElectronico;
        String nombreCompleto;
        String rfc;
        String codigoCliente;
        Decimal numFacturas;
        Decimal numRemisiones;
        Decimal totalFacturado;
        Decimal totalGeneral;
        Decimal totalRemisionado;

        // Invoice rows are read first so that the remission pass below can find the entries they
        // create and extend them.
        if (MyDataSet.Tables != null && MyDataSet.Tables.Count > 0 && MyDataSet.Tables[0].Rows != null && MyDataSet.Tables[0].Rows.Count > 0)
        {
          for (Int32 i = 0; i < MyDataSet.Tables[0].Rows.Count; i++)
          {
            // Locals are reset on every row so values from the previous customer never carry over.
            idCliente = 0;
            correoElectronico = "SIN CORREO ELECTRÓNICO";
            nombreCompleto = "";
            rfc = "";
            codigoCliente = "SIN CÓDIGO";
            numFacturas = 0;
            numRemisiones = 0;
            totalFacturado = 0;
            totalGeneral = 0;
            totalRemisionado = 0;

            // If Cliente does not parse, TryParse leaves idCliente at 0 and the row is still added
            // with that id.
            Int64.TryParse(MyDataSet.Tables[0].Rows[i]["Cliente"].ToString(), out idCliente);

            // A DBNull value becomes an empty string through ToString, so NULL columns also keep
            // the defaults set above.
            if (MyDataSet.Tables[0].Rows[i]["CorreoElectronico"] != null &&
              !MyDataSet.Tables[0].Rows[i]["CorreoElectronico"].ToString().Equals(String.Empty))
            {
              correoElectronico = MyDataSet.Tables[0].Rows[i]["CorreoElectronico"].ToString();
            }

            if (MyDataSet.Tables[0].Rows[i]["NombreCompleto"] != null &&
              !MyDataSet.Tables[0].Rows[i]["NombreCompleto"].ToString().Equals(String.Empty))
            {
              nombreCompleto = MyDataSet.Tables[0].Rows[i]["NombreCompleto"].ToString();
            }

            if (MyDataSet.Tables[0].Rows[i]["RFC"] != null &&
              !MyDataSet.Tables[0].Rows[i]["RFC"].ToString().Equals(String.Empty))
            {
              rfc = MyDataSet.Tables[0].Rows[i]["RFC"].ToString();
            }

            if (MyDataSet.Tables[0].Rows[i]["CodigoCliente"] != null &&
              !MyDataSet.Tables[0].Rows[i]["CodigoCliente"].ToString().Equals(String.Empty))
            {
              codigoCliente = MyDataSet.Tables[0].Rows[i]["CodigoCliente"].ToString();
            }

            // Counts and sums that fail to parse end up as 0.
            Decimal.TryParse(MyDataSet.Tables[0].Rows[i]["TotalFacturasValidas"].ToString(), out numFacturas);
            Decimal.TryParse(MyDataSet.Tables[0].Rows[i]["TotalFacturado"].ToString(), out totalFacturado);

            obj = new ObjAnalisisCliente();
            obj.CodigoCliente = codigoCliente;
            obj.Email = correoElectronico;
            obj.IdCliente = idCliente;
            obj.NumFacturas = numFacturas;
            obj.NumRemisiones = 0;
            obj.RazonSocial = nombreCompleto;
            obj.Rfc = rfc;
            obj.TotalFacturado = totalFacturado;
            // With no remission data yet, the general total equals the invoiced total.
            obj.TotalGeneral = totalFacturado;
            obj.TotalRemisionado = 0;

            to.Add(obj);
          }
        }


        // Each remission row either enriches an existing invoice entry or becomes a new
        // remission-only entry.
        if (MyDataSet.Tables != null && MyDataSet.Tables.Count > 1 && MyDataSet.Tables[1].Rows != null && MyDataSet.Tables[1].Rows.Count > 0)
        {
          for (Int32 i = 0; i < MyDataSet.Tables[1].Rows.Count; i++)
          {
            idCliente = 0;
            correoElectronico = "SIN CORREO ELECTRÓNICO";
            nombreCompleto = "";
            rfc = "";
            codigoCliente = "SIN CÓDIGO";
            numFacturas = 0;
            numRemisiones = 0;
            totalFacturado = 0;
            totalGeneral = 0;
            totalRemisionado = 0;

            Int64.TryParse(MyDataSet.Tables[1].Rows[i]["IdClienteGral"].ToString(), out idCliente);

            // Rows whose IdClienteGral is missing or not positive are skipped entirely.
            if (idCliente > 0)
            {
              if (to.Count > 0)
              {
                objFacturado = new ObjAnalisisCliente();
                // Find returns the first entry with this id, or null when none matches.
                objFacturado = to.Find(x => x.IdCliente == idCliente);

                if (objFacturado != null && objFacturado.IdCliente > 0)
                {
                  Decimal.TryParse(MyDataSet.Tables[1].Rows[i]["TotalRemisionesValidas"].ToString(), out numRemisiones);
                  Decimal.TryParse(MyDataSet.Tables[1].Rows[i]["TotalRemisionado"].ToString(), out totalRemisionado);

                  objFacturado.NumRemisiones = numRemisiones;
                  objFacturado.TotalRemisionado = totalRemisionado;
                  // Example: an entry with TotalFacturado 500, read with a remission row of 1
                  // remission and TotalRemisionado 200, ends with NumRemisiones 1 and TotalGeneral
                  // 700. NumFacturas keeps its invoice count.
                  objFacturado.TotalGeneral = objFacturado.TotalFacturado + objFacturado.TotalRemisionado;
                }
                else
                {
                  // No invoice entry exists for this customer, so a remission-only entry is built
                  // from this row's own contact columns, with the invoice count and total at 0.
                  obj = new ObjAnalisisCliente();

                  if (MyDataSet.Tables[1].Rows[i]["CorreoElectronico"] != null &&
                    !MyDataSet.Tables[1].Rows[i]["CorreoElectronico"].ToString().Equals(String.Empty))
                  {
                    correoElectronico = MyDataSet.Tables[1].Rows[i]["CorreoElectronico"].ToString();
                  }

                  if (MyDataSet.Tables[1].Rows[i]["NombreCompleto"] != null &&
                    !MyDataSet.Tables[1].Rows[i]["NombreCompleto"].ToString().Equals(String.Empty))
                  {
                    nombreCompleto = MyDataSet.Tables[1].Rows[i]["NombreCompleto"].ToString();
                  }

                  if (MyDataSet.Tables[1].Rows[i]["RFC"] != null &&
                    !MyDataSet.Tables[1].Rows[i]["RFC"].ToString().Equals(String.Empty))
                  {
                    rfc = MyDataSet.Tables[1].Rows[i]["RFC"].ToString();
                  }

                  if (MyDataSet.Tables[1].Rows[i]["CodigoCliente"] != null &&
                    !MyDataSet.Tables[1].Rows[i]["CodigoCliente"].ToString().Equals(String.Empty))
                  {
                    codigoCliente = MyDataSet.Tables[1].Rows[i]["CodigoCliente"].ToString();
                  }

                  Decimal.TryParse(MyDataSet.Tables[1].Rows[i]["TotalRemisionesValidas"].ToString(), out numRemisiones);
                  Decimal.TryParse(MyDataSet.Tables[1].Rows[i]["TotalRemisionado"].ToString(), out totalRemisionado);

                  obj.CodigoCliente = codigoCliente;
                  obj.Email = correoElectronico;
                  obj.IdCliente = idCliente;
                  obj.NumFacturas = 0;
                  obj.NumRemisiones = numRemisiones;
                  obj.RazonSocial = nombreCompleto;
                  obj.Rfc = rfc;
                  obj.TotalFacturado = 0;
                  obj.TotalRemisionado = totalRemisionado;
                  // For a remission-only customer the general total is just the remissioned
                  // amount.
                  obj.TotalGeneral = totalRemisionado;

                  to.Add(obj);
                }
              }
              else
              {
                // The invoice list is empty, so every remission customer is added as a
                // remission-only entry, built the same way as in the branch above.
                obj = new ObjAnalisisCliente();

                if (MyDataSet.Tables[1].Rows[i]["CorreoElectronico"] != null &&
                  !MyDataSet.Tables[1].Rows[i]["CorreoElectronico"].ToString().Equals(String.Empty))
                {
                  correoElectronico = MyDataSet.Tables[1].Rows[i]["CorreoElectronico"].ToString();
                }

                if (MyDataSet.Tables[1].Rows[i]["NombreCompleto"] != null &&
                  !MyDataSet.Tables[1].Rows[i]["NombreCompleto"].ToString().Equals(String.Empty))
                {
                  nombreCompleto = MyDataSet.Tables[1].Rows[i]["NombreCompleto"].ToString();
                }

                if (MyDataSet.Tables[1].Rows[i]["RFC"] != null &&
                  !MyDataSet.Tables[1].Rows[i]["RFC"].ToString().Equals(String.Empty))
                {
                  rfc = MyDataSet.Tables[1].Rows[i]["RFC"].ToString();
                }

                if (MyDataSet.Tables[1].Rows[i]["CodigoCliente"] != null &&
                  !MyDataSet.Tables[1].Rows[i]["CodigoCliente"].ToString().Equals(String.Empty))
                {
                  codigoCliente = MyDataSet.Tables[1].Rows[i]["CodigoCliente"].ToString();
                }

                Decimal.TryParse(MyDataSet.Tables[1].Rows[i]["TotalRemisionesValidas"].ToString(), out numRemisiones);
                Decimal.TryParse(MyDataSet.Tables[1].Rows[i]["TotalRemisionado"].ToString(), out totalRemisionado);

                obj.CodigoCliente = codigoCliente;
                obj.Email = correoElectronico;
                obj.IdCliente = idCliente;
                obj.NumFacturas = 0;
                obj.NumRemisiones = numRemisiones;
                obj.RazonSocial = nombreCompleto;
                obj.Rfc = rfc;
                obj.TotalFacturado = 0;
                obj.TotalRemisionado = totalRemisionado;
                obj.TotalGeneral = totalRemisionado;

                to.Add(obj);
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Errors are not rethrown; the caller receives whatever entries were collected before the
        // failure.
        ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
      }
      finally
      {
        if (MyConnection != null)
          MyConnection.Close();
      }

      return to;
    }

    /// <summary>
    /// Inserts a new customer in one scripted round trip, together with its person row and any
    /// related catalog, address, photo and phone rows. Returns the new person id that the script
    /// reads back, which is also the customer key. Returns 0 when the script yields nothing
    /// parseable or fails before that point.
    /// </summary>
    public Int64 Stored(Cliente element, string connectionString)
    {
      Int64 result = 0;

      StringBuilder query = new StringBuilder();
      List<MySqlParameter> parametros = new List<MySqlParameter>();
      // The script opens its own transaction and turns autocommit off for the session before any
      // insert runs.
      query.Append("Start Transaction; ");
      query.Append("Set autocommit=0; ");

      string nombre = string.Empty;

      // Each catalog value follows the same pattern: insert the name only when no row has it, read
      // the id by name into a session variable, then take LAST_INSERT_ID() when ROW_COUNT()
      // reports affected rows. Without a value the variable is set to NULL, so the persona insert
      // still has something to reference.
      if (element.EstadoCivil != null)
      {
        nombre = element.EstadoCivil.Nombre;
        parametros.Add(new MySqlParameter("@pEstadoCivil", nombre ?? String.Empty));
        query.Append("INSERT INTO estadocivil( Nombre,IsEliminado ) SELECT @pEstadoCivil,FALSE FROM DUAL WHERE NOT EXISTS (SELECT * FROM estadocivil WHERE nombre = @pEstadoCivil); ");
        query.Append("SET @IdEstadoCivil=(SELECT IdEstadoCivil FROM estadocivil WHERE nombre=@pEstadoCivil); ");
        query.Append("SET @IdEstadoCivil=(SELECT  IF(ROW_COUNT()>0, LAST_INSERT_ID(), @IdEstadoCivil)); ");
      }
      else
        query.Append("Set @IdEstadoCivil=NULL; ");

      // Pais, Estado, Ciudad and Localidad are resolved in this order because each insert uses the
      // id variable set by the one before it.
      if (element.Direccion != null)
      {        
          
        #region Pais
        // Pais, Estado and Ciudad are read without null checks, so any Direccion passed here must
        // carry all three.
        nombre = element.Direccion.Pais.Nombre;
        parametros.Add(new MySqlParameter("@pPais", nombre ?? String.Empty));
        query.Append("INSERT INTO pais( Nombre,IsEliminado ) SELECT @pPais,FALSE FROM DUAL WHERE NOT EXISTS (SELECT * FROM pais WHERE nombre = @pPais); ");
        query.Append("SET @IdPais=(SELECT IdPais FROM Pais WHERE nombre=@pPais); ");
        query.Append("SET @IdPais=(SELECT  IF(ROW_COUNT()>0, LAST_INSERT_ID(), @IdPais)); ");
        #endregion

        #region Estado
        // States are matched by name alone, so an existing state with the same name is reused
        // whatever its Pais.
        nombre = element.Direccion.Estado.Nombre;
        parametros.Add(new MySqlParameter("@pEstado", nombre ?? String.Empty));
        query.Append("INSERT INTO Estado( Nombre,IsEliminado,Pais ) SELECT @pEstado,FALSE,@IdPais FROM DUAL WHERE NOT EXISTS (SELECT * FROM estado WHERE nombre = @pEstado); ");
        query.Append("SET @IdEstado=(SELECT IdEstado FROM Estado WHERE Nombre=@pEstado); ");
        query.Append("SET @IdEstado=(SELECT  IF(ROW_COUNT()>0, LAST_INSERT_ID(), @IdEstado)); ");
        #endregion

        #region Ciudad
        nombre = element.Direccion.Ciudad.Nombre;
        parametros.Add(new MySqlParameter("@pCiudad", nombre ?? String.Empty));
        // Cities are matched by name within the resolved state, so the same city name can exist
        // under different states.
        query.Append("INSERT INTO Ciudad( Nombre,IsEliminado,Estado ) SELECT @pCiudad,FALSE,@IdEstado FROM DUAL WHERE NOT EXISTS (SELECT * FROM ciudad WHERE nombre = @pCiudad AND Estado = @IdEstado); ");
        query.Append("SET @IdCiudad=(SELECT IdCiudad FROM Ciudad WHERE Nombre=@pCiudad AND Estado=@IdEstado); ");
        query.Append("SET @IdCiudad=(SELECT  IF(ROW_COUNT()>0, LAST_INSERT_ID(), @IdCiudad)); ");
        #endregion

        #region Localidad
        // A missing Localidad or an empty name leaves @IdLocalidad NULL, so no nameless row is
        // created.
        if (element.Direccion.Localidad != null)
          nombre = element.Direccion.Localidad.Nombre;
        else
          nombre = string.Empty;
        if (!string.IsNullOrEmpty(nombre))
        {
          parametros.Add(new MySqlParameter("@pLocalidad", nombre));
          query.Append("INSERT INTO Localidad( Nombre,IsEliminado,Ciudad ) SELECT @pLocalidad,FALSE,@IdCiudad FROM DUAL WHERE NOT EXISTS (SELECT * FROM localidad WHERE nombre = @pLocalidad AND Ciudad = @IdCiudad); ");
          query.Append("SET @IdLocalidad=(SELECT IdLocalidad FROM Localidad WHERE Nombre=@pLocalidad AND Ciudad=@IdCiudad); ");
          query.Append("SET @IdLocalidad=(SELECT  IF(ROW_COUNT()>0, LAST_INSERT_ID(), @IdLocalidad)); ");
        }
        else
          query.Append("SET @IdLocalidad=NULL; ");
        #endregion

        #region Direccion
        // Convert.ToString on an object turns a null field into an empty string, so these
        // parameters always have a value.
        parametros.Add(new MySqlParameter("@pCalle", Convert.ToString((object)element.Direccion.Calle)));
        parametros.Add(new MySqlParameter("@pColonia", Convert.ToString((object)element.Direccion.Colonia)));
        parametros.Add(new MySqlParameter("@pNumeroInterior", Convert.ToString((object)element.Direccion.NumeroInterior)));
        parametros.Add(new MySqlParameter("@pNumeroExterior", Convert.ToString((object)element.Direccion.NumeroExterior)));
        query.Append("INSERT INTO direccion (Calle,Colonia,NumeroInterior,NumeroExterior,CodigoPostal,Pais,Estado,Ciudad,Localidad,IsEliminado)");
        query.Append(" values (");
        query.Append("@pCalle");
        query.Append(",");
        query.Append("@pColonia");
        query.Append(",");
        query.Append("@pNumeroInterior");
        query.Append(",");
        query.Append("@pNumeroExterior");
        query.Append(",");
        // An empty postal code is written as SQL NULL rather than as an empty string.
        if (!string.IsNullOrEmpty(element.Direccion.CodigoPostal))
        {
          parametros.Add(new MySqlParameter("@pCodigoPostal", element.Direccion.CodigoPostal.ToString()));
          query.Append("@pCodigoPostal");
        }
        else
          query.Append("null");
        query.Append(",");
        query.Append("@IdPais");
        query.Append(",");
        query.Append("@IdEstado");
        query.Append(",");
        query.Append("@IdCiudad");
        query.Append(",");
        query.Append("@IdLocalidad");
        query.Append(",");
        // Booleans are appended as the text True or False, which MySQL reads as its TRUE and FALSE
        // keywords.
        query.Append(element.Direccion.IsEliminado.ToString());
        query.Append("); ");
        // The new address id is captured right after its insert, before later inserts change
        // LAST_INSERT_ID().
        query.Append("Set @IdDireccion=LAST_INSERT_ID(); ");
        #endregion

      }
      else
        query.Append("Set @IdDireccion=NULL; ");

      // The photo bytes travel in their own LongBlob parameter, which is added to the command
      // apart from the list below.
      MySqlParameter param_contenido = null;

      if (element.Foto != null)
      {
        //elemento Foto en memoria
        param_contenido = new MySqlParameter("@contenido", MySqlDbType.LongBlob);

        // IsEliminado, Length and LocateFileSystem go straight into the SQL text as their string
        // forms.
        string _isEliminado = element.Foto.IsEliminado.ToString();

        string _length = element.Foto.Length.ToString();
        string _locateFileSystem = element.Foto.LocateFileSystem.ToString();

        string _path=string.Empty;
        string _nombre = string.Empty;
        string _contentType = string.Empty;

        // An empty path, name or content type becomes a literal SQL NULL; only non-empty values
        // get a parameter.
        if (string.IsNullOrEmpty(element.Foto.Path))
          _path = "null";
        else
        {
          _path = "@pFotoPath";
          parametros.Add(new MySqlParameter("@pFotoPath", element.Foto.Path));
        }

        if (string.IsNullOrEmpty(element.Foto.Nombre))
          _nombre = "null";
        else
        {
          _nombre = "@pFotoNombre";
          parametros.Add(new MySqlParameter("@pFotoNombre", element.Foto.Nombre));
        }

        if (string.IsNullOrEmpty(element.Foto.ContentType))
           _contentType= "null";
        else
        {
           _contentType= "@pFotoContentType";
           parametros.Add(new MySqlParameter("@pFotoContentType", element.Foto.ContentType.ToString()));
        }

        param_contenido.Value = element.Foto.ContentBytes != null ? element.Foto.ContentBytes : null;
        // The stream row is inserted before persona because the persona row references @IdFoto.
        query.Append("  Insert  into  stream (IsEliminado, LENGTH, LocateFileSystem, ContentBytes, Path, \tNombre, \tContentType) values (" + _isEliminado + ", " + _length + ", " + _locateFileSystem + ", @contenido , " + _path + "," + _nombre + " , " + _contentType + "); Set @IdFoto=LAST_INSERT_ID(); ");

      }
      else
        query.Append(" SET @IdFoto=NULL;  ");

      // Null text fields are stored as empty strings, not as NULL.
      parametros.Add(new MySqlParameter("@pNombre", element.Nombre ?? String.Empty));
      parametros.Add(new MySqlParameter("@pApellidoPaterno", element.ApellidoPaterno ?? String.Empty));
      parametros.Add(new MySqlParameter("@pApellidoMaterno", element.ApellidoMaterno ?? String.Empty));
      parametros.Add(new MySqlParameter("@pNombreCompleto", element.NombreCompleto ?? String.Empty));
      parametros.Add(new MySqlParameter("@pSexo", Convert.ToString((object)element.Sexo)));
      parametros.Add(new MySqlParameter("@pCURP", element.CURP ?? String.Empty));
      parametros.Add(new MySqlParameter("@pCorreoElectronico", element.CorreoElectronico ?? String.Empty));

      query.Append("INSERT INTO persona  ");
      query.Append("(  ");
      query.Append("Nombre,  ");
      query.Append("ApellidoPaterno,  ");
      query.Append("ApellidoMaterno,  ");
      query.Append("NombreCompleto,  ");
      query.Append("Sexo,  ");
      query.Append("FechaNacimiento, ");
      query.Append("CURP,  ");
      query.Append("CorreoElectronico,  ");
      query.Append("EstadoCivil,  ");
      query.Append("Foto,  ");
      query.Append("Direccion, ");
      query.Append("IsEliminado ");
      query.Append(") ");
      query.Append("VALUES ");
      query.Append("(  ");
      query.Append("@pNombre, ");
      query.Append("@pApellidoPaterno, ");
      query.Append("@pApellidoMaterno,  ");
      query.Append("@pNombreCompleto,  ");
      query.Append("@pSexo,  ");
      // The birth date is appended as text produced by ConnectionUtil rather than passed as a
      // parameter.
      query.Append(ConnectionUtil.GetDateInMysqlToString(element.FechaNacimiento) + ",  ");
      query.Append("@pCURP,  ");
      query.Append("@pCorreoElectronico, ");
      query.Append("@IdEstadoCivil, ");
      query.Append("@IdFoto,  ");
      query.Append("@IdDireccion, ");
      query.Append(element.IsEliminado.ToString());
      query.Append("); ");
      // @IdPErsona and @IdPersona name the same variable, because MySQL user variable names are
      // not case sensitive. Every phone link and the cliente insert read it.
      query.Append(" SET @IdPErsona=Last_Insert_ID();  ");

      int indiceTelefono = 0;
      // Each phone gets numbered parameter names, such as @pTipoTelefono0 and @pNumeroTelefono0
      // for the first and @pTipoTelefono1 for the second, so parameters from different phones
      // never collide in the one command.
      foreach (Telefono telefono in element.Telefonos) 
      {
        string paramTipo = "@pTipoTelefono" + indiceTelefono;
        string paramNumero = "@pNumeroTelefono" + indiceTelefono;

        if (telefono.Tipo != null)
        {
          nombre = telefono.Tipo.Nombre;
          parametros.Add(new MySqlParameter(paramTipo, nombre ?? String.Empty));
          // Phone types reuse the catalog pattern, keyed by the numbered parameter.
          // @IdTipoTelefono is overwritten for each phone.
          query.Append("INSERT INTO tipotelefono( Nombre,IsEliminado ) SELECT " + paramTipo + ",FALSE FROM DUAL WHERE NOT EXISTS (SELECT * FROM tipotelefono WHERE nombre = " + paramTipo + "); ");
          query.Append("SET @IdTipoTelefono=(SELECT IdTipoTelefono FROM tipotelefono WHERE nombre=" + paramTipo + "); ");
          query.Append("SET @IdTipoTelefono=(SELECT  IF(ROW_COUNT()>0, LAST_INSERT_ID(), @IdTipoTelefono)); ");
        }
        else
          query.Append("Set @IdTipoTelefono=NULL; ");

        parametros.Add(new MySqlParameter(paramNumero, Convert.ToString((object)telefono.Numero)));

        query.Append("insert into telefono (Numero,IsEliminado,Tipo) values(");
        query.Append(paramNumero + ", ");
        query.Append(telefono.IsEliminado.ToString() + ", ");
        query.Append("@IdTipoTelefono); ");
        query.Append(" SET @IdTelefono=Last_Insert_ID();  ");
        // The link row ties the phone just inserted to the persona created above.
        query.Append("insert into personatienetelefonos (Persona, Telefono) values (@IdPersona,@IdTelefono); ");

        indiceTelefono++;
      }

      MySqlTransaction tran = null;
      MySqlCommand MyCommand = null;
      MySqlConnection MyConnection = null;

      try
      {
        // Allow User Variables is appended so the connector accepts the @Id session variables in
        // the script instead of treating them as undeclared parameters.
        MyConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString + "; Allow User Variables=True;");

        // These strings are spliced into the SQL, so the text null becomes SQL NULL. fecha_alta is
        // never reassigned, so Cuenta is always written as NULL.
        string fecha_alta = "null";
        string id_comprador = "null";
        string _codigoCliente = "null";
        string id_tipo = "null";
        string id_precioespecial = "null";

        // An empty CodigoCliente is stored as NULL.
        if (!string.IsNullOrEmpty(element.CodigoCliente))
        {
          _codigoCliente = "@pCodigoCliente";
          parametros.Add(new MySqlParameter("@pCodigoCliente", element.CodigoCliente));
        }

        parametros.Add(new MySqlParameter("@pRFC", element.RFC ?? String.Empty));

        // IdTipoCliente and IdPrecioEspecial are spliced into the SQL as their string forms.
        id_tipo = element.IdTipoCliente.ToString();
        id_precioespecial = element.IdPrecioEspecial.ToString();

        // The trailing SELECT @IdPersona is the only statement in the script that returns a row,
        // so it supplies the value that ExecuteScalar reads.
        query.Append("INSERT INTO cliente (Persona, RFC, Cuenta, CodigoCliente, IdTipoCliente, IdPrecioEspecial) VALUES (@IdPersona , @pRFC, " + fecha_alta + ", " + _codigoCliente + ", " + id_tipo + ", " + id_precioespecial + "); SELECT @IdPersona");
        query.Append("  COMMIT;  ");

        MyCommand = new MySqlCommand(query.ToString(), MyConnection);
        // The whole script may run for up to 360 seconds before the command times out.
        MyCommand.CommandTimeout = 360;

        // The blob parameter exists only when a Foto was given, matching the @contenido
        // placeholder that only that branch writes.
        if (param_contenido != null)
          MyCommand.Parameters.Add(param_contenido);

        foreach (MySqlParameter parametro in parametros)
          MyCommand.Parameters.Add(parametro);

        MyConnection.Open();
        // A client-side transaction is opened around the script and is rolled back in the catch
        // block on failure.
        tran = MyConnection.BeginTransaction();

        Object _result = MyCommand.ExecuteScalar();
        // A value that does not parse leaves result at 0, which is logged as a failure below.
        Int64.TryParse(_result.ToString(), out result);

        tran.Commit();

        // Code 100 with Resources.I_100 logs success and code 101 with Resources.I_101 logs
        // failure, both formatted with the customer code.
        if (result > 0)
          EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "100", String.Format(Resources.I_100, new Object[] { element.CodigoCliente }), null);
        else
          EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "101", String.Format(Resources.I_101, new Object[] { element.CodigoCliente }), null);
      }
      catch (Exception ex)
      {
        // The failure is logged with its exception before the rollback, then passed to the shared
        // handler without rethrowing. The method returns whatever result holds, which is 0 if the
        // script did not complete.
        EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "101", String.Format(Resources.I_101, new Object[] { element.CodigoCliente }), ex);
        if (tran != null)
          tran.Rollback();
        ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
      }
      finally
      {
        if (MyConnection != null)
          MyConnection.Close();
      }

      return result;
    }

    /// <summary>
    /// Counts non-deleted personas that are type 1 customers with no active tutoralumno entry as
    /// IdAlumno, plus all non-deleted type 4 customers. Returns 0 on error.
    /// </summary>
    public Int64 CountDesconectadoEEducacion(String connectionString, params object[] parameters)
    {
      Int64 result = 0;

      MySqlCommand MyCommand = null;
      MySqlConnection MyConnection = null;

      try
      {
        MyConnection = new MySql.Data.MySqlClient.MySqlConnection(connectionString);

        // UNION ALL keeps the rows of both branches without removing duplicates before the outer
        // COUNT.
        MyCommand = new MySql.Data.MySqlClient.MySqlCommand("SELECT COUNT(Persona) FROM (SELECT c.Persona FROM cliente c INNER JOIN Persona p ON c.IdTipoCliente = 1 AND c.Persona=p.IdPersona AND p.IsEliminado=FALSE WHERE c.Persona NOT IN (SELECT IdAlumno FROM tutoralumno WHERE  IsEliminado = 0) UNION ALL SELECT c.Persona FROM cliente c INNER JOIN Persona p ON c.IdTipoCliente = 4 AND c.Persona=p.IdPersona AND p.IsEliminado=FALSE) AS clientes", MyConnection);
        MyConnection.Open();

        Object _result = MyCommand.ExecuteScalar();
        // A result that does not parse leaves the count at 0.
        Int64.TryParse(_result.ToString(), out result);
      }
      catch (Exception ex)
      {
        // The error is handled without rethrowing, so callers see a count of 0.
        ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
      }
      finally
      {
        if (MyConnection != null)
          MyConnection.Close();
      }

      return result;
    }
  }
}
