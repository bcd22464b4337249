/*
 * Enum with two members, P and D, implicitly numbered 0 and 1.
 */
namespace pymeClient.Misc {
    public enum TypeMatrizConversionNominaElectronica {
        P,
        D,        
    }
}
