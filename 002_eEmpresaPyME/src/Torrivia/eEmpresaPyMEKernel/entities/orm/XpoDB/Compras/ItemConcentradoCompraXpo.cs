/*
 * Maps the adm_itemconcentradocompra table through XPO with only a generated key, so each saved
 * row carries nothing but its identifier, assigned when the owning UnitOfWork commits.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras
{
    /// <summary>
    /// Partida de un concentrado de compras.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("adm_itemconcentradocompra")]
    public class ItemConcentradoCompraXpo : XPBaseObject
    {
        private long _idItemConcentradoCompra;

        /// <summary>
        /// Key(true) lets XPO generate the value; a new object reads 0 until saved.
        /// </summary>
        [Key(true)]
        public long IdItemConcentradoCompra
        {
            get
            {
                return _idItemConcentradoCompra;
            }
            set
            {
                SetPropertyValue("IdItemConcentradoCompra", ref _idItemConcentradoCompra, value);
            }
        }

        public ItemConcentradoCompraXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
