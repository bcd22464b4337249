/*
 * Runs one-off database upgrade steps and rewrites the menu table that drives the application's
 * navigation. The ExecuteVersionDB methods make schema and menu changes for specific database
 * versions through helpers of the same partial class, each call receiving the server, port,
 * database, user and password from EmpresaSingleton.Configuracion. ConfiguraMenus reads
 * EmpresaSingleton.CurrentDistribucion and adjusts the menu rows for that distribution. It queues
 * SQL UPDATE statements in a StringBuilder, saves new menu records through MenuManagement, and
 * then runs the queued SQL as one batch on its own transaction. ActualizaMenus_1_6_9 follows the
 * same open, transact, commit or roll back pattern for a single statement.
 */
using entities.dao.essentials;
using entities.orm.empresarial;
using entities.orm.essentials;
using pymeClient.utils;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Management;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;



namespace brateVex.utils
{
    public partial class ConnectionUtil
    {
        /// <summary>
        /// Reads the column description of nom_percepciondeduccion first and passes it to
        /// ChangeFieldInTable, so that call gets the table's current layout together with the
        /// column name, the type text "text " and an empty string.
        /// </summary>
        public static void ExecuteVersionDB_2_5()
        {
            // The table name is passed here without backticks, while several calls in
            // ExecuteVersionDB_2_6 quote it; each helper gets the form used at that call site.
            List<ObjDescriptionTable> descripcionCampos = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "nom_percepciondeduccion");

            ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "nom_percepciondeduccion", "Descripcion", "text ", "",descripcionCampos);
         
        }
        /// <summary>
        /// The order of steps matters: the tables are created first, then index lists and column
        /// descriptions are read, and only then are indexes and columns added, so each Create call
        /// gets a snapshot taken after the table exists.
        /// </summary>
        public static void ExecuteVersionDB_2_6()
        {
            
            // Takes the table definitions from the tablasarchivo resource, so the SQL for
            // historicobitacoraarchivo and bitacoraarchivo is kept outside this method.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD,
                pymeClient.Recursos.tablasarchivo);
            // Reads the existing indexes once and passes the set to CreateIndex. IndexesFromTable
            // takes the plain table name, while CreateIndex takes the backtick-quoted one.
            HashSet<string> indexesBitacoraArchivo = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "historicobitacoraarchivo");
            // Adds a default index named BitacoraArchivoId on the BitacoraArchivoId column of
            // historicobitacoraarchivo. The index name and column name are the third-from-last and
            // first string arguments, which are the same here.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "BitacoraArchivoId", "`historicobitacoraarchivo`", "BitacoraArchivoId", TypeIndex.Default,indexesBitacoraArchivo);

            // Reuses the variable for the second table. The set is read once before both
            // CreateIndex calls below, so it holds neither of the two indexes they add.
            indexesBitacoraArchivo = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "bitacoraarchivo");
            // Index name and column are both IdOrdenCompra, checked against the bitacoraarchivo
            // index set read just above.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "IdOrdenCompra", "`bitacoraarchivo`", "IdOrdenCompra", TypeIndex.Default, indexesBitacoraArchivo);
            // Second index on bitacoraarchivo, over the Oc column, checked against the same index
            // set as the previous call.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Oc", "`bitacoraarchivo`", "Oc", TypeIndex.Default, indexesBitacoraArchivo);

            // The description list is read once and shared by both CreateFieldInTable calls below.
            // Because it is taken before either call, it does not contain NombreUsuarioRegistro
            // when the second call runs.
            List<ObjDescriptionTable> descripcionBitacoraArchivo = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "`historicobitacoraarchivo`");
            // Adds NombreUsuarioRegistro as varchar(255) to historicobitacoraarchivo, passing the
            // column list read above. The padding spaces around the type are part of the string
            // handed to the helper.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "historicobitacoraarchivo", "NombreUsuarioRegistro", " varchar(255) ", descripcionBitacoraArchivo);

            // Same pattern for NombreUsuarioActualizado, on the same table and with the same
            // pre-read description list.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "historicobitacoraarchivo", "NombreUsuarioActualizado", " varchar(255) ", descripcionBitacoraArchivo);

            //descripcion campos bitacoraarchivo
            List<ObjDescriptionTable> descripcionBitacoraarchivo = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "`bitacoraarchivo`");
            // Adds NombreUsuarioRegistroArchivo to bitacoraarchivo. It uses the separate
            // description list read for that table, not the one used for historicobitacoraarchivo.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "bitacoraarchivo", "NombreUsuarioRegistroArchivo", " varchar(255) ", descripcionBitacoraarchivo);

        }


        /// <summary>
        /// Changes menu rows one at a time through MenuManagement. Each ToSelect and ToUpdate call
        /// gets the connection string, and no transaction is visible here, so updates made before a
        /// failure stay in place when a later step throws.
        /// </summary>
        public static void ExecuteVersionDB_2_7()
        {
            // Any exception in these steps stops the remaining steps and goes to
            // HandleKernelException instead of reaching the caller.
            try
            {
                // A single MenuManagement instance serves every lookup and update below. The
                // connection string is passed to each call, not held by the instance.
                MenuManagement menuManagement = new MenuManagement();
                //cambiar forma del menu registrar empleado
                Menus menuRegistrarEmpleado = menuManagement.ToSelect(EmpresaSingleton.GetConnectionStringMYSQL(), "NominaKernel.formas.Nomina.RegistrarEmpleado,NominaKernel_empleados");
                // This lookup checks only for null. The three removals below also require IdMenu >
                // 0 before they write anything.
                if (menuRegistrarEmpleado != null)
                {
                    // Repoints the existing menu entry at the new form string and keeps its row,
                    // so any other data tied to that menu row keeps referring to the same entry.
                    menuRegistrarEmpleado.Forma = "NominaKernel.formas.Nomina12.EmpleadosN12,NominaKernel_empleados";
                    // Writes the modified record back through the same connection string used for
                    // the lookup.
                    menuManagement.ToUpdate(EmpresaSingleton.GetConnectionStringMYSQL(), menuRegistrarEmpleado);
                }

                //borrar menu de opciones de nomina
                Menus menuOpcionesNomina = menuManagement.ToSelect(EmpresaSingleton.GetConnectionStringMYSQL(), "NominaKernel.formas.Nomina.OpcionNomina_nomina");
                // Both conditions must hold: a null result or an IdMenu of zero or below skips the
                // update, so a missing menu is not an error.
                if (menuOpcionesNomina != null)
                    if (menuOpcionesNomina.IdMenu > 0)
                    {
                        // Marks the menu as deleted with the IsEliminado flag instead of removing
                        // the row.
                        menuOpcionesNomina.IsEliminado = true;
                        // Persists the deleted flag for the nomina options menu.
                        menuManagement.ToUpdate(EmpresaSingleton.GetConnectionStringMYSQL(), menuOpcionesNomina);
                    }

                // Same lookup and soft-delete pattern as above, for the ISR tariff-limits
                // catalogue form.
                Menus menu1 = menuManagement.ToSelect(EmpresaSingleton.GetConnectionStringMYSQL(), "NominaKernel.formas.Catalogos.FTarifasLimitesIsr,NominaKernel_ISR");
                // Skipped when the lookup returns null or an IdMenu of zero or below.
                if (menu1 != null)
                    if (menu1.IdMenu > 0)
                    {
                        // Soft-deletes this menu entry the same way as the previous one.
                        menu1.IsEliminado = true;
                        // Writes the flag back through ToUpdate.
                        menuManagement.ToUpdate(EmpresaSingleton.GetConnectionStringMYSQL(), menu1);
                    }

                // Last lookup and soft delete, for the employment-subsidy tariff catalogue form.
                Menus menu2 = menuManagement.ToSelect(EmpresaSingleton.GetConnectionStringMYSQL(), "NominaKernel.formas.Catalogos.FTarifasSubsidoEmpleo,NominaKernel_subsidio");
                // Same two-condition guard as the previous lookups.
                if (menu2 != null)
                    if (menu2.IdMenu > 0)
                    {
                        // Sets only IsEliminado. Unlike the SQL in ConfiguraMenus, it does not
                        // clear Activo.
                        menu2.IsEliminado = true;
                        // Writes the deleted flag back through ToUpdate.
                        menuManagement.ToUpdate(EmpresaSingleton.GetConnectionStringMYSQL(), menu2);
                    }
            }
            catch (Exception e)
            {
                // Hands the exception to the shared kernel handler. Nothing is rethrown, so
                // callers cannot tell whether the menu changes succeeded.
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(e);
            }
        }

        /// <summary>
        /// Adjusts the menu tree for the current distribution. Plain SQL is queued in queryString
        /// and sent at the end in one command on myTrans. The MenuManagement saves run immediately
        /// on their own, because they get only the connection string and not the transaction. A
        /// distribution without a case leaves the builder empty, so nothing is executed for it.
        /// </summary>
        public static void ConfiguraMenus()
        {
            // Declared before the try so the catch and finally blocks can reach them; both stay
            // null if the failure happens before they are assigned.
            MySql.Data.MySqlClient.MySqlTransaction myTrans = null;
            MySql.Data.MySqlClient.MySqlConnection myConnection = null;
            try
            {
                // Used only by the EGobierno and EMunicipio cases, for ToSaveIfNotExist calls.
                MenuManagement menuManagement = new MenuManagement();
                // Allow User Variables=True lets MySQL Connector/NET pass @IdPadre and @IdPosicion
                // in the EEmpresaContadores SQL to the server as session variables; without it the
                // connector treats them as command parameters and fails. The leading semicolon
                // separates the option even when the base string has no trailing one.
                myConnection = new MySql.Data.MySqlClient.MySqlConnection(EmpresaSingleton.GetConnectionStringMYSQL() + ";Allow User Variables=True;");
                myConnection.Open();
                // The transaction covers only the batched command run at the end of the method.
                myTrans = myConnection.BeginTransaction();


                // Several statements separated by semicolons are gathered here and sent as one
                // command.
                StringBuilder queryString = new StringBuilder();
                // Each case appends a different set of statements; the distributions handled below
                // are EEmpresaFacturacion, EEmpresaContadores, EGobierno and EMunicipio.
                switch (EmpresaSingleton.CurrentDistribucion)
                {
                    // Hides two whole submenus and some individual forms for the invoicing
                    // distribution.
                    case TypeDistribucion.EEmpresaFacturacion:
                        // Hides every menu whose parent is 102 or 103, setting both IsEliminado
                        // and Activo so the entries are flagged as deleted and as inactive.
                        queryString.Append(" UPDATE menu SET `IsEliminado` = 1, `Activo`=0 WHERE `SuperMenu` = 102 OR `SuperMenu` = 103; ");
                        // LIKE with leading and trailing % matches the text anywhere in Forma, so
                        // every form string containing one of the three names is hidden.
                        queryString.Append(" UPDATE menu SET `IsEliminado` = 1, `Activo`=0 WHERE `Forma` LIKE '%cobrosprogramados%' OR `Forma` LIKE '%tutores%' OR `Forma` LIKE '%configuracionDelEjercicio%'; ");
                        break;

                    // Moves the accounting screens into one ordered block. Each WHERE matches both
                    // an older form name and the new one, so running this again matches the
                    // rewritten rows and sets the same values, instead of finding nothing.
                    case TypeDistribucion.EEmpresaContadores:
                        // SET with a subquery stores NULL when no row is named CONFIGURACIÓN;
                        // MySQL raises an error if more than one row matches.
                        String queryString3 = " SET @IdPadre = (SELECT IdMenu FROM menu WHERE Nombre = 'CONFIGURACIÓN');";
                        // Holds the Posicion of the Herramientas menu, so the configuration entry
                        // below can be placed right after it.
                        queryString3 += "SET @IdPosicion = (SELECT Posicion FROM menu WHERE Nombre = 'Herramientas');";
                        // Example: if Herramientas has Posicion 4, this entry gets Posicion 5
                        // under the CONFIGURACIÓN menu. If @IdPosicion is NULL, NULL + 1 is also
                        // NULL.
                        queryString3 += " UPDATE menu SET Forma ='NominaKernel.formas.Contabilidad.FConfiguracionContabilidad,NominaKernel_configuracionDelEjercicio', IsEliminado = 0, Activo = 1, SuperMenu = @IdPadre, Posicion = @IdPosicion+1 WHERE Forma LIKE '%ConfContabilidad%' OR Forma LIKE '%FConfiguracionContabilidad%';";

                        // From here, positions 1 to 7 are fixed numbers, so the listed accounting
                        // screens take a set order within their parent.
                        queryString3 += " UPDATE menu SET Forma ='NominaKernel.formas.Contabilidad.FMuestraCatalogo,NominaKernel_catalogoCuentas', IsEliminado = 0, Activo = 1, Posicion = 1 WHERE Forma LIKE '%RegistrarCuentas%' OR Forma LIKE '%FMuestraCatalogo%';";

                        // Matches on RegistrarPolizas, which also appears in the new form string,
                        // so the statement finds the same row on later runs.
                        queryString3 += " UPDATE menu SET Forma ='pymeClient.forms.empresarial.contabilidad.RegistrarPolizas,NominaKernel_crearPoliza', IsEliminado = 0, Activo = 1, Posicion = 2 WHERE Forma LIKE '%RegistrarPolizas%';";

                        // Same approach for EditarPolizas, at position 3.
                        queryString3 += " UPDATE menu SET Forma ='pymeClient.forms.empresarial.contabilidad.EditarPolizas,NominaKernel_editarPoliza', IsEliminado = 0, Activo = 1, Posicion = 3 WHERE Forma LIKE '%EditarPolizas%';";

                        // Turns the old ImportarClientesCuenta entry into Diario General and
                        // renames it. The second LIKE keeps matching the row after the rename.
                        queryString3 += " UPDATE menu SET Forma ='pymeClient.forms.empresarial.contabilidad.DiarioGeneral,NominaKernel_diarioGeneral', " +
                            " IsEliminado = 0, Activo = 1, Posicion = 4, Nombre = 'Diario General' WHERE Forma LIKE '%ImportarClientesCuenta%' OR Forma LIKE '%DiarioGeneral%';";

                        // Rewrites VerBalanza entries to MostrarBalanza at position 5; later runs
                        // match on MostrarBalanza.
                        queryString3 += " UPDATE menu SET Forma ='NominaKernel.formas.Contabilidad.MostrarBalanza,NominaKernel_balanzaComprobacion', IsEliminado = 0, Activo = 1, Posicion = 5 WHERE Forma LIKE '%VerBalanza%' OR Forma LIKE '%MostrarBalanza%';";

                        // Only BalanceGeneral is matched; the statement sets the form, the
                        // position and the display name.
                        queryString3 += " UPDATE menu SET Forma ='NominaKernel.formas.Contabilidad.BalanceGeneral,NominaKernel_balanceGeneral', " +
                            " IsEliminado = 0, Activo = 1, Posicion = 6, Nombre = 'Balance General' WHERE Forma LIKE '%BalanceGeneral%';";

                        // Reuses the old VerPolizas entry for Estado de Resultados; later runs
                        // match on EstadoResultados.
                        queryString3 += " UPDATE menu SET Forma ='NominaKernel.formas.Contabilidad.EstadoResultados,NominaKernel_estadoDeResultados', " +
                            " IsEliminado = 0, Activo = 1, Posicion = 7, Nombre = 'Estado de Resultados' WHERE Forma LIKE '%VerPolizas%' OR Forma LIKE '%EstadoResultados%';";

                        // These two import entries are hidden rather than reused.
                        queryString3 += " UPDATE menu SET IsEliminado = 1, Activo = 0 WHERE Forma LIKE '%ImportarComprasCuenta%';";
                        queryString3 += " UPDATE menu SET IsEliminado = 1, Activo = 0 WHERE Forma LIKE '%ImportarRemisionesCuenta%';";

                        // The whole accounting block goes into the batch as one appended string.
                        queryString.Append(queryString3);
                        break;
                    // For the government distribution, hides the 500–599 block and adds
                    // commission, purchase-order, payment, budget and mass-CFDI menus.
                    case TypeDistribucion.EGobierno:
                        // BETWEEN includes both ends, so IdMenu 500 and 599 are hidden along with
                        // everything between them.
                        queryString.Append(" UPDATE menu SET `IsEliminado` = 1, `Activo`=0 WHERE IdMenu between 500 and 599 ; ");

                        // Each record is built with a fixed IdMenu. Url holds the numeric value of
                        // the current distribution enum, formatted as text, and the parent is
                        // given as a Menus object that carries only IdMenu 104.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 606,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Tabulador",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 104 },
                            Forma = "pymeClientPerformance.forms.Comisiones.VerCatalogoConceptos_tabulador",
                            Posicion = 7
                        });
                        // Next entry under parent 104, at position 8, right after the tabulator.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 607,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Registrar Comision",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 104 },
                            Forma = "pymeClientPerformance.forms.Comisiones.RegistrarComision_registrarComisiones",
                            Posicion = 8
                        });
                        // Position 9 under parent 104.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 608,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Comisiones",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 104 },
                            Forma = "pymeClientPerformance.forms.Comisiones.VerComisiones_comisiones",
                            Posicion = 9
                        });

                        // Position 10 under parent 104, for purchase orders.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 609,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Ordenes de Compra",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 104 },
                            Forma = "pymeClientPerformance.forms.OrdenesCompra.OrdenesDeCompra_ordenCompra",
                            Posicion = 10
                        });

                        // Menu 610 carries in Descripcion an XML list of special window options:
                        // editing, importing, dispersing, deleting and mass-deleting payments,
                        // each with Enabled set to 1.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 610,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Pagos a Ordenes de Compra",
                            Descripcion = "<?xml version=\"1.0\" encoding=\"utf - 8\"?> " +
                              "<OpcionesVentana xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"> " +
                              "<OpcionesEspeciales> " +
                              "<Opcion> " +
                              "<Nombre>Editar pagos</Nombre> " +
                              "<Descripcion>Permite editar pagos</Descripcion> " +
                              "<Componente>PermiteEditarPagos</Componente> " +
                              "<Enabled>1</Enabled> " +
                              "<Propiedad></Propiedad> " +
                              "<VPropiedad></VPropiedad> " +
                              "</Opcion> " +
                              "<Opcion> " +
                                "<Nombre>Importar pagos</Nombre> " +
                                "<Descripcion>Permite importar pagos desde archivo csv</Descripcion> " +
                                "<Componente>PermiteImportarPagos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "<Opcion> " +
                                "<Nombre>Dispersar pagos</Nombre> " +
                                "<Descripcion>Permite dispersar pagos</Descripcion> " +
                                "<Componente>PermiteDispersarPagos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "<Opcion> " +
                                "<Nombre>Eliminar pagos</Nombre> " +
                                "<Descripcion>Permite eliminar pagos</Descripcion> " +
                                "<Componente>PermiteEliminarPagos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "<Opcion> " +
                                "<Nombre>Eliminar pagos masivos</Nombre> " +
                                "<Descripcion>Permiteeliminar pagos de manera masiva</Descripcion> " +
                                "<Componente>PermiteEliminarPagosMasivos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "</OpcionesEspeciales> " +
                                "</OpcionesVentana>",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 104 },
                            Forma = "pymeClientPerformance.forms.OrdenesCompra.PagosOrdenCompra_pagoOrdenCompra",
                            Posicion = 11
                        });

                        // Position 12 under parent 104.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 611,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Ordenes de pago",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 104 },
                            Forma = "pymeClientPerformance.forms.OrdenesCompra.ROrdenesPago_ordenesPago",
                            Posicion = 12
                        });

                        // Queued, not run yet: it executes after every ToSaveIfNotExist call in
                        // this case, so by then menu 610 has already been saved if it was missing.
                        // It writes the same option XML onto menu 610 in both menu and
                        // perfiltienemenus, the latter only for the row with Perfil 1 and Menu
                        // 610, so an existing row also gets the current options. The XML contains
                        // double quotes but no single quotes, so it fits inside the single-quoted
                        // SQL literal.
                        queryString.Append(" UPDATE menu SET `Descripcion` = '<?xml version=\"1.0\" encoding=\"utf - 8\"?> " +
                                "<OpcionesVentana xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"> " +
                                "<OpcionesEspeciales> " +
                                "<Opcion> " +
                                "<Nombre>Editar pagos</Nombre> " +
                                "<Descripcion>Permite editar pagos</Descripcion> " +
                                "<Componente>PermiteEditarPagos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "<Opcion> " +
                                "<Nombre>Importar pagos</Nombre> " +
                                "<Descripcion>Permite importar pagos desde archivo csv</Descripcion> " +
                                "<Componente>PermiteImportarPagos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "<Opcion> " +
                                "<Nombre>Dispersar pagos</Nombre> " +
                                "<Descripcion>Permite dispersar pagos</Descripcion> " +
                                "<Componente>PermiteDispersarPagos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "<Opcion> " +
                                "<Nombre>Eliminar pagos</Nombre> " +
                                "<Descripcion>Permite eliminar pagos</Descripcion> " +
                                "<Componente>PermiteEliminarPagos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "<Opcion> " +
                                "<Nombre>Eliminar pagos masivos</Nombre> " +
                                "<Descripcion>Permiteeliminar pagos de manera masiva</Descripcion> " +
                                "<Componente>PermiteEliminarPagosMasivos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "</OpcionesEspeciales> " +
                                "</OpcionesVentana>' WHERE IdMenu = 610; " +
                                "UPDATE perfiltienemenus SET `Descripcion` = '<?xml version=\"1.0\" encoding=\"utf - 8\"?> " +
                                "<OpcionesVentana xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"> " +
                                "<OpcionesEspeciales> " +
                                "<Opcion> " +
                                "<Nombre>Editar pagos</Nombre> " +
                                "<Descripcion>Permite editar pagos</Descripcion> " +
                                "<Componente>PermiteEditarPagos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "<Opcion> " +
                                "<Nombre>Importar pagos</Nombre> " +
                                "<Descripcion>Permite importar pagos desde archivo csv</Descripcion> " +
                                "<Componente>PermiteImportarPagos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "<Opcion> " +
                                "<Nombre>Dispersar pagos</Nombre> " +
                                "<Descripcion>Permite dispersar pagos</Descripcion> " +
                                "<Componente>PermiteDispersarPagos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "<Opcion> " +
                                "<Nombre>Eliminar pagos</Nombre> " +
                                "<Descripcion>Permite eliminar pagos</Descripcion> " +
                                "<Componente>PermiteEliminarPagos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "<Opcion> " +
                                "<Nombre>Eliminar pagos masivos</Nombre> " +
                                "<Descripcion>Permiteeliminar pagos de manera masiva</Descripcion> " +
                                "<Componente>PermiteEliminarPagosMasivos</Componente> " +
                                "<Enabled>1</Enabled> " +
                                "<Propiedad></Propiedad> " +
                                "<VPropiedad></VPropiedad> " +
                                "</Opcion> " +
                                "</OpcionesEspeciales> " +
                                "</OpcionesVentana>' WHERE Perfil = 1 AND Menu = 610; ");

                        // Position 13 under parent 104, for the OC file form.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 613,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Prestamo de OC",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 104 },
                            Forma = "pymeClientPerformance.forms.OrdenesCompra.OcArchivo_archivo",
                            Posicion = 13
                        });
                        // Goes under parent 105; the same record is saved in the EMunicipio case.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 711,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Descargar Masiva",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 105 },
                            Forma = "pymeClientPerformance.forms.empresarial.facturacion.FDownloadCFDI_descargaMasiva",
                            Posicion = 2
                        });
                        
                        // Top-level entry: SuperMenu is null and Forma is empty, so it serves as a
                        // parent, and it is saved with Activo set to false. It is saved before
                        // entries 800–805, which name 106 as their parent.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 106,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "PRESUPUESTOS",
                            Descripcion = "",
                            Activo = false,
                            IsEliminado = false,
                            SuperMenu = null,
                            Forma = "",
                            Posicion = 7
                        });
                        // First of six budget entries, 800 to 805, at positions 1 to 6 under menu
                        // 106.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 800,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Movimientos Presupuestales",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 106 },
                            Forma = "pymeClientPerformance.forms.OrdenesCompra.VMovimientosPresupuestales_movimientosPresupuestales",
                            Posicion = 1
                        });
                        // Forma uses the "type,assembly_suffix" shape seen elsewhere in this
                        // method.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 801,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Carga de presupuesto",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 106 },
                            Forma = "PresupuestoALDEFEN.forms.CargaInicialDePresupuesto,PresupuestoALDEFEN_Presupuesto",
                            Posicion = 2
                        });
                        // Position 3 under menu 106.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 802,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Afectaciones Presupuestales",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 106 },
                            Forma = "PresupuestoALDEFEN.forms.MovimientosOc,PresupuestoALDEFEN_AfectacionPresupuestal",
                            Posicion = 3
                        });
                        // Position 4 under menu 106.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 803,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Transferencias Presupuestales",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 106 },
                            Forma = "PresupuestoALDEFEN.forms.TranferenciasPresupuestales,PresupuestoALDEFEN_TransferenciasPresupuestales",
                            Posicion = 4
                        });
                        // Position 5 under menu 106.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 804,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Recalendarizaciones Presupuestales",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 106 },
                            Forma = "PresupuestoALDEFEN.forms.RecalendarizacionesPresupuestales,PresupuestoALDEFEN_RecalendarizacionesPresupuestales",
                            Posicion = 5
                        });
                        // Last budget entry, at position 6.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 805,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Ampliaciones y Reducciones Presupuestales",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 106 },
                            Forma = "PresupuestoALDEFEN.forms.AmpliacionesReduccionesPresupuestales,PresupuestoALDEFEN_AmpliacionesReduccionesPresupuestales",
                            Posicion = 6
                        });
                        // Saved under parent 104 with Posicion 0.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 612,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Nómina Masiva",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 104 },
                            Forma = "pymeClientPerformance.forms.BatchCfdi.FBatchCfdi_timbradoMasivo",
                            Posicion = 0
                        });

                        // The government case queues two SQL appends: the 500–599 hide and the 610
                        // option update.
                        break;
                    // Municipalities get the same 500–599 hide and only the mass-download menu
                    // 711.
                    case TypeDistribucion.EMunicipio:
                        // Same statement as in the government case.
                        queryString.Append(" UPDATE menu SET `IsEliminado` = 1, `Activo`=0 WHERE IdMenu between 500 and 599 ; ");
                        // Identical record to the one saved for EGobierno, including parent 105
                        // and position 2.
                        menuManagement.ToSaveIfNotExist(EmpresaSingleton.GetConnectionStringMYSQL(), new Menus
                        {
                            IdMenu = 711,
                            Url = ((int)EmpresaSingleton.CurrentDistribucion).ToString(),
                            Nombre = "Descargar Masiva",
                            Descripcion = "",
                            Activo = true,
                            IsEliminado = false,
                            SuperMenu = new Menus { IdMenu = 105 },
                            Forma = "pymeClientPerformance.forms.empresarial.facturacion.FDownloadCFDI_descargaMasiva",
                            Posicion = 2
                        });
                        // Any distribution not covered by a case leaves queryString empty.
                        break;
                }
                // Skips the command when no case added SQL. The commit is inside this branch, so
                // it happens only when something ran.
                if (!string.IsNullOrEmpty(queryString.ToString()))
                {
                    // The command is bound to both the connection and myTrans; a command on a
                    // connection with an open transaction must be given that transaction.
                    MySql.Data.MySqlClient.MySqlCommand myCommand =
                            new MySql.Data.MySqlClient.MySqlCommand(queryString.ToString(), myConnection, myTrans);

                    // All queued statements run in this single call, in the order they were
                    // appended.
                    myCommand.ExecuteNonQuery();
                    // Makes every statement of the batch permanent together.
                    myTrans.Commit();
                }

            }
            catch (MySql.Data.MySqlClient.MySqlException)
            {
                // Rolls back only for MySqlException, and only if the transaction was started. Any
                // other exception type propagates to the caller after the finally block runs.
                if (myTrans != null)
                    myTrans.Rollback();
            }
            finally
            {
                // Closes the connection whether the method succeeded or threw; it is null only if
                // the constructor itself failed.
                if (myConnection != null)
                    myConnection.Close();
            }
        }

        /// <summary>
        /// Repoints the folio registration menu at a fixed form string inside a single transaction.
        /// </summary>
        public static void ActualizaMenus_1_6_9()
        {
            // Declared outside the try so the catch and finally blocks can use them.
            MySql.Data.MySqlClient.MySqlTransaction myTrans = null;
            MySql.Data.MySqlClient.MySqlConnection myConnection = null;
            // Only MySqlException is caught below; other exceptions propagate after the finally
            // block closes the connection.
            try
            {
                // Opens a connection with the same Allow User Variables option as ConfiguraMenus,
                // though this statement uses no @ variables.
                myConnection = new MySql.Data.MySqlClient.MySqlConnection(EmpresaSingleton.GetConnectionStringMYSQL() + ";Allow User Variables=True;");
                myConnection.Open();
                // The transaction wraps a single UPDATE, so the change is applied fully or not at
                // all.
                myTrans = myConnection.BeginTransaction();



                // The pattern %RegistrarFolio% also matches the new value RegistrarFolios_folios,
                // so a second run rewrites the same rows to the same value. Every row whose Forma
                // contains that text is changed, not just one.
                string queryString = "UPDATE menu SET Forma ='NominaKernel.formas.Facturacion.RegistrarFolios_folios' WHERE Forma LIKE '%RegistrarFolio%';";

                // The command is tied to the connection and the open transaction.
                MySql.Data.MySqlClient.MySqlCommand myCommand =
                        new MySql.Data.MySqlClient.MySqlCommand(queryString, myConnection, myTrans);

                // The number of affected rows is not checked; matching zero rows still commits.
                myCommand.ExecuteNonQuery();

                // The commit is reached only if the UPDATE did not throw.
                myTrans.Commit();
            }
            catch (MySql.Data.MySqlClient.MySqlException)
            {
                // myTrans is null when Open or BeginTransaction failed, so the null check guards
                // the rollback.
                if (myTrans != null)
                    myTrans.Rollback();
            }
            finally
            {
                // Runs on every path and closes the connection opened above.
                if (myConnection != null)
                    myConnection.Close();
            }
        }


    }


}
