using System;
using System.Reflection;
using DevExpress.Xpo;

namespace Torrivia.eEmpresaPyMEKernel.entities.orm.XpoDbLite
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class FormaPagoSatLiteXpo : XPBaseObject
    {
        /// <summary>
        /// Auto-properties bypass SetPropertyValue, so edits raise no change notification; values
        /// are meant to be set once, before the object is saved.
        /// </summary>
        [Key]
        public Int64 IdFormaPagoSat { get; set; }
        /// <summary>
        /// Version
        /// </summary>
        public String Version { get; set; }
        /// <summary>
        /// Revision
        /// </summary>
        public String Revision { get; set; }
        /// <summary>
        /// Clave
        /// </summary>
        public String Clave { get; set; }
        /// <summary>
        /// Descripción
        /// </summary>
        [Size(1000)]
        public String Descripcion { get; set; }
        /// <summary>
        /// Bancarizado
        /// </summary>
        public String Bancarizado { get; set; }
        /// <summary>
        /// NumeroOperacion
        /// </summary>
        public String NumeroOperacion { get; set; }
        /// <summary>
        /// RfcEmisorCuentaOrdenante
        /// </summary>
        public String RfcEmisorCuentaOrdenante { get; set; }
        /// <summary>
        /// CuentaOrdenante
        /// </summary>
        public String CuentaOrdenante { get; set; }
        /// <summary>
        /// PatronCuentaOrdenante
        /// </summary>
        public String PatronCuentaOrdenante { get; set; }
        /// <summary>
        /// RfcEmisorCuentaBeneficiario
        /// </summary>
        public String RfcEmisorCuentaBeneficiario { get; set; }
        /// <summary>
        /// CuentaBeneficiario
        /// </summary>
        public String CuentaBeneficiario { get; set; }
        /// <summary>
        /// PatronCuentaBeneficiaria
        /// </summary>
        public String PatronCuentaBeneficiaria { get; set; }
        /// <summary>
        /// TipoCadenaPago
        /// </summary>
        public String TipoCadenaPago { get; set; }
        /// <summary>
        /// NombreBancoEmisorCuentaOrdenanteExtranjero
        /// </summary>
        [Size(1000)]
        public String NombreBancoEmisorCuentaOrdenanteExtranjero { get; set; }
        /// <summary>
        /// FehcaInicioVigenciaCatalogo
        /// </summary>
        public DateTime FechaInicioVigenciaCatalogo { get; set; }
        /// <summary>
        /// FechaFinVigenciaCatalogo
        /// </summary>
        public DateTime? FechaFinVigenciaCatalogo { get; set; }

        public override string ToString()
        {
            // Renders as "key - description"; a null part is concatenated as an empty string
            // rather than throwing.
            return Clave + " - " + Descripcion;
        }

        public FormaPagoSatLiteXpo(UnitOfWork sesion) : base(sesion) { }
    }
}
