/*
 * Defines the Entity Framework 6 context that maps the application's billing, payroll, inventory,
 * budget and catalog entities onto one database. Constructors decide the connection, and the
 * string constructor also turns on debug logging and migrate-to-latest initialization. It
 * remembers the connection string in a static field so later parameterless instances reach the
 * same database. OnModelCreating excludes helper types, maps every bool as bit, and registers the
 * entity configurations through the Mapear methods. SaveChanges stamps a fresh Guid RowVersion on
 * every changed versioned entity before writing, and ActivarLogFile can redirect SQL logging to a
 * per-process file.
 */
using entities.orm.empresarial.bodega;
using entities.orm.empresarial.contabilidad;
using pymeClient.BussinessObjects;
using pymeClient.BussinessObjects.CobrosProgramados;
using pymeClient.entities.concurrency;
using pymeClient.entities.Context.EntityConfigurations;
using pymeClient.entities.Context.EntityConfigurations.cfdi33;
using pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental;
using pymeClient.entities.Context.EntityConfigurations.contabilidadgubernamental.presupuesto;
using pymeClient.entities.Context.EntityConfigurations.empresarial;
using pymeClient.entities.Context.EntityConfigurations.empresarial.bodega;
using pymeClient.entities.Context.EntityConfigurations.empresarial.controlactivo;
using pymeClient.entities.Context.EntityConfigurations.empresarial.facturacion;
using pymeClient.entities.Context.EntityConfigurations.empresarial.nomina;
using pymeClient.entities.Context.EntityConfigurations.empresarial.ordenescompra;
using pymeClient.entities.Context.EntityConfigurations.empresarial.puntoventa;
using pymeClient.entities.Context.EntityConfigurations.esenciales;
using pymeClient.entities.orm.ef.Cfd32;
using pymeClient.entities.orm.empresarial.ControlActivo;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClient.Migrations;
using Schemas.CFDI.Version12;
using System;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.Reflection;


namespace pymeClient.entities.Context
{
    /// <summary>
    /// Makes EF6 use the code-based EntityConfiguracion for this context instead of searching the
    /// assembly for a DbConfiguration.
    /// </summary>
    [DbConfigurationType(typeof(EntityConfiguracion))]
    [Obfuscation(Exclude = true)]
    public class EntityContext : DbContext
    {
        /// <summary>
        /// Shared by every instance in the process and overwritten by the string constructor, so
        /// the last connection string used wins for all later parameterless contexts.
        /// </summary>
        public static string NameOrConnectionString;
        /// <summary>
        /// Falls back to the named connection "name=DefaulConnection" until a string constructor
        /// has run. This path sets none of the logging, lazy-loading, initializer or timeout
        /// options that the string constructor applies.
        /// </summary>
        public EntityContext()
            : base(NameOrConnectionString ?? "name=DefaulConnection")
        {
        }

        /// <summary>
        /// Accepts either "name=..." or a full connection string, as DbContext does. Every
        /// non-default constructor ends up here, so its setup applies to them too.
        /// </summary>
        public EntityContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            // Sends each generated SQL command and timing message to the debugger output.
            // ActivarLogFile later replaces this delegate, not adds to it.
            Database.Log = e => { Debug.WriteLine(e); };
            // Saving the string here lets a later new EntityContext() with no arguments connect to
            // this same database. For example, after new EntityContext("Server=a;...") the default
            // constructor also uses "Server=a;...".
            NameOrConnectionString = nameOrConnectionString;
            // With lazy loading off, navigation properties stay null or empty unless queries load
            // them with Include or explicit loading.
            this.Configuration.LazyLoadingEnabled = false;
            // Set the Database Intializer

            Database.SetInitializer(new MigrateDatabaseToLatestVersion<EntityContext, Configuration>());
            // Applies to every command issued by this instance: 3600 seconds, one hour, for long
            // migrations or reports.
            Database.CommandTimeout = 3600; //Segundos, es una hora maxima.
        }

