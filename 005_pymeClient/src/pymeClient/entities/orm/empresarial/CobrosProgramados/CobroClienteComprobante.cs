/*
 * Holds one record attaching a document to a client charge: the amount applied from it, a leftover
 * balance, the document id and a type string, cancel and delete flags, and the users and dates of
 * creation and last change. Properties are bare field accessors, so no amount is checked, rounded
 * or recalculated when set.
 */
using System;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.CobrosProgramados
{
	[Obfuscation(Exclude = true)]
	public class CobroClienteComprobante
	{
        #region Propiedades y atributos
		private long idCobroClienteComprobante;
		/// <summary>
		/// Carries the same kind of long key as CobroCliente.IdCobroCliente; nothing here checks
		/// that such a record exists.
		/// </summary>
		private long idCobroCliente;
		private decimal importeUtilizado;
		/// <summary>
		/// ImporteUtilizado and SaldoFavor are stored separately and never derived from each other;
		/// assigning 100 to one leaves the other unchanged, and negative values are accepted.
		/// </summary>
		private decimal saldoFavor;
		private long idComprobante;
		private string tipoComprobante;
		private Boolean isCancelado;
		private Boolean isEliminado;
		private long usuarioRegistro;
		private long usuarioUpdate;
		private DateTime fechaRegistro;
		private DateTime lastUpdate;

		public long IdCobroClienteComprobante
		{
			get { return idCobroClienteComprobante; }
			set { idCobroClienteComprobante = value; }
		}

		public long IdCobroCliente
		{
			get { return idCobroCliente; }
			set { idCobroCliente = value; }
		}

		public decimal ImporteUtilizado
		{
			get { return importeUtilizado; }
			set { importeUtilizado = value; }
		}

		public decimal SaldoFavor
		{
			get { return saldoFavor; }
			set { saldoFavor = value; }
		}

		public long IdComprobante
		{
			get { return idComprobante; }
			set { idComprobante = value; }
		}

		public string TipoComprobante
		{
			get { return tipoComprobante; }
			set { tipoComprobante = value; }
		}

		public Boolean IsCancelado
		{
			get { return isCancelado; }
			set { isCancelado = value; }
		}

		public Boolean IsEliminado
		{
			get { return isEliminado; }
			set { isEliminado = value; }
		}

		public long UsuarioRegistro
		{
			get { return usuarioRegistro; }
			set { usuarioRegistro = value; }
		}

		public long UsuarioUpdate
		{
			get { return usuarioUpdate; }
			set { usuarioUpdate = value; }
		}

		public DateTime FechaRegistro
		{
			get { return fechaRegistro; }
			set { fechaRegistro = value; }
		}

		public DateTime LastUpdate
		{
			get { return lastUpdate; }
			set { lastUpdate = value; }
		}
		#endregion
	}
}
