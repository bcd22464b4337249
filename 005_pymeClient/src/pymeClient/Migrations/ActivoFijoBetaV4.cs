using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace pymeClient.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class ActivoFijoBetaV4 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ActivoFijoBetaV4));

        string IMigrationMetadata.Id
        {
            get { return "201703292221450_ActivoFijoBetaV4"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

        public override void Up()
        {
            DropForeignKey("cg_cuentascontablescthistorico", "CentroTrabajoRefId", "cg_pre_centrostrabajo");
            DropIndex("cg_cuentascontablescthistorico", new[] { "CentroTrabajoRefId" });
            AddColumn("cg_cuentascontablescthistorico", "CodigoPresupuestalRefId", c => c.Long(nullable: false));
            CreateIndex("cg_cuentascontablescthistorico", "CodigoPresupuestalRefId");
            AddForeignKey("cg_cuentascontablescthistorico", "CodigoPresupuestalRefId", "cg_pre_codigospresupuestales", "IdCodigopresupuestal", cascadeDelete: true);
            DropColumn("cg_cuentascontablescthistorico", "CentroTrabajoRefId");
        }
        
        public override void Down()
        {
            AddColumn("cg_cuentascontablescthistorico", "CentroTrabajoRefId", c => c.Long(nullable: false));
            DropForeignKey("cg_cuentascontablescthistorico", "CodigoPresupuestalRefId", "cg_pre_codigospresupuestales");
            DropIndex("cg_cuentascontablescthistorico", new[] { "CodigoPresupuestalRefId" });
            DropColumn("cg_cuentascontablescthistorico", "CodigoPresupuestalRefId");
            CreateIndex("cg_cuentascontablescthistorico", "CentroTrabajoRefId");
            AddForeignKey("cg_cuentascontablescthistorico", "CentroTrabajoRefId", "cg_pre_centrostrabajo", "IdCentroTrabajo", cascadeDelete: true);
        }
    }
}
