/*
 * Reverts the ActivoFijoBetaV2 schema change for Entity Framework 6 code-first migrations,
 * removing the fixed-asset (ca_), budget catalogue (cg_pre_) and payroll department/position
 * (nom12_) structures. Down works in dependency order: foreign keys first, then indexes, then two
 * columns on the kept nom12_NominaReceptores table, then whole tables, and last the views supplied
 * by MySQLViews.GetViewsActivoFijoBetaV2. DbMigration queues each call as an operation and runs
 * them in the order written, so moving a line changes the order in which the statements reach the
 * database.
 */
namespace pymeClient.Migrations
{
    using System.Data.Entity.Migrations;
    using pymeClient.Migrations.Views;
    
    public partial class ActivoFijoBetaV2 : DbMigration
    {
        /// <summary>
        /// Called by the migrations runtime when the database is taken back below this migration.
        /// Every step is a queued schema operation with no data handling, so rows in the dropped
        /// tables and columns are lost.
        /// </summary>
        public override void Down()
        {
            // Each call names the dependent table, its foreign key column and the referenced
            // table. All constraints touching a table must go before that table's DropTable, or
            // the database would refuse the drop.
            DropForeignKey("cg_pre_codigospresupuestales", "TipogastoRefId", "cg_pre_tiposgasto");
            DropForeignKey("cg_pre_codigospresupuestales", "ProyectoRefId", "cg_pre_proyectos");
            DropForeignKey("cg_pre_codigospresupuestales", "PartidapresupuestalRefId", "cg_pre_PartidasPresupuestales");
            DropForeignKey("cg_pre_codigospresupuestales", "FuncionRefId", "cg_pre_funciones");
            DropForeignKey("cg_pre_codigospresupuestales", "FuenteFinanciamientoRefId", "cg_pre_fuentesfinanciamiento");
            DropForeignKey("cg_pre_codigospresupuestales", "CentroTrabajoRefId", "cg_pre_centrostrabajo");
            DropForeignKey("cg_pre_proyectos", "SubProgramaRefId", "cg_pre_subprogramas");
            DropForeignKey("cg_pre_subprogramas", "ProgramaRefId", "cg_pre_programas");
            // The ca_salidas and ca_detallessalidas drops are interleaved, which is harmless
            // because no table is dropped until every foreign key in this block is gone.
            DropForeignKey("ca_salidas", "UsuarioRegistroRefId", "Usuario");
            DropForeignKey("ca_salidas", "ResponsableResguardoRefId", "nom12_NominaReceptores");
            DropForeignKey("ca_salidas", "ResponsableAutorizaRefId", "nom12_NominaReceptores");
            DropForeignKey("ca_detallessalidas", "SalidaRefId", "ca_salidas");
            DropForeignKey("ca_detallessalidas", "ActivoRefId", "ca_activos");
            DropForeignKey("ca_salidas", "DepartamentoRefId", "nom12_departamentos");
            DropForeignKey("ca_salidas", "CentroTrabajoRefId", "cg_pre_centrostrabajo");
            DropForeignKey("ca_activos", "UsuarioRegistroRefId", "Usuario");
            // ca_activos points at the tables cliente, cfds, Usuario and cg_ordenespago, and none
            // of them is dropped here. Only the constraint is removed, so those tables and their
            // rows remain.
            DropForeignKey("ca_activos", "ProveedorRefId", "cliente");
            DropForeignKey("ca_otroscomprobantesactivobase64", "ActivoIdRef", "ca_activos");
            DropForeignKey("ca_activos", "OrdenPagoRefId", "cg_ordenespago");
            DropForeignKey("ca_activos", "OrdenCompraComprobanteRefId", "cg_odenescompra_comprobantes");
            DropForeignKey("ca_activos", "DetalleItemActivoRefId", "ca_detallesitemsactivos");
            DropForeignKey("ca_detallesitemsactivos", "UnidadMedidaRefId", "unidaddemedida");
            DropForeignKey("ca_detallesitemsactivos", "ItemActivoRefId", "ca_itemsactivos");
            DropForeignKey("ca_itemsactivos", "PartidaPresupuestalRefId", "cg_pre_PartidasPresupuestales");
            DropForeignKey("ca_itemsactivos", "CategoriaIdRefId", "tipoalmacen");
            DropForeignKey("ca_fotosdetallesitemsactivosbase64", "DetalleItemActivoRef", "ca_detallesitemsactivos");
            DropForeignKey("ca_activos", "CfdRefId", "cfds");
            DropForeignKey("ca_activos", "AlmacenRefId", "ca_almacenes");
            DropForeignKey("ca_almacenes", "CentroTrabajoRefId", "cg_pre_centrostrabajo");
            DropForeignKey("cg_pre_centrostrabajo", "OrganismoRefId", "cg_pre_organismos");
            DropForeignKey("cg_pre_organismos", "DependenciaRefId", "cg_pre_dependencias");
            DropForeignKey("cg_pre_dependencias", "TipoOrganismoRefId", "cg_pre_tipoorganismo");
            DropForeignKey("cg_pre_dependencias", "SectorRefId", "cg_pre_sectores");
            DropForeignKey("cg_pre_dependencias", "AdministrativaRefId", "cg_pre_administrativas");
            DropForeignKey("ca_almacenes", "AreaRefId", "ca_areas");
            // ca_activos references itself through ActivoAgrupadorRefId. This self-reference has
            // to be dropped like any other before ca_activos can be dropped.
            DropForeignKey("ca_activos", "ActivoAgrupadorRefId", "ca_activos");
            // These three constraints run from tables that are kept (nom12_NominaReceptores) or
            // point at a kept table (Sucursal). Dropping them lets nom12_puestos and
            // nom12_departamentos be removed without touching the surviving tables.
            DropForeignKey("nom12_NominaReceptores", "NomPuestoRefId", "nom12_puestos");
            DropForeignKey("nom12_NominaReceptores", "NomDepartamentoRefId", "nom12_departamentos");
            DropForeignKey("nom12_departamentos", "SucursalRefId", "Sucursal");
            // Most of these indexes back the foreign key columns just released. ClaveTipogasto,
            // CodigoSalida, ClaveAdministrativa and Codigo are indexes on plain data columns of
            // tables dropped below.
            DropIndex("cg_pre_tiposgasto", new[] { "ClaveTipogasto" });
            DropIndex("cg_pre_codigospresupuestales", new[] { "TipogastoRefId" });
            DropIndex("cg_pre_codigospresupuestales", new[] { "FuenteFinanciamientoRefId" });
            DropIndex("cg_pre_codigospresupuestales", new[] { "PartidapresupuestalRefId" });
            DropIndex("cg_pre_codigospresupuestales", new[] { "ProyectoRefId" });
            DropIndex("cg_pre_codigospresupuestales", new[] { "FuncionRefId" });
            DropIndex("cg_pre_codigospresupuestales", new[] { "CentroTrabajoRefId" });
            DropIndex("cg_pre_proyectos", new[] { "SubProgramaRefId" });
            DropIndex("cg_pre_subprogramas", new[] { "ProgramaRefId" });
            DropIndex("ca_detallessalidas", new[] { "ActivoRefId" });
            DropIndex("ca_detallessalidas", new[] { "SalidaRefId" });
            DropIndex("ca_salidas", new[] { "CentroTrabajoRefId" });
            DropIndex("ca_salidas", new[] { "DepartamentoRefId" });
            DropIndex("ca_salidas", new[] { "ResponsableAutorizaRefId" });
            DropIndex("ca_salidas", new[] { "ResponsableResguardoRefId" });
            DropIndex("ca_salidas", new[] { "UsuarioRegistroRefId" });
            DropIndex("ca_salidas", new[] { "CodigoSalida" });
            DropIndex("ca_otroscomprobantesactivobase64", new[] { "ActivoIdRef" });
            DropIndex("ca_itemsactivos", new[] { "PartidaPresupuestalRefId" });
            DropIndex("ca_itemsactivos", new[] { "CategoriaIdRefId" });
            DropIndex("ca_fotosdetallesitemsactivosbase64", new[] { "DetalleItemActivoRef" });
            DropIndex("ca_detallesitemsactivos", new[] { "UnidadMedidaRefId" });
            DropIndex("ca_detallesitemsactivos", new[] { "ItemActivoRefId" });
            DropIndex("cg_pre_administrativas", new[] { "ClaveAdministrativa" });
            DropIndex("cg_pre_dependencias", new[] { "AdministrativaRefId" });
            DropIndex("cg_pre_dependencias", new[] { "TipoOrganismoRefId" });
            DropIndex("cg_pre_dependencias", new[] { "SectorRefId" });
            DropIndex("cg_pre_organismos", new[] { "DependenciaRefId" });
            DropIndex("cg_pre_centrostrabajo", new[] { "OrganismoRefId" });
            DropIndex("ca_almacenes", new[] { "AreaRefId" });
            DropIndex("ca_almacenes", new[] { "CentroTrabajoRefId" });
            DropIndex("ca_activos", new[] { "CfdRefId" });
            DropIndex("ca_activos", new[] { "OrdenCompraComprobanteRefId" });
            DropIndex("ca_activos", new[] { "ProveedorRefId" });
            DropIndex("ca_activos", new[] { "OrdenPagoRefId" });
            DropIndex("ca_activos", new[] { "UsuarioRegistroRefId" });
            DropIndex("ca_activos", new[] { "AlmacenRefId" });
            DropIndex("ca_activos", new[] { "DetalleItemActivoRefId" });
            DropIndex("ca_activos", new[] { "ActivoAgrupadorRefId" });
            DropIndex("nom12_departamentos", new[] { "SucursalRefId" });
            DropIndex("nom12_departamentos", new[] { "Codigo" });
            // These two indexes are on the columns deleted next. They must be gone before
            // DropColumn, because MySQL will not drop a column that is still part of an index.
            DropIndex("nom12_NominaReceptores", new[] { "NomPuestoRefId" });
            DropIndex("nom12_NominaReceptores", new[] { "NomDepartamentoRefId" });
            // Only these two columns are removed from nom12_NominaReceptores; the table itself and
            // its other columns stay.
            DropColumn("nom12_NominaReceptores", "NomPuestoRefId");
            DropColumn("nom12_NominaReceptores", "NomDepartamentoRefId");
            // With every foreign key already dropped, the order of table drops no longer depends
            // on references. For example, cg_pre_tiposgasto can go before
            // cg_pre_codigospresupuestales even though the latter referenced it. Several tables
            // here, such as cg_pre_eje or cg_pre_modalidades, had no constraint or index dropped
            // above.
            DropTable("cg_pre_tiposgasto");
            DropTable("cg_pre_codigospresupuestales");
            DropTable("cg_pre_fuentesfinanciamientohijo");
            DropTable("cg_pre_programaspresupuestales");
            DropTable("cg_pre_modalidades");
            DropTable("cg_pre_beneficiarios");
            DropTable("cg_pre_eje");
            DropTable("cg_pre_planessectoriales");
            DropTable("cg_pre_fuentesfinanciamiento");
            DropTable("cg_pre_funciones");
            DropTable("cg_pre_proyectos");
            DropTable("cg_pre_subprogramas");
            DropTable("cg_pre_programas");
            DropTable("cg_pre_entidades");
            DropTable("cg_pre_organizaciones");
            DropTable("ca_detallessalidas");
            DropTable("ca_salidas");
            DropTable("ca_otroscomprobantesactivobase64");
            DropTable("cg_pre_PartidasPresupuestales");
            DropTable("ca_itemsactivos");
            DropTable("ca_fotosdetallesitemsactivosbase64");
            DropTable("ca_detallesitemsactivos");
            DropTable("cg_pre_tipoorganismo");
            DropTable("cg_pre_sectores");
            DropTable("cg_pre_administrativas");
            DropTable("cg_pre_dependencias");
            DropTable("cg_pre_organismos");
            DropTable("cg_pre_centrostrabajo");
            DropTable("ca_areas");
            DropTable("ca_almacenes");
            DropTable("ca_activos");
            DropTable("nom12_puestos");
            DropTable("nom12_departamentos");
            // Runs after all drops, so each view is created against the reverted schema. Every
            // ViewDefine gives the view name and its ScriptDown text, which
            // ExtensionsViews.CreateView turns into an operation on this migration. If a view's
            // script refers to a table dropped above, the migration fails at this step.
            foreach (ViewDefine v in MySQLViews.GetViewsActivoFijoBetaV2()) ExtensionsViews.CreateView(this, v.Nombre, v.ScriptDown);
        }
    }
}
