using System;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Linq;
using pymeClient.Migrations.Views;
using entities.orm.empresarial;

namespace pymeClient.Migrations {
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class ActivoFijoBetaV2 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "nom12_departamentos",
                c => new
                    {
                        IdDepartamento = c.Long(nullable: false, identity: true),
                        Codigo = c.String(nullable: false, maxLength: 255),
                        Nombre = c.String(maxLength: 50),
                        SucursalRefId = c.Long(),
                        Usuario = c.String(),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdDepartamento)
                .ForeignKey("Sucursal", t => t.SucursalRefId)
                .Index(t => t.Codigo, unique: true)
                .Index(t => t.SucursalRefId);
            
            CreateTable(
                "nom12_puestos",
                c => new
                    {
                        IdPuesto = c.Long(nullable: false, identity: true),
                        Codigo = c.String(),
                        Nombre = c.String(nullable: false, maxLength: 255),
                        NomPerfilPuestoRefId = c.Int(),
                        NomRegLaboralRefId = c.Int(),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdPuesto);
            
            CreateTable(
                "ca_activos",
                c => new
                    {
                        IdActivo = c.Long(nullable: false, identity: true),
                        ActivoAgrupadorRefId = c.Long(),
                        DetalleItemActivoRefId = c.Long(nullable: false),
                        AlmacenRefId = c.Long(nullable: false),
                        Importe = c.Decimal(nullable: false, precision: 19, scale: 6),
                        Tasa = c.Decimal(nullable: false, precision: 19, scale: 6),
                        FechaCompra = c.DateTime(nullable: false, precision: 0),
                        FechaSistema = c.DateTime(precision: 0),
                        UsuarioRegistroRefId = c.Long(nullable: false),
                        PolizaRef = c.String(maxLength: 50),
                        Asignado = c.Boolean(nullable: false),
                        Folio = c.String(maxLength: 255),
                        NoEmpleado = c.Int(nullable: false),
                        OrdenPagoRefId = c.Long(),
                        ProveedorRefId = c.Long(),
                        OrdenCompraComprobanteRefId = c.Long(),
                        CfdRefId = c.Long(),
                        Codigo = c.String(nullable: false, maxLength: 50),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                        UUID = c.String(maxLength: 100),
                    })
                .PrimaryKey(t => t.IdActivo)
                .ForeignKey("ca_activos", t => t.ActivoAgrupadorRefId)
                .ForeignKey("ca_almacenes", t => t.AlmacenRefId, cascadeDelete: true)
                .ForeignKey("cfds", t => t.CfdRefId)
                .ForeignKey("ca_detallesitemsactivos", t => t.DetalleItemActivoRefId, cascadeDelete: true)
                .ForeignKey("cg_odenescompra_comprobantes", t => t.OrdenCompraComprobanteRefId)
                .ForeignKey("cg_ordenespago", t => t.OrdenPagoRefId)
                .ForeignKey("cliente", t => t.ProveedorRefId)
                .ForeignKey("Usuario", t => t.UsuarioRegistroRefId)
                .Index(t => t.ActivoAgrupadorRefId)
                .Index(t => t.DetalleItemActivoRefId)
                .Index(t => t.AlmacenRefId)
                .Index(t => t.UsuarioRegistroRefId)
                .Index(t => t.OrdenPagoRefId)
                .Index(t => t.ProveedorRefId)
                .Index(t => t.OrdenCompraComprobanteRefId)
                .Index(t => t.CfdRefId);
            
            CreateTable(
                "ca_almacenes",
                c => new
                    {
                        IdAlmacen = c.Long(nullable: false, identity: true),
                        Nombre = c.String(nullable: false, maxLength: 255),
                        Descripcion = c.String(maxLength: 255),
                        CentroTrabajoRefId = c.Long(),
                        AreaRefId = c.Long(),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdAlmacen)
                .ForeignKey("ca_areas", t => t.AreaRefId)
                .ForeignKey("cg_pre_centrostrabajo", t => t.CentroTrabajoRefId)
                .Index(t => t.CentroTrabajoRefId)
                .Index(t => t.AreaRefId);
            
            CreateTable(
                "ca_areas",
                c => new
                    {
                        IdArea = c.Long(nullable: false, identity: true),
                        Nombre = c.String(nullable: false, maxLength: 255),
                        Descripcion = c.String(maxLength: 255),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdArea);
            
            CreateTable(
                "cg_pre_centrostrabajo",
                c => new
                    {
                        IdCentroTrabajo = c.Long(nullable: false, identity: true),
                        Nombre = c.String(nullable: false, maxLength: 50),
                        Descripcion = c.String(nullable: false, maxLength: 255),
                        OrganismoRefId = c.Long(nullable: false),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdCentroTrabajo)
                .ForeignKey("cg_pre_organismos", t => t.OrganismoRefId, cascadeDelete: true)
                .Index(t => t.OrganismoRefId);
            
            CreateTable(
                "cg_pre_organismos",
                c => new
                    {
                        IdOrganismo = c.Long(nullable: false, identity: true),
                        Nombre = c.String(nullable: false, maxLength: 50),
                        Descripcion = c.String(nullable: false, maxLength: 500),
                        DependenciaRefId = c.Long(nullable: false),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdOrganismo)
                .ForeignKey("cg_pre_dependencias", t => t.DependenciaRefId, cascadeDelete: true)
                .Index(t => t.DependenciaRefId);
            
            CreateTable(
                "cg_pre_dependencias",
                c => new
                    {
                        IdDependencia = c.Long(nullable: false, identity: true),
                        SectorRefId = c.Long(nullable: false),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        TipoOrganismoRefId = c.Long(nullable: false),
                        AdministrativaRefId = c.Long(nullable: false),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdDependencia)
                .ForeignKey("cg_pre_administrativas", t => t.AdministrativaRefId, cascadeDelete: true)
                .ForeignKey("cg_pre_sectores", t => t.SectorRefId, cascadeDelete: true)
                .ForeignKey("cg_pre_tipoorganismo", t => t.TipoOrganismoRefId, cascadeDelete: true)
                .Index(t => t.SectorRefId)
                .Index(t => t.TipoOrganismoRefId)
                .Index(t => t.AdministrativaRefId);
            
            CreateTable(
                "cg_pre_administrativas",
                c => new
                    {
                        IdAdministrativa = c.Long(nullable: false, identity: true),
                        ClaveSector = c.String(nullable: false, maxLength: 50),
                        ClaveAdministrativa = c.String(maxLength: 50),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdAdministrativa)
                .Index(t => t.ClaveAdministrativa, unique: true);
            
            CreateTable(
                "cg_pre_sectores",
                c => new
                    {
                        IdSector = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdSector);
            
            CreateTable(
                "cg_pre_tipoorganismo",
                c => new
                    {
                        IdTipoOrganismo = c.Long(nullable: false, identity: true),
                        Nombre = c.String(nullable: false, maxLength: 50),
                        Descripcion = c.String(nullable: false, maxLength: 500),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdTipoOrganismo);
            
            CreateTable(
                "ca_detallesitemsactivos",
                c => new
                    {
                        IdDetalleItemActivo = c.Long(nullable: false, identity: true),
                        ItemActivoRefId = c.Long(nullable: false),
                        UnidadMedidaRefId = c.Long(nullable: false),
                        NumeroSerie = c.Int(),
                        Modelo = c.String(maxLength: 50),
                        Descripcion = c.String(maxLength: 100),
                        ValorAdquisicion = c.Decimal(precision: 19, scale: 6),
                        Marca = c.String(maxLength: 255),
                        Garantia = c.String(maxLength: 255),
                        Caracteristicas = c.String(maxLength: 50),
                        RFC = c.String(maxLength: 255),
                        PaginaWeb = c.String(),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdDetalleItemActivo)
                .ForeignKey("ca_itemsactivos", t => t.ItemActivoRefId, cascadeDelete: true)
                .ForeignKey("unidaddemedida", t => t.UnidadMedidaRefId, cascadeDelete: true)
                .Index(t => t.ItemActivoRefId)
                .Index(t => t.UnidadMedidaRefId);
            
            CreateTable(
                "ca_fotosdetallesitemsactivosbase64",
                c => new
                    {
                        IdCaFotoDetalleActivo = c.Long(nullable: false, identity: true),
                        DetalleItemActivoRef = c.Long(nullable: false),
                        ArchivoNombre = c.String(nullable: false),
                        ArchivoDescripcion = c.String(maxLength: 500),
                        ArchivoBase64 = c.String(),
                    })
                .PrimaryKey(t => t.IdCaFotoDetalleActivo)
                .ForeignKey("ca_detallesitemsactivos", t => t.DetalleItemActivoRef, cascadeDelete: true)
                .Index(t => t.DetalleItemActivoRef);
            
            CreateTable(
                "ca_itemsactivos",
                c => new
                    {
                        IdItemActivo = c.Long(nullable: false, identity: true),
                        Nombre = c.String(nullable: false, maxLength: 255),
                        Descripcion = c.String(),
                        CategoriaIdRefId = c.Int(),
                        PartidaPresupuestalRefId = c.Long(),
                        UsuarioRegistroRefId = c.Long(),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdItemActivo)
                .ForeignKey("tipoalmacen", t => t.CategoriaIdRefId)
                .ForeignKey("cg_pre_PartidasPresupuestales", t => t.PartidaPresupuestalRefId)
                .Index(t => t.CategoriaIdRefId)
                .Index(t => t.PartidaPresupuestalRefId);
            
            CreateTable(
                "cg_pre_PartidasPresupuestales",
                c => new
                    {
                        IdPartidapresupuestal = c.Long(nullable: false, identity: true),
                        Nombre = c.String(nullable: false, maxLength: 50),
                        Descripcion = c.String(nullable: false, maxLength: 500),
                        Nivel = c.Int(nullable: false),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdPartidapresupuestal);
            
            CreateTable(
                "ca_otroscomprobantesactivobase64",
                c => new
                    {
                        IdCaOtroComprobanteActivoBase64 = c.Long(nullable: false, identity: true),
                        ActivoIdRef = c.Long(nullable: false),
                        ArchivoNombre = c.String(nullable: false),
                        ArchivoDescripcion = c.String(maxLength: 500),
                        ArchivoBase64 = c.String(),
                    })
                .PrimaryKey(t => t.IdCaOtroComprobanteActivoBase64)
                .ForeignKey("ca_activos", t => t.ActivoIdRef, cascadeDelete: true)
                .Index(t => t.ActivoIdRef);
            
            CreateTable(
                "ca_salidas",
                c => new
                    {
                        IdSalida = c.Long(nullable: false, identity: true),
                        Fecha = c.DateTime(precision: 0),
                        Guid = c.Guid(),
                        CodigoSalida = c.String(nullable: false, maxLength: 50),
                        UsuarioRegistroRefId = c.Long(nullable: false),
                        ResponsableResguardoRefId = c.Long(nullable: false),
                        ResponsableAutorizaRefId = c.Long(),
                        DepartamentoRefId = c.Long(),
                        CentroTrabajoRefId = c.Long(),
                        OrigenClaveTipoIngreso = c.String(maxLength: 50),
                        FolioInterno = c.String(maxLength: 50),
                        TotalItems = c.Int(nullable: false),
                        MotivoSalida = c.String(),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        CancelacionActivo = c.Boolean(nullable: false),
                        Activo = c.Boolean(nullable: false),
                        FechaCancelacion = c.DateTime(precision: 0),
                        Estatus = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.IdSalida)
                .ForeignKey("cg_pre_centrostrabajo", t => t.CentroTrabajoRefId)
                .ForeignKey("nom12_departamentos", t => t.DepartamentoRefId)
                .ForeignKey("nom12_NominaReceptores", t => t.ResponsableAutorizaRefId)
                .ForeignKey("nom12_NominaReceptores", t => t.ResponsableResguardoRefId, cascadeDelete: true)
                .ForeignKey("Usuario", t => t.UsuarioRegistroRefId)
                .Index(t => t.CodigoSalida, unique: true)
                .Index(t => t.UsuarioRegistroRefId)
                .Index(t => t.ResponsableResguardoRefId)
                .Index(t => t.ResponsableAutorizaRefId)
                .Index(t => t.DepartamentoRefId)
                .Index(t => t.CentroTrabajoRefId);
            
            CreateTable(
                "ca_detallessalidas",
                c => new
                    {
                        IdDetalleSalida = c.Long(nullable: false, identity: true),
                        SalidaRefId = c.Long(nullable: false),
                        Precio = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ActivoRefId = c.Long(nullable: false),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdDetalleSalida)
                .ForeignKey("ca_activos", t => t.ActivoRefId, cascadeDelete: true)
                .ForeignKey("ca_salidas", t => t.SalidaRefId, cascadeDelete: true)
                .Index(t => t.SalidaRefId)
                .Index(t => t.ActivoRefId);
            
            CreateTable(
                "cg_pre_organizaciones",
                c => new
                    {
                        IdOrganizacion = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdOrganizacion);
            
            CreateTable(
                "cg_pre_entidades",
                c => new
                    {
                        IdEntidad = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdEntidad);
            
            CreateTable(
                "cg_pre_programas",
                c => new
                    {
                        IdPrograma = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        ProYect = c.Boolean(nullable: false),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdPrograma);
            
            CreateTable(
                "cg_pre_subprogramas",
                c => new
                    {
                        IdSubprograma = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        ProgramaRefId = c.Long(nullable: false),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdSubprograma)
                .ForeignKey("cg_pre_programas", t => t.ProgramaRefId, cascadeDelete: true)
                .Index(t => t.ProgramaRefId);
            
            CreateTable(
                "cg_pre_proyectos",
                c => new
                    {
                        IdProyecto = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        SubProgramaRefId = c.Long(nullable: false),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdProyecto)
                .ForeignKey("cg_pre_subprogramas", t => t.SubProgramaRefId, cascadeDelete: true)
                .Index(t => t.SubProgramaRefId);
            
            CreateTable(
                "cg_pre_funciones",
                c => new
                    {
                        IdFuncion = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Descripcion = c.String(nullable: false, maxLength: 500),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdFuncion);
            
            CreateTable(
                "cg_pre_fuentesfinanciamiento",
                c => new
                    {
                        IdFuentesFinanciamiento = c.Long(nullable: false, identity: true),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        ClaveFF = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        Nivel = c.Int(nullable: false),
                        NomTipoFuenteFinanciamiento = c.String(maxLength: 255),
                        NomClasificacionFuenteFinanciamiento = c.Int(),
                        AcumulaFuente = c.Decimal(precision: 19, scale: 6),
                        CalculoFuente = c.Decimal(precision: 19, scale: 6),
                        Acumulable = c.Boolean(nullable: false),
                        FechaRegistroListaPresupuesto = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdFuentesFinanciamiento);
            
            CreateTable(
                "cg_pre_planessectoriales",
                c => new
                    {
                        IdPlansectorial = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdPlansectorial);
            
            CreateTable(
                "cg_pre_eje",
                c => new
                    {
                        IdEje = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdEje);
            
            CreateTable(
                "cg_pre_beneficiarios",
                c => new
                    {
                        IdBeneficiario = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdBeneficiario);
            
            CreateTable(
                "cg_pre_modalidades",
                c => new
                    {
                        IdModalidad = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdModalidad);
            
            CreateTable(
                "cg_pre_programaspresupuestales",
                c => new
                    {
                        IdProgramaPresupuestal = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdProgramaPresupuestal);
            
            CreateTable(
                "cg_pre_fuentesfinanciamientohijo",
                c => new
                    {
                        IdFuenteFinanciamientoHijo = c.Long(nullable: false, identity: true),
                        Clave = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(nullable: false, maxLength: 500),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdFuenteFinanciamientoHijo);
            
            CreateTable(
                "cg_pre_codigospresupuestales",
                c => new
                    {
                        IdCodigopresupuestal = c.Long(nullable: false, identity: true),
                        CentroTrabajoRefId = c.Long(nullable: false),
                        FuncionRefId = c.Long(nullable: false),
                        ProyectoRefId = c.Long(nullable: false),
                        PartidapresupuestalRefId = c.Long(nullable: false),
                        FuenteFinanciamientoRefId = c.Long(nullable: false),
                        TipogastoRefId = c.Long(nullable: false),
                        Importe = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ImporteDevengado = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ImporteModificado = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ImporteDisponible = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ImportePagado = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ImporteDisponibleInicial = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ImporteEjercido = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ImporteAutorizado = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ImporteAutorizable = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ImporteAutorizableOriginal = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ImporteSemaforo = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ImporteAdecuacion = c.Decimal(nullable: false, precision: 19, scale: 6),
                        ImporteReservado = c.Decimal(nullable: false, precision: 19, scale: 6),
                    })
                .PrimaryKey(t => t.IdCodigopresupuestal)
                .ForeignKey("cg_pre_centrostrabajo", t => t.CentroTrabajoRefId, cascadeDelete: true)
                .ForeignKey("cg_pre_fuentesfinanciamiento", t => t.FuenteFinanciamientoRefId, cascadeDelete: true)
                .ForeignKey("cg_pre_funciones", t => t.FuncionRefId, cascadeDelete: true)
                .ForeignKey("cg_pre_PartidasPresupuestales", t => t.PartidapresupuestalRefId, cascadeDelete: true)
                .ForeignKey("cg_pre_proyectos", t => t.ProyectoRefId, cascadeDelete: true)
                .ForeignKey("cg_pre_tiposgasto", t => t.TipogastoRefId, cascadeDelete: true)
                .Index(t => t.CentroTrabajoRefId)
                .Index(t => t.FuncionRefId)
                .Index(t => t.ProyectoRefId)
                .Index(t => t.PartidapresupuestalRefId)
                .Index(t => t.FuenteFinanciamientoRefId)
                .Index(t => t.TipogastoRefId);
            
            CreateTable(
                "cg_pre_tiposgasto",
                c => new
                    {
                        IdTipogasto = c.Long(nullable: false, identity: true),
                        ClaveTipogasto = c.String(nullable: false, maxLength: 50),
                        Nombre = c.String(maxLength: 50),
                        Descripcion = c.String(maxLength: 50),
                        FechaRegistro = c.DateTime(nullable: false, precision: 0),
                        FechaActualizacion = c.DateTime(nullable: false, precision: 0),
                        Activo = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.IdTipogasto)
                .Index(t => t.ClaveTipogasto, unique: true);

            AddColumn("nom12_NominaReceptores", "NomDepartamentoRefId", c => c.Long());
            AddColumn("nom12_NominaReceptores", "NomPuestoRefId", c => c.Long());

            CreateIndex("nom12_NominaReceptores", "NomDepartamentoRefId");
            CreateIndex("nom12_NominaReceptores", "NomPuestoRefId");
            AddForeignKey("nom12_NominaReceptores", "NomDepartamentoRefId", "nom12_departamentos", "IdDepartamento");
            AddForeignKey("nom12_NominaReceptores", "NomPuestoRefId", "nom12_puestos", "IdPuesto");
            MySQLViews.DbUser = string.IsNullOrEmpty(EmpresaSingleton.Configuracion?.UsuarioBD) ? "appuser" : EmpresaSingleton.Configuracion.UsuarioBD;
            foreach (global::pymeClient.Migrations.Views.ViewDefine viewDefine in MySQLViews.GetViewsActivoFijoBetaV2())
                this.CreateView(viewDefine.Nombre, viewDefine.ScriptUp);
        }
    }
}
