using System.Xml.Serialization;

namespace LandaNia.Addendas
{
	/// <summary>
	/// Campos de una dirección detallada, de la empresa o del cliente.
	/// </summary>
	public interface IDrateLinDireccionDetallada
	{
		string Calle { get; set; }
		string NoExterior { get; set; }
		string NoInterior { get; set; }
		string Colonia { get; set; }
		string Localidad { get; set; }
		string Referencia { get; set; }
		string Municipio { get; set; }
		string Estado { get; set; }
		string Pais { get; set; }
		string CodigoPostal { get; set; }
	}

	/// <summary>
	/// Addenda con las direcciones detalladas del emisor y del receptor.
	/// </summary>
	[XmlType(AnonymousType = true, Namespace = "")]
	public class AddendaDrateLinDireccionDetallada
	{
		public DrateLinDireccionDetallada DireccionEmisor { get; set; }
		public DrateLinDireccionDetallada DireccionReceptor { get; set; }
	}
}
