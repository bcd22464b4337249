/*
 * Declares the kinds of sales document, numbered by declaration order.
 */
using pymeClient.entities.orm.empresarial.PuntoVenta;

namespace pymeClient.entities.orm.empresarial.PuntoVenta {
	public enum DocumentoType {
		Cotizacion,
		NotaVenta,
		Factura,
		NotaCredito,
		Donativo,
		Traslado
	}
}
