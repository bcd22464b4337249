/*
 * Declares the CFDI amount elements, such as subtotal, taxes, payroll items and others.
 * No_Definido sits at zero, so default-initialized fields read as undefined.
 */
using pymeClient.entities.orm.empresarial.contabilidad;

namespace pymeClient.entities.orm.empresarial.contabilidad {
	[System.Reflection.Obfuscation(Exclude = true)]
	public enum TypeElementCFDI {
		No_Definido,
		Importe_Producto_Servicio,
		Subtotal,
		Descuento,
		Total,
		Impuesto_Trasladado,
		Impuesto_Trasladado_Local,
		Impuesto_Retenido,
		Impuesto_Retenido_Local,
		Percepcion,
		Deduccion,
		Otro_Pago
	}

}
