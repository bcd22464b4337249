/*
 * Defines an Entity Framework 6 schema migration that creates ten tables: a supplier table and
 * nine tables for fixed assets, asset classes, asset movements, maintenance processes, orders and
 * types, notifications, incidents and disposal reports. The migrations runtime calls Up to apply
 * the change and Down to revert it, and Down drops exactly the tables Up creates, in reverse
 * order. Every table gets a database-generated identity key named id, and no foreign keys or
 * indexes are declared. Columns that hold another row's id are therefore plain numbers, and the
 * database does not check them.
 */
namespace pymeClient.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class ActivoFijoBetaV5 : DbMigration
    {
        /// <summary>
        /// Builds the tables one after another. No table here references another, so constraints do
        /// not force any creation order. If any of these table names already exists, the CREATE
        /// TABLE for it fails and the rest of Up does not run.
        /// </summary>
        public override void Up()
        {
            // The key is a 32-bit int identity, so generated ids stop at 2,147,483,647. Strings
            // with unicode: false and no maxLength become unbounded non-Unicode text columns, so
            // characters outside the database's code page may not survive a round trip. Every Int
            // and Boolean column here is nullable: false, so each insert must supply a value for
            // it, even if that value is 0 or false.
            CreateTable(
                "dbo.dproveedor",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        nombre = c.String(unicode: false),
                        nombreComercial = c.String(unicode: false),
                        RFC = c.String(unicode: false),
                        residenciaFiscal = c.String(unicode: false),
                        regimenFiscal = c.String(unicode: false),
                        telefono = c.String(unicode: false),
                        email = c.String(unicode: false),
                        url = c.String(unicode: false),
                        Calle = c.String(unicode: false),
                        numeroInterior = c.String(unicode: false),
                        numeroExterior = c.String(unicode: false),
                        del_Mun = c.String(unicode: false),
                        colonia = c.String(unicode: false),
                        Ciudad = c.String(unicode: false),
                        Estado = c.String(unicode: false),
                        CP = c.String(unicode: false),
                        pais = c.String(unicode: false),
                        Tdeentidadfederativa = c.Int(nullable: false),
                        Dproveedorcol = c.Int(nullable: false),
                        DNacional = c.Boolean(nullable: false),
                        ctaContable = c.Int(nullable: false),
                        ctaBancaria = c.String(unicode: false),
                        contacto = c.String(unicode: false),
                        clabe = c.String(unicode: false),
                        diasEntrega = c.Int(nullable: false),
                        diasCredito = c.Int(nullable: false),
                        diasCobro = c.Int(nullable: false),
                        limiteCredito = c.Int(nullable: false),
                        aCobrar = c.Int(nullable: false),
                        aPagar = c.Int(nullable: false),
                        descuento = c.Int(nullable: false),
                        condiciones = c.String(unicode: false),
                        tipoTercero = c.Int(nullable: false),
                        observaciones = c.String(unicode: false),
                        activo = c.Boolean(nullable: false),
                        guidFromCentral = c.String(unicode: false),
                    })
                .PrimaryKey(t => t.id);
            
            // The key is a 64-bit long identity, like every other aa_ table. storeType names the
            // provider column type directly instead of EF's default mapping. Precision 19 with
            // scale 6 allows 13 digits before the point and 6 after, so a costoAdq of
            // 1234567890123.123456 fits, but 10,000,000,000,000 does not. fechaAdqui is required,
            // while ultimaRevalua, ultimoMovto and lastChange may be NULL. seriefactura,
            // facturaDolares and account use c.String() with no options, which makes them nullable
            // Unicode columns with no length cap. Required strings such as codigoSAT, moiFactura
            // and refActivo reject NULL but still accept an empty string.
            CreateTable(
                "dbo.aa_activo",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        codigo = c.String(unicode: false),
                        codigoAlterno = c.String(unicode: false),
                        codigoSAT = c.String(nullable: false, maxLength: 50),
                        clase = c.String(nullable: false, maxLength: 36, storeType: "nvarchar"),
                        proveedor = c.Long(nullable: false),
                        centroCosto = c.String(maxLength: 25, storeType: "nvarchar"),
                        acDivision = c.String(maxLength: 40, storeType: "nvarchar"),
                        fechaAdqui = c.DateTime(nullable: false, storeType: "datetime2"),
                        vida = c.String(maxLength: 10, storeType: "nvarchar"),
                        vidaOriginal = c.String(maxLength: 10, storeType: "nvarchar"),
                        depreciacionOriginal = c.String(maxLength: 10, storeType: "nvarchar"),
                        vidaDep = c.Decimal(precision: 19, scale: 6, storeType: "decimal"),
                        factorDep = c.Decimal(precision: 19, scale: 6, storeType: "decimal"),
                        monedaOriginal = c.String(maxLength: 10, storeType: "nvarchar"),
                        tipoCambioDolar = c.Decimal(precision: 19, scale: 6, storeType: "decimal"),
                        metodoDep = c.Int(nullable: false),
                        estatusDepreciacion = c.Int(nullable: false),
                        asegurado = c.Boolean(nullable: false),
                        tarjeta = c.Int(nullable: false),
                        descripcion = c.String(maxLength: 100, storeType: "nvarchar"),
                        descLarga = c.String(maxLength: 300, storeType: "nvarchar"),
                        estatusReporte = c.String(maxLength: 100, storeType: "nvarchar"),
                        reporteBaja = c.String(maxLength: 100, storeType: "nvarchar"),
                        ubicacion = c.String(maxLength: 100, storeType: "nvarchar"),
                        ultimaRevalua = c.DateTime(precision: 7, storeType: "datetime2"),
                        ultimoMovto = c.DateTime(precision: 7, storeType: "datetime2"),
                        costoAdq = c.Decimal(nullable: false, precision: 19, scale: 6, storeType: "decimal"),
                        ajusteAIni = c.Decimal(precision: 19, scale: 6, storeType: "decimal"),
                        ajusteAct = c.Decimal(precision: 19, scale: 6, storeType: "decimal"),
                        moiFactura = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        moiDoctoFiscal = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        foliofiscal = c.String(maxLength: 100, storeType: "nvarchar"),
                        proveedorFactura = c.String(maxLength: 100, storeType: "nvarchar"),
                        fechaFactura = c.String(maxLength: 100, storeType: "nvarchar"),
                        seriefactura = c.String(),
                        facturaDolares = c.String(),
                        refActivo = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        dispFiscal = c.Int(nullable: false),
                        account = c.String(),
                        guidCentral = c.String(unicode: false),
                        lastChange = c.DateTime(precision: 7, storeType: "datetime2"),
                    })
                .PrimaryKey(t => t.id);
            
            // In this table metodoDep, ctaActivo and ctaDepreciacion are nullable, whereas
            // aa_activo makes metodoDep required, so a class row may leave them unset. These
            // decimals give no storeType, so the provider's default decimal type is used at
            // precision 19, scale 6. vida and vidaOriginal are required here and capped at 10
            // characters, the same cap aa_activo uses for its own optional vida columns.
            CreateTable(
                "dbo.aa_clases",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        clase = c.String(nullable: false, maxLength: 36, storeType: "nvarchar"),
                        centroCosto = c.String(maxLength: 25, storeType: "nvarchar"),
                        acDivision = c.String(maxLength: 40, storeType: "nvarchar"),
                        vida = c.String(nullable: false, maxLength: 10, storeType: "nvarchar"),
                        vidaDep = c.Decimal(precision: 19, scale: 6),
                        vidaOriginal = c.String(nullable: false, maxLength: 10, storeType: "nvarchar"),
                        metodoDep = c.Int(),
                        factorDep = c.Decimal(precision: 19, scale: 6),
                        tasaFiscal = c.Decimal(precision: 19, scale: 6),
                        tasaContable = c.Decimal(precision: 19, scale: 6),
                        ctaActivo = c.Long(),
                        ctaDepreciacion = c.Long(),
                    })
                .PrimaryKey(t => t.id);
            
            // fecha uses precision 0, so stored times keep no fractional seconds. idActivo is
            // required but is only a bigint. The database accepts a value that matches no
            // aa_activo row, and deleting an asset leaves its movement rows in place. importe must
            // be given, while tipoCambio may be NULL. factura, folioFiscal, usuario, account and
            // guidCentral are unbounded non-Unicode text.
            CreateTable(
                "dbo.aa_movimientos",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        fecha = c.DateTime(nullable: false, precision: 0),
                        codigo = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        tipoMovimiento = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        moneda = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        tipoCambio = c.Decimal(precision: 19, scale: 6),
                        importe = c.Decimal(nullable: false, precision: 19, scale: 6),
                        descripcion = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        descLarga = c.String(maxLength: 300, storeType: "nvarchar"),
                        ubicacion = c.String(maxLength: 100, storeType: "nvarchar"),
                        responsable = c.String(maxLength: 100, storeType: "nvarchar"),
                        factura = c.String(unicode: false),
                        folioFiscal = c.String(unicode: false),
                        centroCosto = c.String(maxLength: 100, storeType: "nvarchar"),
                        usuario = c.String(unicode: false),
                        account = c.String(unicode: false),
                        guidCentral = c.String(unicode: false),
                        idActivo = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // frecuencia is a Single, a binary floating-point column. A value such as 0.1 is
            // stored approximately, unlike the exact decimals in the other tables. horaEjec is
            // required and horaFin may be NULL, and both are kept to whole seconds.
            CreateTable(
                "dbo.aa_procesos_mantenimiento",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        concepto = c.String(maxLength: 100, storeType: "nvarchar"),
                        procedimiento = c.String(nullable: false, maxLength: 1000, storeType: "nvarchar"),
                        accesoHerramientas = c.Int(nullable: false),
                        frecuencia = c.Single(nullable: false),
                        vidasAlAnio = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        uMedida = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        horaEjec = c.DateTime(nullable: false, precision: 0),
                        horaFin = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.id);
            
            // fechaEjecucion and fechaFin are the only nullable columns, so an order row can be
            // inserted before those dates are known. resultado and the other strings must still be
            // supplied on insert, even if only as an empty string. descripcion allows up to 1000
            // characters, and every other string column allows 100.
            CreateTable(
                "dbo.aa_ordenes_mantenimiento",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        activo = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        tipo = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        responsable = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        fechaProgramada = c.DateTime(nullable: false, precision: 0),
                        fechaEjecucion = c.DateTime(precision: 0),
                        descripcion = c.String(nullable: false, maxLength: 1000, storeType: "nvarchar"),
                        fechaInicio = c.DateTime(nullable: false, precision: 0),
                        fechaFin = c.DateTime(precision: 0),
                        estatus = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        prioridad = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        resultado = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                    })
                .PrimaryKey(t => t.id);
            
            // destinatario is the only unbounded, non-Unicode string in this table. The other
            // strings are required and capped at 100, 1000 or 50 characters. fechaLectura and
            // fechaCierre may stay NULL, while fechaEnvio and fechaVencimiento must be set when
            // the row is created.
            CreateTable(
                "dbo.aa_notificaciones",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        asunto = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        destinatario = c.String(unicode: false),
                        mensaje = c.String(nullable: false, maxLength: 1000, storeType: "nvarchar"),
                        quienGenero = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        estatus = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        prioridad = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        fechaEnvio = c.DateTime(nullable: false, precision: 0),
                        fechaLectura = c.DateTime(precision: 0),
                        fechaVencimiento = c.DateTime(nullable: false, precision: 0),
                        fechaCierre = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.id);
            
            // codigo, tipo, titulo and descripcion are required. responsable, archivo1, archivo2
            // and fechaCierre may be NULL. Both archivo columns hold at most 100 characters, so
            // any longer value has to be shortened before it is stored.
            CreateTable(
                "dbo.aa_incidencias",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        codigo = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        tipo = c.String(nullable: false, maxLength: 50, storeType: "nvarchar"),
                        titulo = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        descripcion = c.String(nullable: false, maxLength: 1000, storeType: "nvarchar"),
                        responsable = c.String(maxLength: 100, storeType: "nvarchar"),
                        archivo1 = c.String(maxLength: 100, storeType: "nvarchar"),
                        archivo2 = c.String(maxLength: 100, storeType: "nvarchar"),
                        fechaAlta = c.DateTime(nullable: false, precision: 0),
                        fechaCierre = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.id);
            
            // Unlike aa_incidencias, every column here is required, including archivo1, archivo2
            // and fechaConfirmacion. A report row therefore cannot be inserted until it has both
            // file values and a confirmation date. idActivo is a plain bigint with no foreign key,
            // and efectividad is a Single with approximate storage.
            CreateTable(
                "dbo.aa_reportesBaja",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        idActivo = c.Long(nullable: false),
                        asunto = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        mensaje = c.String(nullable: false, maxLength: 1000, storeType: "nvarchar"),
                        quienGenero = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        destinatario = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        fechaEnvio = c.DateTime(nullable: false, storeType: "datetime2"),
                        fechaConfirmacion = c.DateTime(nullable: false, storeType: "datetime2"),
                        fechaVencimiento = c.DateTime(nullable: false, storeType: "datetime2"),
                        status = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        archivo1 = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        archivo2 = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        justificacion = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        causasDeBaja = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        efectividad = c.Single(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // Every column is required. fecha uses datetime2 with the provider's default
            // precision, unlike the precision 0 columns in the maintenance process and order
            // tables.
            CreateTable(
                "dbo.aa_tipos_mantenimiento",
                c => new
                    {
                        id = c.Long(nullable: false, identity: true),
                        fecha = c.DateTime(nullable: false, storeType: "datetime2"),
                        tipo = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                        descripcion = c.String(nullable: false, maxLength: 100, storeType: "nvarchar"),
                    })
                .PrimaryKey(t => t.id);
            
        }
        
        /// <summary>
        /// Reverts Up by dropping all ten tables, which deletes every row they hold, and the drops
        /// cannot bring that data back. The order is the reverse of Up. No constraint declared here
        /// ties one table to another, so the order is not forced by dependencies.
        /// </summary>
        public override void Down()
        {
            // Dropped first because it was the last table Up created.
            DropTable("dbo.aa_tipos_mantenimiento");
            DropTable("dbo.aa_reportesBaja");
            DropTable("dbo.aa_incidencias");
            DropTable("dbo.aa_notificaciones");
            DropTable("dbo.aa_ordenes_mantenimiento");
            DropTable("dbo.aa_procesos_mantenimiento");
            // Movement rows go before aa_activo, although no declared key links the two tables.
            DropTable("dbo.aa_movimientos");
            DropTable("dbo.aa_clases");
            // Dropping the asset table also discards the ids that aa_movimientos and
            // aa_reportesBaja store in idActivo, and those tables are already gone at this point.
            DropTable("dbo.aa_activo");
            // The supplier table was the first one Up created, so it is dropped last, leaving no
            // table from this migration behind.
            DropTable("dbo.dproveedor");
        }
    }
}
