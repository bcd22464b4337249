using System;
using System.Xml.Serialization;

namespace LandaNia.Addendas
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
	public class AddendaDrateLinPropina
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal Propina { get; set; }

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal TotalPagado { get; set; }

		public string PropinaString
		{
			get { return Propina.ToStringXml("c"); }
		}

		public string TotalPagadoString
		{
			get { return TotalPagado.ToStringXml("c"); }
		}
	}

}
