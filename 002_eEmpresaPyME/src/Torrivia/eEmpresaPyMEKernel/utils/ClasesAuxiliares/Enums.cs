/*
 * Groups nested types: BarCode pairs a BarCodeTypes value with display text, and TypeCompraAccion
 * and TypeImport give explicit numbers starting at 0.
 */
using System.Reflection;

namespace Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares
{
    public class Enums
    {
        [Obfuscation(Exclude = true)]
        public class BarCode
        {
            public BarCodeTypes Type { get; set; }

            public string DisplayedName { get; set; }

            public BarCode(BarCodeTypes BarCodeType, string BarCodeName)
            {
                Type = BarCodeType;
                DisplayedName = BarCodeName;
            }

            /// <summary>
            /// Any code that formats a BarCode with ToString shows DisplayedName, not the type
            /// name.
            /// </summary>
            public override string ToString()
            {
                return DisplayedName;
            }
        }

        [Obfuscation(Exclude = true)]
        public enum BarCodeTypes
        {
            /// <summary>
            /// Values are implicit, from 0 for Codabar to 24 for UPCSupplemental5, so inserting or
            /// reordering members renumbers every member after that point.
            /// </summary>
            Codabar,
            Code11,
            Code39,
            Code39Extended,
            Code93,
            Code93Extended,
            Code128,
            EAN8,
            EAN13,
            GS1128,
            DataMatrix,
            DataMatrixGS1,
            Industrial2of5,
            IntelligentMail,
            Interleaved2of5,
            Matrix2of5,
            CodeMSI,
            PDF417,
            PostNet,
            QRCode,
            UPCA,
            UPCE0,
            UPCE1,
            UPCSupplemental2,
            UPCSupplemental5,
        }

        [Obfuscation(Exclude = true)]
        public enum TypeCompraAccion
        {
            NUEVA = 0,
            EDICION = 1,
            CONSULTA = 2
        }

        [Obfuscation(Exclude = true)]
        public enum TypeImport
        {
            /// <summary>
            /// 0 is also the default of an unassigned TypeImport field, so such a field reads as
            /// NO_DEFINIDO.
            /// </summary>
            NO_DEFINIDO = 0,
            CLIENTES = 1,
            PROVEEDORES = 2,
            PRODUCTOS = 3,
            ALMACENES = 4
        }
    }
}
