/*
 * Maps a person onto the "persona" table through XPO: name parts, a stored full name, email, a
 * reference to an address, a deletion flag and a collection of phone numbers. Every setter goes
 * through SetPropertyValue, so changes are tracked and written when the owning UnitOfWork commits.
 * NombreCompleto is its own column rather than a value computed from Nombre and the two surnames.
 * Whoever edits the name parts must therefore also set it, and ToString returns it.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Persona: la base de usuarios, clientes, proveedores y transportistas. Cada clase derivada guarda sus propios campos en su tabla, cuya llave IdPersona es la de la fila de persona.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("persona")]
    public class PersonaXpo : XPBaseObject
    {
        /// <summary>
        /// Generated by XPO on first insert because of Key(true); zero until the person is saved.
        /// </summary>
        private long _idPersona;
        private string _nombre;
        private string _apellidoPaterno;
        private string _apellidoMaterno;
        /// <summary>
        /// Nothing in this class rebuilds this from Nombre, ApellidoPaterno and ApellidoMaterno, so
        /// changing only those parts leaves it as it was.
        /// </summary>
        private string _nombreCompleto;
        private string _correoElectronico;
        /// <summary>
        /// Persisted as a reference to a DireccionXpo row; null when no address is set.
        /// </summary>
        private DireccionXpo _direccion;
        /// <summary>
        /// Marks the row while leaving it in the table; this class never filters on it, so queries
        /// that must skip such persons need their own condition on IsEliminado.
        /// </summary>
        private bool _isEliminado;

        [Key(true)]
        public long IdPersona
        {
            get
            {
                return _idPersona;
            }
            set
            {
                SetPropertyValue("IdPersona", ref _idPersona, value);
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

        public string ApellidoPaterno
        {
            get
            {
                return _apellidoPaterno;
            }
            set
            {
                SetPropertyValue("ApellidoPaterno", ref _apellidoPaterno, value);
            }
        }

        public string ApellidoMaterno
        {
            get
            {
                return _apellidoMaterno;
            }
            set
            {
                SetPropertyValue("ApellidoMaterno", ref _apellidoMaterno, value);
            }
        }

        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                SetPropertyValue("NombreCompleto", ref _nombreCompleto, value);
            }
        }

        /// <summary>
        /// Size(1000) widens this column; the name columns keep XPO's default string size, so
        /// longer names need their own Size attribute.
        /// </summary>
        [Size(1000)]
        public string CorreoElectronico
        {
            get
            {
                return _correoElectronico;
            }
            set
            {
                SetPropertyValue("CorreoElectronico", ref _correoElectronico, value);
            }
        }

        public DireccionXpo Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                SetPropertyValue("Direccion", ref _direccion, value);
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
        /// The name "PersonaTelefonos" must match the association declared on TelefonoXpo; XPO
        /// loads this collection from that side's reference back to the person.
        /// </summary>
        [Association("PersonaTelefonos")]
        public XPCollection<TelefonoXpo> Telefonos
        {
            get
            {
                return GetCollection<TelefonoXpo>("Telefonos");
            }
        }

        /// <summary>
        /// Returns null when NombreCompleto was never set, even if Nombre and the surnames are
        /// filled.
        /// </summary>
        public override string ToString()
        {
            return NombreCompleto;
        }

        /// <summary>
        /// Takes a UnitOfWork, so a person is always created inside one and saved when it commits.
        /// </summary>
        public PersonaXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
