/*
 * Holds one accounting template entry: entry and movement types, an RFC, description, account
 * number, model number, payroll flag, CFDI element id and key, item code, payment method, CFDI
 * type, issued and summarized flags, and registration and last-use dates. Each property, including
 * the auto-implemented IsResumida, just stores or returns a value, with no validation and no rule
 * tying one field to another, so callers alone decide which combinations are valid.
 */
using System;
using System.Reflection;
using entities.orm.empresarial.contabilidad;


namespace pymeClient.entities.orm.empresarial.contabilidad
{
	[Obfuscation(Exclude = true)]
	public class PolizaModeloV2
	{
		private long _idPolizaModelo;
		private TypeAsiento _tipoPoliza;
		/// <summary>
		/// Some backing fields, such as RFC here and ElementoCFDI and ElementoCFDIKey below, use
		/// capitalized names while their public properties are spelled Rfc, ElementoCfdi and
		/// ElementoCfdiKey; outside the class only the property spellings are visible.
		/// </summary>
		private string RFC;
		private string _descripcion;
		private TypeMovimiento _tipoMovimiento;
		private long _cuenta;
		private bool _isEliminado;
		private int _numeroModelo;
		private bool _isNomina;
		private long ElementoCFDI;
		private string _codigoItem;
		private string _metodoPago;
		private string ElementoCFDIKey;
		private DateTime fechaRegistro;
		/// <summary>
		/// FechaUltimoUso is never updated by this class; it keeps DateTime.MinValue until a caller
		/// assigns it.
		/// </summary>
		private DateTime fechaUltimoUso;
		private Boolean isEmitida;
		private String tipoCfdi;
		public Boolean IsResumida { get; set; }

		public Boolean IsEmitida
		{
			get { return isEmitida; }
			set { isEmitida = value; }
		}

		public string TipoCfdi
		{
			get { return tipoCfdi; }
			set { tipoCfdi = value; }
		}

		public long IdPolizaModelo
		{
			get { return _idPolizaModelo; }
			set { _idPolizaModelo = value; }
		}

		public TypeAsiento TipoPoliza
		{
			get { return _tipoPoliza; }
			set { _tipoPoliza = value; }
		}

		public string Rfc
		{
			get { return RFC; }
			set { RFC = value; }
		}

		public string Descripcion
		{
			get { return _descripcion; }
			set { _descripcion = value; }
		}

		public TypeMovimiento TipoMovimiento
		{
			get { return _tipoMovimiento; }
			set { _tipoMovimiento = value; }
		}

		public long Cuenta
		{
			get { return _cuenta; }
			set { _cuenta = value; }
		}

		public bool IsEliminado
		{
			get { return _isEliminado; }
			set { _isEliminado = value; }
		}

		public int NumeroModelo
		{
			get { return _numeroModelo; }
			set { _numeroModelo = value; }
		}

		public bool IsNomina
		{
			get { return _isNomina; }
			set { _isNomina = value; }
		}

		public long ElementoCfdi
		{
			get { return ElementoCFDI; }
			set { ElementoCFDI = value; }
		}

		public string CodigoItem
		{
			get { return _codigoItem; }
			set { _codigoItem = value; }
		}

		public string MetodoPago
		{
			get { return _metodoPago; }
			set { _metodoPago = value; }
		}

		public string ElementoCfdiKey
		{
			get { return ElementoCFDIKey; }
			set { ElementoCFDIKey = value; }
		}

		public DateTime FechaRegistro
		{
			get { return fechaRegistro; }
			set { fechaRegistro = value; }
		}

		public DateTime FechaUltimoUso
		{
			get { return fechaUltimoUso; }
			set { fechaUltimoUso = value; }
		}
	}
}
