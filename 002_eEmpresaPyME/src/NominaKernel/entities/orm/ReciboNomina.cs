/*
 * Records one stamped payroll receipt in nom_recibonomina: the paid period as two dates, plus the
 * employee's registration, identity and job data. Apart from the key and the dates, every field is
 * a plain string rather than a reference to catalog entities such as Puesto, TipoContrato,
 * TipoJornada or PeriodicidadPago. The receipt therefore keeps the text it was given even if those
 * catalog rows change later. Setters go through SetPropertyValue, so the UnitOfWork tracks and
 * saves every edit.
 */
using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Recibo de nómina timbrado: el periodo pagado y los datos del empleado al timbrar.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_recibonomina")]
    public class ReciboNomina : XPBaseObject
    {
        private long _idReciboNomina;
        /// <summary>
        /// A DateTime field holds DateTime.MinValue until it is assigned. Nothing here checks that
        /// the initial date is not after the final one.
        /// </summary>
        private DateTime _fechaInicialPago;
        private DateTime _fechaFinalPago;
        private string _registroPatronal;
        private string _numEmpleado;
        private string _cURP;
        private string _regimenDescripcionSAT;
        private string _departamento;
        private string _bancoDescripcionSAT;
        private string _puesto;
        private string _tipoContrato;
        private string _tipoJornada;
        /// <summary>
        /// Stored as the frequency's text, not as a PeriodicidadPago object, so later edits to a
        /// PeriodicidadPago row leave this value untouched.
        /// </summary>
        private string _periodicidadPago;
        private string _riesgoPuestoDescripcionSAT;

        /// <summary>
        /// Key(true) makes the store assign IdReciboNomina on the first save.
        /// </summary>
        [Key(true)]
        public long IdReciboNomina
        {
            get
            {
                return _idReciboNomina;
            }
            set
            {
                SetPropertyValue("IdReciboNomina", ref _idReciboNomina, value);
            }
        }

        public DateTime FechaInicialPago
        {
            get
            {
                return _fechaInicialPago;
            }
            set
            {
                SetPropertyValue("FechaInicialPago", ref _fechaInicialPago, value);
            }
        }

        public DateTime FechaFinalPago
        {
            get
            {
                return _fechaFinalPago;
            }
            set
            {
                SetPropertyValue("FechaFinalPago", ref _fechaFinalPago, value);
            }
        }

        public string RegistroPatronal
        {
            get
            {
                return _registroPatronal;
            }
            set
            {
                SetPropertyValue("RegistroPatronal", ref _registroPatronal, value);
            }
        }

        public string NumEmpleado
        {
            get
            {
                return _numEmpleado;
            }
            set
            {
                SetPropertyValue("NumEmpleado", ref _numEmpleado, value);
            }
        }

        public string CURP
        {
            get
            {
                return _cURP;
            }
            set
            {
                SetPropertyValue("CURP", ref _cURP, value);
            }
        }

        /// <summary>
        /// Column widths vary: the regime and department allow 500 characters and the bank
        /// description 1000. The remaining strings, such as CURP or Puesto, keep XPO's default of
        /// 100.
        /// </summary>
        [Size(500)]
        public string RegimenDescripcionSAT
        {
            get
            {
                return _regimenDescripcionSAT;
            }
            set
            {
                SetPropertyValue("RegimenDescripcionSAT", ref _regimenDescripcionSAT, value);
            }
        }

        [Size(500)]
        public string Departamento
        {
            get
            {
                return _departamento;
            }
            set
            {
                SetPropertyValue("Departamento", ref _departamento, value);
            }
        }

        [Size(1000)]
        public string BancoDescripcionSAT
        {
            get
            {
                return _bancoDescripcionSAT;
            }
            set
            {
                SetPropertyValue("BancoDescripcionSAT", ref _bancoDescripcionSAT, value);
            }
        }

        /// <summary>
        /// This string property shares its name with the Puesto entity class; inside this class the
        /// name Puesto refers to the property.
        /// </summary>
        public string Puesto
        {
            get
            {
                return _puesto;
            }
            set
            {
                SetPropertyValue("Puesto", ref _puesto, value);
            }
        }

        public string TipoContrato
        {
            get
            {
                return _tipoContrato;
            }
            set
            {
                SetPropertyValue("TipoContrato", ref _tipoContrato, value);
            }
        }

        public string TipoJornada
        {
            get
            {
                return _tipoJornada;
            }
            set
            {
                SetPropertyValue("TipoJornada", ref _tipoJornada, value);
            }
        }

        public string PeriodicidadPago
        {
            get
            {
                return _periodicidadPago;
            }
            set
            {
                SetPropertyValue("PeriodicidadPago", ref _periodicidadPago, value);
            }
        }

        public string RiesgoPuestoDescripcionSAT
        {
            get
            {
                return _riesgoPuestoDescripcionSAT;
            }
            set
            {
                SetPropertyValue("RiesgoPuestoDescripcionSAT", ref _riesgoPuestoDescripcionSAT, value);
            }
        }

        /// <summary>
        /// The session passed in owns the object, and the object is written to the table only when
        /// that UnitOfWork commits.
        /// </summary>
        public ReciboNomina(UnitOfWork session)
            : base(session)
        { }
    }
}
