/*
 * Entity Framework 6 code-based migration: the migrator calls Up to apply it and Down to revert
 * it, and the migration Id and target model come from the partial designer class through
 * IMigrationMetadata. Up replaces two foreign-key columns, TipoOrganismoRefId on
 * cg_pre_dependencias and TipogastoRefId on cg_pre_codigospresupuestales, with plain int columns.
 * It also creates seven tables and ties each budget code to a new fiscal budget row. Down undoes
 * these steps in roughly mirrored order, so that each constraint is removed before the column,
 * index or table it depends on.
 */
namespace pymeClient.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ActivoFijoBetaV3 : DbMigration
    {
        /// <summary>
        /// The order of steps matters: constraints on the old columns go first, and each referenced
        /// table is created before any foreign key that points at it.
        /// </summary>
        public override void Up()
        {
            // A foreign key is dropped before its index, and both are dropped before the column
            // itself at the end of Up, because the engine will not drop a column or index that a
            // constraint still uses.
            DropForeignKey("cg_pre_dependencias", "TipoOrganismoRefId", "cg_pre_tipoorganismo");
            DropForeignKey("cg_pre_codigospresupuestales", "TipogastoRefId", "cg_pre_tiposgasto");
            DropIndex("cg_pre_dependencias", new[] { "TipoOrganismoRefId" });
            DropIndex("cg_pre_codigospresupuestales", new[] { "TipogastoRefId" });
            // This table is created first because cg_pre_codigospresupuestales gets a foreign key
            // to it further down. Decimal(19, 6) allows 13 integer digits and 6 fractional digits,
            // for example 1234567890123.123456. DateTime precision 0 stores whole seconds. The
            // Usuario key has no cascade, so a user still referenced as the authorizer cannot be
            // deleted.
            CreateTable(
                "cg_pre_presupuestosfiscales",
                c => new
                    {
                        IdPresupuestoFiscal = c.Long(nullable: false, identity: true),
                        FechaHoraAutorizacion = c.DateTime(nullable: false, precision: 0),
                        FechaHoraRechazo = c.DateTime(precision: 0),
                        FechaHoraRecepcion = c.DateTime(precision: 0),
                        MontoIngresosLey = c.Decimal(nullable: false, precision: 19, scale: 6),
                        MontoPresupuestoLey = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ClavePresupuesto = c.Int(nullable: false),
                        UsuarioAutorizoRefId = c.Long(nullable: false),
                        Comentarios = c.String(maxLength: 500, storeType: "nvarchar"),
                        PresupuestoCargadoXml = c.Boolean(nullable: false, storeType: "bit"),
                        PresupuestoAutorizado = c.Boolean(nullable: false, storeType: "bit"),
                        PresupuestoRechazado = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdPresupuestoFiscal)
                .ForeignKey("Usuario", t => t.UsuarioAutorizoRefId)
                .Index(t => t.UsuarioAutorizoRefId);
            
            // Has no foreign keys of its own, and must exist before
            // cg_cuentascontablescthistorico, which references it. Cuenta1 to Cuenta6 are optional
            // strings, while Nivel1 to Nivel4 are required ints, so an insert must set every
            // level.
            CreateTable(
                "cg_cuentascontables",
                c => new
                    {
                        IdCuentacontable = c.Long(nullable: false, identity: true),
                        Descripcion = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        NomenCompleto = c.String(nullable: false, maxLength: 500, storeType: "nvarchar"),
                        Cuenta = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        Cuenta1 = c.String(maxLength: 50, storeType: "nvarchar"),
                        Cuenta2 = c.String(maxLength: 50, storeType: "nvarchar"),
                        Cuenta3 = c.String(maxLength: 50, storeType: "nvarchar"),
                        Cuenta4 = c.String(maxLength: 50, storeType: "nvarchar"),
                        Cuenta5 = c.String(maxLength: 50, storeType: "nvarchar"),
                        Cuenta6 = c.String(maxLength: 50, storeType: "nvarchar"),
                        Nivel = c.Int(nullable: false),
                        Nivel1 = c.Int(nullable: false),
                        Nivel2 = c.Int(nullable: false),
                        Nivel3 = c.Int(nullable: false),
                        Nivel4 = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.IdCuentacontable);
            
            // Deleting a work center or an account cascades to its history rows, while a
            // referenced Usuario blocks deletion. OrdenCompraComprobanteRefId is nullable, so a
            // history row can exist without a purchase-order voucher. cg_pre_centrostrabajo and
            // cg_odenescompra_comprobantes are not created here, so they must already exist when
            // Up runs.
            CreateTable(
                "cg_cuentascontablescthistorico",
                c => new
                    {
                        IdCuentacontableCentroTrabajohistorico = c.Long(nullable: false, identity: true),
                        CentroTrabajoRefId = c.Long(nullable: false),
                        CuentaContableRefId = c.Long(nullable: false),
                        AcreedoraSat = c.Decimal(nullable: false, precision: 19, scale: 6),
                        AcreedoraPresupuesto = c.Decimal(nullable: false, precision: 19, scale: 6),
                        Anio = c.Int(nullable: false),
                        Mes = c.Int(nullable: false),
                        Poliza = c.Int(nullable: false),
                        NumeroMovimiento = c.Long(nullable: false),
                        UsuarioRegistroRefId = c.Long(nullable: false),
                        OrdenCompraComprobanteRefId = c.Long(),
                    })
                .PrimaryKey(t => t.IdCuentacontableCentroTrabajohistorico)
                .ForeignKey("cg_pre_centrostrabajo", t => t.CentroTrabajoRefId, cascadeDelete: true)
                .ForeignKey("cg_cuentascontables", t => t.CuentaContableRefId, cascadeDelete: true)
                .ForeignKey("cg_odenescompra_comprobantes", t => t.OrdenCompraComprobanteRefId)
                .ForeignKey("Usuario", t => t.UsuarioRegistroRefId)
                .Index(t => t.CentroTrabajoRefId)
                .Index(t => t.CuentaContableRefId)
                .Index(t => t.UsuarioRegistroRefId)
                .Index(t => t.OrdenCompraComprobanteRefId);
            
            // Each extension belongs to one budget code and is removed with it through the
            // cascade. FechaLiquidacion and FechaAutorizacion are required, so inserts must supply
            // both dates even before liquidation or authorization happens.
            CreateTable(
                "cg_pre_presupuestoampliaciones",
                c => new
                    {
                        IdAmpliacion = c.Long(nullable: false, identity: true),
                        NumeroAmpliacion = c.String(maxLength: 50, storeType: "nvarchar"),
                        CodigoPresupuestalRefId = c.Long(nullable: false),
                        ClavePresupuesto = c.Int(nullable: false),
                        MontoAmpliacion = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ClaveEstatusAmpliacion = c.Int(nullable: false),
                        ClaveTipoAmpliacionReduccion = c.Int(nullable: false),
                        FechaAmpliacion = c.DateTime(nullable: false, precision: 0),
                        Comentarios = c.String(maxLength: 500, storeType: "nvarchar"),
                        FechaLiquidacion = c.DateTime(nullable: false, precision: 0),
                        FechaAutorizacion = c.DateTime(nullable: false, precision: 0),
                        ArchivoPdfGuardado = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdAmpliacion)
                .ForeignKey("cg_pre_codigospresupuestales", t => t.CodigoPresupuestalRefId, cascadeDelete: true)
                .Index(t => t.CodigoPresupuestalRefId);
            
            // Each transfer points at two budget codes, a source and a destination, and deleting
            // either code deletes the transfer. Comentarios here is a non-Unicode string with no
            // length limit, unlike the 500-character nvarchar comments in the sibling tables.
            CreateTable(
                "cg_pre_presupuestotransferencias",
                c => new
                    {
                        IdTransferencia = c.Long(nullable: false, identity: true),
                        CodigoPresupuestalFuenteRefId = c.Long(nullable: false),
                        CodigoPresupuestalDestinoRefId = c.Long(nullable: false),
                        ClaveTransferencia = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        ClavePresupuesto = c.Int(nullable: false),
                        MontoAmpliacionReduccion = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ClaveTipoAmpliacionReduccion = c.Int(nullable: false),
                        FechaTransferencia = c.DateTime(nullable: false, precision: 0),
                        Comentarios = c.String(unicode: false),
                        FechaLiquidacion = c.DateTime(nullable: false, precision: 0),
                        FechaAutorizacion = c.DateTime(nullable: false, precision: 0),
                        AutorizoRechazoPresupuesto = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdTransferencia)
                .ForeignKey("cg_pre_codigospresupuestales", t => t.CodigoPresupuestalDestinoRefId, cascadeDelete: true)
                .ForeignKey("cg_pre_codigospresupuestales", t => t.CodigoPresupuestalFuenteRefId, cascadeDelete: true)
                .Index(t => t.CodigoPresupuestalFuenteRefId)
                .Index(t => t.CodigoPresupuestalDestinoRefId);
            
            // Follows the same shape as the extensions table, with a cascade from its budget code.
            // CodigoRecalendarizacion is required and has no length limit.
            CreateTable(
                "cg_pre_presupuestorecalendarizaciones",
                c => new
                    {
                        IdRecalendarizacion = c.Long(nullable: false, identity: true),
                        CodigoRecalendarizacion = c.String(nullable: false, unicode: false),
                        CodigoPresupuestalRefId = c.Long(nullable: false),
                        ClavePresupuesto = c.Int(nullable: false),
                        ClaveTipoRecalendarizacion = c.Int(nullable: false),
                        MontoRecalendarizacion = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ClaveEstatusRecalendarizacion = c.Int(nullable: false),
                        FechaRecalendarizacion = c.DateTime(nullable: false, precision: 0),
                        Comentarios = c.String(maxLength: 500, storeType: "nvarchar"),
                        FechaLiquidacion = c.DateTime(nullable: false, precision: 0),
                        FechaAutorizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdRecalendarizacion)
                .ForeignKey("cg_pre_codigospresupuestales", t => t.CodigoPresupuestalRefId, cascadeDelete: true)
                .Index(t => t.CodigoPresupuestalRefId);
            
            // Stands alone: IdCuenta and IdTipoPolizasCbb are stored as strings, so the database
            // does not check that they match an account or policy type.
            CreateTable(
                "cg_pre_matrizconversion",
                c => new
                    {
                        IdMatrizConversion = c.Long(nullable: false, identity: true),
                        IdCuenta = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        IdTipoPolizasCbb = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaModificacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdMatrizConversion);
            
            // No statement copies values from the old TipoOrganismoRefId and TipogastoRefId
            // columns into these new int columns before those columns are dropped at the end of
            // Up.
            AddColumn("cg_pre_dependencias", "TipoOrganismo", c => c.Int(nullable: false));
            AddColumn("cg_pre_codigospresupuestales", "Tipogasto", c => c.Int(nullable: false));
            AddColumn("cg_pre_codigospresupuestales", "PresupuestoFiscalRefId", c => c.Long(nullable: false));
            // The index is created before the foreign key, so the constraint uses this named
            // index.
            CreateIndex("cg_pre_codigospresupuestales", "PresupuestoFiscalRefId");
            // With cascadeDelete, deleting a fiscal budget deletes its budget codes, and through
            // their own cascades also their extensions, transfers and recalendarizations.
            AddForeignKey("cg_pre_codigospresupuestales", "PresupuestoFiscalRefId", "cg_pre_presupuestosfiscales", "IdPresupuestoFiscal", cascadeDelete: true);
            // These drops are safe only now, because their foreign keys and indexes were removed
            // at the start of Up.
            DropColumn("cg_pre_dependencias", "TipoOrganismoRefId");
            DropColumn("cg_pre_codigospresupuestales", "TipogastoRefId");
        }
        
        /// <summary>
        /// The old RefId columns are re-added first so that their index and foreign key can be
        /// restored at the end. The constraints that point at or out of the new tables are dropped
        /// before the indexes, columns and tables they use.
        /// </summary>
        public override void Down()
        {
            // Re-added as required longs with no values carried over from the int columns that Up
            // added, so the data that Up stored in TipoOrganismo and Tipogasto is not moved back.
            AddColumn("cg_pre_codigospresupuestales", "TipogastoRefId", c => c.Long(nullable: false));
            AddColumn("cg_pre_dependencias", "TipoOrganismoRefId", c => c.Long(nullable: false));
            // Every constraint that references cg_pre_codigospresupuestales from the new child
            // tables is removed here, before those tables are dropped.
            DropForeignKey("cg_pre_presupuestorecalendarizaciones", "CodigoPresupuestalRefId", "cg_pre_codigospresupuestales");
            DropForeignKey("cg_pre_presupuestotransferencias", "CodigoPresupuestalFuenteRefId", "cg_pre_codigospresupuestales");
            DropForeignKey("cg_pre_presupuestotransferencias", "CodigoPresupuestalDestinoRefId", "cg_pre_codigospresupuestales");
            DropForeignKey("cg_pre_presupuestoampliaciones", "CodigoPresupuestalRefId", "cg_pre_codigospresupuestales");
            DropForeignKey("cg_cuentascontablescthistorico", "UsuarioRegistroRefId", "Usuario");
            DropForeignKey("cg_cuentascontablescthistorico", "OrdenCompraComprobanteRefId", "cg_odenescompra_comprobantes");
            DropForeignKey("cg_cuentascontablescthistorico", "CuentaContableRefId", "cg_cuentascontables");
            DropForeignKey("cg_cuentascontablescthistorico", "CentroTrabajoRefId", "cg_pre_centrostrabajo");
            // This link from budget codes to fiscal budgets must go before
            // cg_pre_presupuestosfiscales is dropped, and before PresupuestoFiscalRefId is
            // dropped.
            DropForeignKey("cg_pre_codigospresupuestales", "PresupuestoFiscalRefId", "cg_pre_presupuestosfiscales");
            DropForeignKey("cg_pre_presupuestosfiscales", "UsuarioAutorizoRefId", "Usuario");
            // Indexes are dropped only after the foreign keys that use them.
            DropIndex("cg_pre_presupuestorecalendarizaciones", new[] { "CodigoPresupuestalRefId" });
            DropIndex("cg_pre_presupuestotransferencias", new[] { "CodigoPresupuestalDestinoRefId" });
            DropIndex("cg_pre_presupuestotransferencias", new[] { "CodigoPresupuestalFuenteRefId" });
            DropIndex("cg_pre_presupuestoampliaciones", new[] { "CodigoPresupuestalRefId" });
            DropIndex("cg_cuentascontablescthistorico", new[] { "OrdenCompraComprobanteRefId" });
            DropIndex("cg_cuentascontablescthistorico", new[] { "UsuarioRegistroRefId" });
            DropIndex("cg_cuentascontablescthistorico", new[] { "CuentaContableRefId" });
            DropIndex("cg_cuentascontablescthistorico", new[] { "CentroTrabajoRefId" });
            DropIndex("cg_pre_presupuestosfiscales", new[] { "UsuarioAutorizoRefId" });
            DropIndex("cg_pre_codigospresupuestales", new[] { "PresupuestoFiscalRefId" });
            // These columns can be dropped now that their foreign key and index are gone, which
            // also removes the link each budget code had to a fiscal budget.
            DropColumn("cg_pre_codigospresupuestales", "PresupuestoFiscalRefId");
            DropColumn("cg_pre_codigospresupuestales", "Tipogasto");
            DropColumn("cg_pre_dependencias", "TipoOrganismo");
            // Child tables are dropped before their parents, for example
            // cg_cuentascontablescthistorico before cg_cuentascontables, and
            // cg_pre_presupuestosfiscales last.
            DropTable("cg_pre_matrizconversion");
            DropTable("cg_pre_presupuestorecalendarizaciones");
            DropTable("cg_pre_presupuestotransferencias");
            DropTable("cg_pre_presupuestoampliaciones");
            DropTable("cg_cuentascontablescthistorico");
            DropTable("cg_cuentascontables");
            DropTable("cg_pre_presupuestosfiscales");
            // The indexes are restored before their foreign keys, in the reverse of how Up removed
            // them.
            CreateIndex("cg_pre_codigospresupuestales", "TipogastoRefId");
            CreateIndex("cg_pre_dependencias", "TipoOrganismoRefId");
            // Both constraints cascade on delete and reference cg_pre_tiposgasto.IdTipogasto and
            // cg_pre_tipoorganismo.IdTipoOrganismo. Those tables are not touched by this
            // migration, so they still exist. Existing rows need values in the re-added columns
            // that match those keys for the constraints to apply.
            AddForeignKey("cg_pre_codigospresupuestales", "TipogastoRefId", "cg_pre_tiposgasto", "IdTipogasto", cascadeDelete: true);
            AddForeignKey("cg_pre_dependencias", "TipoOrganismoRefId", "cg_pre_tipoorganismo", "IdTipoOrganismo", cascadeDelete: true);
        }
    }
}
