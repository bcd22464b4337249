/*
 * Pairs a provider and an addenda record, each holding one string that XML serialization writes as
 * an unqualified attribute.
 */
using System.Xml.Serialization;
using LandaNia.Cfdi.v33;

namespace LandaNia.Addendas
{
	public class AddendaADO
	{
		public Proveedor proveedor { get; set; }
		public Addenda addenda { get; set; }

		/// <summary>
		/// Both start non-null, so callers can set attributes directly.
		/// </summary>
		public AddendaADO()
		{
			proveedor = new Proveedor();
			addenda = new Addenda();
		}
	}


	[XmlRoot("proveedor")]
	public class Proveedor
	{
		[XmlAttribute(Namespace = "")]
		public string tipoAddenda { get; set; }
	}

	[XmlRoot("addenda")]
	public class Addenda
	{
		[XmlAttribute(Namespace = "")]
		public string valor { get; set; }
	}
}
