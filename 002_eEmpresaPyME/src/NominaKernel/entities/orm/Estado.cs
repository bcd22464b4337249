/*
 * Maps one row of the estado table: a named state linked to its Pais, with a soft-delete flag.
 * Ciudad and Direccion reference it, and Direccion.ToString reads its Nombre.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Estado de un país.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("estado")]
    public class Estado : XPBaseObject
    {
        private long _idEstado;
        private string _nombre;
        /// <summary>
        /// Parent country, persisted as the referenced Pais's key.
        /// </summary>
        private Pais _pais;
        /// <summary>
        /// Soft-delete flag; the row stays in the table and nothing here filters on it.
        /// </summary>
        private bool _isEliminado;

        [Key(true)]
        public long IdEstado
        {
            get
            {
                return _idEstado;
            }
            set
            {
                SetPropertyValue("IdEstado", ref _idEstado, value);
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

        public Pais Pais
        {
            get
            {
                return _pais;
            }
            set
            {
                SetPropertyValue("Pais", ref _pais, value);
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

        public Estado(UnitOfWork session)
            : base(session)
        { }
    }
}
