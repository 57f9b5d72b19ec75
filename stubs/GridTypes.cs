// Stand-in for the types around the grid control of the paid grid library that src/ was written
// against (namespaces Syncfusion.Windows.Forms.Grid and Syncfusion.Windows.Forms): own code,
// worked out from its callers in src/, with the members they call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    /// <summary>The number format of a currency cell.</summary>
    public class CurrencyEditInfo
    {
        private NumberFormatInfo format = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();

        public int CurrencyDecimalDigits { get { return format.CurrencyDecimalDigits; } set { format.CurrencyDecimalDigits = value; } }
        public string CurrencyDecimalSeparator { get { return format.CurrencyDecimalSeparator; } set { format.CurrencyDecimalSeparator = value; } }
        public string CurrencyGroupSeparator { get { return format.CurrencyGroupSeparator; } set { format.CurrencyGroupSeparator = value; } }
        public int[] CurrencyGroupSizes { get { return format.CurrencyGroupSizes; } set { format.CurrencyGroupSizes = value; } }
        public int CurrencyNegativePattern { get { return format.CurrencyNegativePattern; } set { format.CurrencyNegativePattern = value; } }
        public int CurrencyPositivePattern { get { return format.CurrencyPositivePattern; } set { format.CurrencyPositivePattern = value; } }
        public string CurrencySymbol { get { return format.CurrencySymbol; } set { format.CurrencySymbol = value; } }
        public string NegativeSign { get { return format.NegativeSign; } set { format.NegativeSign = value; } }
        public int CurrencyNumberDigits { get; set; }
        public bool UseUserOverride { get; set; }

        internal NumberFormatInfo NumberFormat
        {
            get { return format; }
        }
    }
}

namespace Syncfusion.Windows.Forms.Grid
{
    public enum GridCellActivateAction { DblClickOnCell }
    public enum GridShowCurrentCellBorder { GrayWhenLostFocus }
    public enum GridSortBehavior { DoubleClick }
    public enum GridWrapCellBehavior { NextControlInForm }
    public enum GridHorizontalAlignment { Left, Center, Right }
    public enum GridDropDownStyle { Exclusive }

    [Flags]
    public enum GridSetCurrentCellOptions { None = 0, SetFocus = 1, ScrollInView = 2 }

    [Flags]
    public enum GridFindTextOptions { MatchWholeCell = 2, ColumnOnly = 4, SearchUp = 32 }

    public class GridBoundColumn
    {
        public GridBoundColumn()
        {
            StyleInfo = new GridStyleInfo();
        }

        public string HeaderText { get; set; }
        public string MappingName { get; set; }
        public GridStyleInfo StyleInfo { get; private set; }
    }

    /// <summary>
    /// The look and value of a column, or of one cell: a cell's CellValue reads and writes the
    /// field of its record.
    /// </summary>
    public class GridStyleInfo
    {
        private GridDataBoundGrid grid;
        private int rowIndex;
        private int colIndex;
        private object cellValue;
        private CurrencyEditInfo currencyEdit;

        public GridStyleInfo()
        {
            CellType = "TextBox";
            Enabled = true;
            Format = "";
            BackColor = SystemColors.Window;
        }

        internal GridStyleInfo(GridDataBoundGrid grid, int rowIndex, int colIndex) : this()
        {
            this.grid = grid;
            this.rowIndex = rowIndex;
            this.colIndex = colIndex;
        }

        public string CellType { get; set; }
        public Type CellValueType { get; set; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        /// <summary>
        /// CellValueType, DropDownStyle and Text are only stored in this stub. Parsing takes its
        /// type from the bound property, and the combo editor is always a drop-down list. The
        /// library converts a typed value to CellValueType.
        /// </summary>
        public GridDropDownStyle DropDownStyle { get; set; }
        public bool Enabled { get; set; }
        public string Format { get; set; }
        public GridHorizontalAlignment HorizontalAlignment { get; set; }
        public string Text { get; set; }
        public Color BackColor { get; set; }

        public CurrencyEditInfo CurrencyEdit
        {
            get
            {
                if (currencyEdit == null)
                    currencyEdit = new CurrencyEditInfo();
                return currencyEdit;
            }
        }

        public object CellValue
        {
            get { return grid != null ? grid.GetCellValue(rowIndex, colIndex) : cellValue; }
            set
            {
                if (grid != null)
                    grid.SetCellValue(rowIndex, colIndex, value);
                else
                    cellValue = value;
            }
        }

        internal GridStyleInfo Clone()
        {
            return (GridStyleInfo)MemberwiseClone();
        }
    }

