/*
 * Holds one record linking a scheduled charge to a warehouse item, with quantity, unit price,
 * name, code and total, plus who created and last changed it and when. Every property simply reads
 * or writes its private field, with no checks or derived values, so callers fill and read it as a
 * plain data carrier.
 */
using System;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.CobrosProgramados
{
	[Obfuscation(Exclude = true)]
	public class CobroAlmacen
	{
        #region Propiedades y atributos
		private long idCobroAlmacen;
		private long idCobro;
		private long idAlmacen;
		private Boolean isEliminado;
		private Decimal cantidad;
		private Decimal precioUnitario;
		private String nombre;
		private String codigo;
		/// <summary>
		/// Total is stored, not computed: setting Cantidad to 3 and PrecioUnitario to 2.50 leaves
		/// Total at whatever was last assigned, 0 on a new object, so callers must keep the three
		/// consistent themselves.
		/// </summary>
		private Decimal total;
		private long usuarioRegistro;
		private DateTime fechaRegistro;
		private long usuarioUpdate;
		private DateTime lastUpdate;

		public long IdCobroAlmacen
		{
			get { return idCobroAlmacen; }
			set { idCobroAlmacen = value; }
		}

		public long IdCobro
		{
			get { return idCobro; }
			set { idCobro = value; }
		}

		public long IdAlmacen
		{
			get { return idAlmacen; }
			set { idAlmacen = value; }
		}

		public bool IsEliminado
		{
			get { return isEliminado; }
			set { isEliminado = value; }
		}

		public decimal Cantidad
		{
			get { return cantidad; }
			set { cantidad = value; }
		}

		public decimal PrecioUnitario
		{
			get { return precioUnitario; }
			set { precioUnitario = value; }
		}

		public string Nombre
		{
			get { return nombre; }
			set { nombre = value; }
		}

		public string Codigo
		{
			get { return codigo; }
			set { codigo = value; }
		}

		public decimal Total
		{
			get { return total; }
			set { total = value; }
		}

		public long UsuarioRegistro
		{
			get { return usuarioRegistro; }
			set { usuarioRegistro = value; }
		}

		public DateTime FechaRegistro
		{
			get { return fechaRegistro; }
			set { fechaRegistro = value; }
		}

		public long UsuarioUpdate
		{
			get { return usuarioUpdate; }
			set { usuarioUpdate = value; }
		}

		public DateTime LastUpdate
		{
			get { return lastUpdate; }
			set { lastUpdate = value; }
		}

		#endregion
	}
}
