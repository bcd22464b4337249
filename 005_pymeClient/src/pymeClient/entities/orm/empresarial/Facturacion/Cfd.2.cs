using pymeClient.entities.orm.empresarial.facturacion;

namespace pymeClient.entities.orm.empresarial.facturacion {
	/// <summary>
	/// Member names are excluded from renaming, so filters stored by name keep working.
	/// </summary>
	[System.Reflection.Obfuscation(Exclude = true)]
	public enum CFDIType { All, NominaSellado, Import, CfdiEFacturacion, CfdiEmitidoAplicaCorte }

	/// <summary>
	/// Most dates and flags are nullable, so null means the value was never recorded; check
	/// HasValue before reading them.
	/// </summary>
	public interface ICFD {
		global::entities.orm.essentials.Stream CfdiStream { get; set; }
		/// <summary>
		/// SourceMd5 and SourceRow are nullable, so records created without an import source leave
		/// them empty.
		/// </summary>
		string SourceMd5 { get; set; }
		int? SourceRow { get; set; }

		long IdCfdi { get; set; }
		string Version { get; set; }
		string Serie { get; set; }
		string Folio { get; set; }
		System.DateTime? FechaExpedicion { get; set; }
		decimal Subtotal { get; set; }
		decimal Descuento { get; set; }
		decimal Total { get; set; }
		string TipoDeComprobante { get; set; }
		string MetodoDePago { get; set; }
		string FormaDePago { get; set; }
		string LugarExpedicion { get; set; }
		string EmisorRFC { get; set; }
		string EmisorRazonSocial { get; set; }
		string EmisorDireccion { get; set; }
		string ReceptorRFC { get; set; }
		string ReceptorRazonSocial { get; set; }
		string ReceptorDireccion { get; set; }
		string MotivoDescuento { get; set; }
		string SelloDigital { get; set; }
		string CadenaOriginal { get; set; }
		/// <summary>
		/// Null here differs from false: cancellation status not recorded versus recorded as
		/// active.
		/// </summary>
		bool? IsCancelada { get; set; }
		System.DateTime? FechaCancelacion { get; set; }
		string AckCancelacion { get; set; }
		string Uuid { get; set; }
		string NoCertificadoSat { get; set; }
		string SelloSat { get; set; }
		System.DateTime? FechaTimbrado { get; set; }
		string NumCtaPago { get; set; }
		/// <summary>
		/// Tax totals are non-nullable; zero is the only way to express no tax.
		/// </summary>
		decimal TotalImpuestosTrasladados { get; set; }
		decimal TotalImpuestosRetenidos { get; set; }
		decimal TotalImpuestosTrasladadosLocales { get; set; }
		decimal TotalImpuestosRetenidosLocales { get; set; }
		/// <summary>
		/// Raw integer, not CFDIType, so values outside the enum can be stored.
		/// </summary>
		int? CfdiType { get; set; }
		long? FolioTelvovia { get; set; }
		long? Xml { get; set; }
		long? Sucursal { get; set; }
		string Login { get; set; }
		long? IdUsuario { get; set; }
		long? IdTerminal { get; set; }
		string LeyendaCfd { get; set; }
		bool? IsPagado { get; set; }
		bool? IsImport { get; set; }
		System.DateTime? DateImport { get; set; }
		bool? IsEliminada { get; set; }
		bool? HaveNominaComplement { get; set; }
		string Curp { get; set; }
		string Nss { get; set; }
		string Departamento { get; set; }
		string Puesto { get; set; }
		System.DateTime? FechaRecepcion { get; set; }
		string ReceptorCorreoElectronico { get; set; }
		string CodigoEmpleado { get; set; }
		System.DateTime? FechaPago { get; set; }
		System.DateTime? FechaInicialPago { get; set; }
		System.DateTime? FechaFinalPago { get; set; }
		/// <summary>
		/// Per-tax amounts kept beside the grouped totals above.
		/// </summary>
		decimal IvaTras { get; set; }
		decimal IvaRet { get; set; }
		decimal IsrRet { get; set; }
		string Moneda { get; set; }
		System.DateTime? FechaUltimoAnalisis { get; set; }
		string ObservacionesAnalisis { get; set; }
		string Concepto { get; set; }
		string VersionComplementoNomina { get; set; }
		string ClaveInternaTimbrado { get; set; }
		string DescripcionInternaTimbrado { get; set; }
		string NombreSucursal { get; set; }
	}

}
