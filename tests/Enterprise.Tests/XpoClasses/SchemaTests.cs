/*
 * Checks that a new company database, built the way the program builds it, has a table for every
 * persistent class in the manual schema update's list and every table.column that the program's
 * raw SQL reads. The test connects through Config with a CompanyDatabase's settings, runs the
 * update, and reads table names from information_schema. It then adds the payroll kernel's tables
 * through XPO and reads every column. Tabla maps each class to its lower-cased table name, and
 * both checks compare in lower case, so a name that differs only in case still matches. The column
 * list also holds xpobjecttype, the table XPO keeps for type names, and columns added by later
 * schema version updates, so these must exist after a fresh build too.
 */
using System;
using System.Linq;
using eEmpresaPyME.utils;
using eEmpresaPyME.entities.XpoDB;
using NominaKernel.entities.orm;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.contingencia;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.empresarial;
using Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Perfil;
using Xunit;

namespace Enterprise.Tests.XpoClasses
{
    /// <summary>
    /// The company schema made from the persistent classes, as Config.UpdateSchemaManual makes it, and the names that
    /// the code's raw SQL reads in it.
    /// </summary>
    public class SchemaTests
    {
        /// <summary>The types of Config.UpdateSchemaManual, in its order.</summary>
        private static readonly Type[] UpdateSchemaManualTypes =
        {
            typeof(eEmpresaPyME.entities.XpoDB.Cotizaciones.ArchivosXpo), typeof(eEmpresaPyME.entities.XpoDB.Cotizaciones.CotizacionXpo),
            typeof(eEmpresaPyME.entities.XpoDB.Cotizaciones.ItemXpo), typeof(eEmpresaPyME.entities.XpoDB.Cotizaciones.ProductoCotizado),
            typeof(AbonoXpo), typeof(AbonoRemisionXpo), typeof(AlmacenXpo), typeof(ArticuloXpo), typeof(CajaXpo), typeof(CatCostosXpo),
            typeof(CategoriaXpo), typeof(ClienteXpo), typeof(ComponenteXpo), typeof(CompraXpo), typeof(CompraXpoV2), typeof(ComprobanteXpo),
            typeof(CorteCajaXpo), typeof(CostoXpo), typeof(eEmpresaPyME.entities.XpoDB.CotizacionXpo), typeof(CuentaPACXpo), typeof(DevolucionXpo),
            typeof(DireccionXpo), typeof(EmpresaXpo), typeof(EstadocivilXpo), typeof(FacturaelectronicaXpo), typeof(FacturaimpresaXpo),
            typeof(FeCfdiXpo), typeof(FeCfdiCancelarXpo), typeof(FolioCbbXpo), typeof(FolioCfdXpo), typeof(FolioCfdiXpo), typeof(ImpuestoXpo),
            typeof(IngresoEfectivoXpo), typeof(eEmpresaPyME.entities.XpoDB.ItemXpo), typeof(ItemCompXpo), typeof(ItemCompraXpo), typeof(ItemPreXpo),
            typeof(LogLiteXpo), typeof(LogEEmpresaPyMe), typeof(LogSistema), typeof(MenuXpo), typeof(MenusXpo), typeof(MermaXpo), typeof(PagoXpo),
            typeof(PedidoXpo), typeof(PerfilXpo), typeof(PersonaXpo), typeof(ProductocotizadoXpo), typeof(ProductodevueltoXpo),
            typeof(ProductoenviadoXpo), typeof(ProductovendidoXpo), typeof(ProveedorXpo), typeof(RegimenXpo), typeof(RemisionXpo),
            typeof(RetiroEfectivoXpo), typeof(RLoginXpo), typeof(StreamXpo), typeof(SucursalXpo), typeof(TelefonoXpo), typeof(TipotelefonoXpo),
            typeof(TransBdOfflineLogXpo), typeof(TraspasoXpo), typeof(UnidaddemedidaXpo), typeof(UsuarioXpo), typeof(IeduXpo),
            typeof(ItemCompraImpuestoXpo), typeof(ConfiguracionModCompra), typeof(TransportistaXpo), typeof(FolioCompraXpo),
            typeof(ConcentradoCompraXpo), typeof(ItemConcentradoCompraXpo), typeof(PermisoXpo), typeof(ControlContingencia),
            typeof(EntradaSalidaInventario), typeof(ImportarItemsXpo), typeof(ItemImportadoXpo)
        };

