using System.Windows.Forms;
using DRATELIN.Framework.Components.General.CatalogoSat;
using DRATELIN.Framework.Components.General.Cfdi;
using brateVex.utils.DataConvert;
using brateVex.utils.FolderTransfer.Interfaces;
using brateVex.utils.QueryExpressionConvert;
using entities.Enums;
using entities.orm.empresarial.Cfdi;
using ICSharpCode.SharpZipLib.Zip;
using log4net;
using entities.Enums.Comprobantes;
using pymeClient.entities.Context;
using pymeClient.entities.orm.ef.Cfd32;
using pymeClient.entities.orm.ef.Nomina12;
using pymeClient.entities.orm.ef.Certificado;
using System.Xml.Serialization;
using entities.orm.empresarial.Cfdi.CartaPorte;
using entities.orm.empresarial.Cfdi.CartaPorte.Choices;
using entities.orm.empresarial.Fiscal;

namespace DRATELIN.Process
{
    /// <summary>
    /// Prefix that sets apart each batch export of receipts: issued, payroll and received.
    /// </summary>
    public enum TypeBatchExportPrefix
    {
        ComprobantesEmitidos,
        ComprobantesNomina,
        ComprobantesRecibidos
    }
}
