/*
 * Holds one web content entry tied to a branch: a typed piece of text, when it was last edited,
 * and whether it is published or marked deleted. It is a plain mutable record, and each virtual
 * property reads or writes its field with no checks or side effects.
 */
using System;

namespace entities.orm.empresarial
{
    public class CaracteristicasWeb
    {
		private long idCaracteristicaWeb;
		private CaracterticaType tipo;
		private string contenido;
		/// <summary>
		/// A value type with no initializer, so it reads as DateTime.MinValue until set.
		/// </summary>
		private DateTime fechaEdicion;
        private bool isPublicado;
        private bool isEliminado;
        private long idSucursal;

		public virtual long IdCaracteristicaWeb
		{
			get { return idCaracteristicaWeb; }
			set { idCaracteristicaWeb = value; }
		}

		public virtual CaracterticaType Tipo
		{
			get { return tipo; }
			set { tipo = value; }
		}

		public virtual string Contenido
		{
			get { return contenido; }
			set { contenido = value; }
		}

		public virtual DateTime FechaEdicion
		{
			get { return fechaEdicion; }
			set { fechaEdicion = value; }
		}

        public virtual bool IsPublicado
        {
            get { return isPublicado; }
            set { isPublicado = value; }
        }

        public virtual bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }
		public virtual long IdSucursal
		{
			get { return idSucursal; }
			set { idSucursal = value; }
		}
    }
}
