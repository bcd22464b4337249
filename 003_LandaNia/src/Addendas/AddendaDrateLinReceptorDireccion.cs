using System.Xml.Serialization;

namespace LandaNia.Addendas
{
	/// <summary>
	/// Addenda con la dirección del receptor en una sola línea de texto.
	/// </summary>
	[XmlType(AnonymousType = true, Namespace = "")]
	public class AddendaDrateLinReceptorDireccion
	{
		[XmlAttribute]
		public string Direccion { get; set; }
	}
}
