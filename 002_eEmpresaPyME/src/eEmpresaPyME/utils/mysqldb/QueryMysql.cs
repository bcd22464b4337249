/*
 * Runs MySQL queries for payroll receipts, stored XML and image bytes, company data and CFDI
 * cancellation. Each method opens its own ConectaMySql from EmpresaSingleton.Configuracion and
 * releases it in a finally block. The receipt search unions fecfdi-based receipts with 'egreso'
 * rows from nom_cfd into one column layout that the reader maps into RecibosNominaAux, tagging
 * each row with its source table and key. GetDatosEmpresa writes the latest company's RFC, name,
 * contact mail and employer registration into the shared configuration, where
 * CLogger.ReadLogSelloFolio reads the RFC. The cancel methods update rows inside a serializable
 * transaction and commit only when rows were affected. Errors go to an exception handler rather
 * than being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using MySql.Data.MySqlClient;

using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.core.comprobanteFiscal;
using System.Windows.Forms;
using pymeClientPerformance.utilsStandalone;
using NominaKernel.entities.orm;

namespace eEmpresaPyME.utils.mysqldb
{
    /// <summary>
    /// Holds no state; every method is static and takes its connection settings from
    /// EmpresaSingleton.Configuracion.
    /// </summary>
    public class QueryMysql
    {
        /*
        * \fn public static List<RecibosNominaAux> GetByPeriodoSucursalAndEmpleadoNom(DateTime fPeriodoInicial, DateTime fPeriodoFinal, long idsucursal, long idUsuario, string RFCEmpleado, string serie, long folio)
        * \brief Se obtienen los recibos de nomina dependiendo de los parametros
        * \param fPeriodoInicial Fecha inicial del periodo
        * \param fPeriodoFinal Fecha final del periodo
        * \param idsucursal Id de la sucursal
        * \param idUsuario Usuario que crea los recibos
        * \param RFCEmpleado RFC del empleado
        * \param serie Serie del folio
        * \param folio Numero de folio
        * \return Lista de recibos
        */
        public static List<RecibosNominaAux> GetByPeriodoSucursalAndEmpleadoNom(DateTime fPeriodoInicial, DateTime fPeriodoFinal, long idsucursal, long idUsuario, string RFCEmpleado, string serie, long folio)
        {
            // This list is returned as it stands on a failed connection or any exception, so
            // callers get an empty or partial list in those cases.
            List<RecibosNominaAux> lstDatos = new List<RecibosNominaAux>();
            ConectaMySql conexion = null;
            try
            {
                // The start is moved to 00:00:00 and the end to 23:59:59 of their days.
                fPeriodoInicial = new DateTime(fPeriodoInicial.Year, fPeriodoInicial.Month, fPeriodoInicial.Day, 0, 0, 0);
                fPeriodoFinal = new DateTime(fPeriodoFinal.Year, fPeriodoFinal.Month, fPeriodoFinal.Day, 23, 59, 59);
                // Each filter is added only when its argument is set: ids above zero, or a
                // non-empty RFC or series. Giving a series, or a folio above zero, drops the
                // period condition, so serie 'A' with folio 0 returns that series' receipts from
                // any date. The period condition matches when either the initial or the final
                // payment date falls in range. UNION, not UNION ALL, drops rows that are identical
                // in all 19 columns.
                StringBuilder strConsulta = new StringBuilder();
                //recibos de nomima normal
                strConsulta.Append("(SELECT `nom_recibonomina`.`Departamento`,`nom_recibonomina`.`FechaInicialPago` AS 'Periodo Inical.',`nom_recibonomina`.`FechaFinalPago` AS 'Periodo Final.',(CONCAT(`nom_empleado`.`RFC`,' - ',`nom_empleado`.`RazonSocial`)) AS Receptor, (CONCAT(FolioCfdi.`NFolio`,`FolioCfdi`.`Serie`)) AS 'Folio Int.',`comprobante`.`IsCancelado` AS '¿Cancelada?', `comprobante`.`Total`,`fecfdi`.`Xml`,`sucursal`.`Nombre` AS Sucursal,`fecfdi`.`LeyendaFactura`,`fecfdi`.`AcuseBase64`,`fecfdi`.`UUID`,`comprobante`.`FechaCancelacion`,`nom_persona`.`CorreoElectronico`,`nom_empleado`.`RFC`,`nom_empleado`.`RazonSocial`,'fecfdi',`fecfdi`.`IdComprobante`,`Comprobante`.`FechaExpedicion` " +
                "FROM fecfdi " +
                //UNIENDO TABLAS
                "INNER JOIN comprobante ON `fecfdi`.`IdComprobante`= comprobante.`IdComprobante` " +
                "INNER JOIN `sucursal` ON `comprobante`.`Sucursal`=`sucursal`.`IdSucursal`" +
                "INNER JOIN `foliocfdi` ON `fecfdi`.`FolioCfdi` = `foliocfdi`.`IdFolio` " +
                "INNER JOIN `nom_recibonomina` ON `fecfdi`.`ReciboNomina` = `nom_recibonomina`.`IdReciboNomina` " +
                "INNER JOIN `nom_empleado` ON `nom_empleado`.`IdPersona`=`fecfdi`.`Empleado` " +
                "INNER JOIN `nom_persona` ON `nom_persona`.`IdPersona` = `nom_empleado`.`IdPersona` " +
                //BUSQUEDA POR PARAMETROS
                "WHERE comprobante.`IsEliminado`=FALSE " +
                //POR SUCURSAL
                (idsucursal > 0 ? " AND `Comprobante`.`Sucursal`=" + idsucursal : "") +
                //POR RFC DEL EMPLEADO
                (!string.IsNullOrEmpty(RFCEmpleado) ? " AND `nom_empleado`.`RFC`=@rfcEmpleado" : "") +
                //POR USUARIO
                (idUsuario > 0 ? " AND `Comprobante`.`Usuario`=" + idUsuario : "") +
                //POR PERIODO
                ((!string.IsNullOrEmpty(serie) || folio > 0) ? "" : " AND ((`nom_recibonomina`.`FechaInicialPago` BETWEEN '" + fPeriodoInicial.ToString("yyyy-MM-dd 00:00:00") + "' AND '" + fPeriodoFinal.ToString("yyyy-MM-dd 00:00:00") + "') OR (`nom_recibonomina`.`FechaFinalPago` BETWEEN '" + fPeriodoInicial.ToString("yyyy-MM-dd 00:00:00") + "' AND '" + fPeriodoFinal.ToString("yyyy-MM-dd 00:00:00") + "'))") +
                (!string.IsNullOrEmpty(serie) ? " AND `foliocfdi`.`Serie`=@serie" : "") +
                (folio > 0 ? " AND `foliocfdi`.`NFolio`=" + folio : "") +
                ")" +
                "UNION(SELECT `nom_cfd`.`Departamento`,`nom_cfd`.`FechaInicialPago`,`nom_cfd`.`FechaFinialPago`,CONCAT(`nom_cfd`.`ReceptorRFC`,`nom_cfd`.`ReceptorRazonSocial`),CONCAT(`nom_cfd`.`Folio`,`nom_cfd`.`Serie`),`nom_cfd`.`IsCancelada`, `nom_cfd`.`Total`,`nom_cfd`.`Xml`,`sucursal`.`Nombre`,`nom_cfd`.`LeyendaCfd`,`nom_cfd`.`AckCancelacion`,`nom_cfd`.`Uuid`,`nom_cfd`.`FechaCancelacion`,`nom_cfd`.`ReceptorCorreoElectronico`,`nom_cfd`.`ReceptorRFC`,`nom_cfd`.`ReceptorRazonSocial`,'nom_cfd',`nom_cfd`.`IdCfdi`,`nom_cfd`.`FechaExpedicion` " +
                //CFDI EGRESO QUE RELACIONAN A RECIBODO DE NOMINA NORMAL
                "FROM `nom_cfd` " +
                "INNER JOIN `sucursal` ON `nom_cfd`.`Sucursal`=`sucursal`.`IdSucursal` " +
                "WHERE TipoDeComprobante='egreso' AND `IsEliminada`=FALSE " +
                //POR SUCURSAL
                (idsucursal > 0 ? " AND `nom_cfd`.`Sucursal`=" + idsucursal : "") +
                //POR RFC DEL EMPLEADO
                (!string.IsNullOrEmpty(RFCEmpleado) ? " AND `nom_cfd`.`ReceptorRFC`=@rfcEmpleado" : "") +
                //POR USUARIO
                (idUsuario > 0 ? " AND `nom_cfd`.`idUsuario`=" + idUsuario : "") +
                //POR PERIODO
                ((!string.IsNullOrEmpty(serie) || folio > 0) ? "" : " AND ((`nom_cfd`.`FechaInicialPago` BETWEEN '" + fPeriodoInicial.ToString("yyyy-MM-dd 00:00:00") + "' AND '" + fPeriodoFinal.ToString("yyyy-MM-dd 00:00:00") + "') OR (`nom_cfd`.`FechaFinialPago` BETWEEN '" + fPeriodoInicial.ToString("yyyy-MM-dd 00:00:00") + "' AND '" + fPeriodoFinal.ToString("yyyy-MM-dd 00:00:00") + "'))") +
                (!string.IsNullOrEmpty(serie) ? " AND `nom_cfd`.`Serie`=@serie" : "") +
                (folio > 0 ? " AND `nom_cfd`.`Folio`=" + folio : "") +
                ")");
                conexion = new ConectaMySql(EmpresaSingleton.Configuracion);
                // Returns the empty list when no connection is available; the finally block still
                // calls Libera.
                if (!conexion.IsConnected)
                    return lstDatos;

                MySqlCommand consulta = new MySqlCommand(strConsulta.ToString(), conexion.Conexion);
                // RFC and series are sent as parameters, while the numeric ids and folio are
                // written into the SQL text. Each parameter is added only when its placeholder was
                // written into the query by the same condition above.
                if (!string.IsNullOrEmpty(RFCEmpleado))
                    consulta.Parameters.AddWithValue("@rfcEmpleado", RFCEmpleado);
                if (!string.IsNullOrEmpty(serie))
                    consulta.Parameters.AddWithValue("@serie", serie);
                MySqlDataReader tmpDataReader = consulta.ExecuteReader();
                //Lectura de campos
                if (tmpDataReader != null)
                {
                    while (tmpDataReader.Read())
                    {
                        // Id starts at 0, so a row whose key column is NULL keeps 0.
                        RecibosNominaAux DatosFila = new RecibosNominaAux()
                        {
                            Id = 0
                        };
                        // Values are read by position, so both SELECTs must keep the same 19
                        // columns in the same order. Column 16 is the literal 'fecfdi' or
                        // 'nom_cfd' naming the table that the id in column 17 belongs to. Each
                        // NULL column leaves the property at its default.
                        if (!tmpDataReader.IsDBNull(0))
                            DatosFila.Departamento = tmpDataReader.GetString(0);
                        if (!tmpDataReader.IsDBNull(1))
                            DatosFila.FechaInicalPago = tmpDataReader.GetDateTime(1);
                        if (!tmpDataReader.IsDBNull(2))
                            DatosFila.FechaFinalPago = tmpDataReader.GetDateTime(2);
                        if (!tmpDataReader.IsDBNull(3))
                            DatosFila.Receptor = tmpDataReader.GetString(3);
                        if (!tmpDataReader.IsDBNull(4))
                            DatosFila.Folio = tmpDataReader.GetString(4);
                        if (!tmpDataReader.IsDBNull(5))
                            DatosFila.IsCancelado = tmpDataReader.GetBoolean(5);
                        if (!tmpDataReader.IsDBNull(6))
                            DatosFila.Total = tmpDataReader.GetDecimal(6);
                        // Column 7 is read as a 64-bit integer, the same type as the stream key
                        // that GetBytesFromXml takes.
                        if (!tmpDataReader.IsDBNull(7))
                            DatosFila.IdXml = tmpDataReader.GetInt64(7); //Xml
                        if (!tmpDataReader.IsDBNull(8))
                            DatosFila.Sucursal = tmpDataReader.GetString(8);
                        if (!tmpDataReader.IsDBNull(9))
                            DatosFila.Leyenda = tmpDataReader.GetString(9); //leyenda
                        if (!tmpDataReader.IsDBNull(10))
                            DatosFila.Acuse = tmpDataReader.GetString(10); //acuse base 64
                        if (!tmpDataReader.IsDBNull(11))
                            DatosFila.Uuid = tmpDataReader.GetString(11); //uuid
                        if (!tmpDataReader.IsDBNull(12))
                            DatosFila.FechaCancelacion = tmpDataReader.GetDateTime(12); //Fecha de cancelacion
                        if (!tmpDataReader.IsDBNull(13))
                            DatosFila.Correo = tmpDataReader.GetString(13); //correo electronico
                        if (!tmpDataReader.IsDBNull(14))
                            DatosFila.ReceptorRfc = tmpDataReader.GetString(14);//RFC del receptor
                        if (!tmpDataReader.IsDBNull(15))
                            DatosFila.ReceptorRazonSocal = tmpDataReader.GetString(15); //rAZON SOCIAL
                        if (!tmpDataReader.IsDBNull(16))
                            DatosFila.TipoObjeto = tmpDataReader.GetString(16); //tipo de objeto
                        if (!tmpDataReader.IsDBNull(17))
                            DatosFila.Id = tmpDataReader.GetInt64(17); //id
                        if (!tmpDataReader.IsDBNull(18))
                            DatosFila.FechaExpedicion = tmpDataReader.GetDateTime(18); //fecha de expedicion

                        lstDatos.Add(DatosFila);
                    }
                }
                return lstDatos;
            }
            catch (Exception ex)
            {
                // Errors go to ExceptionUtil, and the rows gathered so far are still returned.
                ExceptionUtil.HandleException(ex, false);
                return lstDatos;
            }
            finally
            {
                if (conexion != null)
                    conexion.Libera();
            }
        }

        /*
        * \fn static public byte[] GetBytesFromXml(long id)
        * \brief Se obtiene el xml desde la base de datos
        * \param id Id del stream
        * \return Byte[] en formato xml
        */
        static public byte[] GetBytesFromXml(long id)
        {
            byte[] bXml = null;
            ConectaMySql oconexion = null;
            try
            {
                //Se genera el query
                string strQuery = "SELECT `stream`.`ContentBytes` FROM `stream` WHERE `stream`.`IdStream`=" + id;
                oconexion = new ConectaMySql(EmpresaSingleton.Configuracion);
                if (!oconexion.IsConnected)
                    return null;
                MySqlCommand comando = new MySqlCommand(strQuery, oconexion.Conexion);
                MySqlDataReader drDatos = comando.ExecuteReader();

                if (drDatos != null)
                {
                    // Only the first row is read. A missing row, NULL content, a failed connection
                    // or any exception all return null.
                    if (drDatos.Read())
                        if (!drDatos.IsDBNull(0))
                            bXml = (byte[])drDatos[0];
                }

            }
            catch (Exception ex)
            { ExceptionUtil.HandleException(ex, false); }
            finally
            {
                if (oconexion != null)
                    oconexion.Libera();
            }
            return bXml;
        }

        /// <summary>
        /// Metodo que sirve para recuperar la imagen de la empresa
        /// </summary>
        /// <returns></returns>
        static public byte[] GetImgenEmpresaBytes()
        {
            byte[] bImgEmp = null;
            ConectaMySql oconexion = null;
            try
            {
                // The query has no company filter or ordering; only the first row returned by the
                // join is read, and an empresa without a linked stream row yields null.
                string strQuery = "SELECT `stream`.`ContentBytes` FROM `stream` INNER JOIN `empresa` ON `empresa`.`Imagen`=`stream`.`IdStream`;";
                oconexion = new ConectaMySql(EmpresaSingleton.Configuracion);
                if (!oconexion.IsConnected)
                    return null;
                MySqlCommand comando = new MySqlCommand(strQuery, oconexion.Conexion);
                MySqlDataReader drDatos = comando.ExecuteReader();

                if (drDatos != null)
                {
                    if (drDatos.Read())
                        if (!drDatos.IsDBNull(0))
                            bImgEmp = (byte[])drDatos[0];
                }
            }
            catch (Exception ex)
            { ExceptionUtilKernel.HandleKernelException(ex, true, true, false); }
            finally
            {
                if (oconexion != null)
                    oconexion.Libera();
            }
            return bImgEmp;
        }

        /// <summary>
        /// Metodo que sirve para recuperar el RFC, Razon Social, Correo de contacto y registro patronal de la empresa
        /// </summary>
        static public void GetDatosEmpresa()
        {
            ConectaMySql oconexion = null;
            try
            {
                oconexion = new ConectaMySql(EmpresaSingleton.Configuracion);
                if (!oconexion.IsConnected)
                    return;

                // The INNER JOIN needs a linked direccion row, and ORDER BY IdEmpresa DESC LIMIT 1
                // keeps only the highest-id company.
                string strQuery = "SELECT CONCAT(`direccion`.`Calle`,IF(`direccion`.`NumeroExterior` AND `direccion`.`NumeroExterior`<>'',CONCAT(' No. Ext. ',`direccion`.`NumeroExterior`),''), IF(`direccion`.`NumeroInterior` AND `direccion`.`NumeroInterior`<>'',CONCAT(' No. Int. ',`direccion`.`NumeroInterior`),'') ,' Col. ',`direccion`.`Colonia`,' C.P.: ',`direccion`.`CodigoPostal`) AS Direccion,`empresa`.`RFC`,`empresa`.`RazonSocial`,`empresa`.`STelefonos`,`empresa`.`CorreoElectronico`,`empresa`.`correoccp`,empresa.numeroderegistropatronal FROM `empresa` INNER JOIN `direccion` ON `direccion`.`IdDireccion`=`empresa`.`Direccion` ORDER BY `empresa`.`IdEmpresa` DESC LIMIT 1";

                MySqlCommand comando = new MySqlCommand(strQuery, oconexion.Conexion);
                MySqlDataReader drDatos = comando.ExecuteReader();

                if (drDatos != null)
                {
                    // Each configuration field is overwritten only when its column is not NULL, so
                    // a NULL keeps the earlier value. No row, no connection or an error leaves the
                    // configuration unchanged.
                    if (drDatos.Read())
                    {

                        // Column 0 (address) and columns 3 and 5 are selected but not read here;
                        // the read indexes must follow the SELECT order.
                        if (!drDatos.IsDBNull(1))
                            EmpresaSingleton.Configuracion.RfcEmpresa = drDatos.GetString(1);
                        if (!drDatos.IsDBNull(2))
                            EmpresaSingleton.Configuracion.NombreRazonSocial = drDatos.GetString(2);
                        if (!drDatos.IsDBNull(4))
                            EmpresaSingleton.Configuracion.CorreoContacto = drDatos.GetString(4);
                        if (!drDatos.IsDBNull(6))
                            EmpresaSingleton.Configuracion.RegistroPatronal = drDatos.GetString(6);
                    }
                }
            }
            catch (Exception ex)
            { ExceptionUtil.HandleException(ex, false); }
            finally
            {
                if (oconexion != null)
                    oconexion.Libera();
            }
        }

        /// <summary>
        /// Metodo que cancela un cfdi (rollback), recibe el id de este.
        /// </summary>
        /// <param name="id">Id del cfdi a cancelar.</param>
        public static bool CancelaFeCfdi(long id, long idUsuCancelo, string acuse)
        {
            bool result = false;
            ConectaMySql conexion = null;
            MySqlTransaction trans = null;
            try
            {
                conexion = new ConectaMySql(EmpresaSingleton.Configuracion);
                if (!conexion.IsConnected)
                    return false;
                // The transaction wraps the update of both tables, so they change together or not
                // at all.
                trans = conexion.Conexion.BeginTransaction(System.Data.IsolationLevel.Serializable);

                // A single multi-table UPDATE marks the comprobante cancelled and updates the
                // fecfdi row with the same IdComprobante. If that comprobante has no fecfdi row,
                // the join is empty and nothing changes. The cancel time comes from the database
                // clock through NOW().
                string query = "update comprobante,fecfdi set comprobante.iscancelado=@cancelado, comprobante.FechaCancelacion=(SELECT NOW()), fecfdi.UuidCancelado=@uuidCancelado,fecfdi.acusebase64=@acuse, comprobante.usucancelo=" + idUsuCancelo + " where comprobante.IdComprobante=" + id + " AND `fecfdi`.`IdComprobante`=" + id;
                MySqlCommand cmd = new MySqlCommand(query, conexion.Conexion, trans);
                cmd.Parameters.Add(new MySqlParameter("cancelado", true));
                cmd.Parameters.Add(new MySqlParameter("uuidCancelado", true));
                cmd.Parameters.Add(new MySqlParameter("acuse", acuse));

                // ExecuteNonQuery returns the affected-row count across both tables; any count
                // above zero commits, and zero rolls back and leaves the result false.
                result = cmd.ExecuteNonQuery() > 0;
                if (result)
                    trans.Commit();
                else
                    trans.Rollback();
            }
            catch (Exception ex)
            {
                // An exception from ExecuteNonQuery leaves result false; the handler records it
                // and any open transaction is rolled back.
                ExceptionUtil.HandleException(ex, false);
                if (trans != null)
                    trans.Rollback();
            }
            finally
            {
                // Libera runs on every path, including the early return when not connected.
                if (conexion != null)
                    conexion.Libera();
            }
            return result;
        }


        /// <summary>
        /// Metodo que cancela un cfdi (rollback), recibe el id de este.
        /// </summary>
        /// <param name="id">Id del cfdi a cancelar.</param>
        public static bool CancelaNomCfd(long id, string acuse)
        {
            bool result = false;
            ConectaMySql conexion = null;
            MySqlTransaction trans = null;
            try
            {
                conexion = new ConectaMySql(EmpresaSingleton.Configuracion);
                if (!conexion.IsConnected)
                    return false;
                trans = conexion.Conexion.BeginTransaction(System.Data.IsolationLevel.Serializable);

                // Only nom_cfd is changed here. NOW() stamps the cancel time from the database
                // clock, and an id with no matching row changes nothing.
                string query = "update nom_cfd set nom_cfd.AckCancelacion=@acuse, nom_cfd.IsCancelada=@cancelado, nom_cfd.FechaCancelacion=(SELECT NOW())  where nom_cfd.IdCfdi=" + id;
                MySqlCommand cmd = new MySqlCommand(query, conexion.Conexion, trans);
                cmd.Parameters.Add(new MySqlParameter("acuse", acuse));
                cmd.Parameters.Add(new MySqlParameter("cancelado", true));
                cmd.Parameters.Add(new MySqlParameter("uuidCancelado", true));

                // Commits when at least one row was affected and otherwise rolls back, so the
                // result is true only after an affected update.
                result = cmd.ExecuteNonQuery() > 0;
                if (result)
                    trans.Commit();
                else
                    trans.Rollback();
            }
            catch (Exception ex)
            {
                // The error is recorded and the transaction is rolled back; result stays false
                // when ExecuteNonQuery itself failed.
                ExceptionUtil.HandleException(ex, false);
                if (trans != null)
                    trans.Rollback();
            }
            finally
            {
                // The connection is released on every path, including the early return when not
                // connected.
                if (conexion != null)
                    conexion.Libera();
            }
            return result;
        }

    }
}
