/*
 * Declares a five-member enum whose values run from zero to four in declaration order.
 */
using pymeClient.entities.orm.empresarial.ControlActivo;

namespace pymeClient.entities.orm.empresarial.ControlActivo {
	[System.Reflection.Obfuscation(Exclude = true)]
	public enum _TypeEstado { Bueno, Nuevo, Maltratado, Roto, Quemado }
}
