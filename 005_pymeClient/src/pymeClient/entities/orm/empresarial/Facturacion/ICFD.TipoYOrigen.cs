/*
 * Declares the CFDIType enum and adds source-tracking members to the partial interface ICFD. The
 * compiler merges these members with the other ICFD parts.
 */
using pymeClient.entities.orm.empresarial.facturacion;

namespace pymeClient.entities.orm.empresarial.facturacion {
	[System.Reflection.Obfuscation(Exclude = true)]
	public enum CFDIType { All, NominaSellado, Import, CfdiEFacturacion, CfdiEmitidoAplicaCorte, Pagos }

	public partial interface ICFD {
		/// <summary>
		/// The global:: qualifier resolves from the root namespace, so this names
		/// entities.orm.essentials.Stream rather than anything under pymeClient.entities.
		/// </summary>
		global::entities.orm.essentials.Stream CfdiStream { get; set; }
		string SourceMd5 { get; set; }
		/// <summary>
		/// Nullable, so a record without a source row can be told apart from row zero.
		/// </summary>
		int? SourceRow { get; set; }
		string VersionComplementoNomina { get; set; }
	}

}
