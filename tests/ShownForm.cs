/*
 * Shows Form2 as a test fixture and keeps the panel and both grids at hand. A timer collects and
 * closes any message box, so a modal dialog cannot block a test. Static helpers drive the grids by
 * calling their protected handlers through reflection, and they find cells by asking the grid
 * which cell each pixel belongs to. Tests are not run in parallel, because each one shows a window
 * and shares the mouse cursor and the thread culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication27.Tests
{
    /// <summary>Form2 shown as the program starts it, with the panel's grids and the texts of the message boxes it showed.</summary>
    internal sealed class ShownForm : IDisposable
    {
        public readonly Form2 Form = new Form2();
        public readonly KBNRDataPanel Panel;
        public readonly GridDataBoundGrid Kbnr;
        public readonly GridDataBoundGrid Pnr;
        public readonly List<string> Messages = new List<string>();
        private readonly Timer messageCloser = new Timer();

        public ShownForm()
        {
            Form.Show();
            Application.DoEvents();
            // The panel is taken to be the form's first control.
            Panel = (KBNRDataPanel)Form.Controls[0];
            Kbnr = Find<GridDataBoundGrid>("gbgKBNR");
            Pnr = Find<GridDataBoundGrid>("gbgPNROverview");
            // A message box is modal: the timer reads its text and closes it, so no test hangs.
            messageCloser.Interval = 50;
            messageCloser.Tick += CloseMessageBoxes;
            messageCloser.Start();
        }

        public T Find<T>(string name) where T : Control
        {
            // The search goes through nested controls, and indexing the first match throws if no
            // control has the name.
            return (T)Panel.Controls.Find(name, true)[0];
        }

        public static DataTable Table(GridDataBoundGrid grid)
        {
            // The grid is bound to a DataSet, with DataMember naming the table.
            return ((DataSet)grid.DataSource).Tables[grid.DataMember];
        }

        private void CloseMessageBoxes(object sender, EventArgs e)
        {
            // The open forms are copied first, because closing a form changes
            // Application.OpenForms while it is being enumerated.
            foreach (Form open in new List<Form>(GetOpenForms()))
            {
                if (open == Form)
                    continue;
                // A box's text is read from the private string fields declared on its own type;
                // every field that is not null is recorded.
                foreach (FieldInfo field in open.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (field.FieldType == typeof(string) && field.GetValue(open) != null)
                        Messages.Add((string)field.GetValue(open));
                open.Close();
            }
        }

        private static IEnumerable<Form> GetOpenForms()
        {
            foreach (Form open in Application.OpenForms)
                yield return open;
        }

        public static void Raise(Control control, string handler, EventArgs e)
        {
            // The handler is looked up on Control, so only handlers declared there, such as
            // OnLeave or OnKeyPress, can be named.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>The client bounds of a cell, found through the grid's own PointToRowCol.</summary>
        public static Rectangle CellBounds(GridDataBoundGrid grid, int row, int col)
        {
            Rectangle bounds = Rectangle.Empty;
            // Every client pixel is tested, and the matching pixels are merged into one rectangle.
            // If the cell is not visible, Empty is returned.
            for (int y = 0; y < grid.ClientSize.Height; y++)
                for (int x = 0; x < grid.ClientSize.Width; x++)
                {
                    int r, c;
                    if (grid.PointToRowCol(new Point(x, y), out r, out c) && r == row && c == col)
                        bounds = bounds.IsEmpty ? new Rectangle(x, y, 1, 1) : Rectangle.Union(bounds, new Rectangle(x, y, 1, 1));
                }
            return bounds;
        }

        public static void DoubleClick(GridDataBoundGrid grid, int row, int col)
        {
            Rectangle cell = CellBounds(grid, row, col);
            // The mouse-down 2 pixels inside the cell makes that cell current before the
            // double-click is raised.
            Raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
            Raise(grid, "OnDoubleClick", EventArgs.Empty);
        }

        /// <summary>Typing into the current cell opens its editor; the editor then holds text.</summary>
        public static void Type(GridDataBoundGrid grid, string text)
        {
            // The 'x' only opens the editor; the text set next replaces it.
            Raise(grid, "OnKeyPress", new KeyPressEventArgs('x'));
            grid.CurrentCell.Renderer.ControlText = text;
        }

        public void Dispose()
        {
            // The timer is stopped before the form closes so that it cannot close windows of a
            // later test.
            messageCloser.Dispose();
            Form.Close();
            Form.Dispose();
        }
    }
}
