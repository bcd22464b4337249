/*
 * Holds one payroll income or deduction concept of the employer's catalog, stored in
 * nom_percepciondeduccion through XPO. IsPercepcion splits the two kinds, and
 * TipoPercepcionDeduccion carries the SAT type as a bare integer. IsObsoleta and
 * EstaHomologadoNomina12 are flags stored with the row. All setters go through SetPropertyValue,
 * so the owning UnitOfWork tracks the changes and persists them on commit.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Percepción o deducción del catálogo del patrón, con su tipo del catálogo del SAT.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_percepciondeduccion")]
    public class PercepcionDeduccion : XPBaseObject
    {
        private long _idPercepcionDeduccion;
        private string _clave;
        private string _descripcion;
        private string _descripcionSat;
        private bool _isPercepcion;
        /// <summary>
        /// Plain int with no range check here, so any number assigned is stored as is.
        /// </summary>
        private int _tipoPercepcionDeduccion;
        private bool _isObsoleta;

        [Key(true)]
        public long IdPercepcionDeduccion
        {
            get
            {
                return _idPercepcionDeduccion;
            }
            set
            {
                SetPropertyValue("IdPercepcionDeduccion", ref _idPercepcionDeduccion, value);
            }
        }

        public string Clave
        {
            get
            {
                return _clave;
            }
            set
            {
                SetPropertyValue("Clave", ref _clave, value);
            }
        }

        /// <summary>
        /// Size(1000) widens the column beyond XPO's default string length of 100; Clave has no
        /// Size attribute and so keeps that default.
        /// </summary>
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

        [Size(1000)]
        public string DescripcionSat
        {
            get
            {
                return _descripcionSat;
            }
            set
            {
                SetPropertyValue("DescripcionSat", ref _descripcionSat, value);
            }
        }

        public bool IsPercepcion
        {
            get
            {
                return _isPercepcion;
            }
            set
            {
                SetPropertyValue("IsPercepcion", ref _isPercepcion, value);
            }
        }

        public int TipoPercepcionDeduccion
        {
            get
            {
                return _tipoPercepcionDeduccion;
            }
            set
            {
                SetPropertyValue("TipoPercepcionDeduccion", ref _tipoPercepcionDeduccion, value);
            }
        }

        public bool IsObsoleta
        {
            get
            {
                return _isObsoleta;
            }
            set
            {
                SetPropertyValue("IsObsoleta", ref _isObsoleta, value);
            }
        }

        /// <summary>
        /// Declared next to its property rather than with the other fields, but XPO persists it the
        /// same way, as a column named after the property.
        /// </summary>
        private bool _estaHomologadoNomina12;

        /// <summary>
        /// La percepción "Otros" (tipo 16) ya tiene su concepto en el catálogo de la nómina 1.2.
        /// </summary>
        public bool EstaHomologadoNomina12
        {
            get
            {
                return _estaHomologadoNomina12;
            }
            set
            {
                // The string must match the property name exactly, because SetPropertyValue
                // reports the change under that name.
                SetPropertyValue("EstaHomologadoNomina12", ref _estaHomologadoNomina12, value);
            }
        }

        public PercepcionDeduccion(UnitOfWork session)
            : base(session)
        { }
    }
}
