/*
 * Persists a phone number in the telefono table. The number is linked to a TipotelefonoXpo and,
 * through the PersonaTelefonos association, to the PersonaXpo it belongs to. ToString builds the
 * display text from the type name and the number.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Teléfono de una persona.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("telefono")]
    public class TelefonoXpo : XPBaseObject
    {
        private long _idTelefono;
        private string _numero;
        private TipotelefonoXpo _tipo;
        private bool _isEliminado;
        private PersonaXpo _persona;

        [Key(true)]
        public long IdTelefono
        {
            get
            {
                return _idTelefono;
            }
            set
            {
                SetPropertyValue("IdTelefono", ref _idTelefono, value);
            }
        }

        public string Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                SetPropertyValue("Numero", ref _numero, value);
            }
        }

        public TipotelefonoXpo Tipo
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
        /// The many-to-one end of PersonaTelefonos. Setting it moves this phone into that person's
        /// collection within the session, so there is no need to add it on both sides.
        /// </summary>
        [Association("PersonaTelefonos")]
        public PersonaXpo Persona
        {
            get
            {
                return _persona;
            }
            set
            {
                SetPropertyValue("Persona", ref _persona, value);
            }
        }

        /// <summary>
        /// Adds the type prefix only when Tipo is set. A type named Celular with number 5551234
        /// gives "Celular: 5551234", no type gives just the number, and a null Numero contributes
        /// an empty string.
        /// </summary>
        public override string ToString()
        {
            return (Tipo != null ? Tipo.Nombre + ": " : "") + Numero;
        }

        public TelefonoXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
