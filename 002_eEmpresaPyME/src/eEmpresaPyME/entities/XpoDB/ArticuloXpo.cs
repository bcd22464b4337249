using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Artículo (primer esquema del catálogo de productos).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("articulo")]
    public class ArticuloXpo : XPBaseObject
    {
        private long _idItem;
        private UnidaddemedidaXpo _unidadMedida;

        [Key(true)]
        public long IdItem
        {
            get
            {
                return _idItem;
            }
            set
            {
                SetPropertyValue("IdItem", ref _idItem, value);
            }
        }

        /// <summary>
        /// The unit-of-measure object must come from the same session as this articulo for the
        /// reference to be saved.
        /// </summary>
        public UnidaddemedidaXpo UnidadMedida
        {
            get
            {
                return _unidadMedida;
            }
            set
            {
                SetPropertyValue("UnidadMedida", ref _unidadMedida, value);
            }
        }

        public ArticuloXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
