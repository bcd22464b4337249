/*
 * Extends Persona with an employee's fiscal, social-security, contract and bank data, plus a
 * one-to-many association to its standing EmpleadoPercepcionDeduccion rows. ImpuestoISR walks that
 * collection, adds the taxable ISR amounts of the live perceptions to an extra amount from the
 * caller, scales the monthly ISR tariff and employment-subsidy tables to the period length, and
 * returns tax minus subsidy rounded to cents. The two static tables are shared by all instances
 * and read only inside ImpuestoISR.
 */
using System;
using System.Linq;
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
        private Departamento _departamento;
        private Puesto _puesto;
        private TipoContrato _tipoContrato;
        private TipoJornada _tipoJornada;
        /// <summary>
        /// TipoRegimen, RiesgoPuesto and Banco are raw int codes; the class applies no range or
        /// catalog check to them.
        /// </summary>
        private int _tipoRegimen;
        /// <summary>
        /// Field and property both spell PeriocidadPago; the column follows the property name, so
        /// renaming the property changes the mapping.
        /// </summary>
        private PeriodicidadPago _periocidadPago;
        private int _riesgoPuesto;
        private int _banco;
        private string _cLABE;
        private DateTime _fechaIngreso;
        private DateTime _fechaUltComp;
        /// <summary>
        /// ImpuestoISR uses this as the period length when its caller passes zero or a negative
        /// diasPeriodo.
        /// </summary>
        private int _noDiasLaborales;
        /// <summary>
        /// The salary amounts are stored as given, with no rounding or derivation here.
        /// </summary>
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

        public Departamento Departamento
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

        public Puesto Puesto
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

        public TipoContrato TipoContrato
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

        public TipoJornada TipoJornada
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

        public int TipoRegimen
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

        public PeriodicidadPago PeriocidadPago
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

        public int RiesgoPuesto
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

        private long _idHomologacion;

        /// <summary>
        /// El empleado de la nómina 1.2 (nom12_NominaReceptores) al que se migró; 0 mientras no se migre.
        /// </summary>
        public long IdHomologacion
        {
            get
            {
                return _idHomologacion;
            }
            set
            {
                SetPropertyValue("IdHomologacion", ref _idHomologacion, value);
            }
        }

        /// <summary>
        /// The association name must equal the one on EmpleadoPercepcionDeduccion.Empleado; XPO
        /// pairs both ends by that string, which keeps this collection and each row's Empleado in
        /// step.
        /// </summary>
        [Association("EmpleadoPercepcionesDeducciones", typeof(EmpleadoPercepcionDeduccion))]
        public XPCollection EmpleadoPercepcionDeduccion
        {
            get
            {
                // The collection loads every related row, rows flagged IsEliminado included, so
                // readers must filter them as ImpuestoISR does.
                return GetCollection("EmpleadoPercepcionDeduccion");
            }
        }

        /// <summary>
        /// Tarifa mensual del artículo 96 de la LISR: límite inferior, cuota fija y por ciento sobre el excedente.
        /// </summary>
        private static readonly decimal[,] TarifaIsrMensual =
        {
            { 0.01m, 0m, 1.92m }, { 644.59m, 12.38m, 6.40m }, { 5470.93m, 321.26m, 10.88m }, { 9614.67m, 772.10m, 16m },
            { 11176.63m, 1022.01m, 17.92m }, { 13381.48m, 1417.12m, 21.36m }, { 26988.51m, 4323.58m, 23.52m },
            { 42537.59m, 7980.73m, 30m }, { 81211.26m, 19582.83m, 32m }, { 108281.68m, 28245.36m, 34m },
            { 324845.02m, 101876.90m, 35m }
        };

        /// <summary>
        /// Tabla mensual del subsidio para el empleo: límite inferior del ingreso y subsidio.
        /// </summary>
        private static readonly decimal[,] SubsidioEmpleoMensual =
        {
            { 0.01m, 407.02m }, { 1768.97m, 406.83m }, { 2653.39m, 406.62m }, { 3472.85m, 392.77m }, { 3537.88m, 382.46m },
            { 4446.16m, 354.23m }, { 4717.19m, 324.87m }, { 5335.43m, 294.63m }, { 6224.68m, 253.54m }, { 7113.91m, 217.61m },
            { 7382.34m, 0m }
        };

        /// <summary>
        /// ISR del periodo sobre las percepciones gravadas del empleado (más gravadoAdicional), con la tarifa y el
        /// subsidio mensuales llevados a los días del periodo (diasPeriodo, o sus días laborales si es 0; 30.4 si
        /// no tiene). Negativo cuando el subsidio para el empleo es mayor que el impuesto: el subsidio a entregar.
        /// </summary>
        public decimal ImpuestoISR(UnitOfWork session, decimal gravadoAdicional, decimal diasPeriodo)
        {
            // Starting from the caller's extra amount taxes it together with the standing
            // perceptions in a single bracket lookup.
            var gravado = gravadoAdicional;
            // OfType casts the untyped collection. Only rows that are not flagged deleted, have a
            // PercepcionDeduccion and are perceptions count; a perception of
            // TipoPercepcionDeduccion 17 stays out of the base, and deductions never add.
            foreach (var item in EmpleadoPercepcionDeduccion.OfType<EmpleadoPercepcionDeduccion>())
                if (!item.IsEliminado && item.PercepcionDeduccion != null && item.PercepcionDeduccion.IsPercepcion
                    && item.PercepcionDeduccion.TipoPercepcionDeduccion != 17)
                    gravado += item.ImporteGravadoIsr;
            // Fallback order: the diasPeriodo given, then NoDiasLaborales, then 30.4, which is the
            // divisor below and so gives factor 1, the monthly tables unscaled. A 15-day period
            // gives factor 15 / 30.4 ≈ 0.4934.
            if (diasPeriodo <= 0) diasPeriodo = NoDiasLaborales > 0 ? NoDiasLaborales : 30.4m;
            var factor = diasPeriodo / 30.4m;
            // Zero or negative taxable income returns 0 before any table is read, so no subsidy is
            // paid without positive income.
            if (gravado <= 0) return 0;

            // Linear scan for the last row whose scaled lower limit is at or below gravado; row 0
            // covers any positive income, even below its own limit, and income beyond every limit
            // uses the top row. With factor 0.4934 and gravado 2000, row 1 scales to 318.05 and
            // row 2 to 2699.47, so fila ends at 1.
            var fila = 0;
            while (fila + 1 < TarifaIsrMensual.GetLength(0) && gravado >= TarifaIsrMensual[fila + 1, 0] * factor) fila++;
            // Tax is the scaled fixed fee plus the excess over the scaled lower limit times the
            // unscaled percentage. Example: 12.38 × 0.4934 + (2000 − 318.05) × 6.40 / 100 ≈ 6.11 +
            // 107.64 = 113.75.
            var impuesto = TarifaIsrMensual[fila, 1] * factor
                + (gravado - TarifaIsrMensual[fila, 0] * factor) * TarifaIsrMensual[fila, 2] / 100m;

            // Same scan over the subsidy table with the same gravado and factor; its last row
            // holds 0, so past that scaled limit there is no subsidy. Example: 2000 passes 3537.88
            // × 0.4934 ≈ 1745.68 but not 4446.16 × 0.4934 ≈ 2193.83, so row 4 gives 382.46 ×
            // 0.4934 ≈ 188.71.
            fila = 0;
            while (fila + 1 < SubsidioEmpleoMensual.GetLength(0) && gravado >= SubsidioEmpleoMensual[fila + 1, 0] * factor) fila++;
            var subsidio = SubsidioEmpleoMensual[fila, 1] * factor;

            // Only the final difference is rounded, with Math.Round's default round-half-to-even
            // on decimals. The example returns 113.75 − 188.71 ≈ −74.96.
            return Math.Round(impuesto - subsidio, 2);
        }

        public Empleado(UnitOfWork session)
            : base(session)
        { }
    }
}
