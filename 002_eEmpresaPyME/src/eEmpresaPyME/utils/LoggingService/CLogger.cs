/*
 * Writes log4net entries at a chosen level, each prefixed with an event label and a '|' separator,
 * and reads back pipe-delimited .Log files to collect the stamp records for one folio. The static
 * constructor gets the shared logger and loads log4net settings from the application configuration
 * before either method runs. ReadLogSelloFolio scans the .Log files in the working directory and
 * keeps only lines whose fields match the current company RFC, a type code of "4" and the
 * requested identifier. It maps each kept line into an ObjLog. It depends on
 * EmpresaSingleton.Configuracion.RfcEmpresa being set already; one place that sets it is
 * QueryMysql.GetDatosEmpresa.
 */
using System;
using System.Collections.Generic;
using System.IO;
using log4net;
using eEmpresaPyME.entities.orm.empresarial;
using log4net.Config;
using log4net.Layout;
using log4net.Appender;
using log4net.Core;



namespace eEmpresaPyME.utils.LoggingService
{
    public static class CLogger
    {
        /// <summary>
        /// One logger, named after this class, is shared by every call and created once in the
        /// static constructor.
        /// </summary>
        private static readonly ILog logger;

        /// <summary>
        /// Runs once before the class is first used, so the logger exists and log4net is configured
        /// from the application's configuration file before WriteLog or ReadLogSelloFolio run.
        /// </summary>
        static CLogger()
        {
            logger = LogManager.GetLogger(typeof(CLogger));
            XmlConfigurator.Configure();
        }


        /// <summary>
        /// Registra un mensaje en la bitácora.
        /// </summary>
        /// <param name="logLevel">Establece el nivel del mensaje a registrar.</param>
        /// <param name="log">Mensaje a registrar, si del lado izquierdo tiene caracteres como 
        /// ([) o (^) se marca error al momento de generar el mensaje del log.</param>
        public static void WriteLog(ELogLevel logLevel, string formaEvent, string log)
        {
            try 
            {
                // The '|' joins the event label to the message, the same separator
                // ReadLogSelloFolio splits on when it reads entries back.
                log = formaEvent + "|" + log;
                // Only the five listed levels are written; any other ELogLevel value is dropped
                // without notice. The empty catch below discards any failure from log4net, so this
                // method never throws to its caller.
                if (logLevel.Equals(ELogLevel.DEBUG))
                {
                    logger.Debug(log);
                }
                else if (logLevel.Equals(ELogLevel.ERROR))
                {
                    logger.Error(log);
                }
                else if (logLevel.Equals(ELogLevel.FATAL))
                {
                    logger.Fatal(log);
                }
                else if (logLevel.Equals(ELogLevel.INFO))
                {
                    logger.Info(log);
                }
                else if (logLevel.Equals(ELogLevel.WARN))
                {
                    logger.Warn(log);
                }
            }
            catch { }
        }

        public static List<ObjLog> ReadLogSelloFolio(long identificadorFolio)
        {
            string[] renglones = new string[] { };
            List<ObjLog> lstLog = new List<ObjLog>();
            ObjLog objLog = new ObjLog();

            try
            {
                //Se recuperan los archivos con los logs de los sellos de la empresa seleccionada
                string[] archivos = Directory.GetFiles(Directory.GetCurrentDirectory(), "*.Log");
                // Directory.GetFiles returns an empty array, not null, when nothing matches, so
                // with no .Log files the method returns an empty list.
                if (archivos != null && archivos.Length > 0)
                {
                    foreach(string doc in archivos)
                    {
                        string[] rengloViaLog = new string[] { };
                        string[] renglonTmp = new string[] { };

                        // FileShare.ReadWrite lets the file be opened for reading while another
                        // writer still holds it open.
                        FileStream fStream = new FileStream(doc, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        StreamReader stReader = new StreamReader(fStream, System.Text.Encoding.Default);
                        string Temp = "";
                        while (stReader.Peek() > -1)
                        {
                            Temp = stReader.ReadLine();
                            if (Temp != null)
                            {
                                objLog = new ObjLog();
                                // A line with fewer than 12 '|' fields is skipped.
                                rengloViaLog = Temp.Split('|');//variable con cada valor del renglon guardado
                                if (rengloViaLog.Length < 12)
                                {
                                    continue;
                                }

                                objLog.Campo3 = rengloViaLog[2];
                                // Field 2 must equal the RFC loaded into the configuration; if
                                // RfcEmpresa is null, Equals returns false and no line matches.
                                if (objLog.Campo3.Equals(EmpresaSingleton.Configuracion.RfcEmpresa))
                                {
                                    objLog.Campo9 = rengloViaLog[8];
                                    if (objLog.Campo9.Equals("4"))
                                    {
                                        //si es cashbook se va
                                        objLog.Campo10 = rengloViaLog[9];
                                        // The trailing space after the number keeps identifier 12
                                        // from matching a line containing identificador:123.
                                        if (objLog.Campo10.Contains("identificador:" + identificadorFolio.ToString() + " "))
                                        {
                                            string[] sellotmp = new string[] { };
                                            sellotmp = objLog.Campo10.Split(':');
                                            // The stamp is the text after the last ':' in field 9,
                                            // trimmed; for example 'identificador:7 sello:ABC'
                                            // gives 'ABC'.
                                            objLog.Sello = sellotmp[sellotmp.Length - 1].Trim();
                                            // Field 0 is split around its bracketed part: for 'x
                                            // [y] z', Campo0 becomes 'x ' and Campo1 becomes ' z'.
                                            // A field 0 with no '[' makes renglonTmp[1] throw, and
                                            // the catch rethrows that exception to the caller.
                                            renglonTmp = rengloViaLog[0].Split('[');
                                            objLog.Campo0 = renglonTmp[0];
                                            renglonTmp = renglonTmp[1].Split(']');
                                            objLog.Campo1 = renglonTmp[1];
                                            objLog.Campo2 = rengloViaLog[1];
                                            objLog.Campo4 = rengloViaLog[3];
                                            objLog.Campo5 = rengloViaLog[4];
                                            objLog.Campo6 = rengloViaLog[5];
                                            objLog.Campo7 = rengloViaLog[6];
                                            objLog.Campo8 = rengloViaLog[7];
                                            objLog.Campo11 = rengloViaLog[10];
                                            objLog.Campo12 = rengloViaLog[11];
                                            lstLog.Add(objLog);
                                        }
                                    }
                                }
                            }

                        }
                        stReader.Close();
                    }
                    // Reverses the collected matches, so the last matching line read comes first
                    // in the result.
                    lstLog.Reverse();
                }
            }
            catch (Exception ex)
            { throw ex; }

            return lstLog;
        }
    }
}
