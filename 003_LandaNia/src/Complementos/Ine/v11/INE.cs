/*
 * Holds the INE 1.1 complement for XmlSerializer in the same shape as the 1.0 classes: a root INE,
 * repeated Entidad elements and repeated Contabilidad elements. Attributes are gated by *Specified
 * flags, which the reader sets and the writer honors. Only the Version default differs, and the
 * derived strings are ignored by the serializer.
 */
using System.Linq;
using System.Xml.Serialization;

namespace LandaNia.Complementos.Ine.v11
{
    /// <summary>
    /// Complemento INE 1.1 (ine11.xsd del SAT).
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ine")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ine", IsNullable = false)]
    public class INE
    {
        [XmlElement("Entidad")] public INEEntidad[] Entidad { get; set; }
        /// <summary>
        /// No DefaultValue is declared, so the serializer always writes this attribute. When
        /// reading, the document's own value replaces this default.
        /// </summary>
        [XmlAttribute] public string Version { get; set; } = "1.1";
        [XmlAttribute] public string TipoProceso { get; set; }
        [XmlAttribute] public string TipoComite { get; set; }
        [XmlIgnore] public bool TipoComiteSpecified { get; set; }
        [XmlAttribute] public int IdContabilidad { get; set; }
        /// <summary>
        /// While this flag is false, IdContabilidad is left out of the XML whatever its value,
        /// including the int default of 0.
        /// </summary>
        [XmlIgnore] public bool IdContabilidadSpecified { get; set; }

        /// <summary>Tipo de comité para los reportes (no forma parte del esquema).</summary>
        [XmlIgnore] public string TipoComiteString { get { return TipoComiteSpecified ? TipoComite : string.Empty; } }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ine")]
    public class INEEntidad
    {
        [XmlElement("Contabilidad")] public INEEntidadContabilidad[] Contabilidad { get; set; }
        [XmlAttribute] public string ClaveEntidad { get; set; }
        [XmlAttribute] public string Ambito { get; set; }
        [XmlIgnore] public bool AmbitoSpecified { get; set; }

        // Textos para los reportes (no forman parte del esquema).
        [XmlIgnore] public string claveString { get { return ClaveEntidad; } }
        [XmlIgnore] public string ambitoString { get { return AmbitoSpecified ? Ambito : string.Empty; } }
        [XmlIgnore] public string AmbitoString { get { return ambitoString; } }
        /// <summary>
        /// Returns an empty string when no Contabilidad array is set. Otherwise it lists each
        /// IdContabilidad separated by ", ", so ids 7 and 40 give "7, 40".
        /// </summary>
        [XmlIgnore] public string idContabilidad { get { return Contabilidad == null ? string.Empty : string.Join(", ", Contabilidad.Select(c => c.IdContabilidad)); } }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ine")]
    public class INEEntidadContabilidad
    {
        [XmlAttribute] public int IdContabilidad { get; set; }
    }
}
