/*
 * Stores a marital-status entry in table estadocivil through XPO: a generated id, a name and a
 * removal flag, with ToString returning the name so the entry displays as its text.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Estado civil.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("estadocivil")]
    public class EstadocivilXpo : XPBaseObject
    {
        private long _idEstadoCivil;
        private string _nombre;
        private bool _isEliminado;

        /// <summary>
        /// Database-generated key; it reads 0 until the UnitOfWork commits the new entry.
        /// </summary>
        [Key(true)]
        public long IdEstadoCivil
        {
            get
            {
                return _idEstadoCivil;
            }
            set
            {
                SetPropertyValue("IdEstadoCivil", ref _idEstadoCivil, value);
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
        /// Returns Nombre as it is, so an entry with no name gives null rather than an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            return Nombre;
        }

        public EstadocivilXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