        /// <summary>
        /// Builds a key=value connection string and chains to the string constructor, so the same
        /// logging, initializer and timeout setup applies. Booleans are formatted by ToString, so
        /// the defaults produce "Allow User Variables=True" and "Pooling=False". For example,
        /// servidor "srv" and puerto "3306" start the string with "Server=srv;Port=3306;". Being
        /// private, it can only be called from inside this class.
        /// </summary>
        private EntityContext(
            string servidor,
            string puerto,
            string usuario,
            string password,
            string basededatos,
            int maxPoolSize = 100,
            int commandTimeOut = 200,
            bool allowUserVariables = true,
            int connectionLifeTime = 120,
            int connectionTimeOut = 200,
            bool pooling = false)
            : this
                (
                string.Format("Server={0};Port={1};User={2};Password={3};Database={4};Max Pool Size={5};Command TimeOut={6};Allow User Variables={7};Connection Lifetime={8};Connection Timeout={9};Pooling={10};",
                    servidor,
                    puerto,
                    usuario,
                    password,
                    basededatos,
                    maxPoolSize,
                    commandTimeOut,
                    allowUserVariables,
                    connectionLifeTime,
                    connectionTimeOut,
                    pooling)
            )
        {
        }


        /// <summary>
        /// Computed once, when the class is first initialized, from local time ticks. Every log
        /// file opened in the same process therefore gets the same name and shares one file.
        /// </summary>
        public static string CurrenTimeStamp = DateTime.Now.Ticks.ToString();

        /// <summary>
        /// Redirects this instance's SQL log from debug output to a text file under the user's
        /// roaming application data folder. It affects only this context, so each new instance that
        /// should log to the file must call it again.
        /// </summary>
        public void ActivarLogFile()
        {
            // Any failure creating the folder leaves the earlier Log delegate in place, so logging
            // keeps going to debug output.
            try
            {
                // The path is joined with literal backslashes and ends in one, so the file name
                // can be appended directly below.
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\eempresapyme\entitylog\";
                // CreateDirectory also creates missing parent folders, so one call covers both
                // eempresapyme and entitylog.
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);

                // For a tick value of 638000000000000000 this gives
                // "...\entitylog\638000000000000000_log.txt".
                string file = folder + CurrenTimeStamp + "_log.txt";

                // Each log message is appended on its own call, which opens and closes the file
                // every time. Messages from several contexts in the process land in the same file.
                Database.Log = e => { File.AppendAllText(file, e); };
            }
            catch (Exception ex)
            {
                // The exception is only written to the console and not rethrown, so callers get no
                // signal that file logging was not turned on.
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Lets DbContext release its connection and internal state first, then removes this object
        /// from finalization and blocks until the finalizer queue has been processed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Gives every tracked entity that implements IVersionedEntity a new Guid RowVersion when
        /// its state is Added, Modified or Deleted, then saves as usual. Unchanged entities keep
        /// their version.
        /// </summary>
        public override int SaveChanges()
        {
            // EF6 runs DetectChanges while enumerating entries (when automatic detection is on),
            // so edits made to tracked objects are already reflected in State here.
            var entradas = ChangeTracker.Entries<IVersionedEntity>();
            foreach (var entrada in entradas)
            {
                //Toda entidad versionada con cambios recibe una nueva version.
                if (entrada.State != EntityState.Unchanged)
                    entrada.Entity.RowVersion = Guid.NewGuid();
            }
            // The new versions go into the same save as the other changes, so they are written
            // together with them.
            return base.SaveChanges();
        }

        /// <summary>
        /// Runs once per context type when EF first builds the model, not on every construction.
        /// The model built here is cached and reused by every later instance.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            //BussinessObjects
            modelBuilder.Ignore<OpcionesVentana>();
            // Each Ignore keeps EF from treating these business-object types as entities,
            // including when they appear as properties of mapped entities.
            modelBuilder.Ignore<Opcion>();
            // The global:: prefix is needed because inside namespace pymeClient.entities a bare
            // "entities" would resolve to pymeClient.entities. This Folio is a different type from
            // the one exposed by the Folios set below, which is mapped.
            modelBuilder.Ignore<global::entities.orm.empresarial.facturacion.Folio>();
            modelBuilder.Ignore<Almacen>();
            modelBuilder.Ignore<Item>();
            modelBuilder.Ignore<Cuenta>();
            modelBuilder.Ignore<ObjCobroMaster>();
            modelBuilder.Ignore<ObjCobro>();
            modelBuilder.Ignore<ObjCobroClienteComprobante>();
            modelBuilder.Ignore<ObjCobroClienteAlmacen>();


            //Todos los bool se mapean como columnas bit.
            modelBuilder.Properties().Where(x => x.PropertyType == typeof(bool)).Configure(x => x.HasColumnType("bit"));


            // Configuration order does not change the resulting model, but each entity type should
            // be configured by only one of these methods.
            MapearPaqueteNomina(modelBuilder);
            MapearPaqueteCfds(modelBuilder);
            MapearPaqueteEsenciales(modelBuilder);
            MapearPaqueteEmpresarial(modelBuilder);

            // Asset control and budget catalogs, then government accounting and budget movements,
            // then CFDI 3.3 catalogs, point-of-sale and payment records, as the method bodies
            // show.
            MapearActivoFijoBetaV2(modelBuilder);
            MapearActivoFijoBetaV3(modelBuilder);
            MapearActivoFijoBetaV5(modelBuilder);
        }

