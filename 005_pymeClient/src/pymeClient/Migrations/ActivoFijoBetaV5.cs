/*
 * Removes a group of point-of-sale (tpv_), CFDI 3.3 catalog (cfdi33_) and facturacion tables, plus
 * extra columns on existing tables, as an Entity Framework 6 code-first migration. Down tears the
 * schema down in dependency order: foreign keys first, then indexes, then columns, then whole
 * tables. The explicit IMigrationMetadata members give the migrator this migration's identifier, a
 * null source model and a target model read from the class's own resources.
 */
namespace pymeClient.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class ActivoFijoBetaV5 : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Each call only queues an operation on the migration. Entity Framework runs the
        /// operations in the order they were added when this migration is reverted, so the order of
        /// the statements below is the order in which they reach the database.
        /// </summary>
        public override void Down()
        {
            // Foreign keys go first because a table or column still referenced by a constraint
            // cannot be dropped. Each call names the dependent table, its key column and the
            // principal table; here, for example, tpv_transaccionsalidas.MetodoPagoRefId points at
            // tpv_metodospagotransaccion.
            this.DropForeignKey("tpv_transaccionsalidas", "MetodoPagoRefId", "tpv_metodospagotransaccion");
            this.DropForeignKey("tpv_metodospagotransaccion", "MetodoPagoSatRefId", "cfdi33_metodospagosat");
            this.DropForeignKey("tpv_transaccionsalidas", "ImporteImpuestosRefId", "tpv_impuestostransccion");
            this.DropForeignKey("tpv_formaspagotransaccion", "TransaccionSalida_IdTransaccionSalida", "tpv_transaccionsalidas");
            this.DropForeignKey("tpv_formaspagotransaccion", "FormaPagoSatRefId", "cfdi33_formaspagossat");
            this.DropForeignKey("tpv_transaccionsalidas", "EntornoRefId", "tpv_entornostransaccion");
            this.DropForeignKey("tpv_entornostransaccion", "UsuarioRefId", "Usuario");
            this.DropForeignKey("tpv_entornostransaccion", "SucursalRefId", "Sucursal");
            this.DropForeignKey("tpv_entornostransaccion", "EquipoRefId", "terminal");
            // tpv_itemstransccionSalida holds three references: to the transaction, to the item
            // and to the tax amounts. All three must be released before any of those principal
            // tables can be dropped further down.
            this.DropForeignKey("tpv_itemstransccionSalida", "TransaccionSalida_IdTransaccionSalida", "tpv_transaccionsalidas");
            this.DropForeignKey("tpv_itemstransccionSalida", "ItemRefId", "tpv_itemsv2");
            this.DropForeignKey("tpv_itemstransccionSalida", "ImporteImpuestosRefId", "tpv_impuestostransccion");
            this.DropForeignKey("tpv_transaccionsalidas", "ClienteRefId", "cliente");
            this.DropForeignKey("tpv_transaccionsalidas", "CfdiRefId", "cfds");
            this.DropForeignKey("tpv_itemsv2", "UnidadMedidaRefId", "unidaddemedida");
            this.DropForeignKey("tpv_impuestosaplicados", "ItemV2_IdItemV2", "tpv_itemsv2");
            this.DropForeignKey("tpv_impuestosaplicados", "ImpuestoRefId", "tpv_impuestos");
            this.DropForeignKey("tpv_impuestos", "TipoFactorRefId", "cfdi33_tiposfactorsat");
            this.DropForeignKey("tpv_impuestos", "TasaCuotaSatRefId", "cfdi33_tasascuotassat");
            this.DropForeignKey("tpv_itemsv2", "ItemImagenBase64RefId", "tpv_itemsimagenesbase64");
            // tpv_componentes points at tpv_itemsv2 through two separate columns, ItemV2_IdItemV2
            // and ItemRefId, so each constraint is dropped on its own.
            this.DropForeignKey("tpv_componentes", "ItemV2_IdItemV2", "tpv_itemsv2");
            this.DropForeignKey("tpv_componentes", "ItemRefId", "tpv_itemsv2");
            this.DropForeignKey("tpv_itemsv2", "ClaveProdServSatRefId", "cfdi33_clavesprodserv");
            this.DropForeignKey("tpv_itemsv2", "CategoriaRefId", "tipoalmacen");
            // A self-reference: IdBaseItemRefId links one tpv_itemsv2 row to another row of the
            // same table.
            this.DropForeignKey("tpv_itemsv2", "IdBaseItemRefId", "tpv_itemsv2");
            // This links cfdi33_tasascuotassat to cfdi33_impuestos. Both tables are dropped later,
            // so the constraint has to go first.
            this.DropForeignKey("cfdi33_tasascuotassat", "ImpuestoSatRefId", "cfdi33_impuestos");
            // These three references live on cg_cuentascontablescthistorico, and that table is not
            // dropped. Only their columns are removed further down, after the matching indexes.
            this.DropForeignKey("cg_cuentascontablescthistorico", "PresupuestoTransferenciaRefId", "cg_pre_presupuestotransferencias");
            this.DropForeignKey("cg_cuentascontablescthistorico", "PresupuestoRecalendarizacionRefId", "cg_pre_presupuestorecalendarizaciones");
            this.DropForeignKey("cg_cuentascontablescthistorico", "PresupuestoAmpliacionRefId", "cg_pre_presupuestoampliaciones");
            // The facturacion tables reference cfds, which stays in place. Releasing these
            // constraints lets the facturacion tables be dropped while cfds keeps existing.
            this.DropForeignKey("facturacion_pagosfiscales", "CfdiRefId", "cfds");
            this.DropForeignKey("facturacion_doctosrelacionados", "CfdiRefId", "cfds");
            this.DropForeignKey("facturacion_doctosrelacionados", "PagoFiscalRefId", "facturacion_pagosfiscales");
            // facturacion_cfdisrelacionados references cfds twice, through CFD_IdCfdi and
            // CfdiRelacionadoRefId, and both constraints are removed.
            this.DropForeignKey("facturacion_cfdisrelacionados", "CFD_IdCfdi", "cfds");
            this.DropForeignKey("facturacion_cfdisrelacionados", "CfdiRelacionadoRefId", "cfds");
            // Indexes come next. Most of them cover the foreign key columns just released, and the
            // rest cover catalog lookup columns.
            this.DropIndex("tpv_metodospagotransaccion", new[] { "MetodoPagoSatRefId" });
            this.DropIndex("tpv_formaspagotransaccion", new[] { "TransaccionSalida_IdTransaccionSalida" });
            this.DropIndex("tpv_formaspagotransaccion", new[] { "FormaPagoSatRefId" });
            this.DropIndex("tpv_entornostransaccion", new[] { "SucursalRefId" });
            this.DropIndex("tpv_entornostransaccion", new[] { "UsuarioRefId" });
            this.DropIndex("tpv_entornostransaccion", new[] { "EquipoRefId" });
            this.DropIndex("tpv_itemstransccionSalida", new[] { "TransaccionSalida_IdTransaccionSalida" });
            this.DropIndex("tpv_itemstransccionSalida", new[] { "ImporteImpuestosRefId" });
            this.DropIndex("tpv_itemstransccionSalida", new[] { "ItemRefId" });
            this.DropIndex("tpv_transaccionsalidas", new[] { "ImporteImpuestosRefId" });
            this.DropIndex("tpv_transaccionsalidas", new[] { "CfdiRefId" });
            this.DropIndex("tpv_transaccionsalidas", new[] { "EntornoRefId" });
            this.DropIndex("tpv_transaccionsalidas", new[] { "MetodoPagoRefId" });
            this.DropIndex("tpv_transaccionsalidas", new[] { "ClienteRefId" });
            this.DropIndex("tpv_impuestos", new[] { "TipoFactorRefId" });
            this.DropIndex("tpv_impuestos", new[] { "TasaCuotaSatRefId" });
            this.DropIndex("tpv_impuestosaplicados", new[] { "ItemV2_IdItemV2" });
            this.DropIndex("tpv_impuestosaplicados", new[] { "ImpuestoRefId" });
            this.DropIndex("tpv_componentes", new[] { "ItemV2_IdItemV2" });
            this.DropIndex("tpv_componentes", new[] { "ItemRefId" });
            this.DropIndex("tpv_itemsv2", new[] { "IdBaseItemRefId" });
            this.DropIndex("tpv_itemsv2", new[] { "UnidadMedidaRefId" });
            this.DropIndex("tpv_itemsv2", new[] { "CategoriaRefId" });
            this.DropIndex("tpv_itemsv2", new[] { "ItemImagenBase64RefId" });
            this.DropIndex("tpv_itemsv2", new[] { "ClaveProdServSatRefId" });
            // Each cfdi33_ catalog table has separate single-column indexes on Clave, Revision and
            // Version. The order of the three differs between tables, but the indexes do not
            // depend on one another, so any order works.
            this.DropIndex("cfdi33_tiposfactorsat", new[] { "Clave" });
            this.DropIndex("cfdi33_tiposfactorsat", new[] { "Revision" });
            this.DropIndex("cfdi33_tiposfactorsat", new[] { "Version" });
            this.DropIndex("cfdi33_patentesaduanalsat", new[] { "Clave" });
            this.DropIndex("cfdi33_patentesaduanalsat", new[] { "Revision" });
            this.DropIndex("cfdi33_patentesaduanalsat", new[] { "Version" });
            this.DropIndex("cfdi33_paisessat", new[] { "Revision" });
            this.DropIndex("cfdi33_paisessat", new[] { "Version" });
            this.DropIndex("cfdi33_paisessat", new[] { "Clave" });
            this.DropIndex("cfdi33_numpedimentosaduanaSat", new[] { "Clave" });
            this.DropIndex("cfdi33_numpedimentosaduanaSat", new[] { "Revision" });
            this.DropIndex("cfdi33_numpedimentosaduanaSat", new[] { "Version" });
            this.DropIndex("cfdi33_metodospagosat", new[] { "Clave" });
            this.DropIndex("cfdi33_metodospagosat", new[] { "Revision" });
            this.DropIndex("cfdi33_metodospagosat", new[] { "Version" });
            this.DropIndex("cfdi33_formaspagossat", new[] { "Clave" });
            this.DropIndex("cfdi33_formaspagossat", new[] { "Revision" });
            this.DropIndex("cfdi33_formaspagossat", new[] { "Version" });
            this.DropIndex("cfdi33_aduanassat", new[] { "Clave" });
            this.DropIndex("cfdi33_aduanassat", new[] { "Revision" });
            this.DropIndex("cfdi33_aduanassat", new[] { "Version" });
            this.DropIndex("cfdi33_tiposcomprobantesat", new[] { "Clave" });
            this.DropIndex("cfdi33_tiposcomprobantesat", new[] { "Revision" });
            this.DropIndex("cfdi33_tiposcomprobantesat", new[] { "Version" });
            this.DropIndex("cfdi33_tipostelacionsat", new[] { "Clave" });
            this.DropIndex("cfdi33_tipostelacionsat", new[] { "Revision" });
            this.DropIndex("cfdi33_tipostelacionsat", new[] { "Version" });
            this.DropIndex("cfdi33_usoscfdi", new[] { "Clave" });
            this.DropIndex("cfdi33_usoscfdi", new[] { "Revision" });
            this.DropIndex("cfdi33_usoscfdi", new[] { "Version" });
            this.DropIndex("cfdi33_tasascuotassat", new[] { "ImpuestoSatRefId" });
            this.DropIndex("cfdi33_tasascuotassat", new[] { "Clave" });
            this.DropIndex("cfdi33_tasascuotassat", new[] { "Revision" });
            this.DropIndex("cfdi33_tasascuotassat", new[] { "Version" });
            this.DropIndex("cfdi33_impuestos", new[] { "Revision" });
            this.DropIndex("cfdi33_impuestos", new[] { "Version" });
            this.DropIndex("cfdi33_impuestos", new[] { "Clave" });
            this.DropIndex("cfdi33_codigospostales", new[] { "Clave" });
            this.DropIndex("cfdi33_codigospostales", new[] { "Revision" });
            this.DropIndex("cfdi33_codigospostales", new[] { "Version" });
            this.DropIndex("cfdi33_clavesunidad", new[] { "Revision" });
            this.DropIndex("cfdi33_clavesunidad", new[] { "Version" });
            this.DropIndex("cfdi33_clavesunidad", new[] { "Clave" });
            this.DropIndex("cfdi33_clavesprodserv", new[] { "Clave" });
            this.DropIndex("cfdi33_clavesprodserv", new[] { "Revision" });
            this.DropIndex("cfdi33_clavesprodserv", new[] { "Version" });
            this.DropIndex("cfdi33_monedas", new[] { "Revision" });
            this.DropIndex("cfdi33_monedas", new[] { "Version" });
            this.DropIndex("cfdi33_monedas", new[] { "Clave" });
            // These indexes cover columns of the surviving cg_cuentascontablescthistorico table.
            // SQL Server refuses to drop a column that an index still covers, so the indexes are
            // removed before the DropColumn calls below.
            this.DropIndex("cg_cuentascontablescthistorico", new[] { "PresupuestoAmpliacionRefId" });
            this.DropIndex("cg_cuentascontablescthistorico", new[] { "PresupuestoRecalendarizacionRefId" });
            this.DropIndex("cg_cuentascontablescthistorico", new[] { "PresupuestoTransferenciaRefId" });
            this.DropIndex("facturacion_pagosfiscales", new[] { "CfdiRefId" });
            this.DropIndex("facturacion_doctosrelacionados", new[] { "PagoFiscalRefId" });
            this.DropIndex("facturacion_doctosrelacionados", new[] { "CfdiRefId" });
            this.DropIndex("facturacion_cfdisrelacionados", new[] { "CFD_IdCfdi" });
            this.DropIndex("facturacion_cfdisrelacionados", new[] { "CfdiRelacionadoRefId" });
            // Column removals begin here, on tables that remain. Any data stored in these columns
            // is discarded when they are dropped.
            this.DropColumn("cg_cuentascontablescthistorico", "IsEliminado");
            this.DropColumn("cg_cuentascontablescthistorico", "FechaModifico");
            this.DropColumn("cg_cuentascontablescthistorico", "FechaRegistro");
            // These are the three former foreign key columns. Their constraints and indexes were
            // removed above, which is what allows them to be dropped here.
            this.DropColumn("cg_cuentascontablescthistorico", "PresupuestoAmpliacionRefId");
            this.DropColumn("cg_cuentascontablescthistorico", "PresupuestoRecalendarizacionRefId");
            this.DropColumn("cg_cuentascontablescthistorico", "PresupuestoTransferenciaRefId");
            // The same trio of IsEliminado, FechaModifico and FechaRegistro is removed from the
            // two cg_pre_ tables as well.
            this.DropColumn("cg_pre_presupuestosfiscales", "IsEliminado");
            this.DropColumn("cg_pre_presupuestosfiscales", "FechaModifico");
            this.DropColumn("cg_pre_presupuestosfiscales", "FechaRegistro");
            this.DropColumn("cg_pre_codigospresupuestales", "IsEliminado");
            this.DropColumn("cg_pre_codigospresupuestales", "FechaModifico");
            this.DropColumn("cg_pre_codigospresupuestales", "FechaRegistro");
            // tipoalmacen keeps its rows and loses only the TipoItems column. It had been the
            // principal of tpv_itemsv2.CategoriaRefId, and that constraint was dropped at the top
            // of the method.
            this.DropColumn("tipoalmacen", "TipoItems");
            // Seven columns are removed from cfds, and the table itself remains. The constraints
            // from the tpv and facturacion tables onto cfds were dropped first.
            this.DropColumn("cfds", "TieneComplementoDonataria");
            this.DropColumn("cfds", "Confirmacion");
            this.DropColumn("cfds", "TotalIepsRetenido");
            this.DropColumn("cfds", "TotalIepsTrasladado");
            this.DropColumn("cfds", "ClaveTipoRelacionCfdi");
            this.DropColumn("cfds", "ClaveUsoCfdiSat");
            this.DropColumn("cfds", "ClaveRegimenFiscalEmisorSat");
            // Tables are dropped last, once the constraints released at the top no longer tie them
            // together. Dependent tables such as the payment, environment and item-detail tables
            // come before tpv_transaccionsalidas. tpv_itemsv2 comes after its components and
            // applied taxes. Every row in a dropped table is lost.
            this.DropTable("tpv_metodospagotransaccion");
            this.DropTable("tpv_formaspagotransaccion");
            this.DropTable("tpv_entornostransaccion");
            this.DropTable("tpv_impuestostransccion");
            this.DropTable("tpv_itemstransccionSalida");
            this.DropTable("tpv_transaccionsalidas");
            this.DropTable("tpv_impuestos");
            this.DropTable("tpv_impuestosaplicados");
            this.DropTable("tpv_itemsimagenesbase64");
            this.DropTable("tpv_componentes");
            this.DropTable("tpv_itemsv2");
            // The cfdi33_ catalog tables follow. cfdi33_tasascuotassat goes before
            // cfdi33_impuestos, the table it referenced.
            this.DropTable("cfdi33_tiposfactorsat");
            this.DropTable("cfdi33_patentesaduanalsat");
            this.DropTable("cfdi33_paisessat");
            this.DropTable("cfdi33_numpedimentosaduanaSat");
            this.DropTable("cfdi33_metodospagosat");
            this.DropTable("cfdi33_formaspagossat");
            this.DropTable("cfdi33_aduanassat");
            this.DropTable("cfdi33_tiposcomprobantesat");
            this.DropTable("cfdi33_tipostelacionsat");
            this.DropTable("cfdi33_usoscfdi");
            this.DropTable("cfdi33_tasascuotassat");
            this.DropTable("cfdi33_impuestos");
            this.DropTable("cfdi33_codigospostales");
            this.DropTable("cfdi33_clavesunidad");
            this.DropTable("cfdi33_clavesprodserv");
            this.DropTable("cfdi33_monedas");
            // facturacion_pagosfiscales is dropped before facturacion_doctosrelacionados even
            // though the latter referenced it. That order only works because the constraint
            // between them was dropped at the top of the method.
            this.DropTable("facturacion_pagosfiscales");
            this.DropTable("facturacion_doctosrelacionados");
            this.DropTable("facturacion_cfdisrelacionados");
        }
        
        /// <summary>
        /// The identifier under which Entity Framework records this migration in its history table.
        /// The migrator matches applied migrations on this value, so it must stay stable.
        /// </summary>
        string IMigrationMetadata.Id
        {
            get { return "201704052142082_ActivoFijoBetaV5"; }
        }
        
        /// <summary>
        /// Returns null, so no source model is supplied for this migration.
        /// </summary>
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        /// <summary>
        /// The target model is read as the resource named "Target" through the ResourceManager
        /// field below.
        /// </summary>
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// Built from this type, so it looks up the resources bound to ActivoFijoBetaV5. As an
        /// instance field it is initialized when the migration object is constructed, before Target
        /// can be read.
        /// </summary>
        private readonly System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(ActivoFijoBetaV5));
    }
}
