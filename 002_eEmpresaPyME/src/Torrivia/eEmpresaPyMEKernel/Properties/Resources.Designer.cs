namespace Torrivia.eEmpresaPyMEKernel.Properties {
    using System.Drawing;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   The repository has no image files: every image is a blank placeholder (transparent icons,
    ///   white backgrounds of the size of the window that shows them).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torrivia.eEmpresaPyMEKernel.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up the permission matrix (CSV: parent key, key, name, description) that CustomizeTool.LoadPermisosBase loads.
        /// </summary>
        internal static string matriz_permiso_sofi_empresarial_2018 {
            get {
                return ResourceManager.GetString("matriz_permiso_sofi_empresarial_2018", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up the script that creates the folio table of CFDI 3.2 (MySQLI, version 1.6 of the database).
        /// </summary>
        internal static string createTableFolioUtf8 {
            get {
                return ResourceManager.GetString("createTableFolioUtf8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up the script that creates the table of issued CFDI (MySQLI, version 1.6 of the database).
        /// </summary>
        internal static string createTableCfdsUtf8 {
            get {
                return ResourceManager.GetString("createTableCfdsUtf8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up the query of the credit sales of a user and branch in a period (parameters fini, ffin, idusuario, idsucursal).
        /// </summary>
        internal static string GetTotalVentasCredito {
            get {
                return ResourceManager.GetString("GetTotalVentasCredito", resourceCulture);
            }
        }

        private static Bitmap EnBlanco(int ancho, int alto, Color color) {
            var imagen = new Bitmap(ancho, alto);
            using (var g = Graphics.FromImage(imagen))
                g.Clear(color);
            return imagen;
        }

        /// <summary>
        ///   Los archivos de datos (Resources/): las plantillas de Excel de la importación de catálogos.
        /// </summary>
        private static byte[] Archivo(string nombre) {
            using (var archivo = typeof(Resources).Assembly.GetManifestResourceStream("Torrivia.eEmpresaPyMEKernel.Resources." + nombre))
            using (var bytes = new global::System.IO.MemoryStream()) {
                archivo.CopyTo(bytes);
                return bytes.ToArray();
            }
        }

        internal static byte[] CAT_CLIENTES { get { return Archivo("CAT_CLIENTES.xlsx"); } }

        internal static byte[] CAT_CLIENTES_97_2003 { get { return Archivo("CAT_CLIENTES_97_2003.xls"); } }

        internal static byte[] CAT_PROVEEDORES { get { return Archivo("CAT_PROVEEDORES.xlsx"); } }

        internal static byte[] CAT_PROVEEDORES_97_2003 { get { return Archivo("CAT_PROVEEDORES_97_2003.xls"); } }

        internal static byte[] CAT_PRODUCTOS { get { return Archivo("CAT_PRODUCTOS.xlsx"); } }

        internal static byte[] CAT_PRODUCTOS_97_2003 { get { return Archivo("CAT_PRODUCTOS_97_2003.xls"); } }

        internal static Icon E {
            get {
                return Icon.FromHandle(EnBlanco(16, 16, Color.Transparent).GetHicon());
            }
        }

        internal static Bitmap Empleados {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap ISR {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap PuntoDeEquilibrio {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap abonos {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap account {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap actualizarDatosConexion_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap address {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap agregar_cesto {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap asistenteDeConfiguracion {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap auxiliarContabilidad {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap balanceGeneral {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap balanzaComprobacion {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap baseDeDatos_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap cancelar {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap cancelarRojo {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap catalogo {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap catalogoCuentas {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap catalogos_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap cerrarLogin1 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap cerrarLogin2 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap cerrar_ventana_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap cerrarsesion {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap cfdiScan_ico {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap cfdiscan {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap chat {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap check {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap clientes {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap compras {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap configuracion {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap configuracionDelejercicio1 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap corteCaja {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap crearPoliza1 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap database {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap descarga_maisva {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap devoluciones {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap diarioGeneral {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap edit {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap editarPoliza {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap eliminar {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap email {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap empresa_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap entrar1 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap entrar2 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap enviar1 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap enviar2 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap estadoDeResultados {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap examinar {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap expandir_ventana_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap facturaElectronica {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap facturaElectronicaEgresos {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap facturaElectronicaIngresos {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap folios {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap fondoLoginPyme {
            get {
                return EnBlanco(328, 588, Color.White);
            }
        }

        internal static Bitmap fondoRecuperacionLogin {
            get {
                return EnBlanco(463, 799, Color.White);
            }
        }

        internal static Bitmap fondo_pyme {
            get {
                return EnBlanco(1008, 729, Color.White);
            }
        }

        internal static Bitmap grafica {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap grid_agregar {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap grid_auxiliar {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap grid_cancelar_eliminar {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap grid_detalle {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap grid_editar {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap grid_enviar {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap grid_exportar {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap grid_imprimir {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap grid_imprimir_ticket {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap grid_mostrar_expandir {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap guardar {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap hospedaje {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap iconochico {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap imprimir {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap imprimirCodigos {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap impuestos {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap ingresoEfectivo {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap inicio_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap limpiar {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap localizacion {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap log {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap logocabecera_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap mensaje_error_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap menu_hamburger_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap miEmpresa {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap miEmpresa2 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap miPerfil {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap microfono {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap minimizar_ventana_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap nomina {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap nomina_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap order {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap pedidos {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap perfiles {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap phone {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap plus {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap presentacionPyme {
            get {
                return EnBlanco(800, 415, Color.White);
            }
        }

        internal static Bitmap productos {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap productoscompuestos {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap proveedores {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap puntoDeVenta {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap puntoDeVenta1 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap refresh {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap regimenesTributarios {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap registrar1 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap registrar2 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap remisiones {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap renovarLicencia {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap reporte {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap reporteClientes {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap reporteIngresoEfectivo {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap reporteNomina {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap reporteRetiroEfectivo {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap reportes_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap respaldarInformacion {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap retiroEfectivo {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap rotacionDeProductos {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap salir {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap salir_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap search {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap servicios {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap settings {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap soporteRemoto {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap subsidio {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap sucursal {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap sucursales {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap tpvBasico {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap trabajarSinConexion_2017 {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap transferencias {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap unidadesDeMedida {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap usuarios {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }

        internal static Bitmap verificadorDePrecios {
            get {
                return EnBlanco(32, 32, Color.Transparent);
            }
        }
    }
}