    public class GridProperties
    {
        public GridProperties()
        {
            BackgroundColor = SystemColors.Window;
            RowHeaders = true;
        }

        public Color BackgroundColor { get; set; }
        public bool RowHeaders { get; set; }
    }

    public class GridModelOptions
    {
        public GridWrapCellBehavior WrapCellBehavior { get; set; }
    }

    /// <summary>A value for each column, with a default for the columns never set.</summary>
    public class GridColValues<T>
    {
        private readonly Dictionary<int, T> values = new Dictionary<int, T>();
        private readonly Control grid;
        private readonly T defaultValue;

        internal GridColValues(Control grid, T defaultValue)
        {
            this.grid = grid;
            this.defaultValue = defaultValue;
        }

        public T this[int colIndex]
        {
            get
            {
                T value;
                return values.TryGetValue(colIndex, out value) ? value : defaultValue;
            }
            set
            {
                values[colIndex] = value;
                grid.Invalidate();
            }
        }
    }

    public class GridModel
    {
        private readonly GridDataBoundGrid grid;

        internal GridModel(GridDataBoundGrid grid)
        {
            this.grid = grid;
            Options = new GridModelOptions();
            ColWidths = new GridColValues<int>(grid, 80);
            ColHidden = new GridColValues<bool>(grid, false);
        }

        public GridModelOptions Options { get; private set; }
        public GridColValues<int> ColWidths { get; private set; }
        public GridColValues<bool> ColHidden { get; private set; }

        /// <summary>The last row: the append row, one below the last record.</summary>
        public int RowCount
        {
            get { return grid.Binder.RecordCount + 1; }
        }

        public int ColCount
        {
            get { return grid.GridBoundColumns.Count; }
        }
    }

    public class GridBoundRecordState
    {
        internal GridBoundRecordState(CurrencyManager listManager)
        {
            ListManager = listManager;
        }

        public CurrencyManager ListManager { get; private set; }

        /// <summary>Always 0: the grid binds one table, with no nested levels.</summary>
        public int LevelIndex
        {
            get { return 0; }
        }

        /// <summary>
        /// Null in this stub. In the library's hierarchical binding, a record on a nested level
        /// returns its parent record's state here.
        /// </summary>
        public GridBoundRecordState Parent
        {
            get { return null; }
        }
    }

    public class GridBinder
    {
        private readonly GridDataBoundGrid grid;

        internal GridBinder(GridDataBoundGrid grid)
        {
            this.grid = grid;
        }

        public int RecordCount
        {
            get
            {
                CurrencyManager cm = grid.Manager;
                return cm == null ? 0 : cm.Count - (grid.addingNew ? 1 : 0);
            }
        }

        /// <summary>Makes the record behind row position + 1 the list manager's current one.</summary>
        public void SetCurrentPosition(int position, bool validate)
        {
            if (position >= 0 && position < RecordCount)
                grid.Manager.Position = position;
        }

        /// <summary>Null for the header and append rows.</summary>
        public GridBoundRecordState GetRecordStateAtRowIndex(int rowIndex)
        {
            return rowIndex < 1 || rowIndex > RecordCount ? null : new GridBoundRecordState(grid.Manager);
        }

        /// <summary>Starts editing the current record; on the append row it adds the new record.</summary>
        public void BeginEdit()
        {
            CurrencyManager cm = grid.Manager;
            if (cm == null)
                return;
            if (grid.CurrentCell.RowIndex == grid.Model.RowCount)
            {
                if (!grid.addingNew)
                    grid.AddNewRecord();
            }
            else if (cm.Position >= 0 && cm.Current is IEditableObject)
                ((IEditableObject)cm.Current).BeginEdit();
        }
    }

    public class GridCellRenderer
    {
        private readonly GridDataBoundGrid grid;

        internal GridCellRenderer(GridDataBoundGrid grid)
        {
            this.grid = grid;
        }

        /// <summary>The editor's text while the current cell is edited, else the cell's text.</summary>
        public string ControlText
        {
            get { return grid.ControlText; }
            set { grid.ControlText = value; }
        }
    }

    public class GridCurrentCell
    {
        private readonly GridDataBoundGrid grid;
        internal int rowIndex = 1;
        internal int colIndex = 1;

        internal GridCurrentCell(GridDataBoundGrid grid)
        {
            this.grid = grid;
            Renderer = new GridCellRenderer(grid);
        }

        public int RowIndex
        {
            get { return rowIndex; }
        }

        public int ColIndex
        {
            get { return colIndex; }
        }

        public bool IsEditing
        {
            get { return grid.IsEditing; }
        }

        public GridCellRenderer Renderer { get; private set; }

