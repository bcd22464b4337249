/*
 * Maps a concentrado de compras to adm_concentradocompra: its branch, who registered it, a stored
 * total, soft-delete and cancellation state, and two lazily loaded XPO collections. The
 * collections hold the attached CFDIs and the purchases. Cfdis pairs with
 * ConcentradoCompraCfdiXpo.ConcentradoCompra under the ConcentradoCompraCfdis name, so adding to
 * it or setting the child's reference keeps both sides matched. All changes are written when the
 * owning UnitOfWork commits.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;
using eEmpresaPyME.entities.XpoDB;

namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDB.Compras
{
    /// <summary>
    /// Concentrado de compras: las compras y los CFDI recibidos que las amparan.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("adm_concentradocompra")]
    public class ConcentradoCompraXpo : XPBaseObject
    {
        private long _idConcentradoCompra;
        private SucursalXpo _sucursal;
        private UsuarioXpo _usuarioRegistro;
        private DateTime _fechaRegistro;
        private decimal _total;
        private bool _isCancelado;
        private bool _isEliminado;
        private DateTime _fechaCancelacion;
        private UsuarioXpo _usuarioCancelo;
        private UsuarioXpo _usuarioAutorizoCancelacion;

        [Key(true)]
        public long IdConcentradoCompra
        {
            get
            {
                return _idConcentradoCompra;
            }
            set
            {
                SetPropertyValue("IdConcentradoCompra", ref _idConcentradoCompra, value);
            }
        }

        public SucursalXpo Sucursal
        {
            get
            {
                return _sucursal;
            }
            set
            {
                SetPropertyValue("Sucursal", ref _sucursal, value);
            }
        }

        public UsuarioXpo UsuarioRegistro
        {
            get
            {
                return _usuarioRegistro;
            }
            set
            {
                SetPropertyValue("UsuarioRegistro", ref _usuarioRegistro, value);
            }
        }

        public DateTime FechaRegistro
        {
            get
            {
                return _fechaRegistro;
            }
            set
            {
                SetPropertyValue("FechaRegistro", ref _fechaRegistro, value);
            }
        }

        /// <summary>
        /// Stored as given; nothing here sums it from Compras or Cfdis, so whoever changes those
        /// collections must set it as well.
        /// </summary>
        public decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                SetPropertyValue("Total", ref _total, value);
            }
        }

        /// <summary>
        /// Cancelling or deleting only sets these flags; the row and its linked CFDIs and purchases
        /// remain in the database.
        /// </summary>
        public bool IsCancelado
        {
            get
            {
                return _isCancelado;
            }
            set
            {
                SetPropertyValue("IsCancelado", ref _isCancelado, value);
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

        /// <summary>
        /// GetCollection loads the linked CFDIs on first access; the name passed must match the
        /// property name for XPO to bind the association.
        /// </summary>
        [Association("ConcentradoCompraCfdis")]
        public XPCollection<ConcentradoCompraCfdiXpo> Cfdis
        {
            get
            {
                return GetCollection<ConcentradoCompraCfdiXpo>("Cfdis");
            }
        }

        /// <summary>
        /// XPO resolves this link only if CompraXpoV2 declares a member with the same association
        /// name, ConcentradoCompraCompras.
        /// </summary>
        [Association("ConcentradoCompraCompras")]
        public XPCollection<CompraXpoV2> Compras
        {
            get
            {
                return GetCollection<CompraXpoV2>("Compras");
            }
        }

        /// <summary>
        /// Non-nullable, so a concentrado never cancelled reads DateTime.MinValue here, while the
        /// two cancellation users stay null.
        /// </summary>
        public DateTime FechaCancelacion
        {
            get
            {
                return _fechaCancelacion;
            }
            set
            {
                SetPropertyValue("FechaCancelacion", ref _fechaCancelacion, value);
            }
        }

        public UsuarioXpo UsuarioCancelo
        {
            get
            {
                return _usuarioCancelo;
            }
            set
            {
                SetPropertyValue("UsuarioCancelo", ref _usuarioCancelo, value);
            }
        }

        /// <summary>
        /// Kept apart from UsuarioCancelo so that the user who cancelled and the user who
        /// authorized it can both be recorded for one cancellation.
        /// </summary>
        public UsuarioXpo UsuarioAutorizoCancelacion
        {
            get
            {
                return _usuarioAutorizoCancelacion;
            }
            set
            {
                SetPropertyValue("UsuarioAutorizoCancelacion", ref _usuarioAutorizoCancelacion, value);
            }
        }

        /// <summary>
        /// The UnitOfWork given here owns the object; users and CFDIs linked to it must come from
        /// the same session.
        /// </summary>
        public ConcentradoCompraXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
