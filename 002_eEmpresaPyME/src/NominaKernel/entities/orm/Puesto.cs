/*
 * Maps one job title of the nom_puesto table, keyed by a store-generated id and described by a
 * single string that is also its display text.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Puesto del empleado.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_puesto")]
    public class Puesto : XPBaseObject
    {
        private long _idPuesto;
        private string _descripcion;

        /// <summary>
        /// Key(true) makes the data store assign the id on the first save, so it is 0 before that
        /// commit.
        /// </summary>
        [Key(true)]
        public long IdPuesto
        {
            get
            {
                return _idPuesto;
            }
            set
            {
                SetPropertyValue("IdPuesto", ref _idPuesto, value);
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
        /// There is no null check, so a Puesto with no Descripcion returns null here.
        /// </summary>
        public override string ToString()
        {
            return Descripcion;
        }

        public Puesto(UnitOfWork session)
            : base(session)
        { }
    }
}
