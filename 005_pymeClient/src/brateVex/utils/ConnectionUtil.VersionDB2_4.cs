/*
 * Brings a MySQL database up to the 2.4 schema through one static method of the partial
 * ConnectionUtil class, by calling CreateTable, GetDescriptionTable, CreateFieldInTable,
 * IndexesFromTable and CreateIndex in a fixed sequence. The table scripts come from resources in
 * pymeClient.Recursos, while the column names, SQL type strings and index names are literal
 * strings in the method. For each table, the method first takes a snapshot of its state: a
 * List<ObjDescriptionTable> of its columns in n, or a HashSet<string> of its index names in
 * indexes. It then passes that snapshot to every call for the same table, so both locals are
 * reassigned whenever the target table changes. Between the schema steps, three manager classes
 * run their catalogue checks, each after the tables it uses have been created.
 */
using System.Collections.Generic;
using entities.orm.empresarial;
using MySql.Data.MySqlClient;
using log4net;
using log4net.Config;
using System.Windows.Forms;
using pymeClient.utils;
using pymeClient.entities.dao.OrdenesCompra;

namespace brateVex.utils
{
    public partial class ConnectionUtil
    {

        /// <summary>
        /// Upgrades the database to schema version 2.4. Each step uses the connection settings held
        /// in EmpresaSingleton.Configuracion. The steps run in order: tables are created first,
        /// then missing columns are added, then indexes, then the catalogues are loaded. Later
        /// steps refer to tables and columns created by earlier ones, so keep this order when
        /// adding or moving steps.
        /// </summary>
        public static void ExecuteVersionDB_2_4()
        {
            // These tables must exist before their descriptions are read below. Otherwise the
            // column and index steps that follow have no table to work on.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, pymeClient.Recursos.create_table_cgordenes_compra);
            // The create script for cg_impuestos_aplicados runs here. That table gets no column
            // step in this method, but its two indexes further down need it to exist.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, pymeClient.Recursos.create_table_cg_impuestos_aplicados);
            // The resource name spells cgordenes_compra_comprobantes, while every later step for
            // this table names it cg_odenescompra_comprobantes. Keep the spelling each call
            // already uses when adding steps.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, pymeClient.Recursos.create_table_cgordenes_compra_comprobantes);
            // cg_pagos must exist before the second column block reads its description and adds
            // the payment, audit and cancellation columns.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, pymeClient.Recursos.create_table_cg_pagos);

            // The column list is read once, before any column is added. Every CreateFieldInTable
            // call for this table is checked against this one list, so a column that appears twice
            // in the calls below would be compared against the list as it was before either call.
            List<ObjDescriptionTable> n = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes");
            // This is the first column call that receives the snapshot read just above. The type
            // is written "Text", while other calls use lower case; MySQL type names are
            // case-insensitive, so both give the same TEXT type, which holds up to 65,535 bytes.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "Observaciones", "Text", n);
            // DECIMAL(19,6) keeps 19 digits in total, 6 of them after the point. That leaves 13
            // digits before the point, so the largest value is 9999999999999.999999. A value such
            // as 1.2345678 is stored rounded to 1.234568.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "IvaAcreditableBuenoPor", " decimal(19,6) ", n);
            // This column uses the same decimal(19,6) as the other BuenoPor amounts. Values copied
            // between these columns therefore keep all six decimal places.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "IsrRetenidoBuenoPor", " decimal(19,6) ", n);
            // Another amount column with the same precision and scale as the rest of this group.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "HospedajeBuenoPor", " decimal(19,6) ", n);
            // This column is named plain BuenoPor, without a prefix. The other amount columns in
            // this block put a prefix before BuenoPor.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "BuenoPor", " decimal(19,6) ", n);
            // SubTotalBuenoPor and TotalBuenoPor are separate columns. Nothing in this method
            // links the two values.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "SubTotalBuenoPor", " decimal(19,6) ", n);
            // MySQL DATETIME stores a date and time with no time zone, from 1000-01-01 to
            // 9999-12-31. A value is read back exactly as it was written.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "FechaExpedicion", " datetime ", n);
            // Same decimal(19,6) type as SubTotalBuenoPor. Its maximum is 9999999999999.999999, so
            // a total cannot hold more than 13 integer digits.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "TotalBuenoPor", " decimal(19,6) ", n);
            // This is the last of the tax amount columns. Like the others, it is declared
            // decimal(19,6).
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "IepsAcreditableBuenoPor", " decimal(19,6) ", n);
            // The occ_Op index at the end of the method names the column Op, while the column is
            // added here as OP. MySQL column names are case-insensitive, so both names refer to
            // this column. VARCHAR(100) counts characters, not bytes.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "OP", " varchar(100) ", n);
            // The occ_RfcBeneficiario index in the second pass over this table is built on this
            // column. cg_pagos and cg_pagos_partida receive a column with the same name and type.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "RfcBeneficiario", " varchar(255) ", n);
            // TEXT columns can only be indexed in MySQL with a prefix length. No index is built on
            // this column in this method.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "RazonSocialBeneficiario", " text ", n);
            // INT is a signed 32-bit column, ranging from -2147483648 to 2147483647. The type
            // string has no NOT NULL or DEFAULT clause.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "TypeOrdenCompraComprobante", " int ", n);
            // Free description text, unbounded up to the TEXT limit of 65,535 bytes. No index
            // refers to this column.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "DescripcionComprobante", " text ", n);
            // Partida is a varchar(100) string. PartidaContabilidadGubernamental, added a few
            // lines below, is a separate bigint column.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "Partida", " varchar(100) ", n);
            // BIT with no length is BIT(1) in MySQL, so this column holds 0 or 1. The same one-bit
            // type is used for the cancellation flags on the other tables.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "TieneVariosBeneficiarios", " bit ", n);
            // Another decimal(19,6) amount. It sits beside the other BuenoPor columns so they all
            // share one scale.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "DescuentoBuenoPor", " decimal(19,6) ", n);
            // The occ_Estatus index in the second pass over this table needs this column. The type
            // string adds no DEFAULT clause.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "Estatus", " int ", n);
            // This text column goes with Estatus. No index refers to it.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "ObservacionesEstatus", " text ", n);
            // BIGINT is signed 64-bit, up to 9223372036854775807. cg_comprobante_partidas has a
            // column with the same name, indexed as cp_pcg.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "PartidaContabilidadGubernamental", " bigint ", n);
            // A column with the same name is indexed on cg_ordenespago (op_UnidadAdministrativa)
            // and on cg_comprobante_partidas (cp_UnidadAdministrativa).
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "UnidadAdministrativa", " bigint ", n);
            // Stored as a varchar(255) string, so codes keep any leading zeros or separators
            // exactly as entered.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "CodigoPresupuestal", " varchar(255) ", n);
            // Like CodigoPresupuestal, this is a varchar(255) string. Its value is not interpreted
            // as a number.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "NumeroOperacionReintegro", " varchar(255) ", n);
            // This is the last column added to this table. The occ_OrdenPago index in the second
            // pass is built on it.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes", "OrdenPago", " bigint ", n);

