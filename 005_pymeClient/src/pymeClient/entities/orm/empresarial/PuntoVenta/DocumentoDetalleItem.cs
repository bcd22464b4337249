/*
 * Declares the tax-amount and item contracts for sale document lines, plus their tax-direction and
 * item-kind enums.
 */
using pymeClient.entities.orm.empresarial.PuntoVenta;

namespace pymeClient.entities.orm.empresarial.PuntoVenta {
	/// <summary>
	/// Every amount is nullable, so a tax that does not apply stays null and can be told apart from
	/// a zero amount.
	/// </summary>
	public interface IImpuestoTransaccion {
		decimal? IvaRetenido { get; set; }
		decimal? IvaTrasladado { get; set; }
		decimal? IsrRetenido { get; set; }
		decimal? IepsRetenido { get; set; }
		decimal? IepsTrasladado { get; set; }
		decimal? IshTrasladado { get; set; }
		decimal? IRestauranteTrasladado { get; set; }
		decimal? CincoMillarRetenido { get; set; }
		decimal? DosMillarRetenido { get; set; }
	}

	public interface IItemV2 {
		string Nombre { get; set; }
		string CodigoInterno { get; set; }
		string Descripcion { get; set; }
		/// <summary>
		/// Both discount forms are optional and independent. The interface does not derive one from
		/// the other.
		/// </summary>
		decimal? TasaDescuento { get; set; }
		decimal? DescuentoUnitario { get; set; }
		string Sku { get; set; }
		ItemType Tipo { get; set; }
		/// <summary>
		/// This is not nullable, so an unset implementation field reads as 0.
		/// </summary>
		decimal ValorUnitario { get; set; }
	}

	public enum ImpuestoType {
		Trasladado,
		Retenido
	}

	public enum ItemType {
		Producto,
		Servicio,
		Compuesto
	}
}
