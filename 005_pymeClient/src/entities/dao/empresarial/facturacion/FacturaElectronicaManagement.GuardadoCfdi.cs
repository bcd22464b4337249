/*
 * Stores a new electronic invoice (CFDI) in MySQL and carries it through signing and PAC stamping
 * while a folio stays reserved. StoredCFDI validates the comprobante. One SQL batch then reserves
 * the lowest free folio, inserts the payroll, comprobante, facturaelectronica, product and
 * placeholder Stream rows hidden by IsEliminada, and returns the ids before a COMMIT. Next it
 * builds the CFDI object, signs the XML, saves the seal, requests the stamp and appends any
 * addenda, and a final transaction stores the stamped XML and unhides the invoice. Failures while
 * building, signing or stamping release and unlink the folio. EscapeSqlText escapes the text
 * values spliced into the SQL.
 */
#region

#region MyRegion

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DRATELIN.Process;
using DRATELIN.Utils;
using LandaNia.Cfdi;
using LandaNia.Cfdi.v32;
using LandaNia.Complementos.TimbreFiscalDigital.v10;
using entities.dao;
using entities.dao.empresarial;
using entities.orm.empresarial;
using entities.orm.empresarial.facturacion;
using entities.orm.essentials;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClient.utils;
using EmpresaSingleton = entities.orm.empresarial.EmpresaSingleton;
using Utility;
using Comprobante = LandaNia.Cfdi.v32.Comprobante;

#endregion

#endregion

namespace entities.dao.empresarial.facturacion
{
    public partial class FacturaElectronicaManagement : Behaviour<FacturaElectronica>
    {
        /// <summary>
        /// A null value comes back as null, and concatenating null into a quoted literal gives an
        /// empty string ('') rather than SQL NULL. Callers that need NULL check for it before
        /// calling.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            // Non-string values go through ToString first, so numbers and dates are rendered in
            // the current culture before escaping. The helper only escapes and never adds quotes,
            // so every caller wraps the result in single quotes itself.
            return value == null ? null : MySqlHelper.EscapeString(value.ToString());
        }