        /// <summary>
        /// The DbSet properties give typed query access. Their entity types are mapped by the
        /// configurations added in MapearPaqueteCfds.
        /// </summary>
        public DbSet<CFD> Cfds { get; set; }

        /// <summary>
        /// global:: points to the entities.orm.essentials namespace, because a bare Stream would
        /// clash with System.IO.Stream, which is imported.
        /// </summary>
        public DbSet<global::entities.orm.essentials.Stream> Streams { get; set; }

        public DbSet<RegimenFiscal> RegimenesFiscales { get; set; }

        /// <summary>
        /// This Folio comes from the using directives, not from the
        /// entities.orm.empresarial.facturacion namespace that OnModelCreating ignores.
        /// </summary>
        public DbSet<Folio> Folios { get; set; }

        /// <summary>
        /// Agrega las configuraciones del paquete de Cfds a la base de datos.
        /// </summary>
        /// <param name="modelBuilder"></param>
        public void MapearPaqueteCfds(DbModelBuilder modelBuilder)
        {
            //Cfd
            modelBuilder.Configurations.Add(new CFDEntityConfiguration());
            //Stream
            modelBuilder.Configurations.Add(new StreamEntityConfiguration());
            //RegimenFiscal
            modelBuilder.Configurations.Add(new RegimenFiscalEntityConfiguration());
            //Folio
            modelBuilder.Configurations.Add(new FolioEntityConfiguration());
        }

        /// <summary>
        /// Agrega las configuraciones del paquete de contabilidad gubernamental y presupuesto a la base de datos.
        /// </summary>
        /// <param name="modelBuilder"></param>
        public void MapearActivoFijoBetaV3(DbModelBuilder modelBuilder)
        {
            //CuentaContable
            modelBuilder.Configurations.Add(new CuentaContableEntityConfiguration());
            //CuentaContableCentrosTrabajosHistorico
            modelBuilder.Configurations.Add(new CuentaContableCentrosTrabajosHistoricoEntityConfiguration());
            //PresupuestoAmpliacion
            modelBuilder.Configurations.Add(new PresupuestoAmpliacionEntitityConfiguration());
            //PresupuestoTransferencia
            modelBuilder.Configurations.Add(new PresupuestoTransferenciaEntityConfiguration());
            //PresupuestoRecalendarizacion
            modelBuilder.Configurations.Add(new PresupuestoRecalendarizacionEntityConfiguration());
            //MatrizConversion
            modelBuilder.Configurations.Add(new MatrizConversionEntityConfiguration());
            //PresupuestoFiscal
            modelBuilder.Configurations.Add(new PresupuestoFiscalEntityConfiguration());
        }

