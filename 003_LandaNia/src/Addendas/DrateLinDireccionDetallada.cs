using System;
using System.Xml.Serialization;
using System.Xml;
using LandaNia.Cfdi.v33;


namespace LandaNia.Addendas
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
	public class DrateLinDireccionDetallada : IDrateLinDireccionDetallada
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Calle { get; set; }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string NoExterior { get; set; }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string NoInterior { get; set; }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Colonia { get; set; }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Localidad { get; set; }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Referencia { get; set; }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Municipio { get; set; }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Estado { get; set; }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Pais { get; set; }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CodigoPostal { get; set; }

		public DrateLinDireccionDetallada() { }

		public DrateLinDireccionDetallada(IDrateLinDireccionDetallada drateLinDireccionDetallada)
		{
			Pais = drateLinDireccionDetallada != null ? drateLinDireccionDetallada.Pais : null;
			Estado = drateLinDireccionDetallada != null ? drateLinDireccionDetallada.Estado : null;
			Municipio = drateLinDireccionDetallada != null ? drateLinDireccionDetallada.Municipio : null;
			Localidad = drateLinDireccionDetallada != null ? drateLinDireccionDetallada.Localidad : null;
			Colonia = drateLinDireccionDetallada != null ? drateLinDireccionDetallada.Colonia : null;
			CodigoPostal = drateLinDireccionDetallada != null ? drateLinDireccionDetallada.CodigoPostal : null;
			Calle = drateLinDireccionDetallada != null ? drateLinDireccionDetallada.Calle : null;
			NoExterior = drateLinDireccionDetallada != null ? drateLinDireccionDetallada.NoExterior : null;
			NoInterior = drateLinDireccionDetallada != null ? drateLinDireccionDetallada.NoInterior : null;
			Referencia = drateLinDireccionDetallada != null ? drateLinDireccionDetallada.Referencia : null;
		}
	}
}
