/*
 * Schema upgrade steps for database versions 1.4 through 1.7. Each step is a static method on the
 * partial ConnectionUtil class that adds columns, changes a column's nullability, creates a table
 * or runs menu scripts. Every call reads the server address, port, database name, user and
 * password from EmpresaSingleton.Configuracion, so those settings must be loaded before any step
 * runs. The usual pattern is to fetch a table's description with GetDescriptionTable and pass that
 * same list to each CreateFieldInTable call for that table. The menu script that runs depends on
 * EmpresaSingleton.CurrentDistribucion, and a failure in any call stops the rest of that step.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;
using entities.orm.empresarial;
using pymeClient;
using pymeClient.utils;
using System.Windows.Forms;

namespace brateVex.utils
{
    public partial class ConnectionUtil
    {
        
        #region Version 1_4

        /// <summary>
        /// Version 1.4 step: adds an IsIEDU bit column to both almacen and productovendido. It is
        /// private, so only code inside ConnectionUtil can run it.
        /// </summary>
        private static void ExecuteVersionDB_1_4()//v.1.4
        {
            // Any exception from the database calls is caught and rethrown, so a failure on
            // almacen skips productovendido entirely and reaches the caller.
            try
            {
                List<ObjDescriptionTable> list = new List<ObjDescriptionTable>();
                // The connection values are read fresh from EmpresaSingleton.Configuracion on each
                // call. Nothing here caches or checks them, so they must already point at the
                // database being upgraded.
                list = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "almacen");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "almacen", "IsIEDU", "bit", list);

                // The description is fetched again for productovendido. Reusing the almacen list
                // here would hand CreateFieldInTable the wrong table's columns.
                list = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "productovendido");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "productovendido", "IsIEDU", "bit", list);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Version 1_5
        
        /// <summary>
        /// Version 1.5 step: adds a bigint Posicion column to menu. Unlike the 1.4 step it is
        /// public, so code outside the class can invoke it directly.
        /// </summary>
        public static void ExecuteVersionDB_1_5()//v.1.5
        {
            try
            {
                List<ObjDescriptionTable> list = new List<ObjDescriptionTable>();
                // The menu description is read immediately before the only column call, so it
                // reflects the table as it stands when this step starts.
                list = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "menu");

                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "menu", "Posicion", "bigint", list);
                                       
            }
            catch(Exception ex)
            {
                // Rethrowing leaves the error for the caller to handle; nothing in this step
                // reports or logs it.
                throw ex;
            }
            
        }

        #endregion

        #region Version 1_6

        /// <summary>
        /// Version 1.6 step: first adds a text Descripcion column to perfiltienemenus, then runs
        /// the menu script that matches the current distribution. If the column call throws, no
        /// menu script runs.
        /// </summary>
        public static void ExecuteVersionDB_1_6()//v.1.6
        {
            try
            {
                List<ObjDescriptionTable> list = new List<ObjDescriptionTable>();
                list = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "perfiltienemenus");

                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "perfiltienemenus", "Descripcion", "text", list);

                // Each listed distribution maps to one script resource from Recursos, and a
                // distribution with no case, such as EEmpresaPyme, gets only the new column. For
                // example, with CurrentDistribucion set to EGobierno, Descripcion is added and
                // then Recursos.menusEGobiernoPlatform is executed.
                switch (EmpresaSingleton.CurrentDistribucion)
                {
                    case TypeDistribucion.EEduca:
                        // ExecuteScript gets the same five connection values as the column calls,
                        // plus the script resource chosen by this case.
                        ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.menusEEducacionPlatform);
                        break;
                    case TypeDistribucion.EGobierno:
                        ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.menusEGobiernoPlatform);
                        break;
                    case TypeDistribucion.Telvovia:
                        ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.menusTelvoviaPlatform);
                        break;
                    case TypeDistribucion.EFacturacion:
                        ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.menusEFacturacionPlatform);
                        break;
                    // EEmpresaFacturacion uses the Plus variant of the invoicing menu script, not
                    // the one EFacturacion uses.
                    case TypeDistribucion.EEmpresaFacturacion:
                        ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.menusEFacturacionPlusPlatform);
                        break;
                    // EEmpresaContadores loads the menusEFacturacionContadores script.
                    case TypeDistribucion.EEmpresaContadores:
                        ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.menusEFacturacionContadores);
                        break;
                    // EMunicipio uses the V2 government menu script rather than
                    // menusEGobiernoPlatform, which EGobierno uses.
                    case TypeDistribucion.EMunicipio:
                        ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.menusEGobiernoV2Platform);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion

        #region Version 1_6_9

        /// <summary>
        /// Version 1.6.9 step: adds UUID to facturaelectronica and six server-sync columns to
        /// Terminal, then updates menus through ActualizaMenus_1_6_9. It has no try/catch, but any
        /// exception still propagates to the caller and stops the remaining calls.
        /// </summary>
        protected static void ExecuteVersionDB_1_6_9()//v.1.6.9
        {
            List<ObjDescriptionTable> list = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "facturaElectronica");
            // UUID is added as varchar (255), using the list fetched on the line above.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "facturaelectronica", "UUID", "varchar (255)", list);

            // The Terminal description is read once and passed unchanged to all six
            // CreateFieldInTable calls below. Columns added by earlier calls in this run are
            // therefore not in the list that the later calls receive.
            list = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal");
            // TypeTerminal and PortServerSync are int. The server, database name, user and
            // password sync columns are varchar (255).
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal", "TypeTerminal", "int", list);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal", "ServerSync", "varchar (255)", list);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal", "DatabaseNameServerSync", "varchar (255)", list);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal", "UsserServerSync", "varchar (255)", list);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal", "PasswordServerSync", "varchar (255)", list);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal", "PortServerSync", "int", list);

            // Menu changes come last, only after every Terminal column call has returned. An
            // exception in any column call means the menus are not touched.
            ActualizaMenus_1_6_9();

        }

        #endregion

        #region Version 1_7

        /// <summary>
        /// Version 1.7 step, the largest here. It extends cuenta, Catalogo, movimiento and Asiento
        /// with new columns and alters IdSucursal on cuenta. It then creates a table from a script
        /// resource and, for every distribution except EEmpresaPyme, updates the accounting menu.
        /// </summary>
        protected static void ExecuteVersionDB_1_7()//v.1.7
        {
            try
            {
                List<ObjDescriptionTable> list = new List<ObjDescriptionTable>();
                // One cuenta description serves all thirteen CreateFieldInTable calls that follow;
                // it is not refreshed between them.
                list = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "Moneda", "varchar (255)", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "Tipo", "int", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "NumeroCuentaString", "varchar (255)", list);
                // DateRegister is added as datetime here and again on Catalogo below.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "DateRegister", "datetime", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "CodigoAgrupadorSat", "varchar (255)", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "CodigoLGCG", "varchar (255)", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "Catalogo", "bigint", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "CodigoAgrupador", "varchar (255)", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "CodigoContrapartida", "varchar (255)", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "IsCuentaBancaria", "bit", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "NumeroCuentaBancaria", "varchar (255)", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "Banco", "varchar (255)", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "ClaveSatBanco", "varchar (255)", list);
                // ChangeFieldNotNullToNullInTable takes no description list, only the table, the
                // column and its bigint type. It runs after every cuenta column addition has
                // returned.
                ChangeFieldNotNullToNullInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cuenta", "IdSucursal", "bigint");

                // The Catalogo description is fetched once and shared by the fifteen column calls
                // below. Those calls add varchar, text, datetime, bit, int and bigint columns.
                list = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "catalogo");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "Nombre", "varchar (255)", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "Descripcion", "text", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "DateRegister", "datetime", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "ExpresionRegular", "varchar (255)", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "Estructura", "varchar (255)", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "IsActivo", "bit", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "IsAlfanumerico", "bit", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "IsRigido", "bit", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "IsEliminado", "bit", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "IsCurrent", "bit", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "Tipo", "int", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "Separador", "varchar (255)", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "Sucursal", "bigint", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "MesEjercicio", "int", list);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Catalogo", "YearEjercicio", "int", list);

                // movimiento and Asiento each get a single column, so each fetch here serves
                // exactly one CreateFieldInTable call.
                list = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "movimiento");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "movimiento", "UiddCFDI", "varchar (255)", list);

                list = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Asiento");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Asiento", "IsPartidaPresupuestaria", "bit", list);

                // CreateTable receives a whole script from Recursos rather than a description
                // list. It runs only after all column changes above have succeeded, since any
                // earlier exception jumps straight to the catch.
                CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.scriptCreateTableConfiguracionCuenta);

                // Every distribution other than EEmpresaPyme gets ActualizaMenuContabilidad. For
                // EEmpresaPyme, the step ends after the table script.
                if (EmpresaSingleton.CurrentDistribucion != TypeDistribucion.EEmpresaPyme) ActualizaMenuContabilidad();
                
            }
            catch (Exception ex)
            {
                // Nothing in this method rolls back columns added before a failing call, so an
                // exception can leave the schema partly upgraded when it reaches the caller.
                throw ex;
            }

        }

        #endregion
        
    }
}
