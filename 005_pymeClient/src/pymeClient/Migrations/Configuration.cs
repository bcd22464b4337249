/*
 * Configures Entity Framework migrations for EntityContext on MySQL and fills empty catalog tables
 * after migrating. The constructor enables automatic migrations and registers MySQL-specific
 * generators for SQL and for scaffolded migration code. Seed then checks each catalog set. When a
 * set holds no rows, Seed fills it, either through a business class or through AddOrUpdate with
 * fixed rows. Because a set is filled only when empty, later runs add no duplicates.
 */
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Design;
using System.Data.Entity.Migrations.Sql;
using System.Linq;
using System.Reflection;
using MySql.Data.Entity;
using PresupuestoGobierno;
using pymeClient.Bc.Cfd32;
using pymeClient.Bc.Nomina12;
using pymeClient.entities.Context;
using pymeClient.entities.Generadores;
using pymeClient.entities.orm.ef.Cfd32;
using Schemas.CFDI.Version12;

namespace pymeClient.Migrations
{
    [Obfuscation(Exclude = true)]
    internal sealed class Configuration : DbMigrationsConfiguration<EntityContext>
    {
        public Configuration()
        {
            // The schema is built and upgraded from the model by automatic migrations: the explicit
            // migrations of this namespace lost their model snapshots and ActivoFijoBetaV5's Up(), so
            // they are looked for in a namespace that holds none and stay as the history of the columns.
            AutomaticMigrationsEnabled = true;
            MigrationsNamespace = "pymeClient.Migrations.Automaticas";
            // SQL for migration operations comes from this generator only when the connection's
            // provider invariant name is exactly "MySql.Data.MySqlClient".
            SetSqlGenerator("MySql.Data.MySqlClient", new CodeMySqlMigrationSqlGenerator());
            // This generator writes the C# of any migration scaffolded from this configuration.
            CodeGenerator = new MySqlMigrationCodeGenerator();
            // Automatic runs may drop columns or tables without stopping.
            AutomaticMigrationDataLossAllowed = true;
        }

        protected override void Seed(EntityContext context)
        {
            // Each catalog is seeded only when its whole table is empty. A table with even one
            // row, such as a trimmed or edited catalog, is left untouched.
            if (!context.Set<Percepcion>().Any())
                new PercepcionBc(context).CatalogoPercepcionesInicial();

            if (!context.Set<Deduccion>().Any())
                new DeduccionBc(context).CatalogoDeduccionesInicial();
            if (!context.Set<OtroPago>().Any())
                new OtroPagoBc(context).CatalogoOtroPagoInicial();

            if (!context.Set<RegimenFiscal>().Any())
                new RegimenFiscalBc(context).CatalogoRegimenesFiscales();

            if (!context.Set<TipoOrganismo>().Any())
            {
                // This runs only on an empty table, so all four organism types are inserted as new
                // rows with keys "M", "S", "D" and "C".
                context.Set<TipoOrganismo>().AddOrUpdate(new[]
                {
                    new TipoOrganismo
                    {
                        ClaveTipoOrganismo = "M",
                        NombreTipoOrganismo = "MUNICIPALES"
                    },
                    new TipoOrganismo
                    {
                        ClaveTipoOrganismo = "S",
                        NombreTipoOrganismo = "SECRETARIAS DE GOBIERNO"
                    },
                    new TipoOrganismo
                    {
                        ClaveTipoOrganismo = "D",
                        NombreTipoOrganismo = "ORGANISMOS DESCENTRALIZADOS"
                    },
                    new TipoOrganismo
                    {
                        ClaveTipoOrganismo = "C",
                        NombreTipoOrganismo = "ORGANISMO"
                    }
                });
            }
        
            if (!context.Set<TipoGasto>().Any())
            {
                // The three expense types use the same value for clave and capítulo: 1 is
                // CORRIENTE, 2 is DE CAPITAL and 3 is AMORTIZACIÓN DEUDA PÚBLICA.
                context.Set<TipoGasto>().AddOrUpdate(new[]
                {
                    new TipoGasto
                    {
                        ClaveTipogasto = "1",
                        Capitulo = "1",
                        Tipogasto = "CORRIENTE"
                    },
                    new TipoGasto
                    {
                        ClaveTipogasto = "2",
                        Capitulo = "2",
                        Tipogasto = "DE CAPITAL"
                    },
                    new TipoGasto
                    {
                        ClaveTipogasto = "3",
                        Capitulo = "3",
                        Tipogasto = "AMORTIZACIÓN DEUDA PÚBLICA"
                    },
                });
            }
        }
    }
}
