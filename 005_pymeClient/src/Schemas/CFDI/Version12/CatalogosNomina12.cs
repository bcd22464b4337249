namespace Schemas.CFDI.Version12 {
    using System;
    using pymeClient.entities.orm.Interceptores;
    using pymeClient.utils;

    // Catálogos de percepciones, deducciones y otros pagos de la empresa (tablas nom12_Percepciones,
    // nom12_Deducciones y nom12_OtrosPagos): cada concepto propio lleva su tipo del SAT. La clave y el
    // concepto del SAT salen del tipo: su valor en el XML ("001") y el texto de su descripción
    // ("001 -> Sueldos, ..." da "Sueldos, ...").

    public class Percepcion : IInterceptores {

        public long IdPercepcion { get; set; }

        public c_TipoPercepcion TipoPercepcion { get; set; }

        public string Clave { get; set; }

        public string Concepto { get; set; }

        public string ConceptoSat { get; set; }

        /// <summary>Id del concepto en la nómina 1.1, al migrarlo.</summary>
        public long OldIdNomina11 { get; set; }

        public string GetClaveFromTipoPercepcion {
            get { return EnumUtils<c_TipoPercepcion>.GetXmlEnumAttributeValueFromEnum(TipoPercepcion); }
        }

        public string GetConceptoFromTipoPercepcion {
            get { return ConceptoDeDescripcion(EnumUtils<c_TipoPercepcion>.GetDescription(TipoPercepcion)); }
        }

        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

        internal static string ConceptoDeDescripcion(string descripcion) {
            if (descripcion == null)
                return string.Empty;
            int separador = descripcion.IndexOf("->", StringComparison.Ordinal);
            return separador < 0 ? descripcion.Trim() : descripcion.Substring(separador + 2).Trim();
        }
    }

    public class Deduccion : IInterceptores {

        public long IdDeduccion { get; set; }

        public c_TipoDeduccion TipoDeduccion { get; set; }

        public string Clave { get; set; }

        public string Concepto { get; set; }

        public string ConceptoSat { get; set; }

        public string GetClaveFromTipoDeduccion {
            get { return EnumUtils<c_TipoDeduccion>.GetXmlEnumAttributeValueFromEnum(TipoDeduccion); }
        }

        public string GetConceptoFromTipoDeduccion {
            get { return Percepcion.ConceptoDeDescripcion(EnumUtils<c_TipoDeduccion>.GetDescription(TipoDeduccion)); }
        }

        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
    }

    public class OtroPago : IInterceptores {

        public long IdOtroPago { get; set; }

        public c_TipoOtroPago TipoOtroPago { get; set; }

        public string Clave { get; set; }

        public string Concepto { get; set; }

        public string ConceptoSat { get; set; }

        /// <summary>Id del concepto en la nómina 1.1, al migrarlo.</summary>
        public long OldIdNomina11 { get; set; }

        public string GetClaveFromTipoOtroPago {
            get { return EnumUtils<c_TipoOtroPago>.GetXmlEnumAttributeValueFromEnum(TipoOtroPago); }
        }

        public string GetConceptoFromTipoOtroPago {
            get { return Percepcion.ConceptoDeDescripcion(EnumUtils<c_TipoOtroPago>.GetDescription(TipoOtroPago)); }
        }

        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }
    }

    /// <summary>
    /// Renglón de los scripts de migración de la nómina 1.1: un concepto viejo con el tipo del SAT
    /// al que se homologa (TipoHomologado 1 percepción, 2 otro pago; TipoPerOtro el valor del tipo).
    /// </summary>
    public class PercepcionHomologar {

        public long OldIdNomina11 { get; set; }

        public string Clave { get; set; }

        public string Concepto { get; set; }

        public int TipoHomologado { get; set; }

        public string ClaveHomologada { get; set; }

        public int TipoPerOtro { get; set; }

        public decimal ImporteGravado { get; set; }

        public decimal ImporteExcento { get; set; }
    }
}
