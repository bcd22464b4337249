// Stand-in: namespaces of the reports and printing libraries that the code imports without taking a type
// from them; each must exist for its using directive to compile.
namespace DevExpress.XtraReports
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraReports.Parameters
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraReports.Native
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraReports.Serialization
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraReports.UserDesigner
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraReports.Printing
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraPrintingLinks
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting.BarCode.Native
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting.Barcode
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Printing
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Printing.Core.Native
{
    internal static class NamespaceMarker { }
}
