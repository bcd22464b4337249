/*
 * Defines a schema migration that adds five tables, all prefixed nom12_: a receptor table, two
 * line-item tables that point at a receptor, and two standalone catalog-style tables. The other
 * half of this partial class supplies the migration's Id and reads its Target model from an
 * embedded resource, while Source is null. The migrator runs Up to apply the change and Down to
 * reverse it. Down undoes constraints before tables, so the two methods must stay in step whenever
 * a table, key or index is added or renamed here.
 */
namespace pymeClient.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ReceptorEmpleadoV0 : DbMigration
    {
        /// <summary>
        /// Builds the schema in five CreateTable calls; each identity Long column becomes the
        /// table's primary key, so inserts must not supply those ids.
        /// </summary>
        public override void Up()
        {
            // A standalone table with no foreign keys; Key_NominaDeduccion is a plain required
            // int, so nothing in the schema ties it to the same-named column in
            // nom12_NominaDeduccionesDeducciones.
            CreateTable(
                "nom12_Deducciones",
                c => new
                    {
                        IdDeduccion = c.Long(nullable: false, identity: true),
                        Key_NominaDeduccion = c.Int(nullable: false),
                        TipoDeduccion = c.String(nullable: false, maxLength: 15, storeType: "nvarchar"),
                        ClaveConcepto = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Concepto = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        FechaInicialRelacionLaboral = c.DateTime(nullable: false, precision: 0),
                        FechaFinalRelacionLaboral = c.DateTime(nullable: false, precision: 0),
                        VersionNomina = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdDeduccion);
            
            // One row per deduction line; NominaReceptor_IdNominaReceptor is nullable, so a line
            // may exist with no receptor, and the ForeignKey call leaves cascadeDelete at its
            // default of false. Importe uses precision 18 and scale 6, which leaves 12 digits
            // before the point, so 123456789012.123456 fits but 1234567890123.0 does not.
            CreateTable(
                "nom12_NominaDeduccionesDeducciones",
                c => new
                    {
                        IdNominaDeduccionesDeduccion = c.Long(nullable: false, identity: true),
                        Key_NominaDeduccion = c.Int(nullable: false),
                        DeduccionNom = c.String(nullable: false, maxLength: 15, storeType: "nvarchar"),
                        Descripcion = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Importe = c.Decimal(nullable: false, precision: 18, scale: 6),
                        Mtobrutoporcapturas = c.Long(nullable: false),
                        FechaInicialRelacionLaboral = c.DateTime(nullable: false, precision: 0),
                        FechaFinalRelacionLaboral = c.DateTime(nullable: false, precision: 0),
                        VersionNomina = c.Boolean(nullable: false, storeType: "bit"),
                        NominaReceptor_IdNominaReceptor = c.Long(),
                    })
                .PrimaryKey(t => t.IdNominaDeduccionesDeduccion)
                .ForeignKey("nom12_NominaReceptores", t => t.NominaReceptor_IdNominaReceptor)
                .Index(t => t.NominaReceptor_IdNominaReceptor);
            
            // Mirrors the deduction lines for perceptions but splits the amount into
            // ImporteGravado and ImporteExento, each with the same 18,6 decimal range, and adds
            // the same nullable link and index to a receptor.
            CreateTable(
                "nom12_NominaPercepcionesPercepciones",
                c => new
                    {
                        IdNominaPercepcionesPercepcion = c.Long(nullable: false, identity: true),
                        Key_NominaPercepcion = c.Int(nullable: false),
                        TipoPercepcionNom = c.String(nullable: false, maxLength: 15, storeType: "nvarchar"),
                        Descripcion = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        ImporteGravado = c.Decimal(nullable: false, precision: 18, scale: 6),
                        ImporteExento = c.Decimal(nullable: false, precision: 18, scale: 6),
                        Mtobrutoporcapturas = c.Long(nullable: false),
                        FechaInicialRelacionLaboral = c.DateTime(nullable: false, precision: 0),
                        FechaFinalRelacionLaboral = c.DateTime(nullable: false, precision: 0),
                        VersionNomina = c.Boolean(nullable: false, storeType: "bit"),
                        NominaReceptor_IdNominaReceptor = c.Long(),
                    })
                .PrimaryKey(t => t.IdNominaPercepcionesPercepcion)
                .ForeignKey("nom12_NominaReceptores", t => t.NominaReceptor_IdNominaReceptor)
                .Index(t => t.NominaReceptor_IdNominaReceptor);
            
            // The parent row that both line tables reference. Only TipoContratoEmpleado,
            // PeriodicidadPago, Departamento, NumDiasPagados, Key_Factura, NumNomina, the payment
            // dates and the bit flags are required; CURP, social security number, salary fields
            // and totals accept null. Nombre, RFC and Correo are non-unicode with no length limit,
            // unlike the nvarchar columns, which are capped at 15, 18, 100 or 500 characters.
            CreateTable(
                "nom12_NominaReceptores",
                c => new
                    {
                        IdNominaReceptor = c.Long(nullable: false, identity: true),
                        CURPEmpleado = c.String(maxLength: 18, storeType: "nvarchar"),
                        NumeroSeguridadSocial = c.String(maxLength: 15, storeType: "nvarchar"),
                        FechaInicialRelacionLaboral = c.DateTime(precision: 0),
                        AntiguedadEmpleado = c.Boolean(nullable: false, storeType: "bit"),
                        TipoContratoEmpleado = c.Int(nullable: false),
                        RegimenContratacion = c.Int(),
                        SindicalizadoEmpleado = c.Boolean(nullable: false, storeType: "bit"),
                        TipoJornadaEmpleado = c.Int(),
                        RiesgoPuesto = c.Boolean(nullable: false, storeType: "bit"),
                        PeriodicidadPago = c.Int(nullable: false),
                        Departamento = c.String(nullable: false, maxLength: 15, storeType: "nvarchar"),
                        Puesto = c.String(maxLength: 100, storeType: "nvarchar"),
                        Riesgo_Puesto = c.String(maxLength: 100, storeType: "nvarchar"),
                        SalarioBaseCotApor = c.Int(),
                        RegimenPensionRetiro = c.Boolean(nullable: false, storeType: "bit"),
                        NumDiasPagados = c.Int(nullable: false),
                        SalarioDiarioIntegrado = c.Int(),
                        PensionRetiroSegregada = c.Boolean(nullable: false, storeType: "bit"),
                        Nombre = c.String(unicode: false),
                        MontoTotalPercepciones = c.Decimal(precision: 18, scale: 6),
                        BanderaPension = c.Boolean(nullable: false, storeType: "bit"),
                        MontoTotalDeducciones = c.Decimal(precision: 18, scale: 6),
                        BanderaDescuento = c.Boolean(nullable: false, storeType: "bit"),
                        Key_Factura = c.Int(nullable: false),
                        NumNomina = c.String(nullable: false, maxLength: 15, storeType: "nvarchar"),
                        NumEmpleado = c.String(maxLength: 500, storeType: "nvarchar"),
                        RFC = c.String(unicode: false),
                        Correo = c.String(unicode: false),
                        FechaInicioPago = c.DateTime(nullable: false, precision: 0),
                        FechaFinalPago = c.DateTime(nullable: false, precision: 0),
                        VersionNomina = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdNominaReceptor);
            
            // Another standalone table with no foreign keys, keyed by its own identity column;
            // ClavePercepcion and TipoHoras are both required, so every row needs a value for
            // each.
            CreateTable(
                "nom12_Percepciones",
                c => new
                    {
                        IdPercepcion = c.Long(nullable: false, identity: true),
                        Key_NominaPercepcion = c.Int(nullable: false),
                        TipoPercepcion = c.String(nullable: false, maxLength: 15, storeType: "nvarchar"),
                        ClavePercepcion = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        TipoHoras = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        FechaInicialRelacionLaboral = c.DateTime(nullable: false, precision: 0),
                        FechaFinalRelacionLaboral = c.DateTime(nullable: false, precision: 0),
                        VersionNomina = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdPercepcion);
            
        }
        
        /// <summary>
        /// Reverses Up in dependency order: constraints first, then indexes, then tables.
        /// </summary>
        public override void Down()
        {
            // Both foreign keys into nom12_NominaReceptores are removed before any table is
            // dropped, because dropping the receptor table while these constraints still reference
            // it would be rejected by the database.
            DropForeignKey("nom12_NominaPercepcionesPercepciones", "NominaReceptor_IdNominaReceptor", "nom12_NominaReceptores");
            DropForeignKey("nom12_NominaDeduccionesDeducciones", "NominaReceptor_IdNominaReceptor", "nom12_NominaReceptores");
            // Drops the indexes that Up created for the two link columns, using the same table and
            // column names that Up passed to Index.
            DropIndex("nom12_NominaPercepcionesPercepciones", new[] { "NominaReceptor_IdNominaReceptor" });
            DropIndex("nom12_NominaDeduccionesDeducciones", new[] { "NominaReceptor_IdNominaReceptor" });
            // Once the constraints are gone, the order of the five table drops no longer depends
            // on references between them.
            DropTable("nom12_Percepciones");
            // Dropping the receptor table before its former child tables works only because the
            // two foreign keys were removed above.
            DropTable("nom12_NominaReceptores");
            DropTable("nom12_NominaPercepcionesPercepciones");
            DropTable("nom12_NominaDeduccionesDeducciones");
            // After this drop, none of the five tables that Up created remain.
            DropTable("nom12_Deducciones");
        }
    }
}
