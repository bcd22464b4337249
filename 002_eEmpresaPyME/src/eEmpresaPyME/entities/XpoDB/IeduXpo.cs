/*
 * Maps table iedu to an XPO object that holds only its generated key, so rows carry no data beyond
 * their identity.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Complemento de instituciones educativas.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("iedu")]
    public class IeduXpo : XPBaseObject
    {
        private long _idIedu;

        /// <summary>
        /// Key(true) makes XPO generate the value on first save.
        /// </summary>
        [Key(true)]
        public long IdIedu
        {
            get
            {
                return _idIedu;
            }
            set
            {
                SetPropertyValue("IdIedu", ref _idIedu, value);
            }
        }

        public IeduXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
