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
	public class AddendaDrateLinConstructora
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal Estimacion { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal Amortizacion { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal Total { get; set; }
	}
}