        /// <summary>Tables and columns that the code's raw SQL names (misspellings as the code writes them).</summary>
        private static readonly string[] RawSqlColumns =
        {
            "abonoremision.Monto", "abonoremision.Remisionn", "adm_compra.FormaDePago", "adm_compra.IsCredito", "adm_compra.MetodoDePago",
            "adm_compra.Saldo", "almacen.Cantidad", "almacen.IdAlmacen", "almacen.IsEliminado", "almacen.PVenta", "almacen.PrecioVenta",
            "almacen.PrecioVentaPublico", "almacen.Producto", "almacen.StockMax", "almacen.StockMin", "almacen.Sucursal", "almacen.UsaStockMax",
            "almacen.UsaStockMin", "almacen.UtlizaDesc", "almacen.SucName", "ciudad.IsEliminado", "cliente.CorreoCcp", "cliente.IdPersona",
            "cliente.RFC", "componente.Cantidad", "componente.ItemComp", "componente.Producto", "comprobante.Cliente",
            "comprobante.FechaCancelacion", "comprobante.FechaExpedicion", "comprobante.IdComprobante", "comprobante.IsCancelado",
            "comprobante.IsEliminado", "comprobante.StatusComprobante", "comprobante.Sucursal", "comprobante.Total", "comprobante.UsuAutorizo",
            "comprobante.UsuCancelo", "comprobante.Usuario", "comprobante.Utilidad", "direccion.Calle", "direccion.CodigoPostal",
            "direccion.Colonia", "direccion.IdDireccion", "direccion.NumeroExterior", "direccion.NumeroInterior", "empresa.CorreoElectronico",
            "empresa.Direccion", "empresa.IdEmpresa", "empresa.Imagen", "empresa.RFC", "empresa.RazonSocial", "empresa.STelefonos",
            "empresa.correoccp", "estado.IsEliminado", "fecfdi.AcuseBase64", "fecfdi.Amortizacion", "fecfdi.CincoMillar", "fecfdi.DosMillar",
            "fecfdi.Empleado", "fecfdi.Estimacion", "fecfdi.FolioCfdi", "fecfdi.IdComprobante", "fecfdi.Ieps", "fecfdi.ImpuestoHospedaje",
            "fecfdi.Isr", "fecfdi.Iva", "fecfdi.LeyendaFactura", "fecfdi.ReciboNomina", "fecfdi.RetIva", "fecfdi.UUID", "fecfdi.UuidCancelado",
            "fecfdi.Xml", "foliocfdi.IdFolio", "foliocfdi.NFolio", "foliocfdi.Serie", "item.CalculoSobrePU", "item.CantidadDisp", "item.Codigo",
            "item.Descuento", "item.IdItem", "item.IsEliminado", "item.IvaCompra", "item.Nombre", "item.PrecioDeCompra", "item.PrecioPublico",
            "item.PrecioUnitario", "item.StockMax", "item.StockMin", "item.TipoItem", "item.TotalDescuentoUnitario", "item.UnidadMedida",
            "menus.IdMenu", "menus.RepGlobales", "nom_empleado.IdPersona", "nom_empleado.RFC", "nom_empleado.RazonSocial",
            "nom_persona.CorreoElectronico", "nom_persona.IdPersona", "nom_recibonomina.Departamento", "nom_recibonomina.FechaFinalPago",
            "nom_recibonomina.FechaInicialPago", "nom_recibonomina.IdReciboNomina", "pago.Cambio", "pago.Comprobante", "pago.IsCacelado",
            "pago.Monto", "perfil.IdPerfil", "perfil.Menus", "persona.CorreoElectronico", "persona.IdPersona", "persona.IsEliminado",
            "persona.NombreCompleto", "productovendido.Codigo", "productovendido.Comprobante", "productovendido.Descripcion",
            "productovendido.IdProducto", "productovendido.Importe", "productovendido.IsEliminado", "productovendido.PrecioUnitario",
            "productovendido.TipoItem", "productovendido.TotalProductos", "productovendido.UnidadMedida", "remision.FacturaCfdi",
            "remision.IdComprobante", "remision.IsUtilizada", "stream.ContentBytes", "stream.IdStream", "sucursal.IdSucursal",
            "sucursal.IsEliminado", "sucursal.Nombre", "unidaddemedida.IdUnidadDeMedida", "unidaddemedida.Signo", "usuario.IdPersona",
            "usuario.Login", "usuario.Perfil", "retiroefectivo.Monto", "retiroefectivo.Descripcion", "retiroefectivo.FechaRetiro",
            "retiroefectivo.Usuario", "retiroefectivo.UsuAutorizo", "retiroefectivo.Sucursal", "retiroefectivo.IsCancelado",
            "retiroefectivo.IsEliminado", "adm_transportista.IdPersona", "adm_transportista.Matricula",
            "perfilperfiles_base_permisopermisos.Perfiles", "perfilperfiles_base_permisopermisos.Permisos", "base_permiso.Clave",
            "itemcomp.IdItemComp", "costo.Monto", "catcostos.Tipo", "regimen.Descripcion", "rlogin.Fecha", "caja.CodCaja",
            "cuentapac.TipoPac", "adm_itemcompra.Cantidad", "xpobjecttype.TypeName",
            // names that the SQL without backticks (or through a table alias) reads
            "abono.Fecha", "abono.Clientee", "abono.IdAbono", "abono.Monto", "abono.Usuario", "abono.IsCancelado", "comprobante.IsCredito",
            "comprobante.CuentaCorte", "comprobante.IsPagado", "facturaelectronica.IdComprobante", "facturaimpresa.IdComprobante",
            "retiroefectivo.IdRetiroEfectivo", "item.FechaCompra", "item.FechaRegistro", "item.Categoria", "item.PrecioDeCompraIva", "item.Impuesto",
            "item.TasaIEPS", "impuesto.IdImpuesto", "impuesto.Porcentaje", "impuesto.Nombre", "productovendido.Nombre", "productovendido.Utilidad",
            "itemcomp.Costo", "itemcomp.CostoIva", "itemcomp.PrecioVenta", "almacen.Descuento", "costo.IdCosto", "costo.IdSuc",
            "costo.Mes", "costo.Anio", "usuario.Sucursal", "usuario.FechaRegistro", "perfil.Nombre", "rlogin.IdSucursal", "catcostos.Descripcion",
            "estadocivil.Nombre", "pais.Nombre", "tipotelefono.Nombre", "empresa.NumeroDeRegistroPatronal",
            // and the version updates of the schema (MySQLI)
            "remision.RegimenFiscal", "pago.Fecha", "pago.IdUsuario", "pago.Referencia", "abono.DescPago", "impuesto.IsEliminado", "adm_itemcompra.Descripcion"
        };

