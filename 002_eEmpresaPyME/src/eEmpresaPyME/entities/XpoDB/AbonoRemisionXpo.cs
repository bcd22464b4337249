/*
 * Maps one row of the "abonoremision" table through XPO, joining an AbonoXpo to a RemisionXpo with
 * the amount applied and a cancel flag. Every setter goes through SetPropertyValue, which lets the
 * owning unit of work track the change and save it on commit.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// La parte de un abono aplicada a una nota de venta a crédito.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("abonoremision")]
    public class AbonoRemisionXpo : XPBaseObject
    {
        private long _idAbonoRemision;
        private AbonoXpo _abonoo;
        private RemisionXpo _remisionn;
        private decimal _monto;
        private bool _isCancelado;

        /// <summary>
        /// The key is generated by the database, so a new object shows 0 here until its unit of
        /// work commits.
        /// </summary>
        [Key(true)]
        public long IdAbonoRemision
        {
            get
            {
                return _idAbonoRemision;
            }
            set
            {
                // SetPropertyValue stores the value and raises the change notification; writing
                // the field directly would skip change tracking, and the new value would not be
                // saved.
                SetPropertyValue("IdAbonoRemision", ref _idAbonoRemision, value);
            }
        }

        public AbonoXpo Abonoo
        {
            get
            {
                return _abonoo;
            }
            set
            {
                SetPropertyValue("Abonoo", ref _abonoo, value);
            }
        }

        /// <summary>
        /// Abonoo has no Association attribute, but this reference is tied to the
        /// "RemisionAbonosRemisiones" association, which XPO pairs with the RemisionXpo side by
        /// that name.
        /// </summary>
        [Association("RemisionAbonosRemisiones")]
        public RemisionXpo Remisionn
        {
            get
            {
                return _remisionn;
            }
            set
            {
                SetPropertyValue("Remisionn", ref _remisionn, value);
            }
        }

        /// <summary>
        /// Nothing here checks the sign or that the parts add up to the abono's total.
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

        /// <summary>
        /// Objects are created inside a UnitOfWork and are written only when it commits.
        /// </summary>
        public AbonoRemisionXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
