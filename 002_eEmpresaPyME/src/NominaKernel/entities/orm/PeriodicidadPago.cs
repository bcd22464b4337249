/*
 * Maps one pay-frequency entry to the table nom_periocidadpago, whose spelling differs from the
 * class name. Besides the generated key, the description is its only data.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Periodicidad con que se paga al empleado (semanal, quincenal, mensual...).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_periocidadpago")]
    public class PeriodicidadPago : XPBaseObject
    {
        private long _idPeriodicidadPago;
        private string _descripcion;

        [Key(true)]
        public long IdPeriodicidadPago
        {
            get
            {
                return _idPeriodicidadPago;
            }
            set
            {
                SetPropertyValue("IdPeriodicidadPago", ref _idPeriodicidadPago, value);
            }
        }

        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                SetPropertyValue("Descripcion", ref _descripcion, value);
            }
        }

        /// <summary>
        /// Returns Descripcion unchanged, which is null for a new instance whose description was
        /// never set.
        /// </summary>
        public override string ToString()
        {
            return Descripcion;
        }

        public PeriodicidadPago(UnitOfWork session)
            : base(session)
        { }
    }
}
