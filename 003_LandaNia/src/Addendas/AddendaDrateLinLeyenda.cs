using System.Xml.Serialization;

namespace LandaNia.Addendas
{
	/// <summary>
	/// Addenda con la leyenda que se imprime al pie de la factura.
	/// </summary>
	[XmlType(AnonymousType = true, Namespace = "")]
	public class AddendaDrateLinLeyenda
	{
		[XmlAttribute]
		public string LeyendaPiePagina { get; set; }
	}
}