        /// <summary>
        /// Returns the new IdComprobante once the stamped XML is stored, and throws on every other
        /// path. Along the way it writes IdComprobante, Folio, XML, SelloDigital, FechaExpedicion
        /// and IsEliminada onto the comprobante. tipoComprobante goes to the folio validation and
        /// to the parser, complementos go to the parser, and adendas are applied only after
        /// stamping. A not yet used remisionAsociada is marked and linked in the final transaction.
        /// </summary>
        private long StoredCFDI(string connectionString, ref FacturaElectronica comprobante, Remision remisionAsociada,
            DateTime? timePAC, int tipoComprobante, string applicationStartupPath, List<object> complementos = null,
            List<object> adendas = null)
        {
            // A long zero. It changes only after the final update succeeds, so a caller never
            // receives zero without an exception.
            var value = 0l;
            // Kept as SQL text so it can be spliced into both the folio WHERE clause and the
            // comprobante insert without further handling. The literal "null" becomes SQL NULL in
            // the insert.
            var idSucursal = "null";
            // A missing Sucursal throws. A Sucursal whose id is zero or negative does not throw;
            // idSucursal then stays the text "null", and no folio can match "sucursal = null".
            if (comprobante.Sucursal != null
                ? comprobante.Sucursal.IdSucursal > 0
                : throw new Exception("Para persistir la factura electronica es necesario que se asigne a una sucursal"))
                idSucursal = comprobante.Sucursal.IdSucursal.ToString();
            // Only a comprobante that has never been stored may pass. The id is filled from the
            // insert below.
            if (comprobante.IdComprobante > 0)
                throw new Exception("Para persistir la factura electronica debe tener el id de comprobante 0");
            // Payroll receipts (ReciboNomina set) are exempt from the client rule. Every other
            // comprobante needs a stored client.
            if (comprobante.ReciboNomina == null && (comprobante.Cliente == null || !(comprobante.Cliente.IdPersona > 0)))
                throw new Exception("La factura electronica debe tener asociada un cliente con id mayor a 0");
            // A null list and an empty list are both rejected, because the batch below writes one
            // productovendido row and one link row for each element.
            if (comprobante.ProductosVendidos == null || !(comprobante.ProductosVendidos.Count > 0))
                throw new Exception("La factura debe contener algun producto de venta");

            // Checks the folio series for this branch, comprobante type and terminal before any
            // SQL is built.
            ValidaFoliosInternosSeriacionCFDI(connectionString, comprobante.Sucursal.IdSucursal, tipoComprobante,
                comprobante.IdTerminal);

            // se inactiva hasta que el pac de regreso el timbre, posteriormente se quita la marca de eliminada
            comprobante.IsEliminada = true;

            // All statements below go to the server as one multi-statement batch. User variables
            // (@IdFolio, @IdComprobante, ...) carry the generated ids from one statement to the
            // next.
            var cadenaSQL = new StringBuilder();
            // Everything up to the COMMIT, sent once a folio was found, is one transaction, so the
            // inserts and the folio lock are committed together.
            cadenaSQL.Append("Start Transaction; ");
            // This also turns autocommit off for the rest of the session on this connection. Every
            // later command sent on it therefore carries its own Start transaction and Commit.
            cadenaSQL.Append("Set autocommit=0; ");

            // The company's RFC certificate stream is duplicated, so the invoice owns its own
            // copy. Later changes to the company record then leave it unchanged.
            if (EmpresaSingleton.GetInstance().CedulaRFC != null &&
                EmpresaSingleton.GetInstance().CedulaRFC.IdStream > 0)
            {
                // Copies the row inside the server with INSERT ... SELECT, so the certificate
                // bytes never pass through the client.
                cadenaSQL.Append(" INSERT INTO Stream (IsEliminado,LENGTH,LocateFileSystem,ContentBytes,Path,Nombre,ContentType )");
                // IdStream is a number from the company singleton and is concatenated without
                // quotes.
                cadenaSQL.Append(" SELECT IsEliminado,LENGTH,LocateFileSystem,ContentBytes,Path,Nombre,ContentType FROM Stream  where idStream=" + EmpresaSingleton.GetInstance().CedulaRFC.IdStream + ";");
                // Read at once, because the next insert would replace LAST_INSERT_ID().
                cadenaSQL.Append(" SET @cedulaRFC=LAST_INSERT_ID();");
            }
            else
            {
                // Keeps @cedulaRFC defined, so the facturaelectronica insert can always reference
                // it and stores NULL in CedulaRFC.
                cadenaSQL.Append(" SET @cedulaRFC=null;");
            }

            // Picks the free folio with the lowest NFolio. It must be active, not deleted, of the
            // same Tipo, and not linked to any facturaelectronica row of that Tipo with
            // IsEliminada=false. Rows still pending (IsEliminada=true, set above) do not count as
            // using their folio, so the folio is guarded by the IsActive=false update near the end
            // instead. When nothing matches, @IdFolio is NULL and the final SELECT returns no
            // rows.
            cadenaSQL.Append("SET");
            // The IFNULL only covers a null IdFolio inside a matching row. When no row matches at
            // all, the scalar subquery yields NULL and @IdFolio is NULL.
            cadenaSQL.Append(" @IdFolio=(SELECT IFNULL(IdFolio,0)");
            cadenaSQL.Append(" FROM sucursaltienefolios");
            cadenaSQL.Append(" INNER JOIN folio");
            cadenaSQL.Append(" ON sucursaltienefolios.folio = folio.idfolio");
            cadenaSQL.Append("  LEFT OUTER JOIN( ");
            // A facturaelectronica row whose Tipo is NULL counts as Tipo 0. For example, with
            // comprobante.Tipo 0 such rows still occupy their folios.
            cadenaSQL.Append("  SELECT IFNULL(Folio,0) AS Folio FROM facturaelectronica WHERE IFNULL(Tipo,0)=");
            cadenaSQL.Append(comprobante.Tipo);
            cadenaSQL.Append(" and IsEliminada=false) AS fe");
            cadenaSQL.Append("  ON folio.IdFolio=fe.Folio");
            // With idSucursal equal to "null" this reads "sucursal = null". That comparison is
            // never true in SQL, so no folio is found and the batch ends in the rollback branch.
            cadenaSQL.Append(" WHERE sucursal = " + idSucursal);
            cadenaSQL.Append(" AND IsActive = 1");
            cadenaSQL.Append(" AND IsEliminado = 0");
            // In the EFacturacion distribution folios are shared by the whole branch. In every
            // other distribution each terminal has its own folios.
            if (EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EFacturacion)
                cadenaSQL.Append(" AND IFNULL(TPV,0) = " + comprobante.IdTerminal);
            cadenaSQL.Append(" AND IFNULL(TipoFolio,0) = " + comprobante.Tipo);
            // Keeps only folios that had no match in the joined list, which works as an anti-join
            // against visible invoices of the same Tipo.
            cadenaSQL.Append(" AND IFNULL(fe.Folio,0)=0");
            cadenaSQL.Append(" ORDER BY NFolio");
            // FOR UPDATE locks the chosen folio row until this transaction commits or rolls back.
            // A concurrent batch that picks the same folio waits here, and then the folio's
            // IsActive=false excludes it.
            cadenaSQL.Append(" LIMIT 1 FOR UPDATE);");


            // Payroll data is inserted first, because the comprobante row below references
            // @IdReciboNomina.
            if (comprobante.ReciboNomina != null)
            {
                // Values are appended in the same order as this column list. Dates come from
                // ConnectionUtil.GetDateInMysqlToString and are appended without quotes, so that
                // helper supplies a complete SQL literal.
                cadenaSQL.Append(
                    "  insert into nom_ReciboNomina  (Empleado, Version, RegistroPatronal, NumEmpleado, CURP, TipoRegimenSAT, RegimenDescripcionSAT, NumSeguridadSocial, FechaPago, FechaInicialPago, FechaFinalPago, NumDiasPagados, IdDepartamento, Departamento, CLABE, Banco, BancoDescripcionSAT, FechaInicioRelLaboral, Antiguedad, Puesto, IdPuesto, TipoContrato, TipoJornada, PeriodicidadPago, SalarioBaseCotApor, RiesgoPuestoSAT, RiesgoPuestoDescripcionSAT, SalarioDiarioIntegrado, TotalGravadoPercepcionesISR, TotalExentoPercepcionesISR, TotalGravadoDeduccionesISR, TotalExentoDuduccionesISR, TotalGravadoPercepcionesIMSS, TotalExentoPercepcionesIMSS, TotalGravadoDeduccionesIMSS, TotalExentoDuduccionesIMSS, TotalGravadoPercepcionesLFT, TotalExentoPercepcionesLFT, TotalGravadoDeduccionesLFT, TotalExentoDuduccionesLFT   ) values(  ");
                // Numbers are appended as .NET writes them in the current culture, so the batch
                // relies on a culture whose decimal separator is a dot. For example, 1250.5 is
                // written as 1250.5, while a comma culture would write 1250,5 and split the value
                // in two.
                cadenaSQL.Append(comprobante.ReciboNomina.IdEmpleado);
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.Version));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.RegistroPatronal));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.NumEmpleado));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.CURP));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TipoRegimenSAT);
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.RegimenDescripcionSAT));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.NumSeguridadSocial));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                // The three payment dates follow the same unquoted literal rule as the other
                // dates.
                cadenaSQL.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.ReciboNomina.FechaPago));
                cadenaSQL.Append(", ");
                cadenaSQL.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.ReciboNomina.FechaInicialPago));
                cadenaSQL.Append(", ");
                cadenaSQL.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.ReciboNomina.FechaFinalPago));
                cadenaSQL.Append(", ");
                // Numeric and id fields are written without quotes, so each value is taken as a
                // number by MySQL.
                cadenaSQL.Append(comprobante.ReciboNomina.NumDiasPagados);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.IdDepartamento);
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.Departamento));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.CLABE));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.Banco);
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.BancoDescripcionSAT));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                cadenaSQL.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.ReciboNomina.FechaInicioRelLaboral));
                cadenaSQL.Append(", ");
                // Antiguedad is numeric here, unlike the quoted text fields around it.
                cadenaSQL.Append(comprobante.ReciboNomina.Antiguedad);
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.Puesto));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.IdPuesto);
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.TipoContrato));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.TipoJornada));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.PeriodicidadPago));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                // The salary and total fields up to the closing parenthesis are all unquoted
                // numbers, in column order.
                cadenaSQL.Append(comprobante.ReciboNomina.SalarioBaseCotApor);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.RiesgoPuestoSAT);
                cadenaSQL.Append(", ");
                cadenaSQL.Append("'");
                cadenaSQL.Append(EscapeSqlText(comprobante.ReciboNomina.RiesgoPuestoDescripcionSAT));
                cadenaSQL.Append("'");
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.SalarioDiarioIntegrado);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TotalGravadoPercepcionesISR);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TotalExentoPercepcionesISR);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TotalGravadoDeduccionesISR);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TotalExentoDuduccionesISR);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TotalGravadoPercepcionesIMSS);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TotalExentoPercepcionesIMSS);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TotalGravadoDeduccionesIMSS);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TotalExentoDuduccionesIMSS);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TotalGravadoPercepcionesLFT);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TotalExentoPercepcionesLFT);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TotalGravadoDeduccionesLFT);
                cadenaSQL.Append(", ");
                cadenaSQL.Append(comprobante.ReciboNomina.TotalExentoDuduccionesLFT);
                // Closes the payroll insert. The next statement captures its id.
                cadenaSQL.Append(" ); ");
                // Captured straight away because every later INSERT replaces LAST_INSERT_ID(). All
                // the payroll detail rows below use this variable.
                cadenaSQL.Append("Set @IdReciboNomina=LAST_INSERT_ID();");

                // Perceptions and deductions go to the same table and are told apart by
                // IsPercepcion. An empty list simply adds no rows.
                foreach (var percepcion in comprobante.ReciboNomina.Percepciones)
                {
                    // Written once per perception, all into the same table as the deductions
                    // below.
                    cadenaSQL.Append(
                        " insert into nom_empleadoPercepcionDeduccionAplicada (reciboNomina, IsPercepcion, ClavePatron, DescripcionSAT, DescripcionPatron, TipoPercepcionDeduccion, IsFijo , Importe, ImporteGravadoIsr, ImporteExcentoIsr, ImporteGravadoImss, ImporteExcentoImss, ImporteGravadoLft, ImporteExcentoLft, TasaBase, CantidadBase,   IsEliminado) values (");
                    // Every detail row points at the receipt inserted above.
                    cadenaSQL.Append(" @IdReciboNomina");
                    cadenaSQL.Append(", ");
                    // A bool is appended as True or False, which MySQL reads as the TRUE and FALSE
                    // keywords. The flag comes from each item, not from the list it sits in.
                    cadenaSQL.Append(percepcion.IsPercepcion);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append("'");
                    // A null ClavePatron becomes '' in the row, not SQL NULL.
                    cadenaSQL.Append(EscapeSqlText(percepcion.ClavePatron));
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(EscapeSqlText(percepcion.DescripcionSAT));
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(EscapeSqlText(percepcion.DescripcionPatron));
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(percepcion.TipoPercepcionDeduccion);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(percepcion.IsFijo);
                    cadenaSQL.Append(", ");
                    // Importe and the taxed and exempt amounts are unquoted decimals in the
                    // current culture.
                    cadenaSQL.Append(percepcion.Importe);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(percepcion.ImporteGravadoIsr);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(percepcion.ImporteExcentoIsr);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(percepcion.ImporteGravadoImss);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(percepcion.ImporteExcentoImss);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(percepcion.ImporteGravadoLft);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(percepcion.ImporteExcentoLft);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(percepcion.TasaBase);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(percepcion.CantidadBase);
                    cadenaSQL.Append(", ");
                    // IsEliminado is written from the item, so a deleted item still gets a row
                    // with its flag.
                    cadenaSQL.Append(percepcion.IsEliminado);
                    cadenaSQL.Append(" ); ");
                }

                // Same table, columns and value order as the perception loop. Only the source list
                // differs.
                foreach (var deduccion in comprobante.ReciboNomina.Deducciones)
                {
                    cadenaSQL.Append(
                        " insert into nom_empleadoPercepcionDeduccionAplicada(reciboNomina, IsPercepcion, ClavePatron, DescripcionSAT, DescripcionPatron, TipoPercepcionDeduccion, IsFijo , Importe, ImporteGravadoIsr, ImporteExcentoIsr, ImporteGravadoImss, ImporteExcentoImss, ImporteGravadoLft, ImporteExcentoLft, TasaBase, CantidadBase,   IsEliminado) values (");
                    cadenaSQL.Append(" @IdReciboNomina");
                    cadenaSQL.Append(", ");
                    // Taken from the item itself, so an item in Deducciones with IsPercepcion true
                    // is stored as a perception.
                    cadenaSQL.Append(deduccion.IsPercepcion);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(EscapeSqlText(deduccion.ClavePatron));
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(EscapeSqlText(deduccion.DescripcionSAT));
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(EscapeSqlText(deduccion.DescripcionPatron));
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(deduccion.TipoPercepcionDeduccion);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(deduccion.IsFijo);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(deduccion.Importe);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(deduccion.ImporteGravadoIsr);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(deduccion.ImporteExcentoIsr);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(deduccion.ImporteGravadoImss);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(deduccion.ImporteExcentoImss);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(deduccion.ImporteGravadoLft);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(deduccion.ImporteExcentoLft);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(deduccion.TasaBase);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(deduccion.CantidadBase);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(deduccion.IsEliminado);
                    cadenaSQL.Append(" ); ");
                }

                // One row per extra-hours entry. An empty list writes nothing.
                foreach (var horaExtra in comprobante.ReciboNomina.HorasExtra)
                {
                    cadenaSQL.Append(
                        " insert into nom_NominaHorasExtraStored (reciboNomina, TipoHoras, Dias, HorasExtra, ImportePagado) values (");
                    cadenaSQL.Append(" @IdReciboNomina");
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append("'");
                    // TipoHoras is the only quoted text value in this row.
                    cadenaSQL.Append(EscapeSqlText(horaExtra.TipoHoras));
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(horaExtra.Dias);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(horaExtra.HorasExtra);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(horaExtra.ImportePagado);
                    cadenaSQL.Append(" ); ");
                }

                // One row per incapacity entry, linked through @IdReciboNomina like the others.
                foreach (var incapacidad in comprobante.ReciboNomina.Incapacidades)
                {
                    cadenaSQL.Append(
                        " insert into nom_NominaIncapacidadStored (reciboNomina, DescripcionIncapacidad, TipoIncapacidadSAT, Descuento, DiasIncapacidad) values (");
                    // Unlike the other loops, the comma after the variable is part of this
                    // literal.
                    cadenaSQL.Append(" @IdReciboNomina,");
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(EscapeSqlText(incapacidad.DescripcionIncapacidad));
                    cadenaSQL.Append("'");
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(incapacidad.TipoIncapacidadSAT);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(incapacidad.Descuento);
                    cadenaSQL.Append(", ");
                    cadenaSQL.Append(incapacidad.DiasIncapacidad);
                    cadenaSQL.Append(" ); ");
                }
            }

            // The column list and the appended values must stay in the same order. Text values are
            // wrapped in quotes here, and numbers and booleans are appended as .NET renders them.
            cadenaSQL.Append(
                " INSERT INTO comprobante (FechaExpedicion, Total, DescGral, TasaIVA, Sucursal, Login, IdUsuarioVendio, IdTerminal, IdSistemaExterno, IdVentaExterna, IdClienteGral, NotaGral, IsPagado, FechaVencimiento, IdTipoPago, PersonalizacionHeader, PersonalizacionFooter, DosMillar, CincoMillar, PorcentajeAmortizacion, CantidadAmortizacion, IsEntregado, FechaEntrega, Anticipo, IdUsuarioCompletoPago,FechaCompletoPago,TipoDeCambio,Moneda,LugarDeExpedicion,MetodoDePago,IdMetodoDePago,NumeroDeCuenta,ObservacionesMetodoDePago,Banco,ISH, Importe,  ReciboNomina, Empleado, NaturalezaComprobante,MotivoDescuento,CondicionesDePago) VALUES (");
            // The expedition date given by the caller is stored first. The final update replaces
            // it with the server timestamp read along with the folio.
            cadenaSQL.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaExpedicion) + ", ");
            cadenaSQL.Append(comprobante.Total + ",");
            cadenaSQL.Append(comprobante.DescGral + ",");
            cadenaSQL.Append(comprobante.TasaIVA + ",");
            // The trailing quote opens the Login literal on the next line. The same pattern runs
            // for the text values that follow.
            cadenaSQL.Append(idSucursal + ",'");
            cadenaSQL.Append(EscapeSqlText(comprobante.Login) + "',");
            cadenaSQL.Append(comprobante.IdUsuarioVendio + ",");
            cadenaSQL.Append(comprobante.IdTerminal + ",");
            // IdSistemaExterno is numeric, and the quote that follows opens IdVentaExterna.
            cadenaSQL.Append(comprobante.IdSistemaExterno + ",'");
            cadenaSQL.Append(EscapeSqlText(comprobante.IdVentaExterna) + "',");
            cadenaSQL.Append(comprobante.IdClienteGral + ",'");
            cadenaSQL.Append(EscapeSqlText(comprobante.NotaGral) + "',");
            // Written as True or False.
            cadenaSQL.Append(comprobante.IsPagado + ",");
            cadenaSQL.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaVencimiento) + ",");
            // IdTipoPago is numeric. From here each value is added as a separate Append.
            cadenaSQL.Append(comprobante.IdTipoPago);
            cadenaSQL.Append(", ");
            cadenaSQL.Append("'");
            cadenaSQL.Append(EscapeSqlText(comprobante.PersonalizacionHeader));
            cadenaSQL.Append("'");
            cadenaSQL.Append(", ");
            cadenaSQL.Append("'");
            cadenaSQL.Append(EscapeSqlText(comprobante.PersonalizacionFooter));
            cadenaSQL.Append("'");
            cadenaSQL.Append(", ");
            cadenaSQL.Append(comprobante.DosMillar);
            cadenaSQL.Append(", ");
            cadenaSQL.Append(comprobante.CincoMillar);
            cadenaSQL.Append(", ");
            cadenaSQL.Append(comprobante.PorcentajeAmortizacion);
            cadenaSQL.Append(", ");
            cadenaSQL.Append(comprobante.CantidadAmortizacion);
            cadenaSQL.Append(", ");
            cadenaSQL.Append(comprobante.IsEntregado);
            cadenaSQL.Append(", ");
            // FechaEntrega and FechaCompletoPago use the same date helper, so null handling
            // depends on that helper.
            cadenaSQL.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaEntrega));
            cadenaSQL.Append(", ");
            cadenaSQL.Append(comprobante.Anticipo);
            cadenaSQL.Append(", ");
            cadenaSQL.Append(comprobante.IdUsuarioCompletoPago);
            cadenaSQL.Append(", ");
            cadenaSQL.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaCompletoPago));
            cadenaSQL.Append(", ");
            // TipoDeCambio is stored as quoted text. A null value becomes ''.
            cadenaSQL.Append("'" + EscapeSqlText(comprobante.TipoDeCambio) + "'");
            cadenaSQL.Append(", ");
            cadenaSQL.Append("'" + EscapeSqlText(comprobante.Moneda) + "'");
            cadenaSQL.Append(", ");
            cadenaSQL.Append("'" + EscapeSqlText(comprobante.LugarDeExpedicion) + "'");
            cadenaSQL.Append(", ");
            cadenaSQL.Append("'" + EscapeSqlText(comprobante.MetodoDePago) + "'");
            cadenaSQL.Append(", ");
            // IdMetodoDePago is numeric, between the quoted MetodoDePago and NumeroDeCuenta.
            cadenaSQL.Append(comprobante.IdMetodoDePago);
            cadenaSQL.Append(", ");
            cadenaSQL.Append("'" + EscapeSqlText(comprobante.NumeroDeCuenta) + "'");
            cadenaSQL.Append(", ");
            cadenaSQL.Append("'" + EscapeSqlText(comprobante.ObservacionesMetodoDePago) + "'");
            cadenaSQL.Append(", ");
            cadenaSQL.Append("'" + EscapeSqlText(comprobante.Banco) + "'");
            cadenaSQL.Append(", ");
            cadenaSQL.Append(comprobante.ISH);
            cadenaSQL.Append(", ");
            // The last fixed value. The next two columns depend on payroll and employee data.
            cadenaSQL.Append(comprobante.Importe);

            // A payroll receipt links to the receipt inserted above. Otherwise the column is NULL.
            if (comprobante.ReciboNomina != null)
                cadenaSQL.Append("  ,@IdReciboNomina");
            else
                cadenaSQL.Append("  ,null");
            // A null Empleado gives SQL NULL. Otherwise its IdPersona is written as a number.
            if (comprobante.Empleado != null)
                cadenaSQL.Append("  ," + comprobante.Empleado.IdPersona);
            else
                cadenaSQL.Append(" ,null");
            // The remaining three text columns follow, in the order of the column list.
            cadenaSQL.Append(", ");
            cadenaSQL.Append("'" + EscapeSqlText(comprobante.NaturalezaComprobante) + "'");
            cadenaSQL.Append(", ");
            cadenaSQL.Append("'" + EscapeSqlText(comprobante.MotivoDescuento) + "'");
            cadenaSQL.Append(", ");
            cadenaSQL.Append("'" + EscapeSqlText(comprobante.CondicionesDePago) + "'");
            cadenaSQL.Append(" );");
            // Needed by the facturaelectronica row and by every product link below, before any
            // other insert changes LAST_INSERT_ID().
            cadenaSQL.Append("Set @IdComprobante=LAST_INSERT_ID();");
            // Written right after @IdComprobante is captured, so the invoice row shares the
            // comprobante id. Every later update finds it with "where Comprobante=".
            cadenaSQL.Append(" INSERT INTO facturaelectronica( ");
            cadenaSQL.Append(
                " Comprobante, 	Subtotal, 	Descuento, 	IVA, 	IEPS, 	RetIVA, 	RetISR, 	ImpuestoHospedaje, 	FormadePago, 	SelloDigital, 	LeyendaFactura, 	CadenaOriginal, 	IsEliminada, 	IsCancelada, 	FechaCancelacion, 	EsExenta, 	Cliente, 	Folio, 	XML, 	Tipo , LeyendasDonativos, NoOficioAutorizacionDonativo, FechaOficioAutorizacionDonativo, RegimenComposite,CedulaRFC  )");
            cadenaSQL.Append(" values( @IdComprobante,");
            // The tax amounts are unquoted decimals in the current culture, in column order.
            cadenaSQL.Append(comprobante.Subtotal);
            cadenaSQL.Append(",");
            cadenaSQL.Append(comprobante.Descuento);
            cadenaSQL.Append(",");
            cadenaSQL.Append(comprobante.IVA);
            cadenaSQL.Append(",");
            cadenaSQL.Append(comprobante.IEPS);
            cadenaSQL.Append(",");
            cadenaSQL.Append(comprobante.RetIVA);
            cadenaSQL.Append(",");
            cadenaSQL.Append(comprobante.RetISR);
            cadenaSQL.Append(",");
            cadenaSQL.Append(comprobante.ImpuestoHospedaje);
            cadenaSQL.Append(",");
            cadenaSQL.Append("'");
            // FormadePago, SelloDigital, LeyendaFactura and CadenaOriginal are quoted texts, so a
            // null becomes ''. The empty-string LeyendaFactura lets the CONCAT in the release
            // paths append its marker.
            cadenaSQL.Append(EscapeSqlText(comprobante.FormadePago));
            cadenaSQL.Append("'");
            cadenaSQL.Append(",");
            cadenaSQL.Append("'");
            cadenaSQL.Append(EscapeSqlText(comprobante.SelloDigital));
            cadenaSQL.Append("'");
            cadenaSQL.Append(",");
            cadenaSQL.Append("'");
            cadenaSQL.Append(EscapeSqlText(comprobante.LeyendaFactura));
            cadenaSQL.Append("'");
            cadenaSQL.Append(",");
            cadenaSQL.Append("'");
            cadenaSQL.Append(EscapeSqlText(comprobante.CadenaOriginal));
            cadenaSQL.Append("'");
            cadenaSQL.Append(",");
            // IsEliminada is true at this point (set above), so the invoice stays hidden until the
            // stamped XML is saved.
            cadenaSQL.Append(comprobante.IsEliminada);
            cadenaSQL.Append(",");
            // IsCancelada and EsExenta are stored as given, as True or False.
            cadenaSQL.Append(comprobante.IsCancelada);
            cadenaSQL.Append(",");
            cadenaSQL.Append(ConnectionUtil.GetDateInMysqlToString(comprobante.FechaCancelacion));
            cadenaSQL.Append(",");
            cadenaSQL.Append(comprobante.EsExenta);
            cadenaSQL.Append(",");
            // After the validation above, Cliente can be null only for a payroll receipt.
            if (comprobante.Cliente != null)
                cadenaSQL.Append(comprobante.Cliente.IdPersona);
            else
                cadenaSQL.Append(" null");
            // The reserved folio is linked here. If no folio was found it is NULL.
            cadenaSQL.Append(",@IdFolio");
            cadenaSQL.Append(",");
            // The XML column stays NULL until the stamped document is stored in the final update.
            cadenaSQL.Append(" null");
            cadenaSQL.Append(",");
            // Tipo is the same value the folio subquery matched, so this row then counts as using
            // the folio once IsEliminada is false.
            cadenaSQL.Append(comprobante.Tipo);
            cadenaSQL.Append(" ,'");
            // The donation legend and office number are quoted texts, and the office date is a
            // date literal.
            cadenaSQL.Append(EscapeSqlText(comprobante.LeyendasDonativos));
            cadenaSQL.Append("',");
            cadenaSQL.Append(" '");
            cadenaSQL.Append(EscapeSqlText(comprobante.NoOficioAutorizacionDonativo));
            cadenaSQL.Append("',");
            cadenaSQL.Append(
                ConnectionUtil.GetDateInMysqlToString(comprobante.FechaOficioAutorizacionDonativo));
            cadenaSQL.Append(", ");
            // Here a null or empty value becomes SQL NULL, unlike the other text fields, which
            // become ''.
            if (!string.IsNullOrEmpty(comprobante.RegimenComposite))
                cadenaSQL.Append("'" + EscapeSqlText(comprobante.RegimenComposite) + "'");
            else
                cadenaSQL.Append("null");
            // The certificate copy, or NULL when the company has none.
            cadenaSQL.Append(",@cedulaRFC ");
            cadenaSQL.Append(" );");

            // For each product this writes the photo lookup, the productovendido row and its link
            // to the comprobante.
            foreach (var PV in comprobante.ProductosVendidos)
            {
                // Each field starts as the SQL text null, so a text field that is left empty is
                // stored as NULL.
                var Nombre = "null";
                var Descripcion = "null";
                var Codigo = "null";
                var PrecioUnitario = "null";
                var IsEliminado = "null";
                var TipoItem = "null";
                var IVA = "null";
                var Descuento = "null";
                var UnidadMedida = "null";
                var TipoImpuesto = "null";
                var TotalProductos = "null";
                var FKAlmacen = "null";
                var IsEntregado = "null";
                var _ISH = "null";
                var _TasaIEPS = "null";
                var _IEPS = "null";

                // For example, Nombre "Caja" becomes 'Caja', while an empty or null Nombre keeps
                // null.
                if (!string.IsNullOrEmpty(PV.Nombre))
                    Nombre = "'" + EscapeSqlText(PV.Nombre) + "'";
                if (!string.IsNullOrEmpty(PV.Descripcion))
                    Descripcion = "'" + EscapeSqlText(PV.Descripcion) + "'";
                if (!string.IsNullOrEmpty(PV.Codigo))
                    Codigo = "'" + EscapeSqlText(PV.Codigo) + "'";
                // Numeric fields are always overwritten by their ToString value, so the null
                // defaults apply only to the text fields.
                PrecioUnitario = PV.PrecioUnitario.ToString();
                IsEliminado = PV.IsEliminado.ToString();
                TipoItem = PV.TipoItem.ToString();
                IVA = PV.TasaIVA.ToString();
                Descuento = PV.TasaDescuento.ToString();
                if (!string.IsNullOrEmpty(PV.UnidadMedida))
                    UnidadMedida = "'" + EscapeSqlText(PV.UnidadMedida) + "'";
                if (!string.IsNullOrEmpty(PV.TipoImpuesto))
                    TipoImpuesto = "'" + EscapeSqlText(PV.TipoImpuesto) + "'";
                TotalProductos = PV.TotalProductos.ToString();
                // IdAlmacen is used both by the photo subquery and as the product's warehouse
                // column.
                FKAlmacen = PV.IdAlmacen.ToString();
                IsEntregado = PV.IsEntregado.ToString();
                _ISH = PV.TasaISH.ToString();
                _IEPS = PV.IEPS.ToString();
                _TasaIEPS = PV.TasaIEPS.ToString();

                // Cleared for each product, so a product without a photo never inherits the
                // previous product's bytes. The subquery must yield at most one row per IdAlmacen.
                cadenaSQL.Append(" Set @contenido=null; ");
                // When IdAlmacen matches no item with a photo, the subquery yields NULL, so the
                // product's Logo is NULL. More than one matching row makes the statement fail.
                cadenaSQL.Append(
                    " SET @contenido=( Select ContentBytes FROM almacen  INNER JOIN item   ON Producto=IdItem INNER JOIN Stream  ON Foto=IdStream WHERE IdAlmacen=" +
                    FKAlmacen + ") ; ");
                // In the format string, {0}, {1} and {8} are unquoted (ids and the IsIedu flag),
                // and {2} to {7} are quoted. A null student field therefore becomes '', not NULL.
                cadenaSQL.Append(
                    " INSERT INTO productovendido (Nombre, Descripcion, Codigo, PrecioUnitario, IsEliminado, TipoItem, IVA, Descuento, UnidadMedida, TipoImpuesto, TotalProductos, IdAlmacen, IsEntregado, Logo, ISH, TasaIEPS, IEPS,IdAlumno,IdCobroCliente,NombreAlumno,CodigoAlumno,CurpAlumno,RfcAlumno,NivelEducativo, RVOEAut,IsIEDU) VALUES (" +
                    Nombre + ", " + Descripcion + ", " + Codigo + ", " + PrecioUnitario + ", " + IsEliminado +
                    ", " + TipoItem + ", " + IVA + ", " + Descuento + ", " + UnidadMedida + ", " + TipoImpuesto +
                    ", " +
                    TotalProductos + ", " + FKAlmacen + ", " + IsEntregado + ", @contenido ," + _ISH + "," +
                    _TasaIEPS + "," + _IEPS +string.Format(", {0},{1},'{2}','{3}','{4}','{5}','{6}','{7}',{8}", PV.IdAlumno, PV.IdCobroCliente, EscapeSqlText(PV.NombreAlumno), EscapeSqlText(PV.CodigoAlumno), EscapeSqlText(PV.CurpAlumno), EscapeSqlText(PV.RfcAlumno), EscapeSqlText(PV.NivelEducativo), EscapeSqlText(PV.RVOEAut), PV.IsIedu) + " ); ");
                // The id of the product just inserted, used for the link row to the comprobante.
                cadenaSQL.Append("Set @productoVendido=LAST_INSERT_ID();");
                // Joins the comprobante to the product just inserted.
                cadenaSQL.Append(" INSERT INTO comprobantetieneproductosvendidos ");
                cadenaSQL.Append("(Comprobante, ProductoVendido)");
                cadenaSQL.Append("Values ( @IdComprobante,@productoVendido");
                cadenaSQL.Append(");");
            }

            // An empty placeholder Stream row. Its id is read back into comprobante.XML.IdStream.
            cadenaSQL.Append(
                " INSERT INTO Stream (IsEliminado,LENGTH,LocateFileSystem,ContentBytes,path,Nombre,ContentType) VALUES(0,0,0,NULL,'','','');");
            // The placeholder Stream id, read back through the SELECT that follows.
            cadenaSQL.Append(" Set @IdStream=LAST_INSERT_ID();");
            // This SELECT is the only result set of the batch, so it becomes Tables[0]. It runs
            // before the folio update, so IsActive still shows the pre-lock value.
            // CURRENT_TIMESTAMP here is later used as the expedition date.
            cadenaSQL.Append(
                " SELECT CAST(IFNULL(@IdStream,0) AS SIGNED) as IdStream, CAST(IFNULL(@IdComprobante,0) AS SIGNED) AS IdComprobante,AnioAprobacion,NumeroAprobacion,NFolio,IsActive,IdFolio,Serie,IsEliminado,FechaIngreso, CURRENT_TIMESTAMP() AS FechaExpedicion,FechaTramite  FROM 	folio WHERE IdFolio=@IdFolio ; ");
            // Locks the folio so no other invoice can take it, even while this one is hidden
            // (IsEliminada=true).
            cadenaSQL.Append(" Update Folio Set IsActive=false where IdFolio= @IdFolio; ");

            // Declared outside the try so the finally block can close the connection.
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            try
            {

                // Allow User Variables is required, or the connector rejects the @ variables used
                // throughout the batch.
                conn = new MySqlConnection(connectionString + "; Allow User Variables=True;");
                // The whole batch is a single command text, run through one call.
                cmd = new MySqlCommand(cadenaSQL.ToString(), conn);
                // A timeout in seconds, long enough for the full batch.
                cmd.CommandTimeout = 360;
                conn.Open();

                // Fill runs the batch and turns each result set into a table. Only the folio
                // SELECT returns rows.
                var myComm = new MySqlDataAdapter();
                myComm.SelectCommand = cmd;
                var dataSetPlanEvenAfter = new DataSet();
                // The connection was already open, so Fill leaves it open, and the later commands
                // reuse it with the same session variables.
                myComm.Fill(dataSetPlanEvenAfter);


                // No rows means @IdFolio was NULL (no free folio), which leads to the branch at
                // the end.
                if (dataSetPlanEvenAfter.Tables[0] != null && dataSetPlanEvenAfter.Tables[0].Rows.Count > 0)
                {
                    // Commits the inserts and the IsActive=false lock together. From here on, a
                    // failure leaves committed rows, which the release paths below update.
                    new MySqlCommand("COMMIT;", conn).ExecuteNonQuery();
                    // Filled only from the single SELECT row.
                    var folioAsignado = new Folio();

                    // For now it carries only the placeholder Stream id. The final transaction
                    // inserts another Stream row and links that one, while XML.IdStream keeps the
                    // placeholder id.
                    comprobante.XML = new Stream();
                    // The CAST AS SIGNED in the SELECT makes these columns integers, so long.Parse
                    // receives plain digits.
                    comprobante.XML.IdStream = long.Parse(dataSetPlanEvenAfter.Tables[0].Rows[0]["IdStream"].ToString());
                    comprobante.IdComprobante = long.Parse(dataSetPlanEvenAfter.Tables[0].Rows[0]["IdComprobante"].ToString());


                    // comprobante.IdComprobante and folioAsignado.IdFolio are used by every later
                    // update and release.
                    folioAsignado.IdFolio = long.Parse(dataSetPlanEvenAfter.Tables[0].Rows[0]["IdFolio"].ToString());
                    
                    // NFolio and Serie make up the log text and the file name of the XML.
                    folioAsignado.NFolio = long.Parse(dataSetPlanEvenAfter.Tables[0].Rows[0]["NFolio"].ToString());
                    folioAsignado.Serie = dataSetPlanEvenAfter.Tables[0].Rows[0]["Serie"].ToString();

                    // The log text puts the series in parentheses before the number. For example,
                    // Serie "A" and NFolio 15 give "(A)15", and an empty Serie gives "15".
                    EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "2", "Se ha marcado el folio:" +
                                                                            (!string.IsNullOrEmpty(folioAsignado.Serie)
                                                                                ? "(" + folioAsignado.Serie + ")"
                                                                                : string.Empty)
                                                                            + folioAsignado.NFolio + " con identificador:" +
                                                                            folioAsignado.IdFolio +
                                                                            " para la factura electronica:" +
                                                                            comprobante.IdComprobante);

                    // A NULL value reads as an empty string, so int.Parse throws. That exception
                    // reaches the outer catch, which does not release the folio committed above.
                    folioAsignado.AnioAprobacion = int.Parse(dataSetPlanEvenAfter.Tables[0].Rows[0]["AnioAprobacion"].ToString());
                    folioAsignado.NumeroAprobacion =
                        int.Parse(dataSetPlanEvenAfter.Tables[0].Rows[0]["NumeroAprobacion"].ToString());
                    // Read before the folio update in the batch, so this is normally the value
                    // from before the lock.
                    var strIsActive = dataSetPlanEvenAfter.Tables[0].Rows[0]["IsActive"].ToString();
                    // Matches "1" and "True" alike, because the value is only searched for the
                    // character 1.
                    if (!string.IsNullOrEmpty(strIsActive) && strIsActive.Trim().Contains("1"))
                        folioAsignado.IsActive = true;

                    // DateTime.Parse throws on an empty or unparsable value. The exception goes to
                    // the outer catch in the same way.
                    folioAsignado.FechaIngreso = DateTime.Parse(dataSetPlanEvenAfter.Tables[0].Rows[0]["FechaIngreso"].ToString());
                    var strIsEliminado = dataSetPlanEvenAfter.Tables[0].Rows[0]["IsEliminado"].ToString();
                    // The initial value is overwritten by the TryParse below, whatever its result.
                    DateTime dtFechaExpedicion = DateTime.Now;
                    // If parsing fails, TryParse sets the out value to DateTime.MinValue, not
                    // DateTime.Now.
                    DateTime.TryParse(dataSetPlanEvenAfter.Tables[0].Rows[0]["FechaExpedicion"].ToString(), out dtFechaExpedicion);
                    // FechadeUso holds the server's CURRENT_TIMESTAMP as parsed in the current
                    // culture. It later becomes the final expedition date.
                    folioAsignado.FechadeUso = dtFechaExpedicion;
                    // Only the exact text "0" counts as not deleted. Anything else, including an
                    // empty value, gives true.
                    if (strIsEliminado.Trim().Equals("0"))
                        folioAsignado.IsEliminado = false;
                    else
                        folioAsignado.IsEliminado = true;
                    // Parsed the same way, so a missing FechaTramite gives DateTime.MinValue.
                    DateTime dtTramite = DateTime.Now;
                    DateTime.TryParse(dataSetPlanEvenAfter.Tables[0].Rows[0]["FechaTramite"].ToString(),out dtTramite);
                    // A time supplied by the PAC takes precedence over the stored FechaTramite.
                    if (timePAC.HasValue)
                        folioAsignado.FechaTramite = timePAC.Value;
                    else
                        folioAsignado.FechaTramite = dtTramite;


                    // Set before the parser call, so the comprobante passed in carries the
                    // assigned folio. The release paths also read comprobante.Folio.IdFolio.
                    comprobante.Folio = folioAsignado;

                    // Stays null only if the parser throws, and then the catch below throws in
                    // turn.
                    Comprobante cfdi = null;
                    try
                    {
                        var empresa = EmpresaSingleton.GetInstance();
                        // Builds the in-memory CFDI object from the company data and the invoice,
                        // with the complements passed in.
                        cfdi = CfdiUtil.ParserFromFacturaElectronica(empresa, comprobante, tipoComprobante, false, complementos);

                    }
                    catch (Exception e1)
                    {
                        //actualiza folio asignado
                        StringBuilder SQLupdate = new StringBuilder();
                        // Release step: reactivates the folio so a later invoice can take it.
                        SQLupdate.Append(string.Format(
                            " Start transaction;  Update Folio Set IsActive=true where IdFolio= {0} ;",
                            comprobante.Folio.IdFolio));
                        // Unlinks the folio from the hidden invoice and records its id in the
                        // legend. For example, folio 42 appends " FOLIO DESENLAZADO ID:=42 " to
                        // LeyendaFactura, which the insert stored as at least ''.
                        SQLupdate.Append(string.Format(
                            " Update facturaelectronica Set Folio=null, LeyendaFactura=Concat(LeyendaFactura,' FOLIO DESENLAZADO ID:={0} ') where Comprobante= {1} ;",
                            comprobante.Folio.IdFolio, comprobante.IdComprobante));
                        SQLupdate.Append(" commit; ");
                        // UpdateCommand is only used as a holder here. The command runs directly
                        // through ExecuteNonQuery, on the same connection.
                        myComm.UpdateCommand = new MySqlCommand(SQLupdate.ToString(), conn);
                        myComm.UpdateCommand.CommandTimeout = 360;
                        // The comprobante and facturaelectronica rows stay, still hidden with
                        // IsEliminada=true.
                        myComm.UpdateCommand.ExecuteNonQuery();

                        EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "3", "Se ha desbloqueado el folio:" +
                                                                                (!string.IsNullOrEmpty(folioAsignado.Serie)
                                                                                    ? "(" + folioAsignado.Serie + ")"
                                                                                    : string.Empty)
                                                                                + folioAsignado.NFolio +
                                                                                " con identificador:" +
                                                                                folioAsignado.IdFolio);
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "30002",
                            "Parser Memory B: Sucedio un error al intentar construir la definición XML de la factura electronica. Con identificador:" +
                            comprobante.IdComprobante);
                        // The message includes the inner message and stack trace. The outer catch
                        // then logs it again.
                        throw new Exception(
                            "Parser Memory B: Sucedio un error al intentar construir la definición XML de la factura electronica. " +
                            e1.Message + " " + e1.StackTrace);
                    }

                    // For example, with Serie "A", NFolio 15 and a date printed as 31/12/2015, the
                    // name ends in "_A_15_31_12_2015". The date part depends on the current
                    // culture's short date format.
                    var nombreArchivo = EmpresaSingleton.GetInstance().RFC + "_" + comprobante.Folio.Serie + "_" + comprobante.Folio.NFolio + "_" +
                                           cfdi.fecha.ToShortDateString().Replace("/", "_");

                    // These metadata values are later written into the Stream row that holds the
                    // stamped XML.
                    comprobante.XML.IsEliminado = false;
                    comprobante.XML.Nombre = nombreArchivo;
                    comprobante.XML.Path = string.Empty;
                    comprobante.XML.LocateFileSystem = false;
                    // An empty ContentType and Path are stored as NULL in the final insert.
                    comprobante.XML.ContentType = string.Empty;
                    //contenido del xml en bytes       =                                  privatekey del certificado en bytes  
                    try
                    {
                        // The boolean turns on local taxes when any of ISH, CincoMillar, DosMillar
                        // or the amortization values is positive. The rates 0.002 and 0.005 are
                        // paired with the DosMillar and CincoMillar amounts.
                        comprobante.XML.ContentBytes = CfdiUtil.CrearCFDIXMLV3_2(cfdi,nombreArchivo,EmpresaSingleton.SucursalActiva.LlavePrivada.ContentBytes,EmpresaSingleton.SucursalActiva.PasswordFactura,
                            comprobante.ISH > 0 || comprobante.CincoMillar > 0 ||
                            comprobante.DosMillar > 0 || comprobante.PorcentajeAmortizacion > 0 ||
                            comprobante.CantidadAmortizacion > 0, comprobante.ISH, comprobante.ImpuestoHospedaje, decimal.Parse(".002"), comprobante.DosMillar,
                            decimal.Parse(".005"), comprobante.CincoMillar, EmpresaSingleton.Configuracion.ExpideDonativos, EmpresaSingleton.GetInstance().NoOficioAutorizacionDonativo,
                            EmpresaSingleton.GetInstance().FechaOficioAutorizacionDonativo,
                            EmpresaSingleton.GetInstance().LeyendasDonativos, applicationStartupPath);
                        // Length is the size of the signed XML as returned here, before the PAC
                        // replaces the content.
                        comprobante.XML.Length = comprobante.XML.ContentBytes.Length;
                        // Set again after the content is created. The final insert reads this
                        // value.
                        comprobante.XML.LocateFileSystem = false;
                        // Read after the XML is created, so it holds whatever that call left in
                        // cfdi.sello.
                        comprobante.SelloDigital = cfdi.sello;

                        // The seal is stored before stamping, so a row that fails later still
                        // carries the signature it was sent with.
                        myComm.UpdateCommand = new MySqlCommand(" Start transaction;  update facturaElectronica  set  selloDigital='" +
                                                                EscapeSqlText(comprobante.SelloDigital) + "' where Comprobante=" + comprobante.IdComprobante + "; Commit;", conn);
                        // Same timeout as the batch.
                        myComm.UpdateCommand.CommandTimeout = 360;
                        try
                        {
                            // Runs on the same connection, and the explicit Commit applies because
                            // autocommit is off.
                            myComm.UpdateCommand.ExecuteNonQuery();
                            EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "7",
                                "Se ha actualizado la factura:" + comprobante.IdComprobante + " sello:" + comprobante.SelloDigital);
                        }
                        catch (Exception error)
                        {
                            EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "30006",
                                "Ha fallado la actualizacion de la factura:" + comprobante.IdComprobante + " sello:" +
                                comprobante.SelloDigital, error);

                            // The rethrow reaches the enclosing catch, which releases the folio.
                            throw error;
                        }

                    }
                    catch (Exception err)
                    {
                        //actualiza folio asignado
                        StringBuilder SQLupdate = new StringBuilder();
                        // Same release as after a parser failure. It also covers a failure while
                        // creating the XML and a failed seal update.
                        SQLupdate.Append(string.Format(
                            " Start transaction;  Update Folio Set IsActive=true where IdFolio= {0} ;",
                            comprobante.Folio.IdFolio));
                        SQLupdate.Append(string.Format(
                            " Update facturaelectronica Set Folio=null, LeyendaFactura=Concat(LeyendaFactura,' FOLIO DESENLAZADO ID:={0} ') where Comprobante= {1} ;",
                            comprobante.Folio.IdFolio, comprobante.IdComprobante));
                        SQLupdate.Append(" commit; ");
                        myComm.UpdateCommand = new MySqlCommand(SQLupdate.ToString(), conn);
                        myComm.UpdateCommand.CommandTimeout = 360;
                        myComm.UpdateCommand.ExecuteNonQuery();

                        EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "3",
                            "Se ha desbloqueado el folio:" +
                            (!string.IsNullOrEmpty(folioAsignado.Serie) ? "(" + folioAsignado.Serie + ")" : string.Empty) +
                            folioAsignado.NFolio + " con identificador:" + folioAsignado.IdFolio);
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "30003",
                            "Parser File C: Sucedio un error al intentar construir la definición XML de la factura electronica. Con identificador:" +
                            comprobante.IdComprobante);
                        // The parser error text is kept in the message, together with the inner
                        // stack trace.
                        throw new Exception(
                            "Parser File C: Sucedio un error al intentar construir la definición XML de la factura electronica. " + err.Message + " " + err.StackTrace);
                    }

    

                    // Covers the PAC call, the optional addenda and the empty-reply check. Each
                    // failure releases the folio.
                    try
                    {
                        // Logged before the call, so an entry exists even if the PAC never
                        // answers.
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "4",
                            "Se ha emitido solicitud de timbrado al PAC con el folio:" +
                            (!string.IsNullOrEmpty(folioAsignado.Serie) ? "(" + folioAsignado.Serie + ")" : string.Empty) +
                            folioAsignado.NFolio + " con identificador:" + folioAsignado.IdFolio + " para la factura electronica con identificador:" +
                            comprobante.IdComprobante + " sello:" + comprobante.SelloDigital
                            );

                        // The signed content is decoded from Base64 before it is sent. The stamped
                        // XML returned replaces it.
                        comprobante.XML.ContentBytes =
                            LlamaTimbradoCFDI_3_2(EmpresaSingleton.GetInstance().RFC, FileUtil.FromBase64(comprobante.XML.ContentBytes), false);

                        // Addenda are added after stamping, to the stamped document. A failure
                        // here is only logged, and the stamped XML without addenda is kept.
                        if (adendas != null && adendas.Count > 0)
                        {
                            // A failure in this inner try is swallowed, so the stamped XML is kept
                            // without addenda.
                            try
                            {
                                // Parses the stamped bytes back into a comprobante object, so the
                                // addenda can be attached.
                                CFDIProcess cfdiRealizado =
                                    new CFDIProcess(comprobante.XML.ContentBytes, true, true, null, false);
                                // agregado de addenda
                                CfdiUtil.AgregaAddendasCfdi_V_3_2(cfdiRealizado.ComprobanteV32, adendas);
                                EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "40",
                                    "Agregando addenda" +
                                    (!string.IsNullOrEmpty(folioAsignado.Serie)
                                        ? "(" + folioAsignado.Serie + ")"
                                        : string.Empty) +
                                    folioAsignado.NFolio + " con identificador:" + folioAsignado.IdFolio +
                                    " para la factura electronica con identificador:" +
                                    comprobante.IdComprobante + " sello:" + comprobante.SelloDigital
                                );
                                // escritura de comprobante mas addenda
                                comprobante.XML.ContentBytes =  CfdiUtil.SerializaComprobante(cfdiRealizado.ComprobanteV32,applicationStartupPath);
                            }
                            catch (Exception)
                            {
                                // Logged at INFO level, and processing continues with the stamped
                                // XML.
                                EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "400",
                                    "Sucedio un error al agregar addenda" +
                                    (!string.IsNullOrEmpty(folioAsignado.Serie)
                                        ? "(" + folioAsignado.Serie + ")"
                                        : string.Empty) +
                                    folioAsignado.NFolio + " con identificador:" + folioAsignado.IdFolio +
                                    " para la factura electronica con identificador:" +
                                    comprobante.IdComprobante + " sello:" + comprobante.SelloDigital
                                );
                            }
                        }

                        // An empty reply is treated as a stamping failure, so the folio is
                        // released in the catch below.
                        if (comprobante.XML.ContentBytes.Length == 0)
                            throw new Exception("La factura sellada no regreso información por favor contacte a su administrador de sistemas.");

                        // Reached only with a non-empty stamped XML.
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "5",
                            "Se ha recibido el timbre de PAC para el CFDI con el folio:"
                            + (!string.IsNullOrEmpty(folioAsignado.Serie) ? "(" + folioAsignado.Serie + ")" : string.Empty) +
                            folioAsignado.NFolio + " con identificador:" + folioAsignado.IdFolio
                            + " para la factura electronica con identificador:" + comprobante.IdComprobante + " sello:" + comprobante.SelloDigital);



                        // The expedition date becomes the server timestamp read with the folio, or
                        // MinValue if that parse failed.
                        comprobante.FechaExpedicion = folioAsignado.FechadeUso;

                    }
                    catch (Exception errorFimbrado)
                    {
                        //actualiza folio asignado
                        StringBuilder SQLupdate = new StringBuilder();
                        // Same two statements as the other release paths, sent as one transaction.
                        SQLupdate.Append(string.Format(" Start transaction;  Update Folio Set IsActive=true where IdFolio= {0} ;", comprobante.Folio.IdFolio));
                        SQLupdate.Append(string.Format(" Update facturaelectronica Set Folio=null, LeyendaFactura=Concat(LeyendaFactura,' FOLIO DESENLAZADO ID:={0} ') where Comprobante= {1} ;", comprobante.Folio.IdFolio, comprobante.IdComprobante));
                        SQLupdate.Append(" commit; ");
                        myComm.UpdateCommand = new MySqlCommand(SQLupdate.ToString(), conn);
                        myComm.UpdateCommand.CommandTimeout = 360;
                        myComm.UpdateCommand.ExecuteNonQuery();

                        EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "3", "Se ha desbloqueado el folio:" + (!string.IsNullOrEmpty(folioAsignado.Serie) ? "(" + folioAsignado.Serie + ")" : string.Empty) + folioAsignado.NFolio + " con identificador:" + folioAsignado.IdFolio);
                        // The PAC or empty-reply error is logged with the exception, then rethrown
                        // to the outer catch.
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "30004", "Sucedio un error al intentar timbrar el CFDi con el PAC. Con identificador:" + comprobante.IdComprobante, errorFimbrado);
                        throw errorFimbrado;
                    }

                    // If no timbre can be read, strUUID is empty and the UUID column is left
                    // untouched.
                    TimbreFiscalDigital tfd = Cfdi32Serializer.DeserialiceTimbreCFDI_3_2(comprobante.XML.ContentBytes,null);

                    // Builds an optional SET fragment. With a timbre whose UUID is "X" it gives "
                    // , UUID='X'". Without one it adds nothing.
                    string strUUID = tfd!=null ? " , UUID='" + EscapeSqlText(tfd.UUID) + "'" : string.Empty;
                    string strContentType = "";
                    // The XML bytes go in as a LongBlob parameter bound to @contenido, so they are
                    // never written into the SQL text.
                    MySqlParameter param = new MySqlParameter("@contenido", MySqlDbType.LongBlob);
                    // Reuses the earlier variable for the XML row's flag, which is written as
                    // False.
                    strIsEliminado = comprobante.XML.IsEliminado.ToString();
                    // The length of the signed XML set earlier, not of the stamped reply.
                    string strLength = comprobante.XML.Length.ToString();
                    string strLocateFileSystem = comprobante.XML.LocateFileSystem.ToString();
                    // Path was set to an empty string above, so this normally gives SQL NULL.
                    string strPath;
                    if (string.IsNullOrEmpty(comprobante.XML.Path))
                        strPath = "null";
                    else
                        strPath = "'" + EscapeSqlText(comprobante.XML.Path) + "'";
                    string strNombre;
                    // Nombre holds the generated file name, so it is normally quoted.
                    if (string.IsNullOrEmpty(comprobante.XML.Nombre))
                        strNombre = "null";
                    else
                        strNombre = "'" + EscapeSqlText(comprobante.XML.Nombre) + "'";
                    if (string.IsNullOrEmpty(comprobante.XML.ContentType))
                        strContentType = "null";
                    else
                        strContentType = "'" + EscapeSqlText(comprobante.XML.ContentType) + "'";

                    // The empty-reply check above makes a null here unlikely, but null is still
                    // mapped.
                    if (comprobante.XML.ContentBytes == null)
                        param.Value = null;
                    else
                        param.Value = (comprobante.XML.ContentBytes);
                    
                    // Only a remission not yet used is marked and linked to this invoice.
                    // Otherwise no remission update is added.
                    string strUpdateIdRemision = string.Empty;

                    // The remission is found by its own Comprobante column and gets this invoice's
                    // id in Factura.
                    if (remisionAsociada != null && !remisionAsociada.IsUtilizada)
                        strUpdateIdRemision = " update remision set IsUtilizada = true, Factura = " +
                                              comprobante.IdComprobante + " where Comprobante = " +
                                              remisionAsociada.IdComprobante + " ; ";

                    // In one transaction this stores the stamped XML as a new Stream row, unhides
                    // the invoice, links the XML, sets the final expedition date and marks the
                    // remission.
                    myComm.UpdateCommand = new MySqlCommand(" Start transaction; Set autocommit=0;  Insert  into  stream (IsEliminado, LENGTH, LocateFileSystem, ContentBytes, Path, " +
                                                            " 	Nombre, 	ContentType) values (" +
                                                            strIsEliminado + ", " + strLength + ", " + strLocateFileSystem + ", @contenido , " + strPath + "," + strNombre + " , " + strContentType + "); Set @IdStream=LAST_INSERT_ID();" +
                                                            "  update facturaElectronica set IsEliminada=false,  selloDigital='" + EscapeSqlText(comprobante.SelloDigital) + "'" + strUUID +
                                                            ", XML=@IdStream where Comprobante=" + comprobante.IdComprobante +
                                                            "; update comprobante set FechaExpedicion=" +
                                                            ConnectionUtil.GetDateInMysqlToString(comprobante.FechaExpedicion) +
                                                            " where IdComprobante=" + comprobante.IdComprobante + ";" + strUpdateIdRemision +
                                                            " Commit;", conn);
                    // The final transaction runs on the same connection as the earlier steps.
                    myComm.UpdateCommand.CommandTimeout = 360;
                    // Binds the XML bytes to @contenido in the insert.
                    myComm.UpdateCommand.Parameters.Add(param);
                    try
                    {
                        // value is set only after this succeeds. Every other path ends in an
                        // exception.
                        myComm.UpdateCommand.ExecuteNonQuery();
                        // The only assignment of a non-zero return value.
                        value = comprobante.IdComprobante;
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "6",
                            "Se ha almacenado el timbre del PAC para el CFDI con el folio:"
                            + (!string.IsNullOrEmpty(folioAsignado.Serie) ? "(" + folioAsignado.Serie + ")" : string.Empty) +
                            folioAsignado.NFolio + " con identificador:" + folioAsignado.IdFolio
                            + " para la factura electronica con identificador:" + comprobante.IdComprobante);
                    }
                    catch (Exception err)
                    {
                        // The document is already stamped by the PAC, so the folio is deliberately
                        // not released here. The XML is kept on disk under
                        // facturas\<RFC>\<NFolio>.xml, relative to the working directory.
                        EmpresaSingleton.ReportInLogSingle(ELogLevel.WARN, "10003", "No se pudo actualizar la factura electronica en la base de datos pero si fue sellada con identificador:" + comprobante.IdComprobante + " sello:" + comprobante.SelloDigital + " identificadorFolio:" + ( folioAsignado != null ? folioAsignado.IdFolio : 0));
                        try
                        {
                            // The path is relative to the process's working directory and is
                            // created on demand.
                            if (!System.IO.Directory.Exists("facturas\\" + EmpresaSingleton.GetInstance().RFC + "\\"))
                                System.IO.Directory.CreateDirectory("facturas\\" + EmpresaSingleton.GetInstance().RFC + "\\");
                                //escritura del archivo XML a un directorio en el sistema de archivos
                                LeerEscribirArchivos.WriteFile("facturas\\" + EmpresaSingleton.GetInstance().RFC + "\\" + folioAsignado.NFolio + ".xml", comprobante.XML.ContentBytes);
                                // Logs the backup. The method still throws below, so the caller
                                // sees a failure even though the XML is stamped.
                                EmpresaSingleton.ReportInLogSingle(ELogLevel.INFO, "6",
                                    "Se respaldo el CFDi timbrado con el folio:"
                                    + folioAsignado.NFolio + " par la factura electronica con identificador:" + comprobante.IdComprobante + " sello:" + comprobante.SelloDigital + " identificadorFolio:" + (folioAsignado != null ? folioAsignado.IdFolio : 0));
                        }
                        catch (Exception errSistArchivo)
                        {
                            // A failed backup is only logged. The database error is still what
                            // gets reported.
                            EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "30005", "Ha fallado la escritura en el sistema de archivos del CFDi timbrado con el folio:"
                                    + folioAsignado.NFolio + " par la factura electronica con identificador:" + comprobante.IdComprobante + " sello:" + comprobante.SelloDigital + " identificadorFolio:" + (folioAsignado != null ? folioAsignado.IdFolio : 0), errSistArchivo);
                        }

                        // Only err.Message is kept, not the inner exception.
                        throw new Exception("No se pudo actualizar la factura electronica en la base de datos pero si fue sellada, por favor mas tarde intente de nuevo descripcion: " + err.Message);
                    }
                }
                else
                {
                    // Reached when no free folio matched the query above.
                    new MySqlCommand("ROLLBACK;", conn).ExecuteNonQuery();
                    // Rolls back all inserts of the batch, so no comprobante, invoice or product
                    // rows remain and no folio is locked.
                    EmpresaSingleton.ReportInLogSingle(ELogLevel.WARN, "10002",
                        "No cuenta con folios disponibles para procesar la factura electronica por favor ingreselos en el menu correspondiente");
                    throw new Exception("No cuenta con folios disponibles para procesar la factura electronica por favor ingreselos en el menu correspondiente");
                }

            }
            catch (Exception err)
            {
                // Every error, including the ones rethrown above, is logged again here with code
                // 30001 and then passed on.
                EmpresaSingleton.ReportInLogSingle(ELogLevel.ERROR, "30001", "Secedio un error en el proceso de generacion de la factura electronica.",err);
                // Rethrows after logging. Exceptions thrown earlier reach this point too, so one
                // failure can produce two log entries.
                throw err;
            }
            finally
            {
                // The connection is closed on every path, including after a failed Open.
                if (conn!=null)
                conn.Close();
            }

            // Reached only after the final transaction succeeds, with the new IdComprobante.
            return value;
        }
    }
}
