using System.Reflection;
using pymeClient.entities.orm.Interceptores;

namespace PresupuestoGobierno
{
    /// <summary>
    /// Funding source for one year, with expense and income amounts and a validity flag.
    /// </summary>
    [Obfuscation(Exclude = true)]
    public class FuenteFinanciamiento: IInterceptores
    {
        /// <summary>
        /// Id Fuente de financiamiento
        /// </summary>
        public long IdFuentesFinanciamiento { get; set; }

        /// <summary>
        /// Fecha de apertura del fuente de financiamiento
        /// </summary>
        public System.DateTime FechaApertura { get; set; }

        /// <summary>
        /// Clave Fuente de financiamiento
        /// </summary>
        public string ClaveFuenteFinanciamiento { get; set; }


        /// <summary>
        /// Nombre Fuente de financiamiento
        /// </summary>
        public string NombreFuenteFinanciamiento { get; set; }


        /// <summary>
        /// Origen del recurso
        /// </summary>
        public TypeOrigenRecurso OrigenRecurso { get; set; }

        /// <summary>
        /// Justificacion
        /// </summary>
        public string Justificacion { get; set; }

        /// <summary>
        /// Año
        /// </summary>
        public int Anio { get; set; }

        /// <summary>
        /// No rule is stated here tying this amount to ImporteIngresos or to the budget codes.
        /// </summary>
        public decimal ImporteEgresos { get; set; }

        public decimal ImporteIngresos { get; set; }

        /// <summary>
        /// Vigente
        /// </summary>
        public bool Vigente { get; set; }
        /// <summary>
        /// Fecha de registro
        /// </summary>
        public System.DateTime FechaRegistro { get; set; }
        /// <summary>
        /// Fecha de modificación
        /// </summary>
        public System.DateTime FechaModifico { get; set; }
        /// <summary>
        /// Eliminado
        /// </summary>
        public bool IsEliminado { get; set; }
    }
}
