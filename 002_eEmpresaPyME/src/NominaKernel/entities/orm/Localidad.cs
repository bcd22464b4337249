/*
 * Maps one row of the localidad table: a named locality tied to its Ciudad, which extends the
 * chain Localidad, Ciudad, Estado, Pais, with a soft-delete flag. Direccion references it and puts
 * its Nombre first among the catalog parts of its address line.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Localidad de una ciudad.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("localidad")]
    public class Localidad : XPBaseObject
    {
        private long _idLocalidad;
        private string _nombre;
        /// <summary>
        /// Parent city, persisted as the referenced Ciudad's key.
        /// </summary>
        private Ciudad _ciudad;
        /// <summary>
        /// Soft-delete flag; the row stays in the table and nothing here filters on it.
        /// </summary>
        private bool _isEliminado;

        [Key(true)]
        public long IdLocalidad
        {
            get
            {
                return _idLocalidad;
            }
            set
            {
                SetPropertyValue("IdLocalidad", ref _idLocalidad, value);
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

        public Ciudad Ciudad
        {
            get
            {
                return _ciudad;
            }
            set
            {
                SetPropertyValue("Ciudad", ref _ciudad, value);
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

        public Localidad(UnitOfWork session)
            : base(session)
        { }
    }
}
