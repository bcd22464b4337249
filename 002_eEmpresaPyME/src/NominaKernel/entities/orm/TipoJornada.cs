/*
 * Maps one work-shift type of nom_tipojornada, holding only a generated id and a description that
 * also serves as its text form.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Tipo de jornada del empleado (diurna, nocturna, mixta...).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_tipojornada")]
    public class TipoJornada : XPBaseObject
    {
        private long _idTipoJornada;
        private string _descripcion;

        [Key(true)]
        public long IdTipoJornada
        {
            get
            {
                return _idTipoJornada;
            }
            set
            {
                // Like every setter, this one goes through SetPropertyValue, so even key changes
                // reach the session's change tracking.
                SetPropertyValue("IdTipoJornada", ref _idTipoJornada, value);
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
        /// Returns the description unchanged, which is null until one is assigned.
        /// </summary>
        public override string ToString()
        {
            return Descripcion;
        }

        public TipoJornada(UnitOfWork session)
            : base(session)
        { }
    }
}
