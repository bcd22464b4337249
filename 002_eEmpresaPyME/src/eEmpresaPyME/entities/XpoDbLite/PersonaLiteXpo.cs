/*
 * Stores a person record in XPO that holds only an IdPersona key, which XPO generates on first
 * save. Each instance is bound to the UnitOfWork passed to its constructor.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Persona fuera de línea.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class PersonaLiteXpo : XPBaseObject
    {
        private long _idPersona;

        [Key(true)]
        public long IdPersona
        {
            get
            {
                return _idPersona;
            }
            set
            {
                SetPropertyValue("IdPersona", ref _idPersona, value);
            }
        }

        public PersonaLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
