/*
 * Central error handling for the desktop client. HandleException first logs every exception
 * through ReportInLog, which builds one pipe-delimited line with company, branch and user. It then
 * picks a message box or the detailed ErrorControl dialog from the exception's source and type.
 * VerificaContingenciasFacturasCfdi checks for folio contingencies and, when there is one, opens
 * the modal recovery form. That form is wired to the static recovery methods of
 * EempresaIntegrationNominaAdapter.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using MySql.Data.MySqlClient;
using System.Data.Common;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.forms.ErrorControl;
using eEmpresaPyME.utils.LoggingService;
using pymeClient.entities.orm.essentials;
using pymeClient.utils;
using System.Net.Sockets;
using eEmpresaPyME.utils.mysqldb;
using eEmpresaPyME.entities.dao.empresarial.facturacion;
using eEmpresaPyME.entities.XpoDB;
using pymeClient.Brokers.Rest.Cfdi;
using DRATELIN.Process;
using LandaNia.Utils;

namespace eEmpresaPyME.utils
{
    public static class ExceptionUtil
    {

        /// <summary>
        /// The method ends in one of three ways. With detallado true it opens ErrorControl
        /// directly. It treats any exception whose Source is "MySql.Data" as a connection error.
        /// Anything else is rethrown, so the catch blocks below can choose a message by its runtime
        /// type. The result is OK on every path except the NullReferenceException branch.
        /// </summary>
        public static DialogResult HandleException(this Exception excepcion, bool detallado = false)
        {
            DialogResult dialogResult = DialogResult.OK;
            // The detail text is built before the rethrow below, so it keeps the stack trace of
            // the original throw site.
            string err = "Descripción detallada:" + Environment.NewLine + Environment.NewLine;
            err += excepcion.Message + Environment.NewLine + Environment.NewLine;
            err += excepcion.StackTrace + Environment.NewLine + Environment.NewLine;

            // Logging runs before any dialog, so the error is recorded even if the user closes the
            // prompt without looking.
            ReportInLog(ELogLevel.ERROR, "000000", "DesdeNuevaLibreria", excepcion);
            if (detallado)
            {
                var error = new ErrorControl { Excep = excepcion, Error = err, Tipo = excepcion.GetType().ToString() };
                error.ShowDialog();
                return dialogResult;
            }
            else
            {
                if (excepcion.Source == "MySql.Data")
                {
                    if (MessageBox.Show("Ha sucedido un error de conexión hacia su origen de datos. Vuelva a intentarlo cuando se restablezca la conexión ¿Desea ver los detalles?", "e-Empresa",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        var error = new ErrorControl { Excep = excepcion, Error = err, Tipo = excepcion.GetType().ToString() };
                        error.ShowDialog();
                    }
                    return dialogResult;
                }
                else
                {
                    try
                    {

                        // Rethrowing dispatches on the exception's actual type. Types that no
                        // catch names fall to the bare catch at the end.
                        throw excepcion;
                    }
                    catch (TimeoutException ex)
                    {
                        var error = new ErrorControl();

                        error.Excep = excepcion;
                        error.Error = err;
                        error.Tipo = excepcion.GetType().ToString();
                        error.ShowDialog();
                    }
                    catch (MySqlException ex)
                    {
                        if (MessageBox.Show("Ha sucedido un error de conexión hacia su origen de datos. Vuelva a intentarlo cuando se restablezca la conexión ¿Desea ver los detalles?", "e-Empresa",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var error = new ErrorControl { Excep = ex, Error = err, Tipo = ex.GetType().ToString() };
                            error.ShowDialog();
                        }
                        return dialogResult;
                    }
                    catch (ArgumentOutOfRangeException ex)
                    {
                        if (MessageBox.Show("Ha sucedido un error de conexión hacia su origen de datos. Vuelva a intentarlo cuando se restablezca la conexión ¿Desea ver los detalles?", "e-Empresa",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var error = new ErrorControl { Excep = ex, Error = err, Tipo = ex.GetType().ToString() };
                            error.ShowDialog();
                        }
                        return dialogResult;
                    }
                    catch (COMException ex)
                    {
                        if (MessageBox.Show("Ha sucedido un error de conexión hacia su origen de datos. Vuelva a intentarlo cuando se restablezca la conexión ¿Desea ver los detalles?", "e-Empresa",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var error = new ErrorControl { Excep = ex, Error = err, Tipo = ex.GetType().ToString() };
                            error.ShowDialog();
                        }
                        return dialogResult;
                    }
                    catch (SqlExecutionErrorException ex)
                    {
                        if (MessageBox.Show("Ha sucedido un error de conexión hacia su origen de datos. Vuelva a intentarlo cuando se restablezca la conexión ¿Desea ver los detalles?", "e-Empresa",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var error = new ErrorControl { Excep = ex, Error = err, Tipo = ex.GetType().ToString() };
                            error.ShowDialog();
                        }
                        return dialogResult;
                    }
                    catch (SocketException ex)
                    {
                        if (MessageBox.Show("Ha sucedido un error de conexión hacia su origen de datos. Vuelva a intentarlo cuando se restablezca la conexión ¿Desea ver los detalles?", "e-Empresa",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var error = new ErrorControl { Excep = ex, Error = err, Tipo = ex.GetType().ToString() };
                            error.ShowDialog();
                        }
                        return dialogResult;
                    }
                    catch (LockingException ex)
                    {
                        if (MessageBox.Show("La información que esta tratando de modificar ha sido usada por otro módulo, intente nuevamente. Si el error persiste cierre este módulo y vuelva abrirlo." + Environment.NewLine + "¿Desea ver los detalles?", "Notificación",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var error = new ErrorControl { Excep = ex, Error = err, Tipo = ex.GetType().ToString() };
                            error.ShowDialog();
                        }
                        return dialogResult;
                    }
                    catch (NullReferenceException nrex)
                    {
                        if (MessageBox.Show("No se pudo establecer conexión con la base de datos. (Referecia no establecida como instancia.)" + Environment.NewLine + "¿Desea ver los detalles?", "e-Empresa",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            string nrerr = "Descripción detallada:" + Environment.NewLine + Environment.NewLine;
                            nrerr += nrex.Message + Environment.NewLine + Environment.NewLine;
                            nrerr += nrex.StackTrace + Environment.NewLine + Environment.NewLine;
                            var error = new ErrorControl { Excep = nrex, Error = nrerr, Tipo = excepcion.GetType().ToString() };
                            error.ShowDialog();

                            return DialogResult.Yes;
                        }

                        return DialogResult.No;
                    }
                    catch (UnableToOpenDatabaseException ex)
                    {
                        if (MessageBox.Show("Ha sucedido un error de conexión hacia su origen de datos. Vuelva a intentarlo cuando se restablezca la conexión ¿Desea ver los detalles?", "e-Empresa",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var error = new ErrorControl { Excep = ex, Error = err, Tipo = ex.GetType().ToString() };
                            error.ShowDialog();
                        }
                        return dialogResult;
                    }
                    catch
                    {
                        var error = new ErrorControl { Excep = excepcion, Error = err, Tipo = excepcion.GetType().ToString() };
                        error.ShowDialog();
                    }
                    return dialogResult;
                }
            }
        }

        /// <summary>
        /// Builds one record with fields led by '|'. The fields run in this order: company RFC,
        /// company name, branch id, branch name, login, codigo, mensaje, exception message and
        /// stack trace. Missing context is filled with empty fields, or with "0" and "No Sucursal"
        /// for the branch.
        /// </summary>
        public static void ReportInLog(ELogLevel logLevel,
                        string codigo, string mensaje, Exception excepcionReport)
        {
            var recepcionReport = new StringBuilder();

            if (EmpresaSingleton.Configuracion != null)
            {
                recepcionReport.Append("|" + EmpresaSingleton.Configuracion.RfcEmpresa);
                recepcionReport.Append("|" + EmpresaSingleton.Configuracion.NombreRazonSocial);
            }
            else
            {
                recepcionReport.Append("|" + string.Empty);
                recepcionReport.Append("|" + string.Empty);
                recepcionReport.Append("|" + string.Empty);
            }

            if (EmpresaSingleton.SucursalActiva != null)
            {
                recepcionReport.Append("|" + EmpresaSingleton.SucursalActiva.IdSucursal.ToString());
                recepcionReport.Append("|" + EmpresaSingleton.SucursalActiva.Nombre);
            }
            else
            {
                recepcionReport.Append("|0");
                recepcionReport.Append("|No Sucursal");
            }

            if (EmpresaSingleton.UsuarioXpoLogueado != null)
                recepcionReport.Append("|" + EmpresaSingleton.UsuarioXpoLogueado.Login);
            else
                recepcionReport.Append("|" + string.Empty);

            recepcionReport.Append("|" + codigo);
            recepcionReport.Append("|" + mensaje);

            if (excepcionReport != null)
            {
                // Carriage returns and line feeds are replaced so a multi-line message or stack
                // trace stays on a single log line.
                recepcionReport.Append("|" + excepcionReport.Message.Replace("\n", ".").Replace("\r", "-"));
                recepcionReport.Append("|" + excepcionReport.StackTrace.Replace("\n", ".").Replace("\r", "-"));
            }
            else
            {
                recepcionReport.Append("|" + string.Empty);
                recepcionReport.Append("|" + string.Empty);
            }

            LoggingService.CLogger.WriteLog(logLevel, "eEmpresaPyME", recepcionReport.ToString());
        }

        /// <summary>
        /// VerificaFolios returns rows only when there is a folio contingency. In that case the
        /// method blocks on the modal recovery form and returns true. A null or empty table returns
        /// false without showing anything.
        /// </summary>
        public static bool VerificaContingenciasFacturasCfdi() {
            System.Data.DataTable dt = FeCfdiManagementXpo.VerificaFolios();
            if(dt != null && dt.Rows.Count > 0) {
                // hay una contingencia de folios
                byte[] imagenBytes = QueryMysql.GetImgenEmpresaBytes();
                // The two adapter methods are passed as delegates. The form calls them to free a
                // folio or to save recovered XML.
                FCfdiRecovery cfdiRecovery = new FCfdiRecovery(EmpresaSingleton.Configuracion.RfcEmpresa,
                    imagenBytes,
                    dt,
                    new FCfdiRecovery.delegateDesbloqueaFolioInterno(EempresaIntegrationNominaAdapter.RecuperaFolioInterno),
                    new FCfdiRecovery.delegateGuardaCfdi(EempresaIntegrationNominaAdapter.GuardarFacturaRecuperada));
                cfdiRecovery.ShowDialog();
                return true;
            }

            return false;
        }
    }
}
