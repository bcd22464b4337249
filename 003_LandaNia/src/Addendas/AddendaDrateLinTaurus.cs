/*
 * Defines header and identification data as interfaces, plus XML-serializable classes that
 * implement them. The copying constructor builds a serializable object from any implementations.
 * It copies each header value from the first source and creates a separate identification child
 * only when the second source is given. Most values map to XML attributes. Vendedor, CuentaPago,
 * Ticket and Identificacion carry no attribute marker, so XmlSerializer writes them as child
 * elements.
 */
using System;
using LandaNia.Cfdi.v33;
using System.Xml.Serialization;


namespace LandaNia.Addendas
{
	/// <summary>
	/// Header values a source object must supply to the copying constructor; the identification
	/// block is kept out and passed separately.
	/// </summary>
	public interface IAddendaDrateLinTaurus
	{
		string Version { get; set; }
		string TextoCabecera { get; set; }

		string NoEntrega { get; set; }
		string PedidoSap { get; set; }

		string PedCte { get; set; }

		string Referencia { get; set; }

		string Vendedor { get; set; }

		string CuentaPago { get; set; }

		string Sucursal { get; set; }

		string NoVenta { get; set; }

		string Ticket { get; set; }
	}

	/// <summary>
	/// Identification values that the copying constructor copies into a new child object.
	/// </summary>
	public interface IAddendaDrateLinTaurusIdentificacion
	{
		string TipoDeComprobante { get; set; }

		string Usuario { get; set; }

		string NumeroInterno { get; set; }
	}

	/// <remarks/>
	public class AddendaDrateLinTaurus : IAddendaDrateLinTaurus
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Version { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TextoCabecera { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string NoEntrega { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PedidoSap { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PedCte { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Referencia { get; set; }
		/// <remarks/>
		public AddendaDrateLinTaurusIdentificacion Identificacion { get; set; }
		/// <remarks/>
		public string Vendedor { get; set; }
		/// <remarks/>
		public string CuentaPago { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Sucursal { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string NoVenta { get; set; }

		/// <remarks/>
		public string Ticket { get; set; }

		/// <summary>
		/// XmlSerializer needs this parameterless constructor to create instances when
		/// deserializing; it leaves every property null.
		/// </summary>
		public AddendaDrateLinTaurus() { }

		/// <summary>
		/// Either argument may be null: a null header source leaves all header values null, and a
		/// null identification source leaves Identificacion null.
		/// </summary>
		public AddendaDrateLinTaurus(IAddendaDrateLinTaurus addendaDrateLinTaurus, IAddendaDrateLinTaurusIdentificacion addendaDrateLinTaurusIdentificacion)
		{
			// Copies each of the interface's eleven values, repeating the null check on every line
			// so no value is read from a missing source.
			Version = addendaDrateLinTaurus != null ? addendaDrateLinTaurus.Version : null;
			NoEntrega = addendaDrateLinTaurus != null ? addendaDrateLinTaurus.NoEntrega : null;
			PedCte = addendaDrateLinTaurus != null ? addendaDrateLinTaurus.PedCte : null;
			PedidoSap = addendaDrateLinTaurus != null ? addendaDrateLinTaurus.PedidoSap : null;
			TextoCabecera = addendaDrateLinTaurus != null ? addendaDrateLinTaurus.TextoCabecera : null;
			Referencia = addendaDrateLinTaurus != null ? addendaDrateLinTaurus.Referencia : null;
			Vendedor = addendaDrateLinTaurus != null ? addendaDrateLinTaurus.Vendedor : null;
			CuentaPago = addendaDrateLinTaurus != null ? addendaDrateLinTaurus.CuentaPago : null;
			Sucursal = addendaDrateLinTaurus != null ? addendaDrateLinTaurus.Sucursal : null;
			NoVenta = addendaDrateLinTaurus != null ? addendaDrateLinTaurus.NoVenta : null;
			Ticket = addendaDrateLinTaurus != null ? addendaDrateLinTaurus.Ticket : null;
			if (addendaDrateLinTaurusIdentificacion != null)
			{
				// Builds a new object rather than storing the argument, so the result stays an
				// XML-serializable AddendaDrateLinTaurusIdentificacion whatever class the caller
				// passed.
				Identificacion = new AddendaDrateLinTaurusIdentificacion
				{
					NumeroInterno = addendaDrateLinTaurusIdentificacion.NumeroInterno,
					TipoDeComprobante = addendaDrateLinTaurusIdentificacion.TipoDeComprobante,
					Usuario = addendaDrateLinTaurusIdentificacion.Usuario
				};
			}
		}
	}

	/// <remarks/>
	public class AddendaDrateLinTaurusIdentificacion : IAddendaDrateLinTaurusIdentificacion
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TipoDeComprobante { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Usuario { get; set; }
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string NumeroInterno { get; set; }
	}
}
