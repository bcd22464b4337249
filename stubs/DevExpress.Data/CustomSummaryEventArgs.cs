// Stand-in for DevExpress (DevExpress.Data), which no registry serves: written from the calls in 002.
using System;

namespace DevExpress.Data
{
    /// <summary>Arguments of a custom summary step: the handler accumulates into TotalValue.</summary>
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(CustomSummaryProcess process, object item, int rowHandle, object fieldValue, object row)
        {
            SummaryProcess = process; Item = item; RowHandle = rowHandle; FieldValue = fieldValue; Row = row;
        }
        public CustomSummaryProcess SummaryProcess { get; private set; }
        /// <summary>The summary item being computed.</summary>
        public object Item { get; private set; }
        public int RowHandle { get; private set; }
        public object FieldValue { get; private set; }
        public object Row { get; private set; }
        public object TotalValue { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
