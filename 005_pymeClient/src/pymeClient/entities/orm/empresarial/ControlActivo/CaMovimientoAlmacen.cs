/*
 * Declares two enums for warehouse asset movements. Neither sets explicit values, so each member's
 * integer is its declaration position starting at zero, and reordering changes the stored numbers.
 */
using pymeClient.entities.orm.empresarial.ControlActivo;

namespace pymeClient.entities.orm.empresarial.ControlActivo {
	[System.Reflection.Obfuscation(Exclude = true)]
	public enum MotivoType { Uso, Orden, Consignacion, Donacion }
	[System.Reflection.Obfuscation(Exclude = true)]
	public enum SalidaType { Resguardo, Transferencia }
}
