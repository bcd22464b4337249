/*
 * Evolves the payroll database schema. Up adds eleven tables and four columns on
 * nom12_NominaReceptores, builds indexes and foreign keys for them, and re-types a set of existing
 * boolean and decimal columns. Down undoes those changes in reverse dependency order, setting the
 * altered columns back to plain Boolean and scale-6 decimal definitions. Entity Framework's
 * migration runner calls Up to move the database forward past this migration and Down to roll back
 * past it. The other partial part of the class supplies the migration Id and the Target model that
 * the runner uses to place and check it. Up and Down must stay mirror images, since an operation
 * added to one without its inverse in the other leaves the schema out of step after a round trip.
 */
namespace pymeClient.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Nomina12Beta : DbMigration
    {
        /// <summary>
        /// Builds the new tables first and only then extends nom12_NominaReceptores. The
        /// AddForeignKey calls at the end point to tables created above, so those CreateTable calls
        /// have to stay ahead of them.
        /// </summary>
        public override void Up()
        {
            // Folios are keyed by the pair Serie and Numero, so a Numero may repeat under
            // different Serie values but each pair is unique. Serie is capped at 25 characters,
            // FechaVigencia is the only nullable column, and IsLibre gets its own index.
            CreateTable(
                "cfd32_Folios",
                c => new
                    {
                        Serie = c.String(nullable: false, maxLength: 25, storeType: "nvarchar"),
                        Numero = c.Long(nullable: false),
                        IsLibre = c.Boolean(nullable: false, storeType: "bit"),
                        FechaVigencia = c.DateTime(precision: 0),
                        Guid = c.Guid(nullable: false),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaModifico = c.DateTime(nullable: false, precision: 0),
                        IsEliminado = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => new { t.Serie, t.Numero })
                .Index(t => t.IsLibre);
            
            // Each row hangs off one receptor through the required NominaReceptor_IdNominaReceptor
            // and may point to one subsidy row and one balance-compensation row. Those two ids are
            // nullable because Long() is given no nullable: false.
            // NominaPercepcionesAntiguedad_IdNominaPercepcionesAntiguedad is likewise nullable but
            // gets no foreign key or index here. None of the three keys cascades, so a referenced
            // row cannot be deleted while rows here still point at it.
            CreateTable(
                "nom12_NominaOtrosPagos",
                c => new
                    {
                        IdNominaOtroPago = c.Long(nullable: false, identity: true),
                        NominaReceptor_IdNominaReceptor = c.Long(nullable: false),
                        TipoOtroPago = c.String(nullable: false, maxLength: 15, storeType: "nvarchar"),
                        Clave = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Importe = c.Decimal(nullable: false, precision: 18, scale: 2),
                        NominaOtroPagoSubsidioAlEmpleoId = c.Long(),
                        NominaOtroPagoCompensacionSaldosAFavorId = c.Long(),
                        Consecutivo = c.Long(nullable: false),
                        NominaPercepcionesAntiguedad_IdNominaPercepcionesAntiguedad = c.Long(),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaModifico = c.DateTime(nullable: false, precision: 0),
                        IsEliminado = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdNominaOtroPago)
                .ForeignKey("nom12_NominaOtroPagosCompensacionesSaldosAFavor", t => t.NominaOtroPagoCompensacionSaldosAFavorId, cascadeDelete: false)
                .ForeignKey("nom12_NominaOtrosPagosSubsidiosAlEmpleo", t => t.NominaOtroPagoSubsidioAlEmpleoId, cascadeDelete: false)
                .ForeignKey("nom12_NominaReceptores", t => t.NominaReceptor_IdNominaReceptor, cascadeDelete: false)
                .Index(t => t.NominaOtroPagoCompensacionSaldosAFavorId)
                .Index(t => t.NominaOtroPagoSubsidioAlEmpleoId)
                .Index(t => t.NominaReceptor_IdNominaReceptor);
            
            // Holds the detail for a balance-compensation entry. Anio is a short, and both money
            // columns use precision 18, scale 2, which allows up to 16 digits before the decimal
            // point.
            CreateTable(
                "nom12_NominaOtroPagosCompensacionesSaldosAFavor",
                c => new
                    {
                        IdNominaOtroPagoCompensacionSaldosAFavor = c.Long(nullable: false, identity: true),
                        SaldoAFavor = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Anio = c.Short(nullable: false),
                        RemanenteSalFav = c.Decimal(nullable: false, precision: 18, scale: 2),
                    })
                .PrimaryKey(t => t.IdNominaOtroPagoCompensacionSaldosAFavor);
            
            // Single-value detail table reached through the nullable
            // NominaOtroPagoSubsidioAlEmpleoId above. It holds no link back to the payment row, so
            // the relationship lives entirely on the nom12_NominaOtrosPagos side.
            CreateTable(
                "nom12_NominaOtrosPagosSubsidiosAlEmpleo",
                c => new
                    {
                        IdNominaOtroPagoSubsidioAlEmpleo = c.Long(nullable: false, identity: true),
                        SubsidioCausado = c.Decimal(nullable: false, precision: 18, scale: 2),
                    })
                .PrimaryKey(t => t.IdNominaOtroPagoSubsidioAlEmpleo);
            
            // NominaEmisor_IdNominaEmisor is an Int, not a Long like the other ids, and this
            // migration declares no foreign key or index for it. Receptor rows reach this table
            // through NominaEmisorEntidadSncfId, which is added further down.
            CreateTable(
                "nom12_NominaEmisorEntidadesSNCF",
                c => new
                    {
                        IdNominaEmisorEntidadSNCF = c.Long(nullable: false, identity: true),
                        NominaEmisor_IdNominaEmisor = c.Int(nullable: false),
                        OrigenRecurso = c.Decimal(precision: 18, scale: 2),
                        MontoRecursoPropio = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdNominaEmisorEntidadSNCF);
            
            // Unlike the other-payment table, the receptor link here is nullable, so an incapacity
            // row can exist without a receptor. The foreign key still refuses ids that do not
            // exist and does not cascade deletes.
            CreateTable(
                "nom12_NominaIncapacidades",
                c => new
                    {
                        IdNominaIncapacidad = c.Long(nullable: false, identity: true),
                        NominaReceptor_IdNominaReceptor = c.Long(),
                        TipoIncapacidad = c.String(maxLength: 15, storeType: "nvarchar"),
                        TipoIncapacidadOri = c.String(maxLength: 15, storeType: "nvarchar"),
                        AgregarDesDed = c.Int(nullable: false),
                        AgregarPercepcion = c.Int(nullable: false),
                        TasaApl = c.Decimal(precision: 18, scale: 2),
                        ImpPD = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdNominaIncapacidad)
                .ForeignKey("nom12_NominaReceptores", t => t.NominaReceptor_IdNominaReceptor, cascadeDelete: false)
                .Index(t => t.NominaReceptor_IdNominaReceptor);
            
            // Most amount and flag columns here are nullable. Only IngresoNoAcumulable,
            // MontoOtorgado, the two timestamps and IsAdicional are required, and there is no
            // IsEliminado column. Receptor rows point here through
            // NominaPercepcionesJubilacionPensionRetiroId.
            CreateTable(
                "nom12_NominaPercepcionesJubilacionesPensionesRetiros",
                c => new
                    {
                        IdNominaPercepcionesJubilacionPensionRetiro = c.Long(nullable: false, identity: true),
                        TotalUnaExhibicion = c.Decimal(precision: 18, scale: 2),
                        TotalauInformacionAdicional = c.Boolean(storeType: "bit"),
                        TotalParcialidad = c.Decimal(precision: 18, scale: 2),
                        IngresoAcumulableInf = c.Boolean(storeType: "bit"),
                        MontoDiario = c.Decimal(precision: 18, scale: 2),
                        IngresoAcumulableInf1 = c.Boolean(storeType: "bit"),
                        IngresoNoAcumulable = c.Decimal(nullable: false, precision: 18, scale: 2),
                        MontoOtorgado = c.Decimal(nullable: false, precision: 18, scale: 2),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaModifico = c.DateTime(nullable: false, precision: 0),
                        IsAdicional = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdNominaPercepcionesJubilacionPensionRetiro);
            
            // TotalGravado is the only optional column, so every insert must supply both
            // FechaInicioLaboral and FechaEntregaRecepcion. Receptor rows reference this table
            // through NominaPercepcionesSeparacionIndemnizacionId.
            CreateTable(
                "nom12_NominaPercepcionesSeparacionesIndemnizaciones",
                c => new
                    {
                        IdNominaPercepcionesSeparacionIndemnizacion = c.Long(nullable: false, identity: true),
                        TotalPagado = c.Decimal(nullable: false, precision: 18, scale: 2),
                        NumeroPagos = c.Int(nullable: false),
                        TotalGravado = c.Decimal(precision: 18, scale: 2),
                        IngresoAcumulable = c.Decimal(nullable: false, precision: 18, scale: 2),
                        IngresoNoAcumulable = c.Decimal(nullable: false, precision: 18, scale: 2),
                        FechaInicioLaboral = c.DateTime(nullable: false, precision: 0),
                        FechaEntregaRecepcion = c.DateTime(nullable: false, precision: 0),
                        IsAdicional = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdNominaPercepcionesSeparacionIndemnizacion);
            
            // Nothing makes NominaReceptor_IdNominaReceptor unique, so one receptor can have
            // several rows. RfcLabora is required and limited to 15 characters, and
            // PorcentajeTiempo keeps two decimals.
            CreateTable(
                "nom12_NominaReceptorSubContrataciones",
                c => new
                    {
                        IdNominaReceptorSubContratacion = c.Long(nullable: false, identity: true),
                        RfcLabora = c.String(nullable: false, maxLength: 15, storeType: "nvarchar"),
                        PorcentajeTiempo = c.Decimal(nullable: false, precision: 18, scale: 2),
                        NominaReceptor_IdNominaReceptor = c.Long(),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaModifico = c.DateTime(nullable: false, precision: 0),
                        IsEliminado = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdNominaReceptorSubContratacion)
                .ForeignKey("nom12_NominaReceptores", t => t.NominaReceptor_IdNominaReceptor, cascadeDelete: false)
                .Index(t => t.NominaReceptor_IdNominaReceptor);
            
            // Consecutivo is an Int here while nom12_NominaOtrosPagos stores it as a Long, so
            // values above 2,147,483,647 fit there but not here. This table declares no foreign
            // keys.
            CreateTable(
                "nom12_OtrosPagos",
                c => new
                    {
                        IdOtroPago = c.Long(nullable: false, identity: true),
                        Consecutivo = c.Int(nullable: false),
                        TipoOtroPago = c.String(nullable: false, maxLength: 15, storeType: "nvarchar"),
                        Clave = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        Concepto = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaModifico = c.DateTime(nullable: false, precision: 0),
                        IsEliminado = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdOtroPago);
            
            // RFC is capped at 10 characters and Nombre at 500. Each of the four bit flag columns
            // is required.
            CreateTable(
                "cfd32_regimenesfiscales",
                c => new
                    {
                        IdRegimenFiscal = c.Long(nullable: false, identity: true),
                        RFC = c.String(nullable: false, maxLength: 10, storeType: "nvarchar"),
                        Nombre = c.String(nullable: false, maxLength: 500, storeType: "nvarchar"),
                        Persona_Moral = c.Boolean(nullable: false, storeType: "bit"),
                        Persona_Fisica = c.Boolean(nullable: false, storeType: "bit"),
                        Sector_Publico = c.Boolean(nullable: false, storeType: "bit"),
                        Sector_Salud = c.Boolean(nullable: false, storeType: "bit"),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaModifico = c.DateTime(nullable: false, precision: 0),
                        IsEliminado = c.Boolean(nullable: false, storeType: "bit"),
                    })
                .PrimaryKey(t => t.IdRegimenFiscal);
            
            // These two id columns are nullable, so existing receptor rows stay valid with no
            // value in them. They become foreign keys only at the end of Up, after their indexes
            // are built.
            AddColumn("nom12_NominaReceptores", "NominaPercepcionesJubilacionPensionRetiroId", c => c.Long());
            AddColumn("nom12_NominaReceptores", "NominaPercepcionesSeparacionIndemnizacionId", c => c.Long());
            // AplicaRegistroPatronal is non-nullable, so every row already in
            // nom12_NominaReceptores must receive a value when the column is added.
            AddColumn("nom12_NominaReceptores", "AplicaRegistroPatronal", c => c.Boolean(nullable: false, storeType: "bit"));
            AddColumn("nom12_NominaReceptores", "NominaEmisorEntidadSncfId", c => c.Long());
            // These boolean columns are redefined with storeType bit to match the new tables; Down
            // redefines them without it.
            AlterColumn("nom12_Deducciones", "IsEliminado", c => c.Boolean(nullable: false, storeType: "bit"));
            // Money columns drop from scale 6 to scale 2, as Down shows. Digits past the second
            // decimal are lost, so 0.123456 becomes 0.12, and rolling back to scale 6 cannot bring
            // those digits back.
            AlterColumn("nom12_NominaDeduccionesDeducciones", "Importe", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AlterColumn("nom12_NominaDeduccionesDeducciones", "IsEliminado", c => c.Boolean(nullable: false, storeType: "bit"));
            AlterColumn("nom12_NominaPercepcionesPercepciones", "ImporteGravado", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AlterColumn("nom12_NominaPercepcionesPercepciones", "ImporteExento", c => c.Decimal(nullable: false, precision: 18, scale: 2));
            AlterColumn("nom12_NominaPercepcionesPercepciones", "IsEliminado", c => c.Boolean(nullable: false, storeType: "bit"));
            AlterColumn("nom12_NominaReceptores", "FechaInicioRelLaboralSpecified", c => c.Boolean(nullable: false, storeType: "bit"));
            AlterColumn("nom12_NominaReceptores", "SindicalizadoSpecified", c => c.Boolean(nullable: false, storeType: "bit"));
            AlterColumn("nom12_NominaReceptores", "TipoJornadaSpecified", c => c.Boolean(nullable: false, storeType: "bit"));
            AlterColumn("nom12_NominaReceptores", "RiesgoPuestoSpecified", c => c.Boolean(nullable: false, storeType: "bit"));
            AlterColumn("nom12_NominaReceptores", "BancoSpecified", c => c.Boolean(nullable: false, storeType: "bit"));
            // SalarioBaseCotApor and SalarioDiarioIntegrado stay nullable but lose four decimal
            // places the same way. Each keeps a separate required Specified flag column.
            AlterColumn("nom12_NominaReceptores", "SalarioBaseCotApor", c => c.Decimal(precision: 18, scale: 2));
            AlterColumn("nom12_NominaReceptores", "SalarioBaseCotAporSpecified", c => c.Boolean(nullable: false, storeType: "bit"));
            AlterColumn("nom12_NominaReceptores", "SalarioDiarioIntegrado", c => c.Decimal(precision: 18, scale: 2));
            AlterColumn("nom12_NominaReceptores", "SalarioDiarioIntegradoSpecified", c => c.Boolean(nullable: false, storeType: "bit"));
            AlterColumn("nom12_NominaReceptores", "IsEliminado", c => c.Boolean(nullable: false, storeType: "bit"));
            AlterColumn("nom12_Percepciones", "IsEliminado", c => c.Boolean(nullable: false, storeType: "bit"));
            // Indexes on the three new receptor columns are created before the foreign keys that
            // use those columns.
            CreateIndex("nom12_NominaReceptores", "NominaPercepcionesJubilacionPensionRetiroId");
            CreateIndex("nom12_NominaReceptores", "NominaPercepcionesSeparacionIndemnizacionId");
            CreateIndex("nom12_NominaReceptores", "NominaEmisorEntidadSncfId");
            // Each foreign key targets a table created earlier in Up, which must already exist for
            // the constraint to be added. cascadeDelete is left at its default of false.
            AddForeignKey("nom12_NominaReceptores", "NominaEmisorEntidadSncfId", "nom12_NominaEmisorEntidadesSNCF", "IdNominaEmisorEntidadSNCF");
            AddForeignKey("nom12_NominaReceptores", "NominaPercepcionesJubilacionPensionRetiroId", "nom12_NominaPercepcionesJubilacionesPensionesRetiros", "IdNominaPercepcionesJubilacionPensionRetiro");
            AddForeignKey("nom12_NominaReceptores", "NominaPercepcionesSeparacionIndemnizacionId", "nom12_NominaPercepcionesSeparacionesIndemnizaciones", "IdNominaPercepcionesSeparacionIndemnizacion");
        }
        
        /// <summary>
        /// Tears down in the reverse order of Up. It drops all eight foreign keys first, then the
        /// nine indexes, then the column definitions and added columns, and the tables last, since
        /// a table cannot be dropped while another table's foreign key still points at it. Rows in
        /// the dropped tables and columns are discarded.
        /// </summary>
        public override void Down()
        {
            // Covers the keys declared inside CreateTable in Up as well as the three added by
            // AddForeignKey. Dropping them all before any table removes every dependency between
            // the tables dropped below.
            DropForeignKey("nom12_NominaReceptorSubContrataciones", "NominaReceptor_IdNominaReceptor", "nom12_NominaReceptores");
            DropForeignKey("nom12_NominaReceptores", "NominaPercepcionesSeparacionIndemnizacionId", "nom12_NominaPercepcionesSeparacionesIndemnizaciones");
            DropForeignKey("nom12_NominaReceptores", "NominaPercepcionesJubilacionPensionRetiroId", "nom12_NominaPercepcionesJubilacionesPensionesRetiros");
            DropForeignKey("nom12_NominaOtrosPagos", "NominaReceptor_IdNominaReceptor", "nom12_NominaReceptores");
            DropForeignKey("nom12_NominaIncapacidades", "NominaReceptor_IdNominaReceptor", "nom12_NominaReceptores");
            DropForeignKey("nom12_NominaReceptores", "NominaEmisorEntidadSncfId", "nom12_NominaEmisorEntidadesSNCF");
            DropForeignKey("nom12_NominaOtrosPagos", "NominaOtroPagoSubsidioAlEmpleoId", "nom12_NominaOtrosPagosSubsidiosAlEmpleo");
            DropForeignKey("nom12_NominaOtrosPagos", "NominaOtroPagoCompensacionSaldosAFavorId", "nom12_NominaOtroPagosCompensacionesSaldosAFavor");
            // Indexes go before their columns and tables. The IsLibre index on cfd32_Folios is
            // dropped explicitly even though its table is removed at the end.
            DropIndex("nom12_NominaReceptorSubContrataciones", new[] { "NominaReceptor_IdNominaReceptor" });
            DropIndex("nom12_NominaIncapacidades", new[] { "NominaReceptor_IdNominaReceptor" });
            DropIndex("nom12_NominaReceptores", new[] { "NominaEmisorEntidadSncfId" });
            DropIndex("nom12_NominaReceptores", new[] { "NominaPercepcionesSeparacionIndemnizacionId" });
            DropIndex("nom12_NominaReceptores", new[] { "NominaPercepcionesJubilacionPensionRetiroId" });
            DropIndex("nom12_NominaOtrosPagos", new[] { "NominaReceptor_IdNominaReceptor" });
            DropIndex("nom12_NominaOtrosPagos", new[] { "NominaOtroPagoSubsidioAlEmpleoId" });
            DropIndex("nom12_NominaOtrosPagos", new[] { "NominaOtroPagoCompensacionSaldosAFavorId" });
            DropIndex("cfd32_Folios", new[] { "IsLibre" });
            // Leaving out storeType returns each boolean to the provider's default type mapping
            // for bool.
            AlterColumn("nom12_Percepciones", "IsEliminado", c => c.Boolean(nullable: false));
            AlterColumn("nom12_NominaReceptores", "IsEliminado", c => c.Boolean(nullable: false));
            AlterColumn("nom12_NominaReceptores", "SalarioDiarioIntegradoSpecified", c => c.Boolean(nullable: false));
            // Widening back to scale 6 keeps the two-decimal values already stored, so 15.75
            // becomes 15.750000, but it cannot restore digits cut off by Up.
            AlterColumn("nom12_NominaReceptores", "SalarioDiarioIntegrado", c => c.Decimal(precision: 18, scale: 6));
            AlterColumn("nom12_NominaReceptores", "SalarioBaseCotAporSpecified", c => c.Boolean(nullable: false));
            AlterColumn("nom12_NominaReceptores", "SalarioBaseCotApor", c => c.Decimal(precision: 18, scale: 6));
            AlterColumn("nom12_NominaReceptores", "BancoSpecified", c => c.Boolean(nullable: false));
            AlterColumn("nom12_NominaReceptores", "RiesgoPuestoSpecified", c => c.Boolean(nullable: false));
            AlterColumn("nom12_NominaReceptores", "TipoJornadaSpecified", c => c.Boolean(nullable: false));
            AlterColumn("nom12_NominaReceptores", "SindicalizadoSpecified", c => c.Boolean(nullable: false));
            AlterColumn("nom12_NominaReceptores", "FechaInicioRelLaboralSpecified", c => c.Boolean(nullable: false));
            AlterColumn("nom12_NominaPercepcionesPercepciones", "IsEliminado", c => c.Boolean(nullable: false));
            AlterColumn("nom12_NominaPercepcionesPercepciones", "ImporteExento", c => c.Decimal(nullable: false, precision: 18, scale: 6));
            AlterColumn("nom12_NominaPercepcionesPercepciones", "ImporteGravado", c => c.Decimal(nullable: false, precision: 18, scale: 6));
            AlterColumn("nom12_NominaDeduccionesDeducciones", "IsEliminado", c => c.Boolean(nullable: false));
            AlterColumn("nom12_NominaDeduccionesDeducciones", "Importe", c => c.Decimal(nullable: false, precision: 18, scale: 6));
            AlterColumn("nom12_Deducciones", "IsEliminado", c => c.Boolean(nullable: false));
            // Columns are dropped only after their indexes and foreign keys are gone.
            DropColumn("nom12_NominaReceptores", "NominaEmisorEntidadSncfId");
            DropColumn("nom12_NominaReceptores", "AplicaRegistroPatronal");
            DropColumn("nom12_NominaReceptores", "NominaPercepcionesSeparacionIndemnizacionId");
            DropColumn("nom12_NominaReceptores", "NominaPercepcionesJubilacionPensionRetiroId");
            // Table order no longer matters here, because every foreign key between these tables
            // was dropped at the start of Down.
            DropTable("cfd32_regimenesfiscales");
            DropTable("nom12_OtrosPagos");
            DropTable("nom12_NominaReceptorSubContrataciones");
            DropTable("nom12_NominaPercepcionesSeparacionesIndemnizaciones");
            DropTable("nom12_NominaPercepcionesJubilacionesPensionesRetiros");
            DropTable("nom12_NominaIncapacidades");
            DropTable("nom12_NominaEmisorEntidadesSNCF");
            DropTable("nom12_NominaOtrosPagosSubsidiosAlEmpleo");
            DropTable("nom12_NominaOtroPagosCompensacionesSaldosAFavor");
            DropTable("nom12_NominaOtrosPagos");
            DropTable("cfd32_Folios");
        }
    }
}
