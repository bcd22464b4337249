// Stand-in for the export options of DevExpress.XtraPrinting that the callers pass to ExportToImage/ExportToXls.
using System.Drawing.Imaging;

namespace DevExpress.XtraPrinting
{
    public class ImageExportOptions
    {
        public ImageExportOptions()
        {
            Format = ImageFormat.Png;
            ExportMode = ImageExportMode.SingleFilePageByPage;
        }

        public ImageFormat Format { get; set; }
        public ImageExportMode ExportMode { get; set; }
    }

    public class XlsExportOptions
    {
        public XlsExportOptions(TextExportMode textExportMode)
        {
            TextExportMode = textExportMode;
        }

        public TextExportMode TextExportMode { get; set; }
    }
}
