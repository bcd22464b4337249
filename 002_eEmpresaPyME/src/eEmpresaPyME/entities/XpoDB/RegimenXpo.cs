/*
 * Persists a fiscal regime catalog entry in the regimen table: a generated id, a description of up
 * to 1000 characters, and IsActivo and IsEliminado flags that are stored independently of each
 * other.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Régimen fiscal del emisor.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("regimen")]
    public class RegimenXpo : XPBaseObject
    {
        private long _idRegimen;
        private string _descripcion;
        /// <summary>
        /// Independent flags. An entry can be inactive without being marked deleted, and this class
        /// ties neither one to the other.
        /// </summary>
        private bool _isActivo;
        private bool _isEliminado;

        [Key(true)]
        public long IdRegimen
        {
            get
            {
                return _idRegimen;
            }
            set
            {
                SetPropertyValue("IdRegimen", ref _idRegimen, value);
            }
        }

        [Size(1000)]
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

        public bool IsActivo
        {
            get
            {
                return _isActivo;
            }
            set
            {
                SetPropertyValue("IsActivo", ref _isActivo, value);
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
            // Returns null when Descripcion is unset, since no fallback text is given.
            return Descripcion;
        }

        /// <summary>
        /// Binds the entry to the given UnitOfWork, which saves it on commit.
        /// </summary>
        public RegimenXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
