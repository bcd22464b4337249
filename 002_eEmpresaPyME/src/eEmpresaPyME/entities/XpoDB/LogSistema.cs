using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Bitácora del sistema.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("logsistema")]
    public class LogSistema : XPBaseObject
    {
        private long _idLogSistema;

        [Key(true)]
        public long IdLogSistema
        {
            get
            {
                return _idLogSistema;
            }
            set
            {
                // The session notices the new value only because it goes through SetPropertyValue.
                SetPropertyValue("IdLogSistema", ref _idLogSistema, value);
            }
        }

        public LogSistema(UnitOfWork session)
            : base(session)
        { }
    }
}