        /// <summary>
        /// Agrega las configuraciones del paquete de Activo v2 a la base de datos.
        /// </summary>
        /// <param name="modelBuilder"></param>
        public void MapearActivoFijoBetaV2(DbModelBuilder modelBuilder)
        {
            //ActivoV2
            // -CaActivo
            modelBuilder.Configurations.Add(new CaActivoEntityConfiguration());

            // -CaAlmacen
            modelBuilder.Configurations.Add(new CaAlmacenEntityConfiguration());

            // -CaArea
            modelBuilder.Configurations.Add(new CaAreaEntityConfiguration());

            // -CaDetalleItemActivo
            modelBuilder.Configurations.Add(new CaDetalleItemActivoEntityConfiguration());

            // -CaFotoDetalleItemActivoBase64
            modelBuilder.Configurations.Add(new CaFotoDetalleItemActivoBase64EntityConfiguration());

            // -CaItemActivo
            modelBuilder.Configurations.Add(new CaItemActivoEntityConfiguration());

            // -CaOtroComprobanteActivoBase64
            modelBuilder.Configurations.Add(new CaOtroComprobanteActivoBase64EntityConfiguration());

            // -CaSalida
            modelBuilder.Configurations.Add(new CaSalidaEntityConfiguration());

            // -CaDetalleSalida
            modelBuilder.Configurations.Add(new CaDetalleSalidaEntityConfiguration());

            // Maps the inventory type to the database object named "CaInventarioView". EF requires
            // every entity to have a key, so one is declared below.
            modelBuilder.Entity<CaInventarioView>().ToTable("CaInventarioView");
            // The anonymous-type form declares a single-column key on IdActivo. Rows with the same
            // IdActivo are treated as the same entity when materialized.
            modelBuilder.Entity<CaInventarioView>().HasKey(k => new { k.IdActivo });

            //Presupuesto
            // -Sector
            modelBuilder.Configurations.Add(new SectorEntityConfiguration());
            // -Dependencia
            modelBuilder.Configurations.Add(new DependenciaEntityConfiguration());
            // -Organizacion
            modelBuilder.Configurations.Add(new OrganizacionEntityConfiguration());
            // -Organismo
            modelBuilder.Configurations.Add(new OrganismoEntityConfiguration());
            // -PartidaPresupuestal
            modelBuilder.Configurations.Add(new PartidaPresupuestalEntityConfiguration());
            // -CentroTrabajo
            modelBuilder.Configurations.Add(new CentroTrabajoEntityConfiguration());
            // -Entidad
            modelBuilder.Configurations.Add(new EntidadEntityConfiguration());
            // -Programa
            modelBuilder.Configurations.Add(new ProgramaEntityConfiguration());
            // -SubPrograma
            modelBuilder.Configurations.Add(new SubProgramaEntityConfiguration());
            // -Proyecto
            modelBuilder.Configurations.Add(new ProyectoEntityConfiguration());
            // -Funcion
            modelBuilder.Configurations.Add(new FuncionEntityConfiguration());
            // -FuenteFinanciamiento
            modelBuilder.Configurations.Add(new FuenteFinanciamientoEntityConfiguration());
            // -PlanSectorial
            modelBuilder.Configurations.Add(new PlanSectorialEntityConfiguration());
            // -TipoOrganismo
            modelBuilder.Configurations.Add(new TipoOrganismoEntityConfiguration());
            // -Eje
            modelBuilder.Configurations.Add(new EjeEntityConfiguration());
            // -Beneficiario
            modelBuilder.Configurations.Add(new BeneficiarioEntityConfiguration());
            // -Modalidad
            modelBuilder.Configurations.Add(new ModalidadEntityConfiguration());
            // -ProgramaPresupuestal
            modelBuilder.Configurations.Add(new ProgramaPresupuestalEntityConfiguration());
            // -FuenteFinanciamientoHijo
            modelBuilder.Configurations.Add(new FuenteFinanciamientoHijoEntityConfiguration());
            // -CodigoPresupuestal
            modelBuilder.Configurations.Add(new CodigoPresupuestalEntityConfiguration());
            // -TipoGasto
            modelBuilder.Configurations.Add(new TipoGastoEntityConfiguration());
            // -Administrativa
            modelBuilder.Configurations.Add(new AdministrativaEntityConfiguration());

            //TipoAlmacen
            modelBuilder.Configurations.Add(new TipoAlmacenEntityConfiguration());

            //NomDepartamento
            modelBuilder.Configurations.Add(new NomDepartamentoEntityConfiguration());
            //NomPuesto
            modelBuilder.Configurations.Add(new NomPuestoEntityConfiguration());
        }

