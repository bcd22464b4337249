/*
 * Holds one amount posted to an accounting account (Rubro), with a comment, an integer nature code
 * and a deletion flag. Unlike the inventory entities, it is not marked serializable.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace entities.orm.empresarial.contabilidad
{
    [Obfuscation(Exclude = true)]
    public class Transaccion
    {
        #region members
        private long idTransaccion;
        private Cuenta rubro;
        /// <summary>
        /// A decimal, so amounts keep exact base-10 cents without binary rounding.
        /// </summary>
        private Decimal monto;
        private string comentario;
        /// <summary>
        /// Naturaleza is a raw int. Nothing here limits its values or ties it to the sign of Monto.
        /// </summary>
        private int naturaleza;
        private bool isEliminado;
        #endregion

        #region properties
        public virtual long IdTransaccion
        {
            get { return idTransaccion; }
            set { idTransaccion = value; }
        }

        public virtual Cuenta Rubro
        {
            get { return rubro; }
            set { rubro = value; }
        }
        public virtual decimal Monto
        {
            get { return monto; }
            set { monto = value; }
        }
        public virtual string Comentario
        {
            get { return comentario; }
            set { comentario = value; }
        }

        public virtual int Naturaleza
        {
            get { return naturaleza; }
            set { naturaleza = value; }
        }

        public virtual bool IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }
        #endregion
    }
}
