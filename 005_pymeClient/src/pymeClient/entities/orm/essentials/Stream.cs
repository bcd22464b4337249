/*
 * Declares the invoicing-format enum and a contract for a file that is carried as Base64 text.
 */
namespace pymeClient.entities.orm.essentials {
	[System.Reflection.Obfuscation(Exclude = true)]
	public enum TypeFacturacion { CFD, CFDI, CodigoBidimencional }

	public interface IStreamBase64 {
		string ContentBase64 { get; set; }
		string Path { get; set; }
		string CheckSumMd5 { get; set; }
		/// <summary>
		/// FileName, Extension and Bytes have only getters, so an implementer must compute or store
		/// them itself.
		/// </summary>
		string FileName { get; }
		string Extension { get; }
		byte[] Bytes { get; }
	}
}
