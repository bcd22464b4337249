/*
 * Maps one contract type of nom_tipocontrato: a store-generated id and a description that doubles
 * as the display text.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Tipo de contrato del empleado (base, eventual, confianza...).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_tipocontrato")]
    public class TipoContrato : XPBaseObject
    {
        private long _idTipoContrato;
        private string _descripcion;

        /// <summary>
        /// Key(true) means the database assigns the id on the first commit; until then a new,
        /// unsaved instance holds 0.
        /// </summary>
        [Key(true)]
        public long IdTipoContrato
        {
            get
            {
                return _idTipoContrato;
            }
            set
            {
                SetPropertyValue("IdTipoContrato", ref _idTipoContrato, value);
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
        /// Returns Descripcion as is, so the result is null for an entry without one.
        /// </summary>
        public override string ToString()
        {
            return Descripcion;
        }

        public TipoContrato(UnitOfWork session)
            : base(session)
        { }
    }
}
