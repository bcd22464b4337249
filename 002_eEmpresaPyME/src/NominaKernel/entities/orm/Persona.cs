/*
 * Stores one person's contact data in nom_persona: full name, email, up to three phone numbers, an
 * address object and a flag. As in the other entities, every setter goes through SetPropertyValue,
 * so the UnitOfWork passed to the constructor tracks each edit and saves it on commit.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Persona de la nómina: la base del empleado (tabla nom_persona, que une la consulta de recibos de nómina).
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_persona")]
    public class Persona : XPBaseObject
    {
        private long _idPersona;
        private string _nombreCompleto;
        private string _correoElectronico;
        /// <summary>
        /// The address is held as a reference to a Direccion object, not as copied text, so changes
        /// made on that object are seen through every Persona pointing to it.
        /// </summary>
        private Direccion _direccion;
        private string _telefonoCasa;
        private string _telefonoCelular;
        private string _telefonoOtro;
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
        /// Only the email gets Size(1000); the name and phone properties keep XPO's default string
        /// column length of 100.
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

        public Direccion Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                // Assigning a different Direccion instance marks this Persona as changed. Editing
                // fields inside the current Direccion does not, since the reference itself stays
                // the same.
                SetPropertyValue("Direccion", ref _direccion, value);
            }
        }

        public string TelefonoCasa
        {
            get
            {
                return _telefonoCasa;
            }
            set
            {
                SetPropertyValue("TelefonoCasa", ref _telefonoCasa, value);
            }
        }

        public string TelefonoCelular
        {
            get
            {
                return _telefonoCelular;
            }
            set
            {
                SetPropertyValue("TelefonoCelular", ref _telefonoCelular, value);
            }
        }

        public string TelefonoOtro
        {
            get
            {
                return _telefonoOtro;
            }
            set
            {
                SetPropertyValue("TelefonoOtro", ref _telefonoOtro, value);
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
        /// Returns NombreCompleto unchanged, or null when no name has been set.
        /// </summary>
        public override string ToString()
        {
            return NombreCompleto;
        }

        public Persona(UnitOfWork session)
            : base(session)
        { }
    }
}
