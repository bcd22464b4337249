/*
 * These are the XmlSerializer roots for three SAT electronic-accounting documents. Each is bound
 * to its own 1.1 namespace, which becomes the namespace of its root element. Each class carries
 * only the root's attributes: Version, RFC, Mes and Anio, plus TipoEnvio on Balanza and
 * TipoSolicitud on Polizas.
 */
namespace Sat.Schemas.Contabilidad {
    using System.Xml.Serialization;

    // Documentos de la contabilidad electrónica 1.1 del SAT (catálogo de cuentas, balanza de
    // comprobación y pólizas del periodo): su encabezado, que identifica el documento y su periodo.

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="www.sat.gob.mx/esquemas/ContabilidadE/1_1/CatalogoCuentas")]
    [XmlRootAttribute(Namespace="www.sat.gob.mx/esquemas/ContabilidadE/1_1/CatalogoCuentas", IsNullable=false)]
    public class Catalogo {

        /// <summary>
        /// Initialised to 1.1, so a new header serializes with that version unless a caller
        /// overwrites it.
        /// </summary>
        [XmlAttributeAttribute()]
        public string Version { get; set; } = "1.1";

        /// <summary>
        /// A null RFC is left out of the XML by XmlSerializer instead of being written empty.
        /// </summary>
        [XmlAttributeAttribute()]
        public string RFC { get; set; }

        [XmlAttributeAttribute()]
        public CatalogoMes Mes { get; set; }

        /// <summary>
        /// An int attribute has no Specified companion, so it is always written; 0 if never set.
        /// </summary>
        [XmlAttributeAttribute()]
        public int Anio { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="www.sat.gob.mx/esquemas/ContabilidadE/1_1/BalanzaComprobacion")]
    [XmlRootAttribute(Namespace="www.sat.gob.mx/esquemas/ContabilidadE/1_1/BalanzaComprobacion", IsNullable=false)]
    public class Balanza {

        [XmlAttributeAttribute()]
        public string Version { get; set; } = "1.1";

        [XmlAttributeAttribute()]
        public string RFC { get; set; }

        [XmlAttributeAttribute()]
        public BalanzaMes Mes { get; set; }

        [XmlAttributeAttribute()]
        public int Anio { get; set; }

        /// <summary>N normal, C complementaria.</summary>
        [XmlAttributeAttribute()]
        public string TipoEnvio { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo")]
    [XmlRootAttribute(Namespace="www.sat.gob.mx/esquemas/ContabilidadE/1_1/PolizasPeriodo", IsNullable=false)]
    public class Polizas {

        [XmlAttributeAttribute()]
        public string Version { get; set; } = "1.1";

        [XmlAttributeAttribute()]
        public string RFC { get; set; }

        [XmlAttributeAttribute()]
        public PolizasMes Mes { get; set; }

        [XmlAttributeAttribute()]
        public int Anio { get; set; }

        /// <summary>AF acto de fiscalización, FC fiscalización compulsa, DE devolución, CO compensación.</summary>
        [XmlAttributeAttribute()]
        public string TipoSolicitud { get; set; }
    }
}
