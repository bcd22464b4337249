/*
 * Two flat read models for inventory queries. Each row merges warehouse, asset, item detail,
 * catalog item and budget-line columns with aggregate quantities. CaInventarioViewGroup and
 * CaInventarioView declare the same members and both implement ICaInventarioView, so code written
 * against the interface handles either. Only the group type supplies its own ToString. Warehouse
 * columns carry an Almacen_ prefix, which keeps them apart from asset and item columns that share
 * names such as Nombre, Clave and IsEliminado.
 */
using System;

using entities.orm.essentials;
using entities.orm;

using entities.orm.empresarial.bodega;


using pymeClient.entities.orm.Interceptores;
using pymeClient.entities.orm.empresarial.facturacion;
using pymeClient.entities.orm.empresarial.OrdenesCompra;

using entities.orm.empresarial;

using System.Reflection;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    /// <summary>
    /// Row type that also formats itself as key, name and description.
    /// </summary>
    [Obfuscation(Exclude =true)]
    public class CaInventarioViewGroup : ICaInventarioView
    {
		public long IdAlmacen { get; set; }

		public string Almacen_Nombre { get; set; }

		public string Almacen_Clave { get; set; }

		public long CentroTrabajoRefId { get; set; }

		public long AreaRefId { get; set; }

		public bool Almacen_IsEliminado { get; set; }

		/// <summary>
		/// CantidadTotal, CantidadSalida and CantidadDisponible are set by whatever fills the row;
		/// nothing here derives one from the others.
		/// </summary>
		public decimal CantidadTotal { get; set; }

		public long IdActivo { get; set; }

		/// <summary>
		/// Keys that are long? on the entities, such as ActivoAgrupadorRefId, OrdenPagoRefId or
		/// CfdRefId, are plain long here, and FechaCompra is a plain DateTime, so these rows cannot
		/// hold null for them.
		/// </summary>
		public long ActivoAgrupadorRefId { get; set; }

		public long DetalleItemActivoRefId { get; set; }

		public long AlmacenRefId { get; set; }

		public decimal Cantidad { get; set; }

		public decimal ValorReferencia { get; set; }

		public DateTime FechaAlta { get; set; }

		public DateTime FechaCompra { get; set; }

		public long UsuarioRegistroRefId { get; set; }

		public string ClaveInventario { get; set; }

		public bool IsBaja { get; set; }

		public string UbicacionFisica { get; set; }

		public EstadoBienType EstadoBien { get; set; }

		public long OrdenPagoRefId { get; set; }

		public long ProveedorRefId { get; set; }

		public long OrdenCompraComprobanteRefId { get; set; }

		public long CfdRefId { get; set; }

		public string CodigoComprobante { get; set; }
		public DateTime FechaRegistro { get; set;}
		public DateTime FechaModifico { get; set;}
		public bool IsEliminado { get; set; }
		public string NoSerie { get; set; }

		public long IdDetalleItemActivo { get; set; }
		public long ItemActivoRefId { get; set; }
		public long UnidadMedidaRefId { get; set; }
		/// <summary>
		/// Estructura and Tipo are non-nullable here, although the matching entity properties are
		/// nullable.
		/// </summary>
		public EstructuraType Estructura { get; set; }
		public string Clave { get; set; }
		public string Medidas { get; set; }
		public decimal Peso { get; set; }
		public string Marca { get; set; }
		public string Modelo { get; set; }
		public string Color { get; set; }
		public string NoParte { get; set; }
		public string Observaciones { get; set; }

		/// <summary>
		/// Catalog item columns from CaItemActivo follow, then the budget-line columns starting at
		/// IdPartidapresupuestal.
		/// </summary>
		public long IdItemActivo { get; set; }
		public string Nombre { get; set; }
		public string Descripcion { get; set; }
		public ActivoType Tipo { get; set; }
		public long CategoriaIdRefId { get; set; }
		public long PartidaPresupuestalRefId { get; set; }

		public long IdPartidapresupuestal { get; set; }
		public string ClavePartidapresupuestal { get; set; }
		public string NombrePartidapresupuestal { get; set; }
		/// <summary>
		/// partidaspresupuestales_Tipo is a string, not an enum like Tipo.
		/// </summary>
		public string partidaspresupuestales_Tipo { get; set; }
		public decimal CantidadSalida { get; set; }
		public decimal CantidadDisponible { get; set; }

		/// <summary>
		/// With Clave "A1", Nombre "Silla" and a null Descripcion, this returns "A1 Silla ",
		/// because string.Format writes null arguments as empty text.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0} {1} {2}", this.Clave, this.Nombre, this.Descripcion);
		}
	}

	/// <summary>
	/// Same columns as CaInventarioViewGroup but without a ToString override, so it prints as its
	/// type name.
	/// </summary>
	public class CaInventarioView : ICaInventarioView
	{
		public long IdAlmacen { get; set; }

		public string Almacen_Nombre { get; set; }

		public string Almacen_Clave { get; set; }

		public long CentroTrabajoRefId { get; set; }

		public long AreaRefId { get; set; }

		public bool Almacen_IsEliminado { get; set; }

		public decimal CantidadTotal { get; set; }

		public long IdActivo { get; set; }

		public long ActivoAgrupadorRefId { get; set; }

		public long DetalleItemActivoRefId { get; set; }

		public long AlmacenRefId { get; set; }

		public decimal Cantidad { get; set; }

		public decimal ValorReferencia { get; set; }

		public DateTime FechaAlta { get; set; }

		public DateTime FechaCompra { get; set; }

		public long UsuarioRegistroRefId { get; set; }

		public string ClaveInventario { get; set; }

		public bool IsBaja { get; set; }

		public string UbicacionFisica { get; set; }

		public EstadoBienType EstadoBien { get; set; }

		public long OrdenPagoRefId { get; set; }

		public long ProveedorRefId { get; set; }

		public long OrdenCompraComprobanteRefId { get; set; }

		public long CfdRefId { get; set; }

		public string CodigoComprobante { get; set; }
		public DateTime FechaRegistro { get; set; }
		public DateTime FechaModifico { get; set; }
		public bool IsEliminado { get; set; }
		public string NoSerie { get; set; }

		public long IdDetalleItemActivo { get; set; }
		public long ItemActivoRefId { get; set; }
		public long UnidadMedidaRefId { get; set; }
		public EstructuraType Estructura { get; set; }
		public string Clave { get; set; }
		public string Medidas { get; set; }
		public decimal Peso { get; set; }
		public string Marca { get; set; }
		public string Modelo { get; set; }
		public string Color { get; set; }
		public string NoParte { get; set; }
		public string Observaciones { get; set; }

		public long IdItemActivo { get; set; }
		public string Nombre { get; set; }
		public string Descripcion { get; set; }
		public ActivoType Tipo { get; set; }
		public long CategoriaIdRefId { get; set; }
		public long PartidaPresupuestalRefId { get; set; }

		public long IdPartidapresupuestal { get; set; }
		public string ClavePartidapresupuestal { get; set; }
		public string NombrePartidapresupuestal { get; set; }
		public string partidaspresupuestales_Tipo { get; set; }
		public decimal CantidadSalida { get; set; }
		public decimal CantidadDisponible { get; set; }
	}
}
