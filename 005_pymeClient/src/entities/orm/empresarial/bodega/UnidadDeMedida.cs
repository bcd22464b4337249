/*
 * Defines a unit of measure with id, symbol, description, deletion flag, whether it can be sold in
 * fractions, and a homologated flag. Its ToString shows the symbol.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace entities.orm.empresarial.bodega
{
    [Serializable]
    [Obfuscation(Exclude = true)]
    public class UnidadDeMedida
    {
        /// <summary>
        /// The explicit base() call reaches only object, so this constructor leaves every field at
        /// its default.
        /// </summary>
        public UnidadDeMedida()
            : base()
        {

        }
        #region members
        private long idUnidadDeMedida;
        private String descripcion;
        private Boolean isEliminado;
        private Boolean isVendidoFraccion;
        #endregion

        #region properties
        public virtual long IdUnidadDeMedida
        {
            get { return idUnidadDeMedida; }
            set { idUnidadDeMedida = value; }
        }
        public virtual String Signo { get; set; }
        public virtual String Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
        public Boolean IsEliminado
        {
            get { return isEliminado; }
            set { isEliminado = value; }
        }

        /// <summary>
        /// Only stored. Nothing here rounds or rejects fractional quantities.
        /// </summary>
        public virtual Boolean IsVendidoFraccion
        {
            get { return isVendidoFraccion; }
            set { isVendidoFraccion = value; }
        }
        public Boolean IsHomologado { get; set; }
        #endregion

        /// <summary>
        /// Returns Signo, which is null for a new instance until it is set.
        /// </summary>
        public override string ToString()
        {
            return Signo;
        }
    }
}
