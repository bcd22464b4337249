/*
 * Persists a phone type in the tipotelefono table as a name and a flag. TelefonoXpo refers to it
 * through Tipo and reads its Nombre as the prefix of a phone's text.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Tipo de teléfono (casa, celular, oficina...).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("tipotelefono")]
    public class TipotelefonoXpo : XPBaseObject
    {
        private long _idTipoTelefono;
        private string _nombre;
        private bool _isEliminado;

        /// <summary>
        /// Key(true) leaves the id to the database, so a new type reads 0 here until it is
        /// committed.
        /// </summary>
        [Key(true)]
        public long IdTipoTelefono
        {
            get
            {
                return _idTipoTelefono;
            }
            set
            {
                SetPropertyValue("IdTipoTelefono", ref _idTipoTelefono, value);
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

        /// <summary>
        /// A flag stored with the row. Setting it does not remove the row, so existing phones keep
        /// pointing to this type.
        /// </summary>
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

        /// <summary>
        /// Returns Nombre as stored, which is null when no name was set.
        /// </summary>
        public override string ToString()
        {
            return Nombre;
        }

        public TipotelefonoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
