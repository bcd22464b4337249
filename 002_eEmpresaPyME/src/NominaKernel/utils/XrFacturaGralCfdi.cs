using System.Collections.Generic;
using System.IO;
using DevExpress.XtraReports.UI;
using DRATELIN.Process;
using LandaNia.Utils;

namespace NominaKernel.utils
{
    /// <summary>
    /// Representación impresa de un CFDI timbrado: el formato 3.2 o el 3.3 de la biblioteca de reportes,
    /// según la versión del comprobante, con el logo, los decimales, la cancelación y la versión de nómina
    /// que trae el CFDI.
    /// </summary>
    public class XrFacturaGralCfdi
    {
        private readonly XtraReport _formato;

        public XrFacturaGralCfdi(CFDIProcess cfdi)
        {
            var decimales = cfdi.NumeroDecimales > 0 ? cfdi.NumeroDecimales : 2;
            if (cfdi.ComprobanteV32 != null)
            {
                _formato = new ZenmeRex.Reports.XtraReports.Cfdi.XrFacturaGralCfdi(cfdi, cfdi.Logo, "", decimales, "", cfdi.IsPreview,
                    cfdi.IsCancelada, cfdi.AckCancelacion, cfdi.IsVersionCompleta);
                return;
            }
            // El formato 3.3 se llena de su origen de datos: una lista con el comprobante imprime su detalle una vez.
            _formato = new ZenmeRex.Reports.XtraReports.Cfdi.XrFacturaGralCfdi33(cfdi, cfdi.Logo, "", decimales, "", cfdi.IsPreview,
                !cfdi.IsVersionCompleta, cfdi.IsCancelada, cfdi.AckCancelacion, "", "", "")
            {
                DataSource = new List<CfdiDescriptor> { cfdi }
            };
        }

        public void ShowPreviewDialog()
        {
            _formato.ShowPreviewDialog();
        }

        public void ExportToPdf(Stream stream)
        {
            _formato.ExportToPdf(stream);
        }
    }
}
