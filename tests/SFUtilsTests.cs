/*
 * Tests the grid helper methods against the catalogue grid of a shown form. These include the
 * readers that return the current record or one of its fields, keyboard and mouse moves of the
 * current row, and the date mask built from the current culture. Most checks move the current cell
 * first and then read through the helpers, so each reader is tested on a record row and on the
 * append row.
 */
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Xunit;

namespace WindowsApplication27.Tests
{
    public class SFUtilsTests
    {
        [Fact]
        public void CurrentRowReaders_ReadTheCurrentRecord_AndNothingOnAnotherLevelOrTheAppendRow()
        {
            using (ShownForm f = new ShownForm())
            {
                // Column 3 is chosen to show that the readers go by row and ignore which column is
                // current.
                f.Kbnr.CurrentCell.MoveTo(2, 3, GridSetCurrentCellOptions.None);
                Assert.Equal("2222", SFUtils.GetCurrentGridRowColumn(f.Kbnr, "Kbnr"));
                Assert.Equal("2222", SFUtils.GetCurrentParentGridRowColumn(f.Kbnr, "Kbnr"));
                Assert.Equal("2222", SFUtils.GetCurrentGridRow(f.Kbnr)["Kbnr"]);
                // Asking for level 1 gives null, because the current record is not on that level.
                Assert.Null(SFUtils.GetCurrentGridRowColumn(f.Kbnr, "Kbnr", 1));
                Assert.Null(SFUtils.GetCurrentGridRow(f.Kbnr, 1));

                // Row 4 is the append row, which has no record behind it, so every reader returns
                // null.
                f.Kbnr.CurrentCell.MoveTo(4, 1, GridSetCurrentCellOptions.None);
                Assert.Null(SFUtils.GetCurrentGridRowColumn(f.Kbnr, "Kbnr"));
                Assert.Null(SFUtils.GetCurrentParentGridRowColumn(f.Kbnr, "Kbnr"));
                Assert.Null(SFUtils.GetCurrentGridRow(f.Kbnr));
            }
        }

        [Fact]
        public void KeyPress_MovesTheCurrentRow_PageKeysStopAtTheFirstAndLastRow()
        {
            using (ShownForm f = new ShownForm())
            {
                SFUtils.SetCurrentRowOnKeyPress(f.Kbnr, Keys.Down);
                Assert.Equal("2222", SFUtils.GetCurrentGridRowColumn(f.Kbnr, "Kbnr"));
                SFUtils.SetCurrentRowOnKeyPress(f.Kbnr, Keys.Up);
                Assert.Equal("1111", SFUtils.GetCurrentGridRowColumn(f.Kbnr, "Kbnr"));
                // PageDown stops on row 4, the last row, and PageUp goes back to row 1.
                SFUtils.SetCurrentRowOnKeyPress(f.Kbnr, Keys.PageDown);
                Assert.Equal(4, f.Kbnr.CurrentCell.RowIndex);
                SFUtils.SetCurrentRowOnKeyPress(f.Kbnr, Keys.PageUp);
                Assert.Equal(1, f.Kbnr.CurrentCell.RowIndex);
                Assert.Equal("1111", SFUtils.GetCurrentGridRowColumn(f.Kbnr, "Kbnr"));
                // Keys other than the row keys leave the current row where it is.
                SFUtils.SetCurrentRowOnKeyPress(f.Kbnr, Keys.Right);
                Assert.Equal(1, f.Kbnr.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void TheRowUnderTheMouse_BecomesCurrent()
        {
            using (ShownForm f = new ShownForm())
            {
                Rectangle cell = ShownForm.CellBounds(f.Kbnr, 3, 2);
                // This moves the real screen pointer to 5 pixels inside the cell, because the
                // helper reads the cursor's actual position.
                Cursor.Position = f.Kbnr.PointToScreen(new Point(cell.X + 5, cell.Y + 5));
                SFUtils.SetCurrentRowToMouseCursor(f.Kbnr);
                Assert.Equal(3, f.Kbnr.CurrentCell.RowIndex);
                Assert.Equal("3333", SFUtils.GetCurrentGridRowColumn(f.Kbnr, "Kbnr"));
            }
        }

        [Fact]
        public void DateMask_FollowsTheCulturesPartLengths_AndAlwaysUsesSlashes()
        {
            // The thread culture is shared with later tests, so it is restored in finally even if
            // an assertion fails.
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                // A clone is used because the invariant culture itself is read-only and cannot be
                // edited.
                CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
                culture.DateTimeFormat.DateSeparator = ".";
                culture.DateTimeFormat.ShortDatePattern = "dd.MM.yy";
                Thread.CurrentThread.CurrentCulture = culture;
                // Each part of the pattern becomes one # per character, and slashes replace the
                // culture's own separator, so "dd.MM.yy" gives "##/##/##".
                Assert.Equal("##/##/##", SFUtils.GetCurrentCultureDateMask());
                // The culture is changed after it has been assigned, so the mask must be read from
                // the format at the time of the call.
                culture.DateTimeFormat.DateSeparator = "-";
                culture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
                Assert.Equal("####/##/##", SFUtils.GetCurrentCultureDateMask());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
