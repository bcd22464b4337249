using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// CFDI por cancelar.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("fecfdicancelar")]
    public class FeCfdiCancelarXpo : XPBaseObject
    {
        private long _idFeCfdiCancelar;

        [Key(true)]
        public long IdFeCfdiCancelar
        {
            get
            {
                return _idFeCfdiCancelar;
            }
            set
            {
                // SetPropertyValue, unlike a plain field assignment, lets the session see the
                // change.
                SetPropertyValue("IdFeCfdiCancelar", ref _idFeCfdiCancelar, value);
            }
        }

        public FeCfdiCancelarXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
