// Stand-in for the DevExpress WPF namespaces (DevExpress.Xpf) that 002's WPF point-of-sale control imports, which
// no registry serves: written from the calls in 002. Only the event arguments it takes and its one static switch.
using System;

namespace DevExpress.Xpf.Editors
{
    public class EditValueChangedEventArgs : EventArgs
    {
    }

    public class EditValueChangingEventArgs : EventArgs
    {
        public EditValueChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
        public bool IsCancel { get; set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.Xpf.Grid
{
    public class ColumnBase
    {
        public string Name { get; set; }
    }

    public class ShowingEditorEventArgs : EventArgs
    {
        public ShowingEditorEventArgs(ColumnBase column, object row) { Column = column; Row = row; }
        public ColumnBase Column { get; private set; }
        public object Row { get; private set; }
        public bool Cancel { get; set; }
    }
}

namespace DevExpress.Xpf.Core
{
    public static class DXGridDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

namespace DevExpress.Xpf.Bars { internal static class NamespacePlaceholder { } }
namespace DevExpress.Xpf.Core.ConditionalFormatting { internal static class NamespacePlaceholder { } }
namespace DevExpress.Xpf.Editors.Helpers { internal static class NamespacePlaceholder { } }
namespace DevExpress.Xpf.Grid.LookUp { internal static class NamespacePlaceholder { } }
namespace DevExpress.Xpf.LayoutControl { internal static class NamespacePlaceholder { } }
namespace DevExpress.Xpf.Printing { internal static class NamespacePlaceholder { } }

namespace DevExpress.Xpf.Grid
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(object row, ColumnBase column) { Row = row; Column = column; }
        public object Row { get; private set; }
        public ColumnBase Column { get; private set; }
    }
}

namespace DevExpress.Xpf.Editors
{
    public class ColorChangedEventArgs : EventArgs
    {

    }
}
