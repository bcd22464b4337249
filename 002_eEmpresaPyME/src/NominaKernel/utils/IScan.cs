using DRATELIN.Process;

namespace NominaKernel.utils
{
    /// <summary>
    /// Lo que CfdiScan y la descarga masiva piden al programa que los abre: el emisor, validar el sello y la
    /// vigencia de un CFDI y guardar uno importado.
    /// </summary>
    public interface IScan
    {
        string rfcEmisor { get; set; }
        string razonSocialEmisor { get; set; }
        bool VerificaSello(CFDIProcess process);
        string VerificaVigenciaCFDI(byte[] xml);
        long StoredImportCFDI(CFDIProcess cfdiProcesse, bool isCancelada, string observacionesImport);
    }
}
