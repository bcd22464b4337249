/*
 * Stores a record of table cuentapac through XPO: a database-generated IdCuentaPac and an integer
 * TipoPac, both written through SetPropertyValue so the owning UnitOfWork saves any change on
 * commit.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Cuenta del proveedor de timbrado (PAC).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("cuentapac")]
    public class CuentaPACXpo : XPBaseObject
    {
        private long _idCuentaPac;
        private int _tipoPac;

        [Key(true)]
        public long IdCuentaPac
        {
            get
            {
                return _idCuentaPac;
            }
            set
            {
                SetPropertyValue("IdCuentaPac", ref _idCuentaPac, value);
            }
        }

        /// <summary>
        /// Kept as a raw int; what each value means is decided by the code that reads it.
        /// </summary>
        public int TipoPac
        {
            get
            {
                return _tipoPac;
            }
            set
            {
                SetPropertyValue("TipoPac", ref _tipoPac, value);
            }
        }

        public CuentaPACXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
