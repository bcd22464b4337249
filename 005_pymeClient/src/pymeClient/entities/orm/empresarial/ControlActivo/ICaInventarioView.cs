/*
 * Describes one flat record that joins warehouse fields (the Almacen_ prefix), asset fields,
 * item-detail fields, item fields and budget-line fields. Every member has both a getter and a
 * setter, so an implementer must allow writes to each field, including identifiers.
 */
using pymeClient.entities.orm.empresarial.ControlActivo;

namespace pymeClient.entities.orm.empresarial.ControlActivo {

	[System.Reflection.Obfuscation(Exclude = true)]
	public interface ICaInventarioView {
		/// <summary>
		/// IdAlmacen and AlmacenRefId are two separate properties, and the interface does not
		/// require them to hold the same value.
		/// </summary>
		long IdAlmacen { get; set; }
		string Almacen_Nombre { get; set; }
		string Almacen_Clave { get; set; }
		long CentroTrabajoRefId { get; set; }
		long AreaRefId { get; set; }
		/// <summary>
		/// This is a separate flag from IsEliminado further down, so the warehouse's deleted state
		/// and the other deleted state can differ in one record.
		/// </summary>
		bool Almacen_IsEliminado { get; set; }
		decimal CantidadTotal { get; set; }
		long IdActivo { get; set; }
		long ActivoAgrupadorRefId { get; set; }
		long DetalleItemActivoRefId { get; set; }
		long AlmacenRefId { get; set; }
		decimal Cantidad { get; set; }
		decimal ValorReferencia { get; set; }
		System.DateTime FechaAlta { get; set; }
		System.DateTime FechaCompra { get; set; }
		long UsuarioRegistroRefId { get; set; }
		string ClaveInventario { get; set; }
		bool IsBaja { get; set; }
		string UbicacionFisica { get; set; }
		EstadoBienType EstadoBien { get; set; }
		long OrdenPagoRefId { get; set; }
		long ProveedorRefId { get; set; }
		long OrdenCompraComprobanteRefId { get; set; }
		long CfdRefId { get; set; }
		string CodigoComprobante { get; set; }
		System.DateTime FechaRegistro { get; set; }
		System.DateTime FechaModifico { get; set; }
		bool IsEliminado { get; set; }
		string NoSerie { get; set; }
		long IdDetalleItemActivo { get; set; }
		long ItemActivoRefId { get; set; }
		long UnidadMedidaRefId { get; set; }
		EstructuraType Estructura { get; set; }
		string Clave { get; set; }
		string Medidas { get; set; }
		decimal Peso { get; set; }
		string Marca { get; set; }
		string Modelo { get; set; }
		string Color { get; set; }
		string NoParte { get; set; }
		string Observaciones { get; set; }
		long IdItemActivo { get; set; }
		string Nombre { get; set; }
		string Descripcion { get; set; }
		ActivoType Tipo { get; set; }
		long CategoriaIdRefId { get; set; }
		long PartidaPresupuestalRefId { get; set; }
		long IdPartidapresupuestal { get; set; }
		string ClavePartidapresupuestal { get; set; }
		string NombrePartidapresupuestal { get; set; }
		string partidaspresupuestales_Tipo { get; set; }
		/// <summary>
		/// Cantidad, CantidadSalida and CantidadDisponible are independent settable decimals. The
		/// interface enforces no arithmetic between them, so any such rule lives in implementers.
		/// </summary>
		decimal CantidadSalida { get; set; }
		decimal CantidadDisponible { get; set; }
	}
}
