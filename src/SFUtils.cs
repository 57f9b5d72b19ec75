/*
 * Helpers for a Syncfusion GridDataBoundGrid that read the current row, or one column of it,
 * through the binder's record state at the current cell's row. They also keep the current cell and
 * the binder's list position in step when the mouse or a navigation key picks a row. One builds a
 * digit mask from the culture's short date pattern, and another searches one column for a value.
 * Grid row indexes include header rows, so the methods that move the record subtract
 * headerRowCount, which defaults to 1, to get the zero-based list position. All members are static
 * and share only the two option constants.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms;

namespace WindowsApplication27
{
	public class SFUtils
	{
        /// <summary>
        /// Passed to every CurrentCell.MoveTo call here, so mouse and key moves use the same
        /// options.
        /// </summary>
        private const GridSetCurrentCellOptions MoveToOptions = (GridSetCurrentCellOptions)135;
        /// <summary>
        /// Matches a whole cell in a single column, searching upwards; FindRecordInGrid pairs this
        /// with a start at the last row.
        /// </summary>
        private const GridFindTextOptions FindOptions = GridFindTextOptions.MatchWholeCell | GridFindTextOptions.ColumnOnly | GridFindTextOptions.SearchUp;

        /// <summary>
        /// Reads colName from the record at the current row, or from its parent when that record is
        /// a child; returns null when the row has no record state.
        /// </summary>
        public static object GetCurrentParentGridRowColumn(GridDataBoundGrid grid, string colName)
        {
            object retValue = null;
            int rowIndex = grid.CurrentCell.RowIndex;
            GridBoundRecordState recordState = grid.Binder.GetRecordStateAtRowIndex(rowIndex);
            if (recordState != null)
            {
                // Goes only one step up, so a record at level 2 is replaced by its level 1 parent,
                // not by the top-level record.
                if (recordState.LevelIndex > 0)
                    recordState = recordState.Parent;
                retValue = GetColumnFromRecordState(recordState, colName);
            }
            return retValue;
        }

        public static object GetCurrentGridRowColumn(GridDataBoundGrid grid, string colName, int levelIndex)
        {
            object retValue = null;
            int rowIndex = grid.CurrentCell.RowIndex;
            GridBoundRecordState recordState = grid.Binder.GetRecordStateAtRowIndex(rowIndex);
            // Returns null when there is no record at the row or it sits at a different level, so
            // callers never read a child row as a parent row.
            if (recordState != null && recordState.LevelIndex == levelIndex)
                retValue = GetColumnFromRecordState(recordState, colName);
            return retValue;
        }

        public static object GetCurrentGridRowColumn(GridDataBoundGrid grid, string colName)
        {
            return GetCurrentGridRowColumn(grid, colName, 0);
        }

        public static object GetColumnFromRecordState(GridBoundRecordState recordState, string colName)
        {
            // Reads the list manager's Current item, not the grid row itself, and returns null
            // when that item isn't a DataRowView.
            DataRowView dr = recordState.ListManager.Current as DataRowView;
            if (dr == null)
                return null;
            return dr[colName];
        }

        public static DataRowView GetCurrentGridRow(GridDataBoundGrid grid, int levelIndex)
        {
            DataRowView retValue = null;
            int rowIndex = grid.CurrentCell.RowIndex;
            GridBoundRecordState recordState = grid.Binder.GetRecordStateAtRowIndex(rowIndex);
            // Uses the same level check as GetCurrentGridRowColumn but returns the whole row view.
            if (recordState != null && recordState.LevelIndex == levelIndex)
                retValue = recordState.ListManager.Current as DataRowView;
            return retValue;
        }

        public static DataRowView GetCurrentGridRow(GridDataBoundGrid grid)
        {
            // Level 0 is the top level.
            return GetCurrentGridRow(grid, 0);
        }

        public static void SetCurrentRowToMouseCursor(GridDataBoundGrid grid)
        {
            SetCurrentRowToMouseCursor(grid, 1);
        }

        public static void SetCurrentRowToMouseCursor(GridDataBoundGrid grid, int headerRowCount)
        {
            int rowIndex = 0;
            int colIndex = 0;
            // Converts the screen cursor position to client coordinates and changes nothing unless
            // the point hits a cell.
            if (grid.PointToRowCol(grid.PointToClient(Cursor.Position), out rowIndex, out colIndex))
            {
                grid.CurrentCell.MoveTo(rowIndex, 0, MoveToOptions);
                // With one header row, grid row 5 becomes list position 4.
                grid.Binder.SetCurrentPosition(rowIndex - headerRowCount, true);
            }
        }

        public static void SetCurrentRowOnKeyPress(GridDataBoundGrid grid, Keys keyCode)
        {
            SetCurrentRowOnKeyPress(grid, keyCode, 1);
        }

        public static void SetCurrentRowOnKeyPress(GridDataBoundGrid grid, Keys keyCode, int headerRowCount)
        {
            // With no records, neither the cell nor the binder moves.
            if (grid.Binder.RecordCount > 0)
            {
                int rowIndex;

                // Only one branch matches a given key; any other key leaves the grid and binder
                // unchanged.
                if (keyCode == Keys.Down)
                {
                    rowIndex = grid.CurrentCell.RowIndex + 1;
                    // Like PageDown, Down never goes past the grid's row count.
                    if (rowIndex > grid.Model.RowCount)
                        rowIndex = grid.Model.RowCount;
                    grid.CurrentCell.MoveTo(rowIndex, 0, MoveToOptions);
                    grid.Binder.SetCurrentPosition(rowIndex - headerRowCount, true);
                }
                if (keyCode == Keys.Up)
                {
                    rowIndex = grid.CurrentCell.RowIndex - 1;
                    // Like PageUp, Up never goes above the first data row.
                    if (rowIndex < headerRowCount)
                        rowIndex = headerRowCount;
                    grid.CurrentCell.MoveTo(rowIndex, 0, MoveToOptions);
                    grid.Binder.SetCurrentPosition(rowIndex - headerRowCount, true);
                }
                if (keyCode == Keys.PageDown)
                {
                    // Moves ten rows and clamps at the last grid row: from row 95 with RowCount
                    // 100 it lands on 100, which is list position 99.
                    rowIndex = grid.CurrentCell.RowIndex + 10;
                    if (rowIndex > grid.Model.RowCount)
                        rowIndex = grid.Model.RowCount;
                    grid.CurrentCell.MoveTo(rowIndex, 0, MoveToOptions);
                    grid.Binder.SetCurrentPosition(rowIndex - headerRowCount, true);
                }
                if (keyCode == Keys.PageUp)
                {
                    // From row 3 with one header row, 3 - 10 = -7 is clamped to 1, which is list
                    // position 0.
                    rowIndex = grid.CurrentCell.RowIndex - 10;
                    if (rowIndex < headerRowCount)
                        rowIndex = headerRowCount;
                    grid.CurrentCell.MoveTo(rowIndex, 0, MoveToOptions);
                    grid.Binder.SetCurrentPosition(rowIndex - headerRowCount, true);
                }
            }
        }
        
		/// <summary>
		/// Builds the mask with one "#" per digit: a part longer than two characters gets four,
		/// others get two, joined with "/" whatever the culture's separator is. For "d/M/yyyy" the
		/// parts are "d", "M" and "yyyy", giving "##/##/####".
		/// </summary>
		public static string GetCurrentCultureDateMask()
		{
			string separator = Thread.CurrentThread.CurrentCulture.DateTimeFormat.DateSeparator;
			string sDate = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;

            string[] dateParts = new string[3];

			int nPos;
            // Splits the pattern at its first two separators; the third part is whatever remains.
            nPos = sDate.IndexOf(separator);
            dateParts[0] = sDate.Substring(0, nPos);
            sDate = sDate.Remove(0, nPos + 1);

            nPos = sDate.IndexOf(separator);
            dateParts[1] = sDate.Substring(0, nPos);
            sDate = sDate.Remove(0, nPos + 1);

            dateParts[2] = sDate.Substring(0);

			string retDateMask="";

            foreach (string element in dateParts)
                if (element.Length > 2)
                    retDateMask += "/####";
                else
                    retDateMask += "/##";

			// Drops the leading "/" that the loop adds before the first part.
			if (retDateMask != "")
				retDateMask = retDateMask.Remove(0,1);

			return retDateMask;
        }

        public static bool FindRecordInGrid(string value, int iColumn, GridDataBoundGrid grid)
        {
            GridFindReplaceDialogSink findSink = new GridFindReplaceDialogSink(grid);
            GridFindReplaceEventArgs args;
            // Starts at the last row of the given column because the search runs upwards.
            object startCell = GridRangeInfo.Cell(grid.Model.RowCount, iColumn);

            args = new GridFindReplaceEventArgs(value, "", FindOptions, startCell);

            // Returns true when Find returns a match and false when it returns null.
            return findSink.Find(args) != null;
        }
	}
}