        /// <summary>The table of a persistent class: its [Persistent] name, else the class's name.</summary>
        private static string Tabla(Type tipo)
        {
            // Passing false reads the attribute from this type only, not from its base classes, so
            // a class with an unmapped base still gets its own name.
            var persistent = (DevExpress.Xpo.PersistentAttribute)Attribute.GetCustomAttribute(tipo, typeof(DevExpress.Xpo.PersistentAttribute), false);
            // A missing attribute or an empty MapTo falls back to the class name. The result is
            // lower-cased to match the LOWER() names read from information_schema; for example, a
            // type with no attribute, such as SchemaTests itself, gives schematests.
            return (persistent != null && !string.IsNullOrEmpty(persistent.MapTo) ? persistent.MapTo : tipo.Name).ToLowerInvariant();
        }

        [Fact]
        public void UpdateSchemaManualCreaCadaTablaDeSuListaConLasColumnasQueLeeElSqlDelCodigo()
        {
            // The database is dropped on entry and again on dispose, so the check always starts
            // from an empty schema.
            using (var database = new CompanyDatabase("schema"))
            {
                // As the program's first connection to a new company: the database is made, then Config's own
                // schema update makes the tables of its list.
                Assert.NotNull(Config.ConectarNuevoNoUpdateSchema(database.Configuracion));
                // UpdateSchemaManual is given no settings of its own, so it runs on the connection
                // that the call above set up in Config; the two calls must stay in this order.
                Config.UpdateSchemaManual();
                // DATABASE() is the test database because Query opens its connection on it. Table
                // names are lower-cased in SQL so they compare directly with Tabla's output.
                var tablas = database.Query("SELECT LOWER(TABLE_NAME) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()").Select(r => (string)r[0]).ToList();
                // Collects the full type names of listed classes whose table is absent, so a
                // failure names the classes rather than giving just a count.
                var sinTabla = UpdateSchemaManualTypes.Where(t => !tablas.Contains(Tabla(t))).Select(t => t.FullName).ToList();
                Assert.True(sinTabla.Count == 0, "Sin tabla: " + string.Join(", ", sinTabla));
                // A distinct count catches two listed classes that map to one table, which the
                // lookup above would miss because both find it. For example, if two of the types
                // both mapped to item, the distinct count would be one less than the array's
                // length. Classes that share a name in different namespaces pass only if their
                // mapped names differ.
                Assert.Equal(UpdateSchemaManualTypes.Length, UpdateSchemaManualTypes.Select(Tabla).Distinct().Count());

                // The payroll kernel keeps its own tables (catalogs of places, employees, receipts), made when it
                // first uses them.
                using (var unitOfWork = database.NewUnitOfWork())
                    unitOfWork.UpdateSchema(typeof(Pais), typeof(Estado), typeof(Ciudad), typeof(Localidad), typeof(Empleado), typeof(ReciboNomina),
                        typeof(EmpleadoPercepcionDeduccionAplicada));
                // Columns are read only after both schema updates, so the payroll tables are
                // included. Each column is formed as table.column in lower case; for example, a
                // column Monto of table pago becomes pago.monto.
                var columnas = database.Query("SELECT LOWER(TABLE_NAME), LOWER(COLUMN_NAME) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()")
                    .Select(r => r[0] + "." + r[1]).ToList();
                // Each expected name is lower-cased before the exact match, so the list can keep
                // the code's own casing. Names the schema lacks, including the misspelled ones
                // used as the SQL writes them, fail the assertion, and all of them are joined in
                // its message.
                var faltan = RawSqlColumns.Where(c => !columnas.Contains(c.ToLowerInvariant())).ToList();
                Assert.True(faltan.Count == 0, string.Join(", ", faltan));
            }
        }
    }
}
