/*
 * Holds one record tying a scheduled charge to a client, with paid, cancelled and deleted flags, a
 * capture line, a charge type, and the users and dates of creation and last change. Each property
 * passes straight through to its private field without validation, so a new object starts with
 * zero ids, false flags, a null capture line and DateTime.MinValue dates.
 */
using System;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.CobrosProgramados
{
	[Obfuscation(Exclude = true)]
	public class CobroCliente
	{
        #region Propiedades y atributos
		private long idCobroCliente;
		private long idCobro;
		private long idCliente;
		/// <summary>
		/// The three flags are independent booleans; nothing here stops a record from being both
		/// paid and cancelled, so any rule between them lives in the calling code.
		/// </summary>
		private Boolean isPagado;
		private Boolean isEliminado;
		private Boolean isCancelado;
		private String lineaCaptura;
		private long tipoCobro;
		/// <summary>
		/// FechaPago is a non-nullable DateTime, so an unpaid record still carries a value,
		/// DateTime.MinValue unless one is assigned.
		/// </summary>
		private DateTime fechaPago;
		private DateTime fechaRegistro;
		private DateTime lastUpdate;
		private long usuarioRegistro;
		private long usuarioUpdate;

		public long IdCobroCliente
		{
			get { return idCobroCliente; }
			set { idCobroCliente = value; }
		}

		public long IdCobro
		{
			get { return idCobro; }
			set { idCobro = value; }
		}

		public long IdCliente
		{
			get { return idCliente; }
			set { idCliente = value; }
		}

		public Boolean IsPagado
		{
			get { return isPagado; }
			set { isPagado = value; }
		}

		public Boolean IsEliminado
		{
			get { return isEliminado; }
			set { isEliminado = value; }
		}

		public Boolean IsCancelado
		{
			get { return isCancelado; }
			set { isCancelado = value; }
		}

		public string LineaCaptura
		{
			get { return lineaCaptura; }
			set { lineaCaptura = value; }
		}

		public long TipoCobro
		{
			get { return tipoCobro; }
			set { tipoCobro = value; }
		}

		public DateTime FechaPago
		{
			get { return fechaPago; }
			set { fechaPago = value; }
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
		#endregion
	}
}
