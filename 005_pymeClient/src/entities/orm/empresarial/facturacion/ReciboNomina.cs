/*
 * Carries the payroll complement of a perceptions invoice: employer registration, the employee's
 * identity, labor and bank data, the paid period, taxable and exempt totals split by ISR, IMSS and
 * LFT, and the itemized perceptions, deductions, overtime and incapacity entries. It is reached
 * from Comprobante.ReciboNomina, but unlike that entity its properties are not virtual. Values are
 * stored exactly as set, with no checks or computation in this class.
 */
using System;
using System.Collections.Generic;

namespace entities.orm.empresarial.facturacion
{
    /// <summary>
    /// Recibo de nómina de una factura electrónica de percepciones (complemento de nómina): datos del
    /// empleado y del periodo, totales gravados y exentos por ley (ISR, IMSS, LFT) y sus partidas.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true)]
    public class ReciboNomina
    {
        public ReciboNomina()
        {
            // All four detail lists start empty rather than null, so a receipt with no overtime or
            // incapacities still enumerates safely; the setters can still replace them with null.
            Percepciones = new List<EmpleadoPercepcionDeduccionAplicada>();
            Deducciones = new List<EmpleadoPercepcionDeduccionAplicada>();
            HorasExtra = new List<NominaHorasExtraStored>();
            Incapacidades = new List<NominaIncapacidadStored>();
        }

        public long IdReciboNomina { get; set; }
        public string Version { get; set; }
        public string RegistroPatronal { get; set; }

        #region Empleado
        public long IdEmpleado { get; set; }
        public string NumEmpleado { get; set; }
        public string CURP { get; set; }
        public string NumSeguridadSocial { get; set; }
        /// <summary>
        /// SAT catalog entries keep a numeric key beside its description text (regimen, job risk,
        /// bank), so both must be updated together to stay consistent.
        /// </summary>
        public int TipoRegimenSAT { get; set; }
        public string RegimenDescripcionSAT { get; set; }
        public long IdDepartamento { get; set; }
        public string Departamento { get; set; }
        public long IdPuesto { get; set; }
        public string Puesto { get; set; }
        public int RiesgoPuestoSAT { get; set; }
        public string RiesgoPuestoDescripcionSAT { get; set; }
        public string CLABE { get; set; }
        public int Banco { get; set; }
        public string BancoDescripcionSAT { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue if unset; Antiguedad is stored separately and is not
        /// derived from this date here.
        /// </summary>
        public DateTime FechaInicioRelLaboral { get; set; }
        public int Antiguedad { get; set; }
        public string TipoContrato { get; set; }
        public string TipoJornada { get; set; }
        public string PeriodicidadPago { get; set; }
        public decimal SalarioBaseCotApor { get; set; }
        public decimal SalarioDiarioIntegrado { get; set; }
        #endregion

        #region Periodo
        public DateTime FechaPago { get; set; }
        public DateTime FechaInicialPago { get; set; }
        public DateTime FechaFinalPago { get; set; }
        /// <summary>
        /// Decimal, so partial days can be recorded.
        /// </summary>
        public decimal NumDiasPagados { get; set; }
        #endregion

        #region Totales
        public decimal Isr { get; set; }
        public decimal ImporteGravadoPercepcionesIsr { get; set; }
        public decimal ImporteExentoPercepcionesIsr { get; set; }
        public decimal ImporteDescuento { get; set; }
        public decimal TotalGravadoPercepcionesISR { get; set; }
        public decimal TotalExentoPercepcionesISR { get; set; }
        public decimal TotalGravadoDeduccionesISR { get; set; }
        public decimal TotalExentoDuduccionesISR { get; set; }
        public decimal TotalGravadoPercepcionesIMSS { get; set; }
        public decimal TotalExentoPercepcionesIMSS { get; set; }
        public decimal TotalGravadoDeduccionesIMSS { get; set; }
        public decimal TotalExentoDuduccionesIMSS { get; set; }
        public decimal TotalGravadoPercepcionesLFT { get; set; }
        public decimal TotalExentoPercepcionesLFT { get; set; }
        public decimal TotalGravadoDeduccionesLFT { get; set; }
        public decimal TotalExentoDuduccionesLFT { get; set; }
        #endregion

        /// <summary>
        /// Perceptions and deductions share one element type, so the list an item sits in is what
        /// marks it as income or as a deduction.
        /// </summary>
        public List<EmpleadoPercepcionDeduccionAplicada> Percepciones { get; set; }
        public List<EmpleadoPercepcionDeduccionAplicada> Deducciones { get; set; }
        public List<NominaHorasExtraStored> HorasExtra { get; set; }
        public List<NominaIncapacidadStored> Incapacidades { get; set; }
    }
}
