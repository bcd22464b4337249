/*
 * Declares three enums whose members carry explicit integer values, so reordering the members
 * keeps each member's number.
 */
namespace pymeClient.utils {

	public enum TipoEnvioBalanza { N = 0, C = 1 }

	public enum TipoEnvioContabilidadSat { Ct = 0,
		Bz = 1,
		Pz = 2 }

	public enum TipoSolicitudPolizas { AF = 0,
		FC = 1,
		DE = 2,
		CO = 3 }
}