            // The column list is read again for cg_pagos. The list for the previous table must not
            // be reused here, because the columns being checked belong to this table.
            n = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos");
            // This call uses the snapshot just read for cg_pagos. The four user audit columns
            // added here are added again later, with the same names and types, to
            // cg_comprobante_partidas.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "IdUsuarioRegistro", " bigint ", n);
            // The registering and updating user ids are bigint, the same type used for
            // IdUsuarioCancelo further down.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "IdUsuarioActualizo", " bigint ", n);
            // Each user id column is paired with a varchar(255) name column.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "NombreUsuarioRegistro", " varchar(255) ", n);
            // This is the last of the four audit columns for cg_pagos.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "NombreUsuarioActualizo", " varchar(255) ", n);
            // Pagos_RfcBeneficiario in the cg_pagos index block is built on this column, so this
            // call has to come before that block.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "RfcBeneficiario", " varchar(255) ", n);
            // The TEXT type matches RazonSocialBeneficiario on the other two tables. No index is
            // built on it.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "RazonSocialBeneficiario", " text ", n);
            // This decimal(19,6) amount uses the same scale as the amounts on
            // cg_odenescompra_comprobantes. Its maximum is 9999999999999.999999.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "ImporteOrigenReferencia", " decimal(19,6) ", n);
            // The payment form is stored as free text up to 255 characters.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "FormaDePago", " varchar(255) ", n);
            // Cheque numbers are stored as varchar(255), not as a number. A value such as 000123
            // stays 000123 instead of becoming 123.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "NumeroCheque", " varchar(255) ", n);
            // The cheque date is a DATETIME with no time zone, the same as the other date columns
            // in this method.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "FechaCheque", " datetime ", n);
            // The reception number is kept as a string, like NumeroCheque.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "NumeroDeRecepcion", " varchar(255) ", n);
            // IsCancelado is added here because the Pagos_IsCancelado index further down is built
            // on this column.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "IsCancelado", " bit ", n);
            // In MySQL strict mode, a value longer than 255 characters is rejected. Otherwise it
            // is truncated to 255. The comprobantes table uses TEXT for its status notes instead.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "ObservacionesCancelacion", " varchar(255) ", n);
            // IdUsuarioCancelo and NombreUsuarioCancelo use the same types as the registering user
            // columns above.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "IdUsuarioCancelo", " bigint ", n);
            // This is the name part of the cancelling user pair.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "NombreUsuarioCancelo", " varchar(255) ", n);
            // This is the last of the five cancellation columns for cg_pagos.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos", "FechaCancelacion", " datetime ", n);

