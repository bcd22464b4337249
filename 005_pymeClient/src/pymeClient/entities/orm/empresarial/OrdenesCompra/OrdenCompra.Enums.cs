/*
 * Declares the enum types used by purchase orders, their receipts, budget movements and tax
 * mapping.
 */
using System.ComponentModel.DataAnnotations;

namespace pymeClient.entities.orm.empresarial.OrdenesCompra {
	[System.Reflection.Obfuscation(Exclude = true)]
	public enum EstatusComprobante { EnRevision, Aceptado, Rechazado }

	[System.Reflection.Obfuscation(Exclude = true)]
	public enum TypeEstatusMovimientoPresupuestal {
		/// <summary>
		/// DataAnnotations Display supplies the spaced label, because an identifier cannot contain
		/// a space.
		/// </summary>
		[Display(Name = "Por Enviar")]
		PorEnviar,
		[Display(Name = "Enviado")]
		Enviado,
		[Display(Name = "Ambos")]
		Ambos
	}

	[System.Reflection.Obfuscation(Exclude = true)]
	public enum TypeEstatusOrdenCompra {
		/// <summary>
		/// The underscores stand in for spaces, because identifiers cannot contain them.
		/// </summary>
		Por_Pagar, Parcialmente_Pagada, Pagada
	}

	[System.Reflection.Obfuscation(Exclude = true)]
	public enum TypeImpuestoHomologado {
		/// <summary>
		/// Sits at zero, so an unassigned field of this type reads as No_Identificado.
		/// </summary>
		No_Identificado,
		Iva,
		Ieps,
		TrasIsr,
		RetIsr,
		RetIva,
		/// <summary>
		/// The leading underscore is needed because a C# identifier cannot begin with a digit.
		/// </summary>
		_2Millar,
		_5Millar,
		Hospedaje,
		Restaurante
	}

	[System.Reflection.Obfuscation(Exclude = true)]
	public enum TypeMovimientoPresupuestal { Comprometido, Ejercido, Pagado }
	[System.Reflection.Obfuscation(Exclude = true)]
	public enum TypeOrdenCompraComprobante { Cfdi, Recibo }

}
