using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Costo fijo de una sucursal en un mes.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("costo")]
    public class CostoXpo : XPBaseObject
    {
        private long _idCosto;
        private CatCostosXpo _tipo;
        private long _idSuc;
        private int _anio;
        private int _mes;
        private decimal _monto;

        /// <summary>
        /// Key(true) lets the database generate IdCosto, so a new object reads 0 here until its
        /// UnitOfWork commits it.
        /// </summary>
        [Key(true)]
        public long IdCosto
        {
            get
            {
                return _idCosto;
            }
            set
            {
                SetPropertyValue("IdCosto", ref _idCosto, value);
            }
        }

        public CatCostosXpo Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                SetPropertyValue("Tipo", ref _tipo, value);
            }
        }

        /// <summary>
        /// IdSuc is a plain number rather than a SucursalXpo reference, so XPO does not load or
        /// link the branch object for it.
        /// </summary>
        public long IdSuc
        {
            get
            {
                return _idSuc;
            }
            set
            {
                SetPropertyValue("IdSuc", ref _idSuc, value);
            }
        }

        public int Anio
        {
            get
            {
                return _anio;
            }
            set
            {
                SetPropertyValue("Anio", ref _anio, value);
            }
        }

        /// <summary>
        /// The setter accepts any int: nothing in this class keeps Mes within 1 to 12 or requires
        /// Anio to be a real year.
        /// </summary>
        public int Mes
        {
            get
            {
                return _mes;
            }
            set
            {
                SetPropertyValue("Mes", ref _mes, value);
            }
        }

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

        public CostoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
