namespace pymeClient.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class ActivoFijoBetaV5 : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ActivoFijoBetaV5));
        
        public override void Up()
        {
            CreateTable(
                "dbo.ActivoFijoes",
                c => new
                    {
                        IdActivoFijo = c.Long(nullable: false, identity: true),
                        Descripcion = c.String(nullable: false, maxLength: 100),
                        Marca = c.String(nullable: false, maxLength: 100),
                        ModeloNo = c.String(nullable: false, maxLength: 100),
                        TipoBienServicio = c.String(nullable: false, maxLength: 1000),
                        ImporteAdquisicion = c.DateTime(nullable: false, precision: 0),
                        DepreciacionMaximaDeducible = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.IdActivoFijo);
            
            CreateTable(
                "dbo.CatTipoGenerico",
                c => new
                    {
                        idCatTipoGenerico = c.Long(nullable: false, identity: true),
                        tipoGenericoId = c.String(nullable: false, maxLength: 100),
                        tipoGenericoValue = c.String(nullable: false, maxLength: 100),
                        tipoGenericoDescripcion = c.String(nullable: false, maxLength: 100),
                        tipoGenericoCategoria = c.String(nullable: false, maxLength: 1000),
                        fechaInicio = c.DateTime(nullable: false, precision: 0),
                        fechaFin = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.idCatTipoGenerico);
            
            CreateTable(
                "dbo.CatUsoCfdi",
                c => new
                    {
                        idCatUsoCfdi = c.Long(nullable: false, identity: true),
                        usoCfdiId = c.String(nullable: false, maxLength: 100),
                        usoCfdiValue = c.String(nullable: false, maxLength: 100),
                        usoCfdiDescripcion = c.String(nullable: false, maxLength: 100),
                        tipoPersonaFisica = c.String(nullable: false, maxLength: 100),
                        tipoPersonaMoral = c.String(nullable: false, maxLength: 100),
                        revicionIngresos = c.String(nullable: false, maxLength: 100),
                        fechaInicio = c.DateTime(nullable: false, precision: 0),
                        fechaFin = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.idCatUsoCfdi);
            
            CreateTable(
                "dbo.CfdiRelacionados",
                c => new
                    {
                        IdCfdiRelacionados = c.Long(nullable: false, identity: true),
                        uuid = c.String(nullable: false, maxLength: 100),
                        IdCatTipoGenerico = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.IdCfdiRelacionados)
                .ForeignKey("dbo.CatTipoGenerico", t => t.IdCatTipoGenerico, cascadeDelete: true)
                .Index(t => t.IdCatTipoGenerico);
            
            CreateTable(
                "dbo.Configuraciones",
                c => new
                    {
                        IdConfiguraciones = c.Long(nullable: false, identity: true),
                        Value = c.String(nullable: false, maxLength: 1000),
                        path = c.String(nullable: false, maxLength: 1000),
                        UrlApi = c.String(nullable: false, maxLength: 100),
                        UrlApiLocal = c.String(nullable: false, maxLength: 100),
                        ColorReciboNomina = c.String(nullable: false, maxLength: 100),
                        FechaInicioReciboNomina = c.DateTime(nullable: false, precision: 0),
                        FechaFinalReciboNomina = c.DateTime(nullable: false, precision: 0),
                    })
                .PrimaryKey(t => t.IdConfiguraciones);
            
            CreateTable(
                "dbo.Empleado",
                c => new
                    {
                        idEmpleado = c.Long(nullable: false, identity: true),
                        Nombre = c.String(nullable: false, maxLength: 100),
                        ApellidoPaterno = c.String(nullable: false, maxLength: 100),
                        ApellidoMaterno = c.String(nullable: false, maxLength: 100),
                        FechaPrimerRegLaboral = c.DateTime(nullable: false, precision: 0),
                        FechaInicioLaboral = c.DateTime(precision: 0),
                        SalDiaIntegrado = c.Decimal(nullable: false, precision: 18, scale: 6),
                        NoExterior = c.String(nullable: false, maxLength: 100),
                        NoInterior = c.String(nullable: false, maxLength: 100),
                        Colonia = c.String(nullable: false, maxLength: 100),
                        Localidad = c.String(nullable: false, maxLength: 100),
                        Municipio = c.String(nullable: false, maxLength: 100),
                        Estado = c.String(nullable: false, maxLength: 100),
                        Pais = c.String(nullable: false, maxLength: 100),
                        CodigoPostal = c.String(nullable: false, maxLength: 100),
                        Curp = c.String(nullable: false, maxLength: 100),
                        Rfc = c.String(nullable: false, maxLength: 100),
                        NumSeguroSocial = c.Long(nullable: false),
                        IdPuesto = c.Long(nullable: false),
                        Puesto = c.String(nullable: false, maxLength: 100),
                        IdTipoContrato = c.Long(nullable: false),
                        TipoContrato = c.String(nullable: false, maxLength: 100),
                        IdTipoJornada = c.Long(nullable: false),
                        TipoJornada = c.String(nullable: false, maxLength: 100),
                        IdPeriodicidadPago = c.Long(nullable: false),
                        PeriodicidadPago = c.String(nullable: false, maxLength: 100),
                        IdTipoRegimen = c.Long(nullable: false),
                        TipoRegimen = c.String(nullable: false, maxLength: 100),
                        IdDepartamento = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.idEmpleado)
                .ForeignKey("dbo.Departamentoes", t => t.IdDepartamento, cascadeDelete: true)
                .Index(t => t.IdDepartamento);
            
            CreateTable(
                "dbo.Departamentoes",
                c => new
                    {
                        IdDepartamento = c.Long(nullable: false, identity: true),
                        Descripcion = c.String(nullable: false, maxLength: 100),
                        Comentario = c.String(nullable: false, maxLength: 100),
                        IdDepartamentoPadre = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.IdDepartamento);
            
            CreateTable(
                "dbo.EmpleadoAccesoCuentas",
                c => new
                    {
                        IdEmpleadoAccesoCuentaE = c.Long(nullable: false, identity: true),
                        TipoPeriodo = c.String(nullable: false, maxLength: 100),
                        Antiguedad = c.String(nullable: false, maxLength: 100),
                        PeriodicidadPago = c.String(nullable: false, maxLength: 100),
                        RegistroPatronal = c.String(nullable: false, maxLength: 100),
                        NumEmpleado = c.Long(nullable: false),
                        CtaBancaria = c.String(nullable: false, maxLength: 100),
                        SalarioDiarioIntegrado = c.String(nullable: false, maxLength: 100),
                        ClaveEntFed = c.String(nullable: false, maxLength: 100),
                        PagoAccesoCuentas = c.String(nullable: false, maxLength: 100),
                        Subsidio = c.String(nullable: false, maxLength: 100),
                        ISR = c.String(nullable: false, maxLength: 100),
                        Deducciones = c.String(nullable: false, maxLength: 100),
                        DiasLaborados = c.String(nullable: false, maxLength: 100),
                        Rfc = c.String(nullable: false, maxLength: 100),
                        CURP = c.String(nullable: false, maxLength: 100),
                        TipoRegimen = c.String(nullable: false, maxLength: 100),
                        Nombre = c.String(nullable: false, maxLength: 100),
                        ApepPaterno = c.String(nullable: false, maxLength: 100),
                        ApepMaterno = c.String(nullable: false, maxLength: 100),
                        Puesto = c.String(nullable: false, maxLength: 100),
                        Departamento = c.String(nullable: false, maxLength: 100),
                        TipoContrato = c.String(nullable: false, maxLength: 100),
                        TipoJornada = c.String(nullable: false, maxLength: 100),
                        NumSegSocial = c.String(nullable: false, maxLength: 100),
                        FechaInicioLaboral = c.DateTime(nullable: false, precision: 0),
                        SalarioBase = c.String(nullable: false, maxLength: 100),
                        UnidadAntiguedad = c.String(nullable: false, maxLength: 100),
                        CalculoSueldoNeto = c.String(nullable: false, maxLength: 100),
                    })
                .PrimaryKey(t => t.IdEmpleadoAccesoCuentaE);
            
            CreateTable(
                "dbo.Percepciones",
                c => new
                    {
                        IdPercepcion = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 100),
                        Grado = c.String(nullable: false, maxLength: 100),
                        Concepto = c.String(nullable: false, maxLength: 100),
                        ImporteGravado = c.Decimal(nullable: false, precision: 18, scale: 6),
                        ImporteExento = c.Decimal(nullable: false, precision: 18, scale: 6),
                        ImporteTotalPercepciones = c.Decimal(nullable: false, precision: 18, scale: 6),
                        TipoPercepcion = c.String(nullable: false, maxLength: 100),
                    })
                .PrimaryKey(t => t.IdPercepcion);
            
            CreateTable(
                "dbo.reciboNomina",
                c => new
                    {
                        reciboNominaId = c.Long(nullable: false, identity: true),
                        FormaPago = c.String(nullable: false, maxLength: 100),
                        CuentaPago = c.String(nullable: false, maxLength: 18),
                        ImporteBruto = c.String(nullable: false, maxLength: 100),
                        Folio = c.Long(nullable: false),
                        IdEmpleado = c.Long(nullable: false),
                        Status = c.String(nullable: false, maxLength: 100),
                        isRecibo = c.Byte(nullable: false),
                        isCancel = c.Byte(nullable: false),
                        Comentario = c.String(nullable: false, maxLength: 100),
                        Color = c.String(nullable: false, maxLength: 100),
                        myDate = c.DateTime(nullable: false, precision: 0),
                        myDate2 = c.DateTime(precision: 0),
                    })
                .PrimaryKey(t => t.reciboNominaId);
            
            CreateTable(
                "dbo.ReciboNominas",
                c => new
                    {
                        IdReciboNomina = c.Long(nullable: false, identity: true),
                        descripcion = c.String(nullable: false, maxLength: 100),
                        numero = c.Long(nullable: false),
                        cfdi = c.String(nullable: false, maxLength: 10),
                        baja = c.Byte(nullable: false),
                        FechaBaja = c.DateTime(precision: 0),
                        FechaCreado = c.DateTime(nullable: false, precision: 0),
                        FechaModificado = c.DateTime(nullable: false, precision: 0),
                    })
                .PrimaryKey(t => t.IdReciboNomina);
            
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.CfdiRelacionados", "IdCatTipoGenerico", "dbo.CatTipoGenerico");
            DropForeignKey("dbo.Empleado", "IdDepartamento", "dbo.Departamentoes");
            DropIndex("dbo.Empleado", new[] { "IdDepartamento" });
            DropIndex("dbo.CfdiRelacionados", new[] { "IdCatTipoGenerico" });
            DropTable("dbo.ReciboNominas");
            DropTable("dbo.reciboNomina");
            DropTable("dbo.Percepciones");
            DropTable("dbo.EmpleadoAccesoCuentas");
            DropTable("dbo.Departamentoes");
            DropTable("dbo.Empleado");
            DropTable("dbo.Configuraciones");
            DropTable("dbo.CfdiRelacionados");
            DropTable("dbo.CatUsoCfdi");
            DropTable("dbo.CatTipoGenerico");
            DropTable("dbo.ActivoFijoes");
        }
    }
}