        /// <summary>
        /// Agrega las configuraciones del paquete de Cfdis Version 3.3 a la base de datos.
        /// </summary>
        /// <param name="modelBuilder"></param>
        public void MapearActivoFijoBetaV5(DbModelBuilder modelBuilder)
        {
            //MonedaSatV33
            modelBuilder.Configurations.Add(new MonedaSatEntityConfiguration());
            //ClaveProdServSatV33
            modelBuilder.Configurations.Add(new ClaveProdServSatEntityConfiguration());
            //ClaveUnidadSatV33
            modelBuilder.Configurations.Add(new ClaveUnidadSatEntityConfiguration());
            //CodigoPostalSatV33
            modelBuilder.Configurations.Add(new CodigoPostalSatEntityConfiguration());
            //Impuesto
            modelBuilder.Configurations.Add(new ImpuestoSatEntityConfiguration());
            //UsoCfdi
            modelBuilder.Configurations.Add(new UsoCfdiSatEntityConfiguration());
            //TipoRelacionSatV33
            modelBuilder.Configurations.Add(new TipoRelacionSatEntityConfiguration());
            //TasaCuotaV33
            modelBuilder.Configurations.Add(new TasaCuotaSatEntityConfiguration());
            //TipoComprobanteSatV33
            modelBuilder.Configurations.Add(new TipoComprobanteSatEntityConfiguration());
            //AduanaSatV33
            modelBuilder.Configurations.Add(new AduanaSatEntityConfiguration());
            //FormaPagoSatV33
            modelBuilder.Configurations.Add(new FormaPagoSatEntityConfiguration());
            //MetodoPagoSatV33
            modelBuilder.Configurations.Add(new MetodoPagoSatEntityConfiguration());
            //NumPedimentoAduanaSatV33
            modelBuilder.Configurations.Add(new NumPedimentoAduanaSatEntityConfiguration());
            //PaisSatV33
            modelBuilder.Configurations.Add(new PaisSatEntityConfiguration());
            //PatenteAduanalV33
            modelBuilder.Configurations.Add(new PatenteAduanalSatEntityConfiguration());
            //TipoFactorSat
            modelBuilder.Configurations.Add(new TipoFactorSatEntityConfiguration());
            #region EEmpresaPyME, EEmpresaGob
            //Terminal
            modelBuilder.Configurations.Add(new TerminaEntityConfiguration());
            //ItemV2
            modelBuilder.Configurations.Add(new ItemV2EntityConfiguration());
            //ImpuestoV2
            modelBuilder.Configurations.Add(new ImpuestoV2EntityConfiguration());
            //ImpuestoAplicadoV2
            modelBuilder.Configurations.Add(new EntityConfigurations.empresarial.puntoventa.ImpuestoAplicadoEntityConfiguration());
            //ItemImagenBase64
            modelBuilder.Configurations.Add(new ItemImagenBase64EntityConfiguration());
            //Componente
            modelBuilder.Configurations.Add(new ComponenteEntityConfiguration());

            #endregion

            #region EEmpresaPoS
            // -------------------------
            // Transacción de salida
            // -------------------------

            //TransaccionSalida
            modelBuilder.Configurations.Add(new TransaccionSalidaEntityConfiguration());
            //EntornoTransaccion
            modelBuilder.Configurations.Add(new EntornoTransaccionEntityConfiguration());
            //MetodosPagoTransaccion
            modelBuilder.Configurations.Add(new MetodoPagoTransaccionEntityConfiguration());
            //FormaPagoTransaccion 
            modelBuilder.Configurations.Add(new FormaPagoTransaccionEntityConfiguration());
            //ImpuestoTransaccion
            modelBuilder.Configurations.Add(new ImpuestoTransaccionEntityConfiguration());
            //ItemTransaccionSalida
            modelBuilder.Configurations.Add(new ItemTransaccionSalidaEntityConfiguration());

            #endregion

            // PagoFiscal, CfdiRelacionado and DoctoRelacionado are configured after the
            // point-of-sale region and belong to no region of their own.
            modelBuilder.Configurations.Add(new PagoFiscalEntityConfiguration());

            modelBuilder.Configurations.Add(new CfdiRelacionadoEntityConfiguration());

            modelBuilder.Configurations.Add(new DoctoRelacionadoEntityConfiguration());

        }

