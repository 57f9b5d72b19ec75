using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace NetCat
{
    /// <summary>
    /// Base of the data panels: each panel loads its data in LoadData, and its grids share the
    /// column sizing and the look of the cells that can't be typed into.
    /// </summary>
    public abstract class DataPanelBase : UserControl
    {
        public abstract void LoadData();

        /// <summary>
        /// The grid that raised it spreads its client width evenly over its visible columns.
        /// </summary>
        protected void GridSizeChanged(object sender, EventArgs e)
        {
            GridDataBoundGrid grid = (GridDataBoundGrid)sender;
            int visibleCols = 0;
            for (int col = 1; col <= grid.Model.ColCount; col++)
                if (!grid.Model.ColHidden[col])
                    visibleCols++;
            if (visibleCols == 0)
                return;

            int width = grid.ClientSize.Width;
            if (grid.Properties.RowHeaders)
                width -= grid.Model.ColWidths[0];
            for (int col = 1; col <= grid.Model.ColCount; col++)
                grid.Model.ColWidths[col] = width / visibleCols;
        }

        /// <summary>
        /// A record cell whose style is disabled is drawn on the control colour.
        /// </summary>
        protected void SetViewStyleInfo(object sender, GridPrepareViewStyleInfoEventArgs e)
        {
            if (e.RowIndex > 0 && e.ColIndex > 0 && !e.Style.Enabled)
                e.Style.BackColor = SystemColors.Control;
        }
    }
}
