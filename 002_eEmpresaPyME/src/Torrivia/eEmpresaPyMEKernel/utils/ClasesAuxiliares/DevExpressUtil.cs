using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;

namespace Torrivia.eEmpresaPyMEKernel.utils.ClasesAuxiliares
{
    /// <summary>
    /// Helpers for DevExpress grids.
    /// </summary>
    public class DevExpressUtil
    {
        /// <summary>
        /// Obtiene los datos filtados del GridView
        /// </summary>
        /// <param name="view"></param>
        public static List<object> GetFilteredData(ColumnView view)
        {
            var listTemp = new List<object>();
            // Visible handles follow the current filter, sorting and grouping, so the result is in
            // display order.
            var rowHandle = view.GetVisibleRowHandle(0);
            while (rowHandle != GridControl.InvalidRowHandle)
            {
                // Skips the new-item row, the auto-filter row and handle -1, so only data rows are
                // collected; group rows are still returned.
                if (rowHandle == GridControl.NewItemRowHandle || rowHandle == GridControl.AutoFilterRowHandle || rowHandle == -1)
                {
                    rowHandle = view.GetNextVisibleRow(rowHandle);
                    continue;
                }
                listTemp.Add(view.GetRow(rowHandle));
                rowHandle = view.GetNextVisibleRow(rowHandle);
            }
            return listTemp;
        }
    }
}