        /// <summary>
        /// Agrega las configuraciones del paquete empresarial a la base de datos.
        /// </summary>
        /// <param name="modelBuilder"></param>
        public void MapearPaqueteEmpresarial(DbModelBuilder modelBuilder)
        {
            //Sucursal
            modelBuilder.Configurations.Add(new SucursalEntityConfiguration());

            //UnidadMedida
            modelBuilder.Configurations.Add(new UnidadMedidaEntityConfiguration());

            //Cliente
            modelBuilder.Configurations.Add(new ClienteEntityConfiguration());

            #region Ordenes de Compra
            //OrdenCompra
            modelBuilder.Configurations.Add(new OrdenCompraEntityConfiguration());

            //OrdenPago
            modelBuilder.Configurations.Add(new OrdenPagoEntityConfiguration());

            //PagosPartida
            modelBuilder.Configurations.Add(new PagosPartidaEntityConfiguration());

            //UnidadAdministrativa
            modelBuilder.Configurations.Add(new UnidadAdministrativaEntityConfiguration());

            //TipoOrdenPago
            modelBuilder.Configurations.Add(new TipoOrdenPagoEntityConfiguration());

            //ComprobantePartida
            modelBuilder.Configurations.Add(new ComprobantePartidaEntityConfiguration());

            //ImpuestoAplicado
            modelBuilder.Configurations.Add(new EntityConfigurations.empresarial.ordenescompra.ImpuestoAplicadoEntityConfiguration());

            //Pago
            modelBuilder.Configurations.Add(new PagoEntityConfiguration());

            //OrdenCompraPartida
            modelBuilder.Configurations.Add(new PartidaEntityConfiguration());

            //OrdenCompraComprobante
            modelBuilder.Configurations.Add(new OrdenCompraComprobanteEntityConfiguration());

            //ReporteMovimientoPresupuestal
            modelBuilder.Configurations.Add(new ReporteMovimientoPresupuestalEntityConfiguration());
            #endregion

        }

        /// <summary>
        /// Agrega las configuraciones del paquete de esenciales a la base de datos.
        /// </summary>
        /// <param name="modelBuilder"></param>
        public void MapearPaqueteEsenciales(DbModelBuilder modelBuilder)
        {
            //EstadoCivil
            modelBuilder.Configurations.Add(new EstadoCivilEntityConfiguration());

            //TipoTelefono
            modelBuilder.Configurations.Add(new TipoTelefonoEntityConfiguration());

            //Telefono
            modelBuilder.Configurations.Add(new TelefonoEntityConfiguration());

            //Pais
            modelBuilder.Configurations.Add(new PaisEntityConfiguration());

            //Estado
            modelBuilder.Configurations.Add(new EstadoEntityConfiguration());

            //Ciudad
            modelBuilder.Configurations.Add(new CiudadEntityConfiguration());

            //Localidad
            modelBuilder.Configurations.Add(new LocalidadEntityConfiguration());

            //Direccion
            modelBuilder.Configurations.Add(new DireccionEntityConfiguration());

            //Persona
            modelBuilder.Configurations.Add(new PersonaEntityConfiguration());

            //Usuario
            modelBuilder.Configurations.Add(new UsuarioEntityConfiguration());

            //Perfil
            modelBuilder.Configurations.Add(new PerfilEntityConfiguration());

            //Menu
            modelBuilder.Configurations.Add(new MenuEntityConfiguration());

        }

