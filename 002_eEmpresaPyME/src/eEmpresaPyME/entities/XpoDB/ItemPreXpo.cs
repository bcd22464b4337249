/*
 * Maps table itempre to an XPO object holding a generated key, a code and a name. It has two
 * constructors: one binds it to a given UnitOfWork, the other to XPO's default session.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Producto precargado del catálogo base.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("itempre")]
    public class ItemPreXpo : XPBaseObject
    {
        /// <summary>
        /// Key generated by XPO on first save because of Key(true).
        /// </summary>
        private long _idItemPre;
        private string _codigo;
        private string _nombre;

        [Key(true)]
        public long IdItemPre
        {
            get
            {
                return _idItemPre;
            }
            set
            {
                SetPropertyValue("IdItemPre", ref _idItemPre, value);
            }
        }

        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                SetPropertyValue("Codigo", ref _codigo, value);
            }
        }

        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                SetPropertyValue("Nombre", ref _nombre, value);
            }
        }

        /// <summary>
        /// Without an argument the object binds to XPO's default session instead of a caller's
        /// UnitOfWork, so it is not part of any unit of work a caller commits.
        /// </summary>
        public ItemPreXpo()
        { }

        /// <summary>
        /// Binds the object to the given UnitOfWork, which tracks its changes and writes them on
        /// commit.
        /// </summary>
        public ItemPreXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
