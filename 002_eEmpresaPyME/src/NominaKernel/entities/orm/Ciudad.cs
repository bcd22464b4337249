/*
 * Maps one row of the ciudad table to an XPO object: a named city tied to an Estado, with a
 * soft-delete flag, whose every setter goes through SetPropertyValue so the owning UnitOfWork
 * tracks the change.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Ciudad (municipio) de un estado.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("ciudad")]
    public class Ciudad : XPBaseObject
    {
        private long _idCiudad;
        private string _nombre;
        /// <summary>
        /// Parent state, held as an object reference; XPO persists it as the referenced Estado's
        /// key.
        /// </summary>
        private Estado _estado;
        /// <summary>
        /// Soft-delete flag: setting it keeps the row in the table, and nothing in this class
        /// filters on it.
        /// </summary>
        private bool _isEliminado;

        [Key(true)]
        public long IdCiudad
        {
            get
            {
                return _idCiudad;
            }
            set
            {
                // The string passed to SetPropertyValue must stay equal to the property name, as
                // in every setter of these classes.
                SetPropertyValue("IdCiudad", ref _idCiudad, value);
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

        public Estado Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                SetPropertyValue("Estado", ref _estado, value);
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
            // Returns null while Nombre is unset.
            return Nombre;
        }

        public Ciudad(UnitOfWork session)
            : base(session)
        { }
    }
}
