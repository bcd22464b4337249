/*
 * Maps nom_empleadopercepciondeduccion: one standing income or deduction line of an Empleado. Each
 * line links a PercepcionDeduccion catalog entry and stores a base rate and quantity, an amount,
 * and that amount split into taxable and exempt parts for ISR, IMSS and LFT. The Empleado
 * reference is the many side of the association that Empleado.EmpleadoPercepcionDeduccion exposes,
 * and Empleado.ImpuestoISR sums ImporteGravadoIsr over these rows. The class computes and checks
 * none of the amounts.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Percepción o deducción fija de un empleado, con su base y sus importes gravados y exentos.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_empleadopercepciondeduccion")]
    public class EmpleadoPercepcionDeduccion : XPBaseObject
    {
        private long _idEmpleadoPercepcionDeduccion;
        private Empleado _empleado;
        /// <summary>
        /// Catalog entry; Empleado.ImpuestoISR reads its IsPercepcion and TipoPercepcionDeduccion
        /// and skips the row when this is null.
        /// </summary>
        private PercepcionDeduccion _percepcionDeduccion;
        private bool _isFijo;
        /// <summary>
        /// Soft-delete flag: flagged rows stay in the employee's collection, and ImpuestoISR skips
        /// them.
        /// </summary>
        private bool _isEliminado;
        /// <summary>
        /// TasaBase and CantidadBase are stored as given; nothing here multiplies them into
        /// Importe.
        /// </summary>
        private decimal _tasaBase;
        private decimal _cantidadBase;
        /// <summary>
        /// Importe is not tied to the gravado and exento parts below; the class does not check that
        /// they add up to it.
        /// </summary>
        private decimal _importe;
        /// <summary>
        /// Of the six splits, only ImporteGravadoIsr is read in Empleado.ImpuestoISR; the rest are
        /// only stored by this class.
        /// </summary>
        private decimal _importeGravadoIsr;
        private decimal _importeExcentoIsr;
        private decimal _importeGravadoImss;
        private decimal _importeExcentoImss;
        private decimal _importeGravadoLft;
        private decimal _importeExcentoLft;

        [Key(true)]
        public long IdEmpleadoPercepcionDeduccion
        {
            get
            {
                return _idEmpleadoPercepcionDeduccion;
            }
            set
            {
                SetPropertyValue("IdEmpleadoPercepcionDeduccion", ref _idEmpleadoPercepcionDeduccion, value);
            }
        }

        /// <summary>
        /// This name must match the Association on Empleado.EmpleadoPercepcionDeduccion; setting
        /// Empleado moves the row into that employee's collection.
        /// </summary>
        [Association("EmpleadoPercepcionesDeducciones")]
        public Empleado Empleado
        {
            get
            {
                return _empleado;
            }
            set
            {
                SetPropertyValue("Empleado", ref _empleado, value);
            }
        }

        public PercepcionDeduccion PercepcionDeduccion
        {
            get
            {
                return _percepcionDeduccion;
            }
            set
            {
                SetPropertyValue("PercepcionDeduccion", ref _percepcionDeduccion, value);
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

        public EmpleadoPercepcionDeduccion(UnitOfWork session)
            : base(session)
        { }
    }
}