        /// <summary>
        /// Agrega las configuraciones del paquete de nomina a la base de datos.
        /// </summary>
        /// <param name="modelBuilder"></param>
        public void MapearPaqueteNomina(DbModelBuilder modelBuilder)
        {
            //NominaReceptor
            modelBuilder.Configurations.Add(new NominaReceptorEntityConfiguration());
            #region Nuevo Nomina Version 1.2

            //NominaPercepcion
            modelBuilder.Configurations.Add(new NominaPercepcionesPercepcionEntityConfiguration());

            //Percepcion
            modelBuilder.Configurations.Add(new PercepcionEntityConfiguration());

            //NominaDeduccion
            modelBuilder.Configurations.Add(new NominaDeduccionesDeduccionEntityConfiguration());

            //Deduccion
            modelBuilder.Configurations.Add(new DeduccionEntityConfiguration());

            //NominaReceptorSubContratacion
            modelBuilder.Configurations.Add(new NominaReceptorSubContratacionEntityConfiguration());

            //NominaPercepcionesJubilacionPensionRetiro
            modelBuilder.Configurations.Add(new NominaPercepcionesJubilacionPensionRetiroEntityConfiguration());

            //NominaPercepcionesSeparacionIndemnizacion
            modelBuilder.Configurations.Add(new NominaPercepcionesSeparacionIndemnizacionEntityConfiguration());

            #endregion

            #region OtroPago
            //OtroPago
            modelBuilder.Configurations.Add(new OtroPagoEntityConfiguration());

            //NominaOtroPagoSubsidioAlEmpleo
            modelBuilder.Configurations.Add(new NominaOtroPagoSubsidioAlEmpleoEntityConfiguration());

            //NominaOtroPagoCompensacionSaldosAFavor
            modelBuilder.Configurations.Add(new NominaOtroPagoCompensacionSaldosAFavorEntityConfiguration());

            // Configures the NominaOtroPago entity, which the NominaOtrosPagos set at the end of
            // the class queries.
            modelBuilder.Configurations.Add(new NominaOtroPagoEntityConfiguration());
            #endregion

            //NominaIncapacidad
            modelBuilder.Configurations.Add(new NominaIncapacidadEntityConfiguration());
            #region Nuevos en Nomina
            //NominaEntidadSNCF
            modelBuilder.Configurations.Add(new NominaEmisorEntidadSNCFEntityConfiguration());
            #endregion
        }

        /// <summary>
        /// The payroll sets below query entity types whose mappings come from MapearPaqueteNomina.
        /// </summary>
        public DbSet<NominaReceptor> NominaReceptores { get; set; }

        public DbSet<NominaPercepcionesPercepcion> NominaPercepcionesPercepciones { get; set; }

        public DbSet<NominaDeduccionesDeduccion> NominaDeduccionesDeducciones { get; set; }

        public DbSet<Percepcion> Percepciones { get; set; }

        public DbSet<Deduccion> Deducciones { get; set; }

        public DbSet<OtroPago> OtrosPagos { get; set; }

        /// <summary>
        /// Like the other sets, EF fills this in when the context is constructed, so it is non-null
        /// on any instance.
        /// </summary>
        public DbSet<NominaOtroPago> NominaOtrosPagos { get; set; }
    }
}
