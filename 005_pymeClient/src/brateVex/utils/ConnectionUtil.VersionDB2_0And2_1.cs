/*
 * Brings a MySQL database schema up to two successive versions, using the server, port, database
 * name, user and password held in EmpresaSingleton.Configuracion for nearly every helper call.
 * ExecuteVersionDB_2_0 makes the balanza date columns nullable and runs four table-creation
 * scripts from pymeClient.Recursos. It then drops the foreign keys and the Balanza index of
 * balanzaslog in one script, and after that reads each target table's column description and
 * passes it to the add-column and change-column calls for that table. ExecuteVersionDB_2_1 follows
 * the same describe-then-alter pattern for Item and cfds, then calls ActualizaMenus_1_6_9. In 2_0
 * a MySqlException ends the remaining steps and is discarded, while 2_1 lets any exception reach
 * its caller.
 */
using MySql.Data.MySqlClient;
using entities.orm.empresarial;
using pymeClient.utils;
using System.Collections.Generic;
using System;
using System.Text;

namespace brateVex.utils {
    public partial class ConnectionUtil {
        /// <summary>
        /// Runs every upgrade step for version 2.0 strictly in source order. The four CreateTable
        /// scripts come before the describe calls for metodoPagoDetalle and movimientocomprobante,
        /// so any table those scripts create already exists when its columns are listed further
        /// down. The foreign-key and index script also runs before BalanzasLog is described.
        /// Calling this twice sends the same requests again, so each helper's own handling of
        /// existing tables and columns decides what a repeat run does.
        /// </summary>
        public static void ExecuteVersionDB_2_0()
        {
            // A single try covers all the steps. When any call throws MySqlException, control
            // jumps to the empty catch, every later step is skipped, and nothing reports which
            // steps were applied. Other exception types are not caught here and pass to the
            // caller.
            try
            {
                //Ejecuta scripts necesarios para la generacion y modificacion de poliza
                ChangeFieldNotNullToNullInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "balanza",
                        "MinDatePoliza",
                        "datetime");
                ChangeFieldNotNullToNullInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "balanza",
                        "MaxDatePoliza",
                        "datetime");
                // Each CreateTable call receives the full script text from the pymeClient.Recursos
                // resources rather than a table name. Changing a table's layout therefore means
                // editing that resource, not this method.
                CreateTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        pymeClient.Recursos.scriptCreateTableMetodoPagoDetalle);
                CreateTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        pymeClient.Recursos.scriptCreateTablePolizasModelo);
                CreateTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        pymeClient.Recursos.scriptCreateTableMovimientosModelo);
                CreateTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        pymeClient.Recursos.scriptCreateTableMovimientoComprobante);
                // Accumulates one "ALTER TABLE balanzasLog DROP FOREIGN KEY" statement per
                // constraint name, so every drop can be sent in one ExecuteScript call.
                StringBuilder constraint_name_list = new StringBuilder();
                //Busca las relaciones del la tabla que se necesita crear el campo, si no existen devuelve lista vacia
                HashSet<string> relations = GetForeignKeyFromTable(EmpresaSingleton.GetConnectionStringMYSQL(),
                        EmpresaSingleton.Configuracion.NombreBD,
                        "BalanzasLog");
                // Index names of balanzaslog, read with the five separate connection values. The
                // foreign-key lookup above uses a connection string instead. Only one membership
                // test is made on this set.
                HashSet<string> indexes = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "balanzaslog");
                // The DROP INDEX clause is added only when an index named Balanza is in the set,
                // so the script never names an index that the lookup did not report. The test uses
                // the returned set's comparer, which is case-sensitive for a HashSet<string> built
                // with the default comparer.
                bool hasIndexBalanza = indexes.Contains("Balanza");
                // An empty relations set adds no statements and leaves the builder empty, so the
                // script then consists of the two FOREIGN_KEY_CHECKS settings and the optional
                // index drop.
                foreach (var constraint_name in relations)
                {
                    // Null names become empty, and each backtick is doubled so the name stays
                    // inside its backtick quoting. For example, a constraint named fk`a is emitted
                    // as `fk``a`, and one named fk1 as `fk1`.
                    constraint_name_list.Append(string.Format(" ALTER TABLE balanzasLog DROP FOREIGN KEY `{0}`; ", (constraint_name ?? "").Replace("`", "``")));
                }

                // Everything runs as one script, with foreign key checks turned off before the
                // drops and back on after them. Example: with relations {"fk1"} and the Balanza
                // index present, the text is SET FOREIGN_KEY_CHECKS = 0, DROP FOREIGN KEY `fk1`,
                // DROP INDEX Balanza, then SET FOREIGN_KEY_CHECKS = 1. If a drop fails partway,
                // the final SET is skipped only if ExecuteScript stops at the first error, which
                // its code here does not show.
                ExecuteScript(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        " SET FOREIGN_KEY_CHECKS = 0; "
                        + constraint_name_list.ToString()
                        + (hasIndexBalanza ? " ALTER TABLE balanzaslog DROP INDEX Balanza;" : " ")
                        + " SET FOREIGN_KEY_CHECKS = 1; "
                        );



                // The Catalogo column list is read once and the same list is given to both
                // CreateFieldInTable calls that follow. Each table further down repeats this
                // pattern: one description read, then every alteration for that table.
                List<ObjDescriptionTable> table_catalogo = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Catalogo");
                // Adds IsEnumEnabled as bit and TypeEnum as int to Catalogo, both checked against
                // the one description read above.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "Catalogo", "IsEnumEnabled", "bit", table_catalogo);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "Catalogo", "TypeEnum", "int", table_catalogo);
                // Cuenta receives a single new int column, TipoRubro, checked against its own
                // description list.
                List<ObjDescriptionTable> table_cuenta = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Cuenta");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Cuenta", "TipoRubro", "int", table_cuenta);


                // The Movimiento list is shared by four added columns and one type change. Because
                // it is read only once, it shows the table as it was before any of these five
                // calls.
                List<ObjDescriptionTable> table_movimiento = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Movimiento");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Movimiento", "UiddCFDI", "text", table_movimiento);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Movimiento", "Moneda", "varchar (255)", table_movimiento);
                // The type is passed as decimal(19,6), meaning 19 digits in total with 6 after the
                // point, so at most 13 digits before it. For example, 1234567890123.456789 fits,
                // but a value of 10^13 does not.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Movimiento", "TipoCambio", "decimal(19,6)", table_movimiento);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Movimiento", "NumeroCuenta", "text", table_movimiento);
                // Importe is changed to the same decimal (19,6) type as TipoCambio. The type
                // string carries padding spaces, and the fourth argument is an empty string, as in
                // every ChangeFieldInTable call in this file.
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "Movimiento", "Importe", " decimal (19,6) ", "", table_movimiento);


                // BalanzasLog is described after the script above, so the list reflects the table
                // once its foreign keys and the Balanza index have been dropped. Both bigint
                // columns added next are checked against this list.
                List<ObjDescriptionTable> table_balanzalog = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "BalanzasLog");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "BalanzasLog", "PolizaApertura", "bigint", table_balanzalog);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "BalanzasLog", "PolizaCierre", "bigint", table_balanzalog);

                // The four Balanza amount columns, SaldoInicial, SumatoriaCargos, SumatoriaAbonos
                // and SaldoFinal, all move to decimal (19,6). Keeping them on one type means sums
                // across them share 6 decimal places.
                List<ObjDescriptionTable> tableBalanza = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Balanza");
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Balanza", "SaldoInicial", " decimal (19,6) ", "", tableBalanza);
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Balanza", "SumatoriaCargos", " decimal (19,6) ", "", tableBalanza);
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Balanza", "SumatoriaAbonos", " decimal (19,6) ", "", tableBalanza);
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Balanza", "SaldoFinal", " decimal (19,6) ", "", tableBalanza);


                // Asiento gets its Total column changed to decimal (19,6) and a new PolizaModelo
                // column of type bigint. The same description list serves both calls.
                List<ObjDescriptionTable> table_asientos = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Asiento");
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "Asiento", "Total", " decimal (19,6) ", "", table_asientos);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "Asiento", "PolizaModelo", " bigint ", table_asientos);

                //Version polizas Modelo
                List<ObjDescriptionTable> table_metododepagodetalle = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "metodoPagoDetalle");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "metodoPagoDetalle", "Moneda", "varchar (255)", table_metododepagodetalle);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "metodoPagoDetalle", "TipoCambio", "decimal (19,6)", table_metododepagodetalle);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "metodoPagoDetalle", "IsComplete", "bit", table_metododepagodetalle);
                // movimientocomprobante is described once, and the list is passed to the six
                // CreateFieldInTable calls below. These add currency, exchange-rate, external
                // invoice, tax id, series, folio and completion columns.
                List<ObjDescriptionTable> table_movimientocomprobante = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "movimientocomprobante");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "movimientocomprobante", "Moneda", "varchar (255)", table_movimientocomprobante);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "movimientocomprobante", "TipoCambio", "decimal (19,6)", table_movimientocomprobante);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "movimientocomprobante", "NumFactExt", "varchar (255)", table_movimientocomprobante);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "movimientocomprobante", "TaxID", "varchar (255)", table_movimientocomprobante);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "movimientocomprobante", "CFD_CBB_Serie", "varchar (255)", table_movimientocomprobante);
                // Some type strings carry a trailing space, such as "int " here and "bit " below.
                // They are passed to the helper exactly as written.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "movimientocomprobante", "CFD_CBB_NumFolio", "int ", table_movimientocomprobante);

                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                    EmpresaSingleton.Configuracion.PuertoBD,
                    EmpresaSingleton.Configuracion.NombreBD,
                    EmpresaSingleton.Configuracion.UsuarioBD,
                    EmpresaSingleton.Configuracion.PasswordBD,
                    "movimientocomprobante", "IsComplete", "bit ", table_movimientocomprobante);

                // The three description columns of nom_empleadopercepciondeduccionaplicada,
                // DescripcionSat, DescripcionPatron and Descripcion, are changed to text, using
                // one shared description list.
                List<ObjDescriptionTable> tablePercepcionDeduccion = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "nom_empleadopercepciondeduccionaplicada");
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "nom_empleadopercepciondeduccionaplicada", "DescripcionSat", " text ", "", tablePercepcionDeduccion);
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "nom_empleadopercepciondeduccionaplicada", "DescripcionPatron", " text ", "", tablePercepcionDeduccion);
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                        EmpresaSingleton.Configuracion.PuertoBD,
                        EmpresaSingleton.Configuracion.NombreBD,
                        EmpresaSingleton.Configuracion.UsuarioBD,
                        EmpresaSingleton.Configuracion.PasswordBD,
                        "nom_empleadopercepciondeduccionaplicada", "Descripcion", " text ", "", tablePercepcionDeduccion);
            }
            catch (MySqlException)
            {
            }
        }

        /// <summary>
        /// Version 2.1 steps have no try block. An exception from any helper leaves the method at
        /// once, skipping the remaining alterations and the ActualizaMenus_1_6_9 call.
        /// </summary>
        public static void ExecuteVersionDB_2_1() {
            // The Item column list is read only to pass to the single ChangeFieldInTable call,
            // which sets Nombre to text.
            List<ObjDescriptionTable> columns = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD,
                  EmpresaSingleton.Configuracion.PuertoBD,
                  EmpresaSingleton.Configuracion.NombreBD,
                  EmpresaSingleton.Configuracion.UsuarioBD,
                  EmpresaSingleton.Configuracion.PasswordBD,
                  "Item");
            ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                                        EmpresaSingleton.Configuracion.PuertoBD,
                                        EmpresaSingleton.Configuracion.NombreBD,
                                        EmpresaSingleton.Configuracion.UsuarioBD,
                                        EmpresaSingleton.Configuracion.PasswordBD,
                                        "Item", "Nombre", " text ", "", columns);
            // The cfds description is read once and passed unchanged to all five
            // CreateFieldInTable calls that follow.
            List<ObjDescriptionTable> columnsCfds = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD,
                         EmpresaSingleton.Configuracion.PuertoBD,
                         EmpresaSingleton.Configuracion.NombreBD,
                         EmpresaSingleton.Configuracion.UsuarioBD,
                         EmpresaSingleton.Configuracion.PasswordBD,
                         "cfds");
            // SourceMd5 is added as varchar(255) and SourceRow as int. Both are checked against
            // the list read just above.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                                        EmpresaSingleton.Configuracion.PuertoBD,
                                        EmpresaSingleton.Configuracion.NombreBD,
                                        EmpresaSingleton.Configuracion.UsuarioBD,
                                        EmpresaSingleton.Configuracion.PasswordBD,
                                        "cfds", "SourceMd5", " varchar(255) ", columnsCfds);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                                        EmpresaSingleton.Configuracion.PuertoBD,
                                        EmpresaSingleton.Configuracion.NombreBD,
                                        EmpresaSingleton.Configuracion.UsuarioBD,
                                        EmpresaSingleton.Configuracion.PasswordBD,
                                        "cfds", "SourceRow", "int", columnsCfds);
            // VersionComplementoNomina and ClaveInternaTimbrado are each added as varchar (100),
            // and DescripcionInternaTimbrado follows as text.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                                        EmpresaSingleton.Configuracion.PuertoBD,
                                        EmpresaSingleton.Configuracion.NombreBD,
                                        EmpresaSingleton.Configuracion.UsuarioBD,
                                        EmpresaSingleton.Configuracion.PasswordBD,
                                        "cfds", "VersionComplementoNomina", "varchar (100)", columnsCfds);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                                        EmpresaSingleton.Configuracion.PuertoBD,
                                        EmpresaSingleton.Configuracion.NombreBD,
                                        EmpresaSingleton.Configuracion.UsuarioBD,
                                        EmpresaSingleton.Configuracion.PasswordBD,
                                        "cfds", "ClaveInternaTimbrado", "varchar (100)", columnsCfds);
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD,
                                        EmpresaSingleton.Configuracion.PuertoBD,
                                        EmpresaSingleton.Configuracion.NombreBD,
                                        EmpresaSingleton.Configuracion.UsuarioBD,
                                        EmpresaSingleton.Configuracion.PasswordBD,
                                        "cfds", "DescripcionInternaTimbrado", "text", columnsCfds);

            // The menu update runs last, and only when every schema call above has returned
            // without throwing.
            ActualizaMenus_1_6_9();
        }
    }
}
