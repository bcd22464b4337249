/*
 * Maps one numbered folio of a purchase series to adm_foliocompra, identified by Serie and Numero
 * as well as by a generated key. IsLibre and FechaUso record whether a purchase has taken the
 * folio. Every setter passes through SetPropertyValue, so the owning UnitOfWork persists the
 * change.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras
{
    /// <summary>
    /// Folio de una serie de compras: libre hasta que una compra lo usa.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("adm_foliocompra")]
    public class FolioCompraXpo : XPBaseObject
    {
        private long _idFolioCompra;
        private string _serie;
        private long _numero;
        private bool _isLibre;
        private DateTime _fechaUso;
        private bool _isEliminado;

        [Key(true)]
        public long IdFolioCompra
        {
            get
            {
                return _idFolioCompra;
            }
            set
            {
                SetPropertyValue("IdFolioCompra", ref _idFolioCompra, value);
            }
        }

        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                SetPropertyValue("Serie", ref _serie, value);
            }
        }

        /// <summary>
        /// Nothing in this class keeps the pair Serie plus Numero unique or consecutive.
        /// </summary>
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                SetPropertyValue("Numero", ref _numero, value);
            }
        }

        /// <summary>
        /// A new object starts with IsLibre false, since bool defaults to false, so code that
        /// creates free folios has to set it to true explicitly.
        /// </summary>
        public bool IsLibre
        {
            get
            {
                return _isLibre;
            }
            set
            {
                SetPropertyValue("IsLibre", ref _isLibre, value);
            }
        }

        /// <summary>
        /// Non-nullable: a folio never used reads DateTime.MinValue.
        /// </summary>
        public DateTime FechaUso
        {
            get
            {
                return _fechaUso;
            }
            set
            {
                SetPropertyValue("FechaUso", ref _fechaUso, value);
            }
        }

        public bool IsEliminado
        {
            get
            {
                return _isEliminado;
            }
            set
            {
                SetPropertyValue("IsEliminado", ref _isEliminado, value);
            }
        }

        public FolioCompraXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
