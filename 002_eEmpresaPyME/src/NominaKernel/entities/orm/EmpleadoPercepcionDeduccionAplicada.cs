/*
 * Maps nom_empleadopercepciondeduccionaplicada: one income or deduction line as applied on a
 * ReciboNomina. Unlike EmpleadoPercepcionDeduccion, it holds no object reference to the catalog
 * entry. Instead it copies the catalog id, perception flag, type, keys and descriptions into its
 * own columns, so a saved line keeps those values whatever later happens to the catalog row. A
 * line may point to another applied line it depends on and store an amount for that link. No
 * member computes or validates anything.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Percepción o deducción aplicada en un recibo de nómina, con la clave y descripción del patrón y del SAT.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_empleadopercepciondeduccionaplicada")]
    public class EmpleadoPercepcionDeduccionAplicada : XPBaseObject
    {
        private long _idEmpleadoPercepcionDeduccionAplicada;
        /// <summary>
        /// Declared without an Association attribute, so XPO pairs it with no collection property.
        /// </summary>
        private ReciboNomina _reciboNomina;
        /// <summary>
        /// Catalog id kept as a plain long, so XPO maps no relation to the catalog row and loads
        /// nothing when this line is read.
        /// </summary>
        private long _idPercepcionDeduccion;
        /// <summary>
        /// Copied onto the line, so a line's perception or deduction sense is read from here, not
        /// from the catalog.
        /// </summary>
        private bool _isPercepcion;
        /// <summary>
        /// Raw int type code with no range check.
        /// </summary>
        private int _tipoPercepcionDeduccion;
        private string _clavePatron;
        private string _descripcionPatron;
        private string _descripcion;
        private string _descripcionSAT;
        private bool _isFijo;
        /// <summary>
        /// Soft-delete flag, stored as given and not read anywhere in this class.
        /// </summary>
        private bool _isEliminado;
        private decimal _tasaBase;
        private decimal _cantidadBase;
        private decimal _importe;
        /// <summary>
        /// The taxable and exempt splits are copies held on the line; nothing here recomputes them
        /// from Importe or checks their sum.
        /// </summary>
        private decimal _importeGravadoIsr;
        private decimal _importeExcentoIsr;
        private decimal _importeGravadoImss;
        private decimal _importeExcentoImss;
        private decimal _importeGravadoLft;
        private decimal _importeExcentoLft;
        /// <summary>
        /// Self-reference to another applied line this one depends on; null when there is none.
        /// </summary>
        private EmpleadoPercepcionDeduccionAplicada _empleadoPercepcioneDeduccionDepende;
        /// <summary>
        /// Amount for that dependency, stored as given; nothing copies it from the other line's
        /// Importe.
        /// </summary>
        private decimal _importeEmpleadoPercepcioneDeduccionDepende;

        [Key(true)]
        public long IdEmpleadoPercepcionDeduccionAplicada
        {
            get
            {
                return _idEmpleadoPercepcionDeduccionAplicada;
            }
            set
            {
                SetPropertyValue("IdEmpleadoPercepcionDeduccionAplicada", ref _idEmpleadoPercepcionDeduccionAplicada, value);
            }
        }

        public ReciboNomina ReciboNomina
        {
            get
            {
                return _reciboNomina;
            }
            set
            {
                SetPropertyValue("ReciboNomina", ref _reciboNomina, value);
            }
        }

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

        /// <summary>
        /// Unmarked strings such as ClavePatron get XPO's default column size, narrower than the
        /// three Size(1000) descriptions below.
        /// </summary>
        public string ClavePatron
        {
            get
            {
                return _clavePatron;
            }
            set
            {
                SetPropertyValue("ClavePatron", ref _clavePatron, value);
            }
        }

        /// <summary>
        /// Size(1000) sets a 1000-character column; longer text exceeds the column.
        /// </summary>
        [Size(1000)]
        public string DescripcionPatron
        {
            get
            {
                return _descripcionPatron;
            }
            set
            {
                SetPropertyValue("DescripcionPatron", ref _descripcionPatron, value);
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

        [Size(1000)]
        public string DescripcionSAT
        {
            get
            {
                return _descripcionSAT;
            }
            set
            {
                SetPropertyValue("DescripcionSAT", ref _descripcionSAT, value);
            }
        }

        public bool IsFijo
        {
            get
            {
                return _isFijo;
            }
            set
            {
                SetPropertyValue("IsFijo", ref _isFijo, value);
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

        public decimal TasaBase
        {
            get
            {
                return _tasaBase;
            }
            set
            {
                SetPropertyValue("TasaBase", ref _tasaBase, value);
            }
        }

        public decimal CantidadBase
        {
            get
            {
                return _cantidadBase;
            }
            set
            {
                SetPropertyValue("CantidadBase", ref _cantidadBase, value);
            }
        }

        public decimal Importe
        {
            get
            {
                return _importe;
            }
            set
            {
                SetPropertyValue("Importe", ref _importe, value);
            }
        }

        public decimal ImporteGravadoIsr
        {
            get
            {
                return _importeGravadoIsr;
            }
            set
            {
                SetPropertyValue("ImporteGravadoIsr", ref _importeGravadoIsr, value);
            }
        }

        public decimal ImporteExcentoIsr
        {
            get
            {
                return _importeExcentoIsr;
            }
            set
            {
                SetPropertyValue("ImporteExcentoIsr", ref _importeExcentoIsr, value);
            }
        }

        public decimal ImporteGravadoImss
        {
            get
            {
                return _importeGravadoImss;
            }
            set
            {
                SetPropertyValue("ImporteGravadoImss", ref _importeGravadoImss, value);
            }
        }

        public decimal ImporteExcentoImss
        {
            get
            {
                return _importeExcentoImss;
            }
            set
            {
                SetPropertyValue("ImporteExcentoImss", ref _importeExcentoImss, value);
            }
        }

        public decimal ImporteGravadoLft
        {
            get
            {
                return _importeGravadoLft;
            }
            set
            {
                SetPropertyValue("ImporteGravadoLft", ref _importeGravadoLft, value);
            }
        }

        public decimal ImporteExcentoLft
        {
            get
            {
                return _importeExcentoLft;
            }
            set
            {
                SetPropertyValue("ImporteExcentoLft", ref _importeExcentoLft, value);
            }
        }

        /// <summary>
        /// Property name keeps the "Percepcione" spelling; the column follows it, so correcting the
        /// name changes the mapping.
        /// </summary>
        public EmpleadoPercepcionDeduccionAplicada EmpleadoPercepcioneDeduccionDepende
        {
            get
            {
                return _empleadoPercepcioneDeduccionDepende;
            }
            set
            {
                SetPropertyValue("EmpleadoPercepcioneDeduccionDepende", ref _empleadoPercepcioneDeduccionDepende, value);
            }
        }

        /// <summary>
        /// Same spelling rule as the reference above: the column is named after this property.
        /// </summary>
        public decimal ImporteEmpleadoPercepcioneDeduccionDepende
        {
            get
            {
                return _importeEmpleadoPercepcioneDeduccionDepende;
            }
            set
            {
                SetPropertyValue("ImporteEmpleadoPercepcioneDeduccionDepende", ref _importeEmpleadoPercepcioneDeduccionDepende, value);
            }
        }

        public EmpleadoPercepcionDeduccionAplicada(UnitOfWork session)
            : base(session)
        { }
    }
}
