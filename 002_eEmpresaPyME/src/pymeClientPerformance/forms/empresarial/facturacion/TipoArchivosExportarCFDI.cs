using DRATELIN.Process;

namespace pymeClientPerformance.forms.empresarial.facturacion
{
    /// <summary>
    /// Muestra un CFDI en pantalla con su representación impresa, de donde se imprime o se exporta.
    /// </summary>
    public static class TipoArchivosExportarCFDI
    {
        /// <summary>
        /// Vista previa del CFDI; preliminar marca la impresión de un comprobante aún sin timbrar.
        /// </summary>
        public static void MostrarFactura(CFDIProcess cfdi, bool preliminar = false)
        {
            if (cfdi == null) return;
            cfdi.IsPreview = preliminar;
            new NominaKernel.utils.XrFacturaGralCfdi(cfdi).ShowPreviewDialog();
        }
    }
}
