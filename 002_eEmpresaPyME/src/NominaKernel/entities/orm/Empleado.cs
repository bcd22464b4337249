using System;
using System.Reflection;
using DevExpress.Xpo;

namespace NominaKernel.entities.orm
{
    /// <summary>
    /// Empleado al que se timbran recibos de nómina: sus datos fiscales y de contratación, y sus percepciones y deducciones fijas.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [Persistent("nom_empleado")]
    public class Empleado : Persona
    {
        private string _codigo;
        private string _rFC;
        private string _cURP;
        private string _razonSocial;
        private string _nss;
        private string _departamento;
        private string _puesto;
        private string _tipoContrato;
        private string _tipoJornada;
        private string _tipoRegimen;
        private string _periocidadPago;
        private string _riesgoPuesto;
        private int _banco;
        private string _cLABE;
        private DateTime _fechaIngreso;
        private DateTime _fechaUltComp;
        private int _noDiasLaborales;
        private decimal _salarioDiarioIntegrado;
        private decimal _salarioDiarioCotApor;

        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                SetPropertyValue("Codigo", ref _codigo, value);
            }
        }

        public string RFC
        {
            get
            {
                return _rFC;
            }
            set
            {
                SetPropertyValue("RFC", ref _rFC, value);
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

        public string RazonSocial
        {
            get
            {
                return _razonSocial;
            }
            set
            {
                SetPropertyValue("RazonSocial", ref _razonSocial, value);
            }
        }

        public string Nss
        {
            get
            {
                return _nss;
            }
            set
            {
                SetPropertyValue("Nss", ref _nss, value);
            }
        }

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

        public string TipoRegimen
        {
            get
            {
                return _tipoRegimen;
            }
            set
            {
                SetPropertyValue("TipoRegimen", ref _tipoRegimen, value);
            }
        }

        public string PeriocidadPago
        {
            get
            {
                return _periocidadPago;
            }
            set
            {
                SetPropertyValue("PeriocidadPago", ref _periocidadPago, value);
            }
        }

        public string RiesgoPuesto
        {
            get
            {
                return _riesgoPuesto;
            }
            set
            {
                SetPropertyValue("RiesgoPuesto", ref _riesgoPuesto, value);
            }
        }

        public int Banco
        {
            get
            {
                return _banco;
            }
            set
            {
                SetPropertyValue("Banco", ref _banco, value);
            }
        }

        public string CLABE
        {
            get
            {
                return _cLABE;
            }
            set
            {
                SetPropertyValue("CLABE", ref _cLABE, value);
            }
        }

        public DateTime FechaIngreso
        {
            get
            {
                return _fechaIngreso;
            }
            set
            {
                SetPropertyValue("FechaIngreso", ref _fechaIngreso, value);
            }
        }

        public DateTime FechaUltComp
        {
            get
            {
                return _fechaUltComp;
            }
            set
            {
                SetPropertyValue("FechaUltComp", ref _fechaUltComp, value);
            }
        }

        public int NoDiasLaborales
        {
            get
            {
                return _noDiasLaborales;
            }
            set
            {
                SetPropertyValue("NoDiasLaborales", ref _noDiasLaborales, value);
            }
        }

        public decimal SalarioDiarioIntegrado
        {
            get
            {
                return _salarioDiarioIntegrado;
            }
            set
            {
                SetPropertyValue("SalarioDiarioIntegrado", ref _salarioDiarioIntegrado, value);
            }
        }

        public decimal SalarioDiarioCotApor
        {
            get
            {
                return _salarioDiarioCotApor;
            }
            set
            {
                SetPropertyValue("SalarioDiarioCotApor", ref _salarioDiarioCotApor, value);
            }
        }

        [Association("EmpleadoPercepcionesDeducciones")]
        public XPCollection<EmpleadoPercepcionDeduccion> EmpleadoPercepcionDeduccion
        {
            get
            {
                return GetCollection<EmpleadoPercepcionDeduccion>("EmpleadoPercepcionDeduccion");
            }
        }

        public Empleado(UnitOfWork session)
            : base(session)
        { }
    }
}
