// Stand-in for DevExpress namespaces that 002 imports but takes no type from (DevExpress WinForms and its
// companions, which no registry serves): each holds one internal placeholder so that the using lines compile.
namespace DevExpress.Data.ExpressionEditor { internal static class NamespacePlaceholder { } }
namespace DevExpress.Mvvm { internal static class NamespacePlaceholder { } }
namespace DevExpress.Spreadsheet { internal static class NamespacePlaceholder { } }
namespace DevExpress.Spreadsheet.Commands { internal static class NamespacePlaceholder { } }
namespace DevExpress.Spreadsheet.Export { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraSpreadsheet { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraRichEdit.Model { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraPivotGrid { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Ribbon.Gallery { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Ribbon.ViewInfo { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.ViewInfo { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Localization { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Card.Helpers { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespacePlaceholder { } }
