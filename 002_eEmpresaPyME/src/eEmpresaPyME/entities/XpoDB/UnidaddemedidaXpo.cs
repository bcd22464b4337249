/*
 * Persists a unit of measure in the unidaddemedida table. It holds a sign that serves as its
 * display text, a free description, and a SAT catalog entry kept as a key, an id and a
 * description. Setters use SetPropertyValue so the UnitOfWork saves changes.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace eEmpresaPyME.entities.XpoDB
{
    /// <summary>
    /// Unidad de medida, con su clave del catálogo del SAT.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("unidaddemedida")]
    public class UnidaddemedidaXpo : XPBaseObject
    {
        private long _idUnidadDeMedida;
        private string _signo;
        private string _descripcion;
        /// <summary>
        /// ClaveUnidadSat, IdClaveUnidadSat and DescripcionUnidadSat are plain columns, not a
        /// reference. They keep whatever values were written here, independent of any other table.
        /// </summary>
        private string _claveUnidadSat;
        private long _idClaveUnidadSat;
        private string _descripcionUnidadSat;
        private bool _isEliminado;

        [Key(true)]
        public long IdUnidadDeMedida
        {
            get
            {
                return _idUnidadDeMedida;
            }
            set
            {
                SetPropertyValue("IdUnidadDeMedida", ref _idUnidadDeMedida, value);
            }
        }

        public string Signo
        {
            get
            {
                return _signo;
            }
            set
            {
                SetPropertyValue("Signo", ref _signo, value);
            }
        }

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

        public string ClaveUnidadSat
        {
            get
            {
                return _claveUnidadSat;
            }
            set
            {
                SetPropertyValue("ClaveUnidadSat", ref _claveUnidadSat, value);
            }
        }

        public long IdClaveUnidadSat
        {
            get
            {
                return _idClaveUnidadSat;
            }
            set
            {
                SetPropertyValue("IdClaveUnidadSat", ref _idClaveUnidadSat, value);
            }
        }

        /// <summary>
        /// The SAT description is capped at 1000 characters, while Descripcion keeps the default
        /// string length.
        /// </summary>
        [Size(1000)]
        public string DescripcionUnidadSat
        {
            get
            {
                return _descripcionUnidadSat;
            }
            set
            {
                SetPropertyValue("DescripcionUnidadSat", ref _descripcionUnidadSat, value);
            }
        }

        /// <summary>
        /// A flag stored with the row. Setting it leaves the row in place, so references to this
        /// unit stay valid.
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
        /// Returns Signo rather than Descripcion, so formatting a unit shows its sign. The result
        /// is null when no sign was set.
        /// </summary>
        public override string ToString()
        {
            return Signo;
        }

        public UnidaddemedidaXpo(UnitOfWork session)
            : base(session)
        { }
    }
}
