/*
 * Links one supplier payment to one purchase and records in Monto the share of that payment
 * applied to it. One PagoXpo can therefore be split over several CompraXpoV2 records, and one
 * purchase can gather several payments. Both ends are XPO associations, so each row appears in
 * PagoXpo.PagosCompras and in the purchase's collection named CompraPagosCompras. Nothing here
 * checks that the shares of a payment add up to its amount.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// La parte de un pago a proveedor aplicada a una compra.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("adm_pagocompra")]
    public class PagoCompraXpo : XPBaseObject
    {
        private long _idPagoCompra;
        private CompraXpoV2 _compra;
        private PagoXpo _pago;
        private decimal _monto;
        private bool _isPagoInicial;
        private bool _isCancelado;

        /// <summary>
        /// Generated by XPO on insert; 0 until the UnitOfWork commits.
        /// </summary>
        [Key(true)]
        public long IdPagoCompra
        {
            get
            {
                return _idPagoCompra;
            }
            set
            {
                SetPropertyValue("IdPagoCompra", ref _idPagoCompra, value);
            }
        }

        /// <summary>
        /// Assigning Compra adds this row to the purchase's collection of the same association
        /// name, and assigning null removes it from there.
        /// </summary>
        [Association("CompraPagosCompras")]
        public CompraXpoV2 Compra
        {
            get
            {
                return _compra;
            }
            set
            {
                SetPropertyValue("Compra", ref _compra, value);
            }
        }

        /// <summary>
        /// Pairs with PagoXpo.PagosCompras; assigning Pago adds this row to that payment's
        /// collection.
        /// </summary>
        [Association("PagoPagosCompras")]
        public PagoXpo Pago
        {
            get
            {
                return _pago;
            }
            set
            {
                SetPropertyValue("Pago", ref _pago, value);
            }
        }

        /// <summary>
        /// The share applied to this purchase: a payment of 1000 split over two purchases gives two
        /// rows, for example 600 and 400.
        /// </summary>
        public decimal Monto
        {
            get
            {
                return _monto;
            }
            set
            {
                SetPropertyValue("Monto", ref _monto, value);
            }
        }

        public bool IsPagoInicial
        {
            get
            {
                return _isPagoInicial;
            }
            set
            {
                SetPropertyValue("IsPagoInicial", ref _isPagoInicial, value);
            }
        }

        /// <summary>
        /// Separate from PagoXpo.IsCancelado; cancelling the payment does not set this flag, and
        /// setting it does not touch the payment.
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

        public PagoCompraXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
