/*
 * Defines a person record and an employee record that extends it. The employee adds a code,
 * identifiers, banking data, salary, phone numbers, payroll classification fields and links to a
 * department and a position. NomEmpleado inherits the name parts, birth date and soft-delete flag
 * from NomPersona, and its display text draws on the inherited NombreCompleto.
 */
using System;


using pymeClient.entities.orm.empresarial;
using pymeClient.entities.orm.empresarial.Nomina;
using pymeClient.entities.orm.Interceptores;

namespace pymeClient.entities.orm.empresarial.Nomina
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public class NomEmpleado : NomPersona
    {
        public string Codigo { get; set; }
        public string Nss { get; set; }
        public string Rfc { get; set; }
        public string RazonSocial { get; set; }
        public long Cuenta { get; set; }
        public decimal DeudaActual { get; set; }
        public decimal LimiteCredito { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaUltimaCompra { get; set; }
        public string Clabe { get; set; }
        public Int32 Banco { get; set; }
        public DateTime FechaIngreso { set; get; }
        public decimal SalarioDiario { set; get; }
        public decimal SalarioDiarioIntegrado { set; get; }
        public string TelefonoCasa { get; set; }
        public string TelefonoCelular { get; set; }
        public string TelefonoOtro { get; set; }
        public decimal SalarioDiarioCotApor { get; set; }
        public int RiesgoPuesto { get; set; }
        public int TipoRegimen { get; set; }
        public int TipoIncapacidad { get; set; }
        public decimal NoDiasLaborales { get; set; }
        /// <summary>
        /// IsActivo is kept apart from the inherited IsEliminado, and the class does not tie them
        /// together, so the two flags can be set independently.
        /// </summary>
        public bool IsActivo { get; set; }

        public override string ToString()
        {
            // Uses the stored NombreCompleto rather than joining Nombre and the two surnames. For
            // example, Codigo E01 with a null NombreCompleto gives a space followed by (E01).
            return string.Format("{0} ({1})", NombreCompleto, Codigo);
        }
        public NomDepartamento Departamento { set; get; }
        public NomPuesto Puesto { set; get; }
    }

    [System.Reflection.Obfuscation(Exclude = true)]
    public class NomPersona
    {
       public long IdPersona { get; set; }
       public string Nombre { get; set; }
       public string ApellidoPaterno { get; set; }
       public string ApellidoMaterno{ get; set; }
       /// <summary>
       /// NombreCompleto is its own property, not computed from Nombre, ApellidoPaterno and
       /// ApellidoMaterno, so changing a name part leaves it unchanged.
       /// </summary>
       public string NombreCompleto { get; set; }
       /// <summary>
       /// Sexo is a char, so an unset value reads as the null character.
       /// </summary>
       public char Sexo { get; set; }
       public DateTime FechaNacimiento{ get; set; }
       public string Curp{get;set;}
       public string CorreoElectronico { get; set; }
       public bool IsEliminado { set; get; }

    }
}
