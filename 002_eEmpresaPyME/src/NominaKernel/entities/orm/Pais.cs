/*
 * Maps one country row of the pais table to an XPO object bound to a UnitOfWork. Every setter goes
 * through SetPropertyValue, so the session sees each change and writes it when it commits.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// País del catálogo de localización.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("pais")]
    public class Pais : XPBaseObject
    {
        private long _idPais;
        private string _nombre;
        private bool _isEliminado;

        /// <summary>
        /// Key(true) lets the data store generate IdPais on the first save, so a new instance holds
        /// 0 until that commit assigns the real value.
        /// </summary>
        [Key(true)]
        public long IdPais
        {
            get
            {
                return _idPais;
            }
            set
            {
                SetPropertyValue("IdPais", ref _idPais, value);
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
        /// Returns the raw Nombre, so an object whose name was never set yields null.
        /// </summary>
        public override string ToString()
        {
            return Nombre;
        }

        public Pais(UnitOfWork session)
            : base(session)
        { }
    }
}
