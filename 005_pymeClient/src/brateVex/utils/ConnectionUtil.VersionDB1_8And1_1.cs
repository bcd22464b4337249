/*
 * Brings an existing database schema up to what two schema versions expect, by adding columns to
 * existing tables and then creating a new table from a stored script. Each version method repeats
 * one pattern: read a table's current column descriptions with GetDescriptionTable, pass that list
 * to CreateFieldInTable once for each column to add, then move to the next table and read again.
 * Every call builds its connection from the server, port, database name, user and password in
 * EmpresaSingleton.Configuracion, so those settings must be loaded before either method runs. The
 * steps run in sequence, and the first exception stops the method and goes back to its caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Windows;
using pymeClient;
using entities.orm.empresarial;
using pymeClient.utils;

using log4net;

namespace brateVex.utils
{
    public partial class ConnectionUtil
    {
        /// <summary>
        /// Applies the changes grouped under version 1.8. It adds one column to Item, a large set
        /// to controlactivo, one each to Resguardos and Galerias, and six to Terminal, then runs
        /// the table script Recursos.scriptTableAsignaciones. It is protected, so derived classes
        /// can call it as well. Nothing is returned; success shows only as the absence of an
        /// exception.
        /// </summary>
        protected static void ExecuteVersionDB_1_8()
        {
            // Holds the column descriptions of whichever table is being altered. Each
            // GetDescriptionTable call replaces it rather than adding to it, so at any moment it
            // describes one table only.
            List<ObjDescriptionTable> _ListFieldTable = new List<ObjDescriptionTable>();

            // The try covers every step, so the catch below receives failures from reads, column
            // additions and the table script alike.
            try
            {
                _ListFieldTable = new List<ObjDescriptionTable>();
                // Reads Item's columns before altering it. The next call gets this list together
                // with the table name, column name and type text, so the list must describe the
                // same table named in that call.
                _ListFieldTable = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Item");
                // The type is passed as literal SQL text, here "varchar (255)" with a space before
                // the parenthesis. The string reaches CreateFieldInTable exactly as written, so
                // any type added here must be spelled in a form the target server accepts.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Item", "Sku", "varchar (255)", _ListFieldTable);
                    
                // Re-reads the descriptions for controlactivo. Without this step, the calls that
                // follow would get Item's column list while altering a different table.
                _ListFieldTable = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo");
                // All controlactivo calls share the snapshot read once above, and it is not
                // refreshed between them. A column added by an earlier call in this group
                // therefore does not appear in the list given to later calls, so a name repeated
                // within the group would be checked against a list that lacks it.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "KeyEntidad", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "KeySucursal", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "UbicacionSucursal", "text", _ListFieldTable);
                // The Altitud and Longitud columns for the branch, department, office and update
                // positions are all declared bigint, which holds whole numbers only.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "AltitudSucursal", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "LongitudSucursal", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "Departamento", "text", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "KeyDepartamento", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "UbicacionDepartamento", "text", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "AltitudDepartamento", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "LongitudDepartamento", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "KeyOficina", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "UbicacionOficina", "text", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "AltitudOficina", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "LongitudOficina", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "DescripcionDetallada", "text", _ListFieldTable);
                // CuentaContable is a varchar (255) code column, unlike the unbounded text columns
                // used for descriptions and locations in this group.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "CuentaContable", "varchar (255)", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "DescripcionUpdate", "text", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "AltitudUpdate", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "LongitudUpdate", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "Terminal", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "IdControlActivoTerminal", "bigint", _ListFieldTable);
                // IsSync is a bit column, storing a 0 or 1 flag. It is followed by the two
                // datetime columns DateSyncServer and DateSyncTerminal.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "IsSync", "bit", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "DateSyncServer", "datetime", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "DateSyncTerminal", "datetime", _ListFieldTable);
                // UIDD is stored as varchar (255) text, not as a numeric key like the bigint Id
                // and Key columns around it.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "UIDD", "varchar (255)", _ListFieldTable);
                // decimal(19,6) allows 19 digits in total, 6 of them after the decimal point,
                // which leaves 13 before it. For example, 1234567890123.123456 fits, while
                // 10000000000000 (14 integer digits) does not. Cantidad, ValorUnitario,
                // NumeroMesesVidaUtil and limiteMenorDepreciacion all use this precision.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "Cantidad", "decimal(19,6)", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "ValorUnitario", "decimal(19,6)", _ListFieldTable);
                // IdActivoComposicion and IdActivoComposicionTerminal are bigint, like the other
                // Id and Key columns in this group.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "IdActivoComposicion", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "IdActivoComposicionTerminal", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "NumeroParte", "varchar (255)", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "Actividad", "text", _ListFieldTable);
                // TipoActivo and tipoDepreciacion are plain int columns. The meaning of the
                // numbers stored in them is set outside this code.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "TipoActivo", "int", _ListFieldTable);
                // FechaInicioUso and FechaFinUso are datetime, as are the two sync date columns
                // above.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "FechaInicioUso", "datetime", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "FechaFinUso", "datetime", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "NumeroMesesVidaUtil", "decimal(19,6)", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "limiteMenorDepreciacion", "decimal(19,6)", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "tipoDepreciacion", "int", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "IdUsuarioActualizo", "bigint", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "nombreUsuarioActualizo", "varchar (255)", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "IdTeminalActualizo", "bigint", _ListFieldTable);
                // Qr uses text with no declared length. Shorter names and codes in this group,
                // such as NumeroParte and DescripcionUnidadMedida, use varchar (255).
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "Qr", "text", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "IdUnidadMedida", "bigint", _ListFieldTable);
                // This is the last controlactivo column. The list is read again for the next table
                // straight after it.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "controlactivo", "DescripcionUnidadMedida", "varchar (255)", _ListFieldTable);

                // Fresh read for Resguardos, which gains one int column. The same read-then-add
                // pairing repeats for Galerias and Terminal below.
                _ListFieldTable = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Resguardos");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Resguardos", "TypeResponsable", "int", _ListFieldTable);

                // Galerias gets one int column, Tipo, checked against its own freshly read
                // description rather than against Resguardos' list.
                _ListFieldTable = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Galerias");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Galerias", "Tipo", "int", _ListFieldTable);

                // Terminal gets six columns checked against this one snapshot. TypeTerminal and
                // PortServerSync are int, and ServerSync, DatabaseNameServerSync, UsserServerSync
                // and PasswordServerSync are varchar (255).
                _ListFieldTable = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal", "TypeTerminal", "int", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal", "ServerSync", "varchar (255)", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal", "DatabaseNameServerSync", "varchar (255)", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal", "UsserServerSync", "varchar (255)", _ListFieldTable);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal", "PasswordServerSync", "varchar (255)", _ListFieldTable);
                // After this last column addition, the method creates a table from the script text
                // in Recursos.scriptTableAsignaciones. The script is reached only if every earlier
                // read and column addition finished without throwing.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Terminal", "PortServerSync", "int", _ListFieldTable);

                ///Creación de tablas
                CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.scriptTableAsignaciones);
            }
            catch (Exception ex)
            {
                // Passes the exception to the caller with its type and message unchanged. Because
                // it is rethrown as a variable, the stack trace it carries restarts here. Changes
                // already applied before the failure are not reversed in this method, so a later
                // run starts from a partly altered schema.
                throw ex;
            }
        }

        /// <summary>
        /// Applies the version 1.1 changes: two columns on cliente, then the table script
        /// Recursos.ScripTutorAlumno. It is private, so only ConnectionUtil's own members can run
        /// it. It follows the same read, add, create order as the 1.8 method.
        /// </summary>
        private static void ExecuteVersionDB_1_1()
        {
            // Same role as in the 1.8 method: it carries cliente's column snapshot to both
            // CreateFieldInTable calls.
            List<ObjDescriptionTable> _ListFieldTable = new List<ObjDescriptionTable>();

            // As in the 1.8 method, the try covers both column additions and the table script.
            try
            {
                _ListFieldTable = new List<ObjDescriptionTable>();
                // Both cliente additions use this one snapshot, taken before either column is
                // added.
                _ListFieldTable = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cliente");
                // NivelEducativo is bigint. Rvoe on the next line uses "varchar(255)" with no
                // space, unlike the 1.8 calls; each spelling is passed through exactly as given.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cliente", "NivelEducativo", "bigint", _ListFieldTable);
                // After Rvoe, the method runs the table script. That call is reached only if both
                // column additions succeed.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cliente", "Rvoe", "varchar(255)", _ListFieldTable);

                ///Creación de tablas
                CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.ScripTutorAlumno);
            }
            catch (Exception ex)
            {
                // Same rethrow as in the 1.8 method: the first failing step ends the method, its
                // exception reaches the caller, and earlier changes stay in place.
                throw ex;
            }
        }
    }
}
