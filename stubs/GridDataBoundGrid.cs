// Stand-in for the grid control of the paid grid library that src/ was written against
// (namespace Syncfusion.Windows.Forms.Grid), which no registry here serves. It is own code,
// worked out from its callers in src/, with the members they call: a control that binds one
// table through the CurrencyManager of BindingContext[DataSource, DataMember], paints its cells
// and edits them in a text box or a drop-down list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>
    /// Row 0 is the header row, rows 1 to Binder.RecordCount are the records and row
    /// Model.RowCount is the append row, where a new record is entered. Column 0 is the row
    /// header; bound column i is column i + 1.
    /// </summary>
    public class GridDataBoundGrid : Panel, ISupportInitialize
    {
        private object dataSource;
        private string dataMember = "";
        private CurrencyManager manager;
        private IBindingList boundList;
        private int topRow = 1;
        private int mouseDownRow = -1;
        private int mouseDownCol = -1;
        private TextBox textEditor;
        private ComboBox comboEditor;
        private List<object> comboValues = new List<object>();
        private Control editor;
        // A record added on the append row and not yet kept; it counts as no record until then.
        internal bool addingNew;
        internal bool newRecordChanged;
        // Mono raises Enter and Leave on the grid when the focus moves between it and its editor.
        private bool focusMovingInside;

        public GridDataBoundGrid()
        {
            GridBoundColumns = new List<GridBoundColumn>();
            Properties = new GridProperties();
            Model = new GridModel(this);
            Binder = new GridBinder(this);
            CurrentCell = new GridCurrentCell(this);
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            TabStop = true;
        }

        public event GridRowEventHandler RowLeave;
        public event CancelEventHandler CurrentCellValidating;
        public event GridCurrentCellMovedEventHandler CurrentCellMoved;
        public event GridCellClickEventHandler CellDoubleClick;
        public event GridPrepareViewStyleInfoEventHandler PrepareViewStyleInfo;

        public List<GridBoundColumn> GridBoundColumns { get; private set; }
        public GridProperties Properties { get; private set; }
        public GridModel Model { get; private set; }
        public GridBinder Binder { get; private set; }
        public GridCurrentCell CurrentCell { get; private set; }
        /// <summary>
        /// ActivateCurrentCellBehavior, AllowDragSelectedCols, ListBoxSelectionMode,
        /// ShowCurrentCellBorderBehavior, SortBehavior and ThemesEnabled are only stored in this
        /// stub and never read. The library's grid acts on them. Here editing starts on F2, a typed
        /// key or a double click whatever the setting, and a double click on a header always sorts.
        /// </summary>
        public GridCellActivateAction ActivateCurrentCellBehavior { get; set; }
        public bool AllowDragSelectedCols { get; set; }
        public SelectionMode ListBoxSelectionMode { get; set; }
        public GridShowCurrentCellBorder ShowCurrentCellBorderBehavior { get; set; }
        public GridSortBehavior SortBehavior { get; set; }
        public bool ThemesEnabled { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; ReleaseManager(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; ReleaseManager(); }
        }

        /// <summary>The cell at row and column; its CellValue is the field of that row's record.</summary>
        public GridStyleInfo this[int rowIndex, int colIndex]
        {
            get { return new GridStyleInfo(this, rowIndex, colIndex); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public int NameToColIndex(string mappingName)
        {
            for (int i = 0; i < GridBoundColumns.Count; i++)
                if (string.Equals(GridBoundColumns[i].MappingName, mappingName, StringComparison.OrdinalIgnoreCase))
                    return i + 1;
            return -1;
        }

        public void SetColHidden(int from, int to, bool hide)
        {
            for (int col = from; col <= to; col++)
                Model.ColHidden[col] = hide;
            Invalidate();
        }

        /// <summary>The cell under a client point; false when the point is over no cell.</summary>
        public bool PointToRowCol(Point point, out int rowIndex, out int colIndex)
        {
            rowIndex = point.Y < RowHeight ? 0 : topRow + point.Y / RowHeight - 1;
            colIndex = -1;
            int right = 0;
            for (int col = 0; col <= Model.ColCount && colIndex < 0; col++)
            {
                right += ColWidth(col);
                if (point.X >= 0 && point.X < right)
                    colIndex = col;
            }
            return point.Y >= 0 && rowIndex <= Model.RowCount && colIndex >= 0;
        }

        internal CurrencyManager Manager
        {
            get
            {
                if (manager == null && dataSource != null && BindingContext != null)
                {
                    manager = (CurrencyManager)BindingContext[dataSource, dataMember];
                    boundList = manager.List as IBindingList;
                    if (boundList != null)
                        boundList.ListChanged += OnListChanged;
                }
                return manager;
            }
        }

        internal bool IsEditing
        {
            get { return editor != null; }
        }

        internal string ControlText
        {
            get { return editor != null ? editor.Text : CellText(CurrentCell.rowIndex, CurrentCell.colIndex, null); }
            set
            {
                if (editor != null)
                    editor.Text = value;
            }
        }

        /// <summary>
        /// Every row has this one height in this stub, which keeps no per-row heights. The
        /// library's grid takes each row's height from Model.RowHeights.
        /// </summary>
        private int RowHeight
        {
            get { return Font.Height + 6; }
        }

        private int VisibleRows
        {
            get { return Math.Max(1, ClientSize.Height / RowHeight - 1); }
        }

        private int ColWidth(int col)
        {
            if (col == 0)
                return Properties.RowHeaders ? Model.ColWidths[0] : 0;
            return Model.ColHidden[col] ? 0 : Model.ColWidths[col];
        }

        /// <summary>The first shown column from col on in the direction of step, or -1.</summary>
        private int ShownCol(int col, int step)
        {
            for (; col >= 1 && col <= Model.ColCount; col += step)
                if (!Model.ColHidden[col])
                    return col;
            return -1;
        }

        private void ReleaseManager()
        {
            if (boundList != null)
                boundList.ListChanged -= OnListChanged;
            manager = null;
            boundList = null;
            addingNew = false;
            Invalidate();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            ReleaseManager();
            base.OnBindingContextChanged(e);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // A cleared table leaves the current cell on the append row; otherwise the position
            // follows the current record.
            if (CurrentCell.rowIndex > Model.RowCount)
                CurrentCell.rowIndex = Model.RowCount;
            Binder.SetCurrentPosition(CurrentCell.rowIndex - 1, true);
            Invalidate();
        }

        private object RecordAt(int row)
        {
            CurrencyManager cm = Manager;
            if (cm == null || row < 1 || row > cm.Count)
                return null;
            return cm.List[row - 1];
        }

        private PropertyDescriptor PropertyOf(int col)
        {
            CurrencyManager cm = Manager;
            if (cm == null || col < 1 || col > GridBoundColumns.Count)
                return null;
            return cm.GetItemProperties().Find(GridBoundColumns[col - 1].MappingName, true);
        }

        internal object GetCellValue(int row, int col)
        {
            if (col < 1 || col > GridBoundColumns.Count)
                return "";
            if (row == 0)
                return GridBoundColumns[col - 1].HeaderText;
            object record = RecordAt(row);
            PropertyDescriptor property = PropertyOf(col);
            return record == null || property == null ? "" : property.GetValue(record);
        }

        internal void SetCellValue(int row, int col, object value)
        {
            object record = row > 0 ? RecordAt(row) : null;
            PropertyDescriptor property = PropertyOf(col);
            if (record == null || property == null)
                return;
            property.SetValue(record, value ?? DBNull.Value);
            if (addingNew && row == Model.RowCount)
                newRecordChanged = true;
            Invalidate();
        }

        /// <summary>The text a cell shows: a combo's display member, a formatted currency or value.</summary>
        internal string CellText(int row, int col, GridStyleInfo style)
        {
            object value = GetCellValue(row, col);
            if (value == null || value is DBNull || "".Equals(value))
                return "";
            if (row == 0 || col < 1 || col > GridBoundColumns.Count)
                return value.ToString();
            if (style == null)
                style = GridBoundColumns[col - 1].StyleInfo;
            if (style.CellType == "ComboBox")
            {
                foreach (object item in ItemsOf(style.DataSource))
                    if (value.Equals(MemberOf(item, style.ValueMember)))
                        return Convert.ToString(MemberOf(item, style.DisplayMember));
                return "";
            }
            if (style.CellType == "Currency")
                return Convert.ToDecimal(value).ToString("C", style.CurrencyEdit.NumberFormat);
            IFormattable formattable = value as IFormattable;
            if (!string.IsNullOrEmpty(style.Format) && formattable != null)
                return formattable.ToString(style.Format, CultureInfo.CurrentCulture);
            return value.ToString();
        }

        private static IList ItemsOf(object source)
        {
            IListSource listSource = source as IListSource;
            return listSource != null ? listSource.GetList() : (source as IList ?? new object[0]);
        }

        private static object MemberOf(object item, string name)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(name, true);
            return property == null ? null : property.GetValue(item);
        }

        /// <summary>
        /// Moves the current cell: RowLeave when the row changes, then CurrentCellValidating for
        /// an edited cell, the text saved, the record kept or dropped when its row is left, and
        /// CurrentCellMoved. False when a handler refused or the cell does not exist.
        /// </summary>
        internal bool MoveCurrentCell(int row, int col)
        {
            col = ShownCol(Math.Max(col, 1), 1);
            if (row < 1 || row > Model.RowCount || col < 0)
                return false;
            int oldRow = CurrentCell.rowIndex;
            if (row == oldRow && col == CurrentCell.colIndex)
                return true;
            if (row != oldRow && RowLeave != null)
            {
                GridRowEventArgs args = new GridRowEventArgs(oldRow);
                RowLeave(this, args);
                if (args.Cancel)
                    return false;
            }
            if (!EndCellEdit())
                return false;
            if (row != oldRow)
                EndRecordEdit();
            CurrentCell.rowIndex = Math.Min(row, Model.RowCount);
            CurrentCell.colIndex = col;
            Binder.SetCurrentPosition(CurrentCell.rowIndex - 1, true);
            Invalidate();
            if (CurrentCellMoved != null)
                CurrentCellMoved(this, new GridCurrentCellMovedEventArgs());
            return true;
        }

        internal void ScrollInView(int row)
        {
            if (row < topRow)
                topRow = row;
            else if (row >= topRow + VisibleRows)
                topRow = row - VisibleRows + 1;
            Invalidate();
        }

        /// <summary>A new record is kept when it was written to, else dropped; an edited one is kept.</summary>
        private void EndRecordEdit()
        {
            if (addingNew && !newRecordChanged)
            {
                DropNewRecord();
                return;
            }
            addingNew = false;
            if (Manager != null && Manager.Position >= 0)
                Manager.EndCurrentEdit();
        }

        private void DropNewRecord()
        {
            addingNew = false;
            Manager.CancelCurrentEdit();
        }

        internal void AddNewRecord()
        {
            addingNew = true;
            newRecordChanged = false;
            Manager.AddNew();
        }

        private void BeginCellEdit()
        {
            int row = CurrentCell.rowIndex;
            int col = CurrentCell.colIndex;
            if (editor != null || col < 1 || col > GridBoundColumns.Count || !GridBoundColumns[col - 1].StyleInfo.Enabled)
                return;
            GridStyleInfo style = GridBoundColumns[col - 1].StyleInfo;
            if (style.CellType == "ComboBox")
            {
                if (comboEditor == null)
                {
                    comboEditor = new ComboBox();
                    comboEditor.DropDownStyle = ComboBoxStyle.DropDownList;
                    Controls.Add(comboEditor);
                }
                comboEditor.Items.Clear();
                comboValues.Clear();
                foreach (object item in ItemsOf(style.DataSource))
                {
                    comboValues.Add(MemberOf(item, style.ValueMember));
                    comboEditor.Items.Add(Convert.ToString(MemberOf(item, style.DisplayMember)));
                }
                comboEditor.SelectedIndex = comboValues.IndexOf(GetCellValue(row, col));
                editor = comboEditor;
            }
            else
            {
                if (textEditor == null)
                {
                    textEditor = new TextBox();
                    Controls.Add(textEditor);
                }
                textEditor.Text = CellText(row, col, style);
                editor = textEditor;
            }
            ScrollInView(row);
            int x = 0;
            for (int c = 0; c < col; c++)
                x += ColWidth(c);
            editor.Bounds = new Rectangle(x, (row - topRow + 1) * RowHeight, ColWidth(col), RowHeight);
            editor.Visible = true;
            FocusInside(editor);
        }

        /// <summary>Validates and saves the open editor's text; false when that was refused.</summary>
        internal bool EndCellEdit()
        {
            if (editor == null)
                return true;
            CancelEventArgs args = new CancelEventArgs();
            if (CurrentCellValidating != null)
                CurrentCellValidating(this, args);
            if (args.Cancel)
                return false;
            if (editor == null)
                return true;
            int row = CurrentCell.rowIndex;
            int col = CurrentCell.colIndex;
            object value;
            try
            {
                if (editor == comboEditor)
                    value = comboEditor.SelectedIndex < 0 ? DBNull.Value : comboValues[comboEditor.SelectedIndex];
                else
                    value = ParseText(textEditor.Text, PropertyOf(col), GridBoundColumns[col - 1].StyleInfo);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            Binder.BeginEdit();
            SetCellValue(row, col, value);
            CloseEditor();
            return true;
        }

        private static object ParseText(string text, PropertyDescriptor property, GridStyleInfo style)
        {
            if (text.Trim().Length == 0)
                return DBNull.Value;
            Type type = property == null ? typeof(string) : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (style.CellType == "Currency")
                return Convert.ChangeType(decimal.Parse(text, NumberStyles.Currency, style.CurrencyEdit.NumberFormat), type);
            return Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
        }

        internal void CloseEditor()
        {
            if (editor == null)
                return;
            Control closing = editor;
            editor = null;
            if (closing.ContainsFocus)
                FocusInside(this);
            closing.Visible = false;
            Invalidate();
        }

        /// <summary>Drops the editor's text, and a new record that nothing was written to.</summary>
        internal void CancelCellEdit()
        {
            CloseEditor();
            if (addingNew && !newRecordChanged)
                DropNewRecord();
        }

        private void MoveBy(int rows, int cols)
        {
            int col = cols == 0 ? CurrentCell.colIndex : ShownCol(CurrentCell.colIndex + cols, cols);
            if (col > 0)
                CurrentCell.MoveTo(CurrentCell.rowIndex + rows, col, GridSetCurrentCellOptions.ScrollInView);
        }

        /// <summary>Tab goes on to the next cell, the next row, and past the last cell to the next control.</summary>
        private void TabToNextCell(bool forward)
        {
            int step = forward ? 1 : -1;
            int row = CurrentCell.rowIndex;
            if (ShownCol(CurrentCell.colIndex + step, step) > 0)
                MoveBy(0, step);
            else if (row + step >= 1 && row + step <= Model.RowCount)
                CurrentCell.MoveTo(row + step, ShownCol(forward ? 1 : Model.ColCount, step), GridSetCurrentCellOptions.ScrollInView);
            else if (EndCellEdit() && Parent != null)
                Parent.SelectNextControl(this, forward, true, true, true);
        }

        private void SortByColumn(int col)
        {
            PropertyDescriptor property = PropertyOf(col);
            if (property == null || boundList == null || !boundList.SupportsSorting || !EndCellEdit())
                return;
            EndRecordEdit();
            bool descending = boundList.IsSorted && boundList.SortProperty != null
                && boundList.SortProperty.Name == property.Name && boundList.SortDirection == ListSortDirection.Ascending;
            boundList.ApplySort(property, descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    if (editor == null)
                        break;
                    EndCellEdit();
                    return true;
                case Keys.Escape:
                    if (editor != null)
                        CurrentCell.CancelEdit();
                    else if (addingNew)
                        DropNewRecord();
                    else
                        break;
                    return true;
                case Keys.F2:
                    BeginCellEdit();
                    return true;
                case Keys.Up:
                case Keys.Down:
                    if (editor != null && editor == comboEditor)
                        break;
                    MoveBy(keyData == Keys.Up ? -1 : 1, 0);
                    return true;
                case Keys.Left:
                case Keys.Right:
                    if (editor != null)
                        break;
                    MoveBy(0, keyData == Keys.Left ? -1 : 1);
                    return true;
                case Keys.Tab:
                case Keys.Shift | Keys.Tab:
                    TabToNextCell(keyData == Keys.Tab);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || editor != null)
                return;
            BeginCellEdit();
            if (editor != null && editor == textEditor)
            {
                textEditor.Text = e.KeyChar.ToString();
                textEditor.SelectionStart = 1;
            }
            e.Handled = true;
        }

        private void FocusInside(Control control)
        {
            focusMovingInside = ContainsFocus;
            control.Focus();
            focusMovingInside = false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            FocusInside(this);
            if (!PointToRowCol(e.Location, out mouseDownRow, out mouseDownCol))
                mouseDownRow = -1;
            else if (mouseDownRow > 0)
                CurrentCell.MoveTo(mouseDownRow, mouseDownCol, GridSetCurrentCellOptions.None);
            base.OnMouseDown(e);
        }

        /// <summary>On a header it sorts by that column; on a cell it opens the current cell's editor.</summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            if (mouseDownRow == 0)
                SortByColumn(mouseDownCol);
            else if (mouseDownRow > 0)
            {
                BeginCellEdit();
                if (CellDoubleClick != null)
                    CellDoubleClick(this, new GridCellClickEventArgs(CurrentCell.rowIndex, CurrentCell.colIndex));
            }
            base.OnDoubleClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!EndCellEdit())
                return;
            topRow = Math.Max(1, Math.Min(topRow - e.Delta / 40, Model.RowCount - VisibleRows + 1));
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (focusMovingInside)
                return;
            EndCellEdit();
            Invalidate();
            base.OnLeave(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            if (focusMovingInside)
                return;
            Invalidate();
            base.OnEnter(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush background = new SolidBrush(Properties.BackgroundColor))
                e.Graphics.FillRectangle(background, ClientRectangle);
            topRow = Math.Max(1, Math.Min(topRow, Model.RowCount));
            int y = 0;
            for (int row = 0; row <= Model.RowCount && y < ClientSize.Height; row = row == 0 ? topRow : row + 1)
            {
                int x = 0;
                for (int col = 0; col <= Model.ColCount; col++)
                {
                    int width = ColWidth(col);
                    if (width > 0)
                        DrawCell(e.Graphics, row, col, new Rectangle(x, y, width, RowHeight));
                    x += width;
                }
                y += RowHeight;
            }
        }

        /// <summary>Draws a cell with the style that PrepareViewStyleInfo hands back.</summary>
        private void DrawCell(Graphics g, int row, int col, Rectangle bounds)
        {
            GridStyleInfo style = row > 0 && col > 0 ? GridBoundColumns[col - 1].StyleInfo.Clone() : new GridStyleInfo();
            if (row == 0 || col == 0)
                style.BackColor = SystemColors.Control;
            if (PrepareViewStyleInfo != null)
                PrepareViewStyleInfo(this, new GridPrepareViewStyleInfoEventArgs(row, col, style));
            using (SolidBrush brush = new SolidBrush(style.BackColor))
                g.FillRectangle(brush, bounds);
            g.DrawLine(SystemPens.ControlDark, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
            g.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (style.HorizontalAlignment == GridHorizontalAlignment.Center)
                flags |= TextFormatFlags.HorizontalCenter;
            else if (style.HorizontalAlignment == GridHorizontalAlignment.Right)
                flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(g, CellText(row, col, style), Font, Rectangle.Inflate(bounds, -3, 0), SystemColors.ControlText, flags);
            if (row == CurrentCell.rowIndex && col == CurrentCell.colIndex)
                using (Pen pen = new Pen(ContainsFocus ? SystemColors.Highlight : SystemColors.GrayText, 2))
                    g.DrawRectangle(pen, bounds.X + 1, bounds.Y + 1, bounds.Width - 3, bounds.Height - 3);
        }
    }
}
