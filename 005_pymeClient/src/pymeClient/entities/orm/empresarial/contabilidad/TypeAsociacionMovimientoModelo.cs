/*
 * Declares three association values, with No_Definido at zero as the default.
 */
using pymeClient.entities.orm.empresarial.contabilidad;

namespace pymeClient.entities.orm.empresarial.contabilidad {

	[System.Reflection.Obfuscation(Exclude = true)]
	public enum TypeAsociacionMovimientoModelo { No_Definido, Emisor, Receptor }
}
