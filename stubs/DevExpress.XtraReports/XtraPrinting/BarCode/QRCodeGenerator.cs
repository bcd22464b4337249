// Stand-in for DevExpress.XtraPrinting.BarCode: the QR symbology that XRBarCode draws (through QRCoder).
namespace DevExpress.XtraPrinting.BarCode
{
    public enum QRCodeVersion
    {
        AutoVersion = 0,
        Version5 = 5,
        Version10 = 10
    }

    public enum QRCodeCompactionMode
    {
        Byte
    }

    public abstract class BarCodeGeneratorBase
    {
    }

    public class QRCodeGenerator : BarCodeGeneratorBase
    {
        public QRCodeVersion Version { get; set; }
        public QRCodeCompactionMode CompactionMode { get; set; }
    }
}