            // This table name is passed with backquotes, while the CreateFieldInTable calls below
            // pass it without them.
            n = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "`cg_ordenescompra`");
            // FechaLote and FechaContabilidad are added here, before the index block below. The
            // indexes Oc_FechaLote and OC_FechaContabilidad are built on these two columns.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_ordenescompra", "FechaLote", " datetime ", n);
            // This flag is spelled IsCancelada here and on cg_pagos_partida, but IsCancelado on
            // cg_pagos. Copy the spelling of the table being changed.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_ordenescompra", "IsCancelada", " bit ", n);
            // Unlike ObservacionesCancelacion on cg_pagos, the cancellation text on this table is
            // TEXT.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_ordenescompra", "DescripcionCancelacion", " text ", n);
            // The id column is spelled IdeUsuarioEspecificoLote. Any later code or index must use
            // that exact name.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_ordenescompra", "IdeUsuarioEspecificoLote", " bigint ", n);
            // This is the name column that pairs with IdeUsuarioEspecificoLote.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_ordenescompra", "NombreUsuarioEspecificoLote", " varchar(255) ", n);
            // This is the last column added to cg_ordenescompra. The index block that follows
            // needs it.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_ordenescompra", "FechaContabilidad", " datetime ", n);

            // The existing index names are read once per table and passed to every CreateIndex
            // call for that table, so each call can compare against the names already present.
            HashSet<string> indexes = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_ordenescompra");
            // The index name comes first, then the table name in backquotes, then the column, then
            // the index kind, and then the snapshot of existing names.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "OC_FechaContabilidad", "`cg_ordenescompra`", "FechaContabilidad", TypeIndex.Default, indexes);
            // This is a unique index. MySQL refuses to create a unique index while rows share the
            // same OC value, so existing duplicates must be resolved before this step can succeed.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "OC_unique", "`cg_ordenescompra`", "OC", TypeIndex.Unique, indexes);
            // No CreateFieldInTable call in this method adds FechaElaboracion, so this index
            // depends on the column already being on the table.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Oc_FechaElaboracion", "`cg_ordenescompra`", "FechaElaboracion", TypeIndex.Default, indexes);
            // IsEliminado is also not added in this method. This index relies on the column
            // already existing.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Oc_IsEliminado", "`cg_ordenescompra`", "IsEliminado", TypeIndex.Default, indexes);
            // This index is built on FechaLote, which was added in the cg_ordenescompra column
            // block above.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Oc_FechaLote", "`cg_ordenescompra`", "FechaLote", TypeIndex.Default, indexes);
            // FechaProcesado is another column that this method does not add before indexing it.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Oc_FechaProcesado", "`cg_ordenescompra`", "FechaProcesado", TypeIndex.Default, indexes);

            // The index set is read again for each table. A set read from another table would not
            // hold this table's index names.
            indexes = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos");
            // This is the first index on cg_pagos. FechaPago is not among the columns this method
            // adds to the table.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Pagos_FechaPago", "`cg_pagos`", "FechaPago", TypeIndex.Default, indexes);
            // The soft-delete flag on this table is spelled IsEliminada. The index has to name
            // that exact column.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Pagos_IsEliminada", "`cg_pagos`", "IsEliminada", TypeIndex.Default, indexes);
            // The column is named Oc here, while cg_ordenescompra uses OC. Both are outside this
            // method's column steps.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Pagos_Oc", "`cg_pagos`", "Oc", TypeIndex.Default, indexes);
            // This index is on the OrdenCompra column of cg_pagos.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Pagos_OrdenCompra", "`cg_pagos`", "OrdenCompra", TypeIndex.Default, indexes);
            // This index is built on the RfcBeneficiario column added in the cg_pagos column
            // block.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Pagos_RfcBeneficiario", "`cg_pagos`", "RfcBeneficiario", TypeIndex.Default, indexes);
            // This is the last cg_pagos index. It passes the same snapshot that was read before
            // Pagos_FechaPago.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Pagos_IsCancelado", "`cg_pagos`", "IsCancelado", TypeIndex.Default, indexes);

            // This snapshot is taken from the table created by the second CreateTable call at the
            // top of the method.
            indexes = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_impuestos_aplicados");
            // The index name is written IrODenCompraComprobante, while the column is
            // IdOrdenCompraComprobante. The name and the column are separate arguments and do not
            // have to match.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "ImpAplicados_IrODenCompraComprobante", "`cg_impuestos_aplicados`", "IdOrdenCompraComprobante", TypeIndex.Default, indexes);
            // This is the second and last index on cg_impuestos_aplicados.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "ImpAplicados_IsEliminado", "`cg_impuestos_aplicados`", "IsEliminado", TypeIndex.Default, indexes);

            // This is the first of two index passes over this table. The second pass comes after
            // the cg_ordenespago and cg_comprobante_partidas steps.
            indexes = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes");
            // Occ_Oc is built on OrdenCompra. occ_OrdenCompra in the second pass is built on the
            // same column under a different name, so the two names are checked separately.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Occ_Oc", "`cg_odenescompra_comprobantes`", "OrdenCompra", TypeIndex.Default, indexes);
            // The Cfd column is not added in this method, so this index relies on it already being
            // present.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Occ_Cfd", "`cg_odenescompra_comprobantes`", "Cfd", TypeIndex.Default, indexes);
            // The soft-delete flag on this table is IsEliminado, ending in o.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Occ_IsEliminado", "`cg_odenescompra_comprobantes`", "IsEliminado", TypeIndex.Default, indexes);
            // This index is built on the Uuid column. On cg_pagos_partida, the matching index
            // cg_p_Uuid uses a column named UuidComprobante.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "Occ_Uuid", "`cg_odenescompra_comprobantes`", "Uuid", TypeIndex.Default, indexes);

            // cg_ordenespago is created here, before its two columns are added below and before
            // its indexes are built further down.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, pymeClient.Recursos.create_table_cg_ordenespago);
            // The description is read right after the create script runs, so the snapshot shows
            // the table as that script left it.
            n = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "`cg_ordenespago`");
            // FechaRegistro must be added before the op_FechaRegistro index in the cg_ordenespago
            // block.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_ordenespago", "FechaRegistro", " datetime ", n);
            // FechaCreacion is added next to FechaRegistro, but no index in this method is built
            // on it.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_ordenespago", "FechaCreacion", " datetime ", n);


            // This create script runs before CheckUnidades2016, which is called further down.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, pymeClient.Recursos.create_table_cg_unidadesadministrativas);
            // The resource name spells tipos_oden_pago, while the description read and the Fuente
            // column later name the table cg_tipos_orden_pago.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, pymeClient.Recursos.create_table_cg_tipos_oden_pago);
            
            // The cg_partidas table must exist before CheckPartidas2016 runs, because that call
            // works on the partidas catalogue.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, pymeClient.Recursos.create_table_cg_partidas);
            // Both catalogue checks run only after their tables were created at the lines above.
            // Moving either call before its CreateTable would run it against a table that may not
            // exist yet.
            PartidaManagment.CheckPartidas2016();
            // CheckUnidades2016 runs after CheckPartidas2016. Both run before the
            // cg_comprobante_partidas table is created below.
            UnidadAdministrativaManagment.CheckUnidades2016();

            // This table is created here, before its columns are added and before the cp_* indexes
            // further down are built on it.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, pymeClient.Recursos.create_table_cg_comprobante_partidas);

            // The snapshot is read right after that table's CreateTable call, so the four audit
            // columns are compared with the table as created.
            n = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "`cg_comprobante_partidas`");
            // These are the same four audit columns, with the same types, that were added to
            // cg_pagos above.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_comprobante_partidas", "IdUsuarioRegistro", " bigint ", n);
            // This is the varchar(255) name that pairs with IdUsuarioRegistro.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_comprobante_partidas", "NombreUsuarioRegistro", " varchar(255) ", n);
            // This is the id of the user who last updated the row, a bigint like the registering
            // id.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_comprobante_partidas", "IdUsuarioActualizo", " bigint ", n);
            // This is the last audit column for this table. The cp_ index block runs further down.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_comprobante_partidas", "NombreUsuarioActualizo", " varchar(255) ", n);

            
            // The table name checked here is cg_tipos_orden_pago. The column list for that table
            // is read again at this point.
            n = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "`cg_tipos_orden_pago`");
            // Fuente is added before CheckCatalogo runs, so the catalogue check finds the column
            // in place.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_tipos_orden_pago", "Fuente", " varchar(100) ", n);
            // This catalogue check comes after the Fuente column and after the create script named
            // create_table_cg_tipos_oden_pago.
            TipoOrdenPagoManagment.CheckCatalogo();


            // No later step in this method names this table. Moving this call within the method
            // does not change any column or index step here.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, pymeClient.Recursos.create_table_cg_reporte_movimientos_presupuestales);


            // This call creates the cg_pagos_partida table. Its columns are added at the lines
            // that follow.
            CreateTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, pymeClient.Recursos.create_table_cp_pagos_partida);

            // The create resource is named cp_pagos_partida, while this description read and the
            // later steps use cg_pagos_partida.
            n = GetDescriptionTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "`cg_pagos_partida`");
            // The cg_p_RfcBeneficiario index at the end of the method is built on this column.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos_partida", "RfcBeneficiario", " varchar(255) ", n);
            // This uses the same TEXT type as RazonSocialBeneficiario on the other tables. No
            // index is built on it.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos_partida", "RazonSocialBeneficiario", " text ", n);
            // IsCancelada is added here because the cg_p_IsCancelada index at the end of this
            // method is built on this column.
            CreateFieldInTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos_partida", "IsCancelada", " bit ", n);

            // The indexes for cg_comprobante_partidas are built only after the table was created
            // at the earlier CreateTable step for that table.
            indexes = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_comprobante_partidas");
            // This index is built on the bigint column with the same name as the one added to
            // cg_odenescompra_comprobantes.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cp_pcg", "`cg_comprobante_partidas`", "PartidaContabilidadGubernamental", TypeIndex.Default, indexes);
            // The Comprobante column of this table is not added in this method.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cp_comprobante", "`cg_comprobante_partidas`", "Comprobante", TypeIndex.Default, indexes);
            // This index is on UnidadAdministrativa, which matches the op_UnidadAdministrativa
            // index on cg_ordenespago.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cp_UnidadAdministrativa", "`cg_comprobante_partidas`", "UnidadAdministrativa", TypeIndex.Default, indexes);
            // This is the last cp_ index, using the snapshot read just before cp_pcg.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cp_IsEliminado", "`cg_comprobante_partidas`", "IsEliminado", TypeIndex.Default, indexes);

            // The indexes for cg_ordenespago are built after the table was created and its
            // FechaRegistro column added. The op_FechaRegistro index depends on that column.
            indexes = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_ordenespago");
            // The soft-delete flag on cg_ordenespago is spelled IsEliminada, like the one on
            // cg_pagos.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "op_IsEliminada", "`cg_ordenespago`", "IsEliminada", TypeIndex.Default, indexes);
            // IsCancelada is not among the two columns this method adds to cg_ordenespago.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "op_IsCancelada", "`cg_ordenespago`", "IsCancelada", TypeIndex.Default, indexes);
            // This index goes on the column added right after the table's CreateTable call.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "op_FechaRegistro", "`cg_ordenespago`", "FechaRegistro", TypeIndex.Default, indexes);
            // This index is built on the TipoPago column.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "op_TipoPago", "`cg_ordenespago`", "TipoPago", TypeIndex.Default, indexes);
            // This is the last cg_ordenespago index.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "op_UnidadAdministrativa", "`cg_ordenespago`", "UnidadAdministrativa", TypeIndex.Default, indexes);


            // The index set for this table is read again. The earlier set from the first pass does
            // not include the index names created by that pass. A fresh read lets these calls see
            // every index already present on the table.
            indexes = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_odenescompra_comprobantes");
            // Estatus and OrdenPago were added to this table in the column block at the top. These
            // indexes depend on those columns being present.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "occ_Estatus", "`cg_odenescompra_comprobantes`", "Estatus", TypeIndex.Default, indexes);
            // This index is built on the bigint OrdenPago column, the last column added to this
            // table in the top block.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "occ_OrdenPago", "`cg_odenescompra_comprobantes`", "OrdenPago", TypeIndex.Default, indexes);
            // This index and Occ_Oc from the first pass both name the OrdenCompra column.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "occ_OrdenCompra", "`cg_odenescompra_comprobantes`", "OrdenCompra", TypeIndex.Default, indexes);
            // The index name starts with occ_ in lower case, while the first pass used Occ_. MySQL
            // index names are not case-sensitive.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "occ_RfcBeneficiario", "`cg_odenescompra_comprobantes`", "RfcBeneficiario", TypeIndex.Default, indexes);
            // The column is named Op here and was added as OP. MySQL matches column names without
            // regard to case.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "occ_Op", "`cg_odenescompra_comprobantes`", "Op", TypeIndex.Default, indexes);

            // The index set for cg_pagos_partida is read only after its columns were added. The
            // cg_p_RfcBeneficiario and cg_p_IsCancelada indexes are built on columns added in that
            // step.
            indexes = IndexesFromTable(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_pagos_partida");
            // This is the first cg_p_ index. Comprobante is not added to this table in this
            // method.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_p_Comprobante", "`cg_pagos_partida`", "Comprobante", TypeIndex.Default, indexes);
            // This index is built on the RfcBeneficiario column added to cg_pagos_partida just
            // before the cp_ index block.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_p_RfcBeneficiario", "`cg_pagos_partida`", "RfcBeneficiario", TypeIndex.Default, indexes);
            // The index name says Uuid, but the column it covers is UuidComprobante.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_p_Uuid", "`cg_pagos_partida`", "UuidComprobante", TypeIndex.Default, indexes);
            // This is the last step of the upgrade. It indexes the IsCancelada column added to
            // cg_pagos_partida.
            CreateIndex(EmpresaSingleton.Configuracion.IpServidorBD, EmpresaSingleton.Configuracion.PuertoBD, EmpresaSingleton.Configuracion.NombreBD, EmpresaSingleton.Configuracion.UsuarioBD, EmpresaSingleton.Configuracion.PasswordBD, "cg_p_IsCancelada", "`cg_pagos_partida`", "IsCancelada", TypeIndex.Default, indexes);



        }


    }
}
