using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDbLite
{
    /// <summary>
    /// Número de venta fuera de línea.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class VentaLiteXpo : XPBaseObject
    {
        private long _noVenta;

        [Key(true)]
        public long NoVenta
        {
            get
            {
                return _noVenta;
            }
            set
            {
                SetPropertyValue("NoVenta", ref _noVenta, value);
            }
        }

        public VentaLiteXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