        public void CancelEdit()
        {
            grid.CancelCellEdit();
        }

        public bool MoveTo(int rowIndex, int colIndex, GridSetCurrentCellOptions options)
        {
            if ((options & GridSetCurrentCellOptions.SetFocus) != 0)
                grid.Focus();
            bool moved = grid.MoveCurrentCell(rowIndex, colIndex);
            if (moved && (options & GridSetCurrentCellOptions.ScrollInView) != 0)
                grid.ScrollInView(this.rowIndex);
            return moved;
        }
    }

    public delegate void GridRowEventHandler(object sender, GridRowEventArgs e);
    public delegate void GridCurrentCellMovedEventHandler(object sender, GridCurrentCellMovedEventArgs e);
    public delegate void GridCellClickEventHandler(object sender, GridCellClickEventArgs e);
    public delegate void GridPrepareViewStyleInfoEventHandler(object sender, GridPrepareViewStyleInfoEventArgs e);

    public class GridRowEventArgs : CancelEventArgs
    {
        public GridRowEventArgs(int rowIndex)
        {
            RowIndex = rowIndex;
        }

        public int RowIndex { get; private set; }
    }

    public class GridCurrentCellMovedEventArgs : EventArgs
    {
    }

    public class GridCellClickEventArgs : EventArgs
    {
        public GridCellClickEventArgs(int rowIndex, int colIndex)
        {
            RowIndex = rowIndex;
            ColIndex = colIndex;
        }

        public int RowIndex { get; private set; }
        public int ColIndex { get; private set; }
    }

    public class GridPrepareViewStyleInfoEventArgs : EventArgs
    {
        public GridPrepareViewStyleInfoEventArgs(int rowIndex, int colIndex, GridStyleInfo style)
        {
            RowIndex = rowIndex;
            ColIndex = colIndex;
            Style = style;
        }

        public int RowIndex { get; private set; }
        public int ColIndex { get; private set; }
        public GridStyleInfo Style { get; private set; }
    }

    public class GridRangeInfo
    {
        /// <summary>
        /// A range here holds only its top-left cell. The library's GridRangeInfo also keeps a
        /// bottom and a right edge, and can span rows, columns or the whole table.
        /// </summary>
        private GridRangeInfo(int top, int left)
        {
            Top = top;
            Left = left;
        }

        public int Top { get; private set; }
        public int Left { get; private set; }

        public static GridRangeInfo Cell(int rowIndex, int colIndex)
        {
            return new GridRangeInfo(rowIndex, colIndex);
        }
    }

    public class GridFindReplaceEventArgs : EventArgs
    {
        /// <summary>
        /// replaceText is dropped in this stub, which has no ReplaceText property. The library's
        /// arguments keep it for a replace.
        /// </summary>
        public GridFindReplaceEventArgs(string text, string replaceText, GridFindTextOptions options, object target)
        {
            Text = text;
            Options = options;
            Target = target;
        }

        public string Text { get; private set; }
        public GridFindTextOptions Options { get; private set; }
        public object Target { get; private set; }
    }

    /// <summary>Finds a text among the cells a grid shows.</summary>
    public class GridFindReplaceDialogSink
    {
        /// <summary>
        /// This stub's sink only finds text. The library's sink can also replace one match or all
        /// of them.
        /// </summary>
        private readonly GridDataBoundGrid grid;

        public GridFindReplaceDialogSink(GridDataBoundGrid grid)
        {
            this.grid = grid;
        }

        /// <summary>
        /// Searches from the Target cell, up or down, in its column or in all; the cell found
        /// becomes current and its range is returned, or null when none matches.
        /// </summary>
        public GridRangeInfo Find(GridFindReplaceEventArgs e)
        {
            GridRangeInfo start = (GridRangeInfo)e.Target;
            int step = (e.Options & GridFindTextOptions.SearchUp) != 0 ? -1 : 1;
            bool columnOnly = (e.Options & GridFindTextOptions.ColumnOnly) != 0;
            for (int row = start.Top; row >= 1 && row <= grid.Model.RowCount; row += step)
                for (int col = columnOnly ? start.Left : 1; col <= (columnOnly ? start.Left : grid.Model.ColCount); col++)
                {
                    string text = grid.CellText(row, col, null);
                    if ((e.Options & GridFindTextOptions.MatchWholeCell) != 0 ? text == e.Text : text.Contains(e.Text))
                    {
                        grid.CurrentCell.MoveTo(row, col, GridSetCurrentCellOptions.SetFocus | GridSetCurrentCellOptions.ScrollInView);
                        return GridRangeInfo.Cell(row, col);
                    }
                }
            return null;
        }
    }
}
