using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Menú (esquema anterior a MenusXpo).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("menu")]
    public class MenuXpo : XPBaseObject
    {
        private long _idMenu;

        [Key(true)]
        public long IdMenu
        {
            get
            {
                return _idMenu;
            }
            set
            {
                // Setting through SetPropertyValue marks the object as changed for its session.
                SetPropertyValue("IdMenu", ref _idMenu, value);
            }
        }

        public MenuXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
