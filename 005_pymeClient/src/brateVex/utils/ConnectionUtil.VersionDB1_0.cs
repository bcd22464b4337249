/*
 * Upgrades a MySQL database to schema 1.0 by making a long, fixed sequence of DDL calls through
 * ConnectionUtil's helpers. Every call receives the same five Configuracion values (IpServidorBD,
 * PuertoBD, NombreBD, UsuarioBD, PasswordBD), read again from EmpresaSingleton at each call rather
 * than held in locals. Table work follows one pattern: read the table's column description into
 * ListAttrs, then pass the table name, column name, SQL type text and that list to
 * CreateFieldInTable, or an old and a new type to ChangeFieldInTable. The tables are handled in
 * this order: tipopago, comprobante, cortedeldia, importacionescuenta, productovendido, compra,
 * entrega, empresa, facturaelectronica, remision, folio, cfds.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using pymeClient;
using pymeClient.entities;
using pymeClient.entities.orm.empresarial;
using entities.orm.empresarial;
using pymeClient.utils;

namespace brateVex.utils
{
    public partial class ConnectionUtil
    {
        /// <summary>
        /// Brings an existing database up to schema 1.0 in a fixed order: triggers, then new
        /// tables, then per-table column additions and type changes. Every step reads the
        /// connection settings from EmpresaSingleton.Configuracion, so those must be loaded before
        /// this runs. Any exception from a step is rethrown, so the steps after a failing one are
        /// not run and the ones before it stay applied.
        /// </summary>
        private static void ExecuteVersionDB_1_0() {
            // ListAttrs is the only variable that carries a column snapshot. Every table region
            // overwrites it before passing it on, so each call gets the list read for its own
            // table name, as long as every region reads its description before adding columns.
            List<ObjDescriptionTable> ListAttrs = new List<ObjDescriptionTable>();

            // One try covers everything from the trigger step to the last cfds column. Any step
            // added anywhere in the sequence is covered by the same rethrow and needs no handler
            // of its own.
            try {
                // Triggers are created before any table in this version is created or altered.
                CreateTrigger(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD);
                // Four tables are created from a single multi-statement string, each with CREATE
                // TABLE IF NOT EXISTS. Running it again leaves existing tables and their data
                // untouched, but it also leaves an older definition of any of these tables as it
                // is. Later column additions are the only way such a table gets new columns.
                CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "CREATE TABLE IF NOT EXISTS `cobroalmacenes` (`IdCobroAlmacen` bigint(20) NOT NULL AUTO_INCREMENT, `IdCobro` bigint(20) DEFAULT NULL, `IdAlmacen` bigint(20) DEFAULT NULL, `IsEliminado` bit(1) DEFAULT NULL, `Cantidad` double DEFAULT NULL, `PrecioUnitario` double DEFAULT NULL, `NombreItem` varchar(255) DEFAULT NULL, `CodigoItem` varchar(255) DEFAULT NULL, `UsuarioRegistro` bigint(20) DEFAULT NULL, `FechaRegistro` datetime DEFAULT NULL, `UsuarioUpdate` bigint(20) DEFAULT NULL, `LastUpdate` datetime DEFAULT NULL, PRIMARY KEY (`IdCobroAlmacen`)) ENGINE=InnoDB DEFAULT CHARSET=latin1; CREATE TABLE IF NOT EXISTS `cobrocomprobantes` (`IdCobroComprobante` bigint(20) NOT NULL AUTO_INCREMENT, `IdCobro` bigint(20) DEFAULT NULL, `ImporteUtilizado` double DEFAULT NULL, `IdComprobante` bigint(20) DEFAULT NULL, `TipoComprobante` varchar(255) DEFAULT NULL, `IsCancelado` bit(1) DEFAULT NULL, `IsEliminado` bit(1) DEFAULT NULL, `UsuarioRegistro` bigint(20) DEFAULT NULL, `FechaRegistro` datetime DEFAULT NULL, `UsuarioUpdate` bigint(20) DEFAULT NULL, `LastUpdate` datetime DEFAULT NULL, PRIMARY KEY (`IdCobroComprobante`)) ENGINE=InnoDB DEFAULT CHARSET=latin1; CREATE TABLE IF NOT EXISTS `cobroprogramado` (`IdCobro` bigint(20) NOT NULL AUTO_INCREMENT, `IdCliente` bigint(20) DEFAULT NULL, `FechaCobro` datetime DEFAULT NULL, `Tolerancia` int(11) DEFAULT NULL, `Periodicidad` double DEFAULT NULL, `IsPagado` bit(1) DEFAULT NULL, `TipoRecargo` int(11) DEFAULT NULL, `CantidadRecargo` double DEFAULT NULL, `IsEliminado` bit(1) DEFAULT NULL, `IsCancelado` bit(1) DEFAULT NULL, `LineaCaptura` varchar(255) DEFAULT NULL, `TipoCobro` int(11) DEFAULT NULL, `UsuarioRegistro` bigint(20) DEFAULT NULL, `FechaRegistro` datetime DEFAULT NULL, `LastUpdate` datetime DEFAULT NULL, `FechaPago` datetime DEFAULT NULL, `UsuarioUpdate` bigint(20) DEFAULT NULL, PRIMARY KEY (`IdCobro`)) ENGINE=InnoDB DEFAULT CHARSET=latin1; CREATE TABLE IF NOT EXISTS `saldofavor` (  `IdSaldoFavor` bigint(20) NOT NULL AUTO_INCREMENT, `IdComprobante` bigint(20) DEFAULT NULL, `SaldoInicial` double DEFAULT NULL, `IdCobro` bigint(20) DEFAULT NULL, `IsEliminado` bit(1) DEFAULT NULL, `IdCliente` bigint(20) DEFAULT NULL, `UsuarioRegistro` bigint(20) DEFAULT NULL, `FechaRegistro` datetime DEFAULT NULL, `UsuarioUpdate` bigint(20) DEFAULT NULL, `LastUpdate` datetime DEFAULT NULL, `IsCancelado` bit(1) DEFAULT NULL, `IsUtilizado` bit(1) DEFAULT NULL, `SaldoActual` double DEFAULT NULL, PRIMARY KEY (`IdSaldoFavor`)) ENGINE=InnoDB DEFAULT CHARSET=latin1;");
                // The table script comes from the application's resources, so its contents can
                // change without any change to this method.
                CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.ScriptCreateTableCFDS);
                // This second resource script runs after the inline four-table string and the CFDS
                // script, so whatever it contains finds those tables already present. Its text is
                // read from Recursos when the program runs, not written in this method.
                CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, Recursos.cobrosprogramados);
                // Each region starts the same way: reset ListAttrs, then read the description of
                // the table it is about to alter. Reusing the previous list without a fresh read
                // would pair one table's column names with another table's name.
                ListAttrs = new List<ObjDescriptionTable>();
                // The column list for a table is read once, before any column is added, and that
                // same snapshot is passed to every call below for this table. Columns added by
                // those calls are not in the snapshot.
                ListAttrs = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "tipopago");
                // Each call names one column and its SQL type and passes the snapshot read just
                // above, so the type text must be valid MySQL as written.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "tipopago", "IdTipoPago", "bigint", ListAttrs);
                // Nombre takes varchar(255), which in MySQL limits each value to 255 characters. A
                // longer name would need a wider type here.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "tipopago", "Nombre", "varchar(255)", ListAttrs);
                // Descripcion has the same name and varchar(255) type as the Descripcion column
                // added to cortedeldia further down. The two are separate columns on separate
                // tables.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "tipopago", "Descripcion", "varchar(255)", ListAttrs);
                // IsEliminado is bit(1), which holds only 0 or 1. The four tables in the inline
                // CREATE script use the same name and type for their own IsEliminado column.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "tipopago", "IsEliminado", "bit(1)", ListAttrs);
                // IsCredito is another bit(1) flag. A value read back from a bit(1) column is a
                // single bit, 0 or 1.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "tipopago", "IsCredito", "bit(1)", ListAttrs);
                // DescontarAlmacen ends the tipopago region. It is the sixth call to receive the
                // same list, and that list still shows the table as it was before IdTipoPago was
                // requested.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "tipopago", "DescontarAlmacen", "bit(1)", ListAttrs);
                #region Table comprobante
                // From here on each #region handles one table. Regions only group the code in the
                // editor and have no effect on how the calls run.
                ListAttrs = new List<ObjDescriptionTable>();
                // The comprobante table gets the most columns, all checked against this one
                // snapshot.
                ListAttrs = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante");
                // IdSistemaExterno is int, a 32-bit signed integer with a maximum of 2147483647.
                // IdVentaExterna, just below, is varchar(255), so the external sale id is stored
                // as text and can hold values that are not numbers.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "IdSistemaExterno", "int", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "IdVentaExterna", "varchar(255)", ListAttrs);
                // IdClienteGral is bigint, a 64-bit signed integer with a maximum of
                // 9223372036854775807. That is the same range as the bigint(20) id columns of the
                // tables created at the start.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "IdClienteGral", "bigint", ListAttrs);
                // NotaGral takes text, which in MySQL holds up to 65,535 bytes. That is far more
                // room than the varchar(255) used for most string columns here.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "NotaGral", "text", ListAttrs);
                // IsPagado is a bit(1) flag. The cobroprogramado table created at the start also
                // has an IsPagado column of type bit(1).
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "IsPagado", "bit(1)", ListAttrs);
                // FechaVencimiento is datetime, which stores a date and a time with no time zone.
                // The same holds for every datetime column added in this method.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "FechaVencimiento", "datetime", ListAttrs);
                // IdTipoPago on comprobante is bigint, the same type given to IdTipoPago on
                // tipopago in the region above, so a value from one always fits the other.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "IdTipoPago", "bigint", ListAttrs);
                // The header and footer columns are requested as text here, and the two change
                // calls later in this region name text as their old type. If the type requested
                // here changes, the old-type argument of those change calls must change with it.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "PersonalizacionHeader", "text", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "PersonalizacionFooter", "text", ListAttrs);
                // DosMillar, CincoMillar and the two amortization columns use decimal(19,5): 19
                // digits in all, 5 after the point, so the largest value is 99999999999999.99999.
                // A value such as 12.345678 is stored rounded to 12.34568.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "DosMillar", "decimal(19,5)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "CincoMillar", "decimal(19,5)", ListAttrs);
                // PorcentajeAmortizacion uses the same decimal(19,5), so a value of 12.5 is stored
                // as 12.50000.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "PorcentajeAmortizacion", "decimal(19,5)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "CantidadAmortizacion", "decimal(19,5)", ListAttrs);
                // IsEntregado and FechaEntrega are added as a flag and date pair. productovendido
                // also receives its own IsEntregado bit(1) column later, in its own region.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "IsEntregado", "bit(1)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "FechaEntrega", "datetime", ListAttrs);
                // Anticipo is decimal(19,5), like the other money columns of comprobante, so it
                // holds at most 14 digits before the point.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "Anticipo", "decimal(19,5)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "IdUsuarioCompletoPago", "bigint", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "FechaCompletoPago", "datetime", ListAttrs);
                // TipoDeCambio is varchar(255), not a numeric type. It is stored as text, so any
                // arithmetic on it must first convert the string to a number.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "TipoDeCambio", "varchar(255)", ListAttrs);
                // Moneda is also added to cfds in its region further down, with the same
                // varchar(255) type.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "Moneda", "varchar(255)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "LugarDeExpedicion", "varchar(255)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "MetodoDePago", "varchar(255)", ListAttrs);
                // IdMetodoDePago takes decimal(19,5), so unlike the bigint Id columns in this
                // region its values carry five fractional digits; for example, 3 is stored as
                // 3.00000.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "IdMetodoDePago", "decimal(19,5)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "NumeroDeCuenta", "varchar(255)", ListAttrs);
                // ObservacionesMetodoDePago takes text, so one value can hold up to 65,535 bytes.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "ObservacionesMetodoDePago", "text", ListAttrs);
                // Banco is the last column added before the two type changes. The type changes and
                // every column added after them still receive the snapshot read at the top of the
                // region.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "Banco", "varchar(255)", ListAttrs);
                // This type change runs against the snapshot read before PersonalizacionHeader was
                // added above as text. On a database that did not yet have the column, the
                // snapshot does not list it. Moving this call or re-reading the list changes what
                // it sees.
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "PersonalizacionHeader", "text", "varchar(255)", ListAttrs);
                // Same ordering as the header change just above: the footer column is added as
                // text earlier in this region, and the change receives the earlier snapshot.
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "PersonalizacionFooter", "text", "varchar(255)", ListAttrs);
                // ISH on comprobante is decimal(19,5). TasaIEPS and IEPS on productovendido use
                // the same type, while ISH on that table does not.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "ISH", "decimal(19,5)", ListAttrs);
                // Importe is decimal(19,5), the same precision as Anticipo and the other amounts
                // on comprobante. A total of 1500.125 reads back as 1500.12500.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "Importe", "decimal(19,5)", ListAttrs);
                // ReciboNomina and Empleado are bigint, the same type as the bigint(20) keys of
                // the tables created at the start of this method.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "ReciboNomina", "bigint", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "Empleado", "bigint", ListAttrs);
                // MotivoDescuento, CondicionesDePago and NaturalezaComprobante are all
                // varchar(255), limited to 255 characters each.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "MotivoDescuento", "varchar(255)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "CondicionesDePago", "varchar(255)", ListAttrs);
                // NaturalezaComprobante is the last comprobante column. Any column added after it
                // in this region would still receive the snapshot read at the top of the region,
                // not one that includes the 33 columns requested above.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "comprobante", "NaturalezaComprobante", "varchar(255)", ListAttrs);
                #endregion
                #region  Table cortedeldia
                // cortedeldia gets a fresh read here. The comprobante list is not used again after
                // this assignment.
                ListAttrs = new List<ObjDescriptionTable>();
                // Columns for the cash-cut table. Amounts use decimal(19,5) and the close flag
                // uses bit(1), as in the other tables.
                ListAttrs = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cortedeldia");
                // IdComprobantePrimero, IdAbonoRetiroPrimero and IdAbonoRetiroUltimo are bigint,
                // the same type as the auto-increment keys created at the start, so any such key
                // value fits.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cortedeldia", "IdComprobantePrimero", "bigint", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cortedeldia", "IdAbonoRetiroPrimero", "bigint", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cortedeldia", "IdAbonoRetiroUltimo", "bigint", ListAttrs);
                // SaldoInicial here is decimal(19,5), while the saldofavor table created at the
                // start declares its own SaldoInicial as double. The two columns do not share a
                // type.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cortedeldia", "SaldoInicial", "decimal(19,5)", ListAttrs);
                // ImporteContabilizado uses the same decimal(19,5), so five fractional digits are
                // kept: 0.123456 becomes 0.12346.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cortedeldia", "ImporteContabilizado", "decimal(19,5)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cortedeldia", "IsCerrado", "bit(1)", ListAttrs);
                // IdUsuarioAprobo is bigint, the same as the bigint(20) UsuarioRegistro and
                // UsuarioUpdate columns of the tables created at the start.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cortedeldia", "IdUsuarioAprobo", "bigint", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cortedeldia", "Descripcion", "varchar(255)", ListAttrs);
                // Tipo is int, a 32-bit signed integer from -2147483648 to 2147483647.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cortedeldia", "Tipo", "int", ListAttrs);
                #endregion
                #region  Table importacionescuenta
                ListAttrs = new List<ObjDescriptionTable>();
                // The description is read even though only one column follows. The read-then-add
                // pattern stays the same in every region, however many columns it adds.
                ListAttrs = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "importacionescuenta");
                // The only column added to importacionescuenta in this version.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "importacionescuenta", "IsRemision", "bit(1)", ListAttrs);
                #endregion
                #region Table productovendido
                ListAttrs = new List<ObjDescriptionTable>();
                ListAttrs = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "productovendido");
                // IsEntregado has the same name and bit(1) type as on comprobante, but the two
                // columns are independent and each table needs its own call.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "productovendido", "IsEntregado", "bit(1)", ListAttrs);
                // Logo is mediumblob: binary data of up to 16,777,215 bytes per row, by far the
                // largest column type added in this method.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "productovendido", "Logo", "mediumblob", ListAttrs);
                // Changes TotalProductos from decimal(19,5) to int. Fractional values in the
                // column are not kept as an int.
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "productovendido", "TotalProductos", "decimal(19,5)", "int", ListAttrs);
                // ISH is added as double here but as decimal(19,5) on comprobante. The two columns
                // do not share a type.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "productovendido", "ISH", "double", ListAttrs);
                // TasaIEPS and IEPS use decimal(19,5), so a rate such as 0.265 is stored as
                // 0.26500.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "productovendido", "TasaIEPS", "decimal(19,5)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "productovendido", "IEPS", "decimal(19,5)", ListAttrs);
                #endregion
                #region Table compra
                ListAttrs = new List<ObjDescriptionTable>();
                ListAttrs = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "compra");
                // TipoCompra is int, the only column compra receives in this version.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "compra", "TipoCompra", "int", ListAttrs);
                #endregion
                #region Table entrega
                ListAttrs = new List<ObjDescriptionTable>();
                ListAttrs = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "entrega");
                // IsConcluido and FechaConclusion are added as a flag and date pair, in the same
                // style as IsEntregado and FechaEntrega on comprobante.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "entrega", "IsConcluido", "bit(1)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "entrega", "FechaConclusion", "datetime", ListAttrs);
                // IdUsuarioProdujo is bigint, like the other user id columns added in this method.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "entrega", "IdUsuarioProdujo", "bigint", ListAttrs);
                #endregion
                #region Table empresa
                ListAttrs = new List<ObjDescriptionTable>();
                // The empresa snapshot read here is the only list passed to all six calls in this
                // region, including the change call.
                ListAttrs = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "empresa");
                // The three donation columns are added to both empresa and facturaelectronica with
                // the same names and types. Keep the two regions in step when editing either one.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "empresa", "LeyendasDonativos", "text", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "empresa", "NoOficioAutorizacionDonativo", "varchar(255)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "empresa", "FechaOficioAutorizacionDonativo", "datetime", ListAttrs);
                // LeyendasDonativos is added as text three lines above and then changed to
                // varchar(255), using the snapshot read before it was added. On facturaelectronica
                // the same column is added as text with no change.
                ChangeFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "empresa", "LeyendasDonativos", "text", "varchar(255)", ListAttrs);
                // CedulaRFC is bigint, so only whole numbers up to 9223372036854775807 fit, and an
                // integer column does not keep leading zeros.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "empresa", "CedulaRFC", "bigint", ListAttrs);
                // NumeroRegistroPatronal is varchar(255), so unlike CedulaRFC it keeps the value
                // as text, with letters and leading zeros as written.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "empresa", "NumeroRegistroPatronal", "varchar(255)", ListAttrs);
                #endregion
                #region Table facturaelectronica
                ListAttrs = new List<ObjDescriptionTable>();
                // facturaelectronica gets its own fresh snapshot. Nothing read for empresa is
                // passed here.
                ListAttrs = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "facturaelectronica");
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "facturaelectronica", "LeyendasDonativos", "text", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "facturaelectronica", "NoOficioAutorizacionDonativo", "varchar(255)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "facturaelectronica", "FechaOficioAutorizacionDonativo", "datetime", ListAttrs);
                // RegimenComposite is text, holding up to 65,535 bytes.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "facturaelectronica", "RegimenComposite", "text", ListAttrs);
                // CedulaRFC is bigint here and on empresa.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "facturaelectronica", "CedulaRFC", "bigint", ListAttrs);
                // AckCancelacion is text and is the last column for facturaelectronica.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "facturaelectronica", "AckCancelacion", "text", ListAttrs);
                #endregion
                #region Table remision
                ListAttrs = new List<ObjDescriptionTable>();
                ListAttrs = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "remision");
                // The remision region adds six text columns, each able to hold up to 65,535 bytes,
                // so client, company and address strings are not cut off at 255 characters.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "remision", "ClienteString", "text", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "remision", "EmpresaString", "text", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "remision", "Direccion", "text", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "remision", "Telefonos", "text", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "remision", "Email", "text", ListAttrs);
                // IsCotizacion and GeneraIva are bit(1) flags, each 0 or 1.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "remision", "IsCotizacion", "bit(1)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "remision", "GeneraIva", "bit(1)", ListAttrs);
                // RfcString is text, while CedulaRFC on empresa and facturaelectronica is bigint,
                // so the two hold their values in different types.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "remision", "RfcString", "text", ListAttrs);
                #endregion
                #region Table folio
                ListAttrs = new List<ObjDescriptionTable>();
                ListAttrs = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "folio");
                // The only column added to folio in this version.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "folio", "TPV", "bigint", ListAttrs);
                #endregion
                #region Table CFDS
                ListAttrs = new List<ObjDescriptionTable>();
                // The cfds table is created from the resource script earlier in this method, so it
                // exists by the time its columns are read here.
                ListAttrs = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds");
                // Moneda on cfds is varchar(255), the same type as Moneda on comprobante.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "Moneda", "varchar(255)", ListAttrs);
                // FechaUltimoAnalisis and ObservacionesUltimoAnalisis are added as a pair: a
                // datetime and a varchar(255).
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "FechaUltimoAnalisis", "datetime", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "ObservacionesUltimoAnalisis", "varchar(255)", ListAttrs);
                // The type is plain bit with no width, unlike the bit(1) used for every other flag
                // in this method.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "HaveNominaComplement", "bit", ListAttrs);
                // HaveNominaComplement, requested just above as bare bit, is BIT(1) in MySQL, so
                // it holds 0 or 1 like the other flags. CURP and NSS that follow are varchar(255).
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "CURP", "varchar(255)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "NSS", "varchar(255)", ListAttrs);
                // Departamento and Puesto are varchar(255), limited to 255 characters each.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "Departamento", "varchar(255)", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "Puesto", "varchar(255)", ListAttrs);
                // FechaRecepcion is datetime, stored without a time zone.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "FechaRecepcion", "datetime", ListAttrs);
                // CodigoEmpleado is varchar(255), so employee codes with letters or leading zeros
                // are kept as written.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "CodigoEmpleado", "varchar(255)", ListAttrs);
                // FechaPago, FechaInicialPago and FechaFinalPago are three datetime columns added
                // in that order.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "FechaPago", "datetime", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "FechaInicialPago", "datetime", ListAttrs);
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "FechaFinalPago", "datetime", ListAttrs);
                // The tax amounts on cfds use six decimal places. Money columns elsewhere in this
                // method use five.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "IvaTras", "decimal(19,6)", ListAttrs);
                // decimal(19,6) leaves 13 digits before the point, so IvaRet can be at most
                // 9999999999999.999999. A value such as 10.1234567 is stored as 10.123457.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "IvaRet", "decimal(19,6)", ListAttrs);
                // IsrRet is the last column of the upgrade. After it the try block ends and the
                // method returns with no result.
                CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cfds", "IsrRet", "decimal(19,6)", ListAttrs);
                #endregion
            } catch (Exception up) { throw up; }
        }
    }
}
