/*
 * Maps table impuesto to an XPO object holding a tax name, its percentage and deductible and
 * deleted flags. Setters go through SetPropertyValue for change tracking, and ToString returns the
 * name so the object can be listed directly in selectors.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Impuesto (IVA, tasa 0, exento...) con su porcentaje.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("impuesto")]
    public class ImpuestoXpo : XPBaseObject
    {
        /// <summary>
        /// Key generated by XPO on first save because of Key(true).
        /// </summary>
        private long _idImpuesto;
        private string _nombre;
        /// <summary>
        /// Stored exactly as assigned; nothing here checks its range or how it is scaled.
        /// </summary>
        private decimal _porcentaje;
        /// <summary>
        /// Plain flag; nothing in this class uses it in any calculation.
        /// </summary>
        private bool _isDeducible;
        /// <summary>
        /// Setting it keeps the row; it only changes the stored value.
        /// </summary>
        private bool _isEliminado;

        [Key(true)]
        public long IdImpuesto
        {
            get
            {
                return _idImpuesto;
            }
            set
            {
                SetPropertyValue("IdImpuesto", ref _idImpuesto, value);
            }
        }

        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                SetPropertyValue("Nombre", ref _nombre, value);
            }
        }

        public decimal Porcentaje
        {
            get
            {
                return _porcentaje;
            }
            set
            {
                SetPropertyValue("Porcentaje", ref _porcentaje, value);
            }
        }

        public bool IsDeducible
        {
            get
            {
                return _isDeducible;
            }
            set
            {
                SetPropertyValue("IsDeducible", ref _isDeducible, value);
            }
        }

        public bool IsEliminado
        {
            get
            {
                return _isEliminado;
            }
            set
            {
                SetPropertyValue("IsEliminado", ref _isEliminado, value);
            }
        }

        public override string ToString()
        {
            // Returns null when Nombre was never assigned.
            return Nombre;
        }

        /// <summary>
        /// The session is required; the object is saved when that UnitOfWork commits.
        /// </summary>
        public ImpuestoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
