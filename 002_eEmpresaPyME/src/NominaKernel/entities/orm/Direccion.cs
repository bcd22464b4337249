/*
 * Holds one postal address row: free-text street, numbers, colonia and postal code, plus
 * references to Localidad, Ciudad, Estado and Pais catalog objects. Each setter goes through
 * SetPropertyValue so the owning UnitOfWork records the change. ToString turns the filled pieces
 * into a single comma-separated line, reading each referenced catalog object's Nombre.
 */
using System.Collections.Generic;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Dirección de una persona de la nómina (el empleado): la tabla nom_direccion que la migración a la nómina 1.2 y
    /// la copia de la terminal sin conexión leen.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_direccion")]
    public class Direccion : XPBaseObject
    {
        private long _idDireccion;
        /// <summary>
        /// The free-text parts are stored as given, with no trimming, format or length check.
        /// </summary>
        private string _calle;
        private string _numeroExterior;
        private string _numeroInterior;
        private string _colonia;
        private string _codigoPostal;
        /// <summary>
        /// Localidad, Ciudad, Estado and Pais are set one by one; the class neither derives one
        /// from another nor checks that they match.
        /// </summary>
        private Localidad _localidad;
        private Ciudad _ciudad;
        private Estado _estado;
        private Pais _pais;
        /// <summary>
        /// Soft-delete flag; ToString ignores it.
        /// </summary>
        private bool _isEliminado;

        [Key(true)]
        public long IdDireccion
        {
            get
            {
                return _idDireccion;
            }
            set
            {
                SetPropertyValue("IdDireccion", ref _idDireccion, value);
            }
        }

        public string Calle
        {
            get
            {
                return _calle;
            }
            set
            {
                SetPropertyValue("Calle", ref _calle, value);
            }
        }

        public string NumeroExterior
        {
            get
            {
                return _numeroExterior;
            }
            set
            {
                SetPropertyValue("NumeroExterior", ref _numeroExterior, value);
            }
        }

        public string NumeroInterior
        {
            get
            {
                return _numeroInterior;
            }
            set
            {
                SetPropertyValue("NumeroInterior", ref _numeroInterior, value);
            }
        }

        public string Colonia
        {
            get
            {
                return _colonia;
            }
            set
            {
                SetPropertyValue("Colonia", ref _colonia, value);
            }
        }

        public string CodigoPostal
        {
            get
            {
                return _codigoPostal;
            }
            set
            {
                SetPropertyValue("CodigoPostal", ref _codigoPostal, value);
            }
        }

        public Localidad Localidad
        {
            get
            {
                return _localidad;
            }
            set
            {
                SetPropertyValue("Localidad", ref _localidad, value);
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

        /// <summary>
        /// La dirección en una línea: calle, números, colonia, código postal, localidad, ciudad, estado y país, las
        /// partes vacías fuera.
        /// </summary>
        public override string ToString()
        {
            // Parts are gathered in a fixed order and joined at the end, so a missing part leaves
            // no empty slot or doubled comma.
            var partes = new List<string>();
            // The numbers hang off the street: with Calle empty, NumeroExterior and NumeroInterior
            // are dropped too. Example: Calle "Reforma", NumeroExterior "12", NumeroInterior "3"
            // gives "Reforma 12 Int. 3".
            if (!string.IsNullOrEmpty(Calle)) partes.Add(Calle + (string.IsNullOrEmpty(NumeroExterior) ? "" : " " + NumeroExterior) + (string.IsNullOrEmpty(NumeroInterior) ? "" : " Int. " + NumeroInterior));
            if (!string.IsNullOrEmpty(Colonia)) partes.Add("Col. " + Colonia);
            if (!string.IsNullOrEmpty(CodigoPostal)) partes.Add("C.P. " + CodigoPostal);
            // Catalog parts test only the reference for null, so a referenced object with a null
            // or empty Nombre still adds an empty entry between two commas.
            if (Localidad != null) partes.Add(Localidad.Nombre);
            if (Ciudad != null) partes.Add(Ciudad.Nombre);
            if (Estado != null) partes.Add(Estado.Nombre);
            if (Pais != null) partes.Add(Pais.Nombre);
            // With every part missing the result is an empty string, never null.
            return string.Join(", ", partes);
        }

        public Direccion(UnitOfWork session)
            : base(session)
        { }
    }
}
