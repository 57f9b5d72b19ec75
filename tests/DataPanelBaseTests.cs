/*
 * Checks two layout results on a fully shown form: widening the panel widens the catalogue grid's
 * columns, and in the PNR grid the name cell is painted in the control colour while the number
 * cell is painted in the window colour.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication27.Tests
{
    public class DataPanelBaseTests
    {
        [Fact]
        public void AWiderPanel_SpreadsTheWiderCatalogueGridOverItsColumns()
        {
            using (ShownForm f = new ShownForm())
            {
                // Column 1's width is read before the resize so the test can show that it grows
                // rather than checking a fixed value.
                int before = f.Kbnr.Model.ColWidths[1];
                f.Panel.Width += 210;
                // The resize only reaches the grid's layout once pending window messages are
                // processed, so the widths are read after this.
                Application.DoEvents();
                Assert.True(f.Kbnr.Model.ColWidths[1] > before);
                // Column 7 gets exactly a seventh of the grid's client width after integer
                // division; for example, a width of 700 gives 100.
                Assert.Equal(f.Kbnr.ClientSize.Width / 7, f.Kbnr.Model.ColWidths[7]);
            }
        }

        [Fact]
        public void ThePnrNameCell_IsDrawnOnTheControlColour_ThePnrNumberCellIsNot()
        {
            using (ShownForm f = new ShownForm())
            using (Bitmap image = new Bitmap(f.Pnr.Width, f.Pnr.Height))
            {
                f.Pnr.Focus();
                f.Pnr.DrawToBitmap(image, new Rectangle(Point.Empty, image.Size));
                Rectangle name = ShownForm.CellBounds(f.Pnr, 1, 2);
                Rectangle number = ShownForm.CellBounds(f.Pnr, 1, 1);
                // The pixel is sampled at mid-height, 8 pixels in from the cell's right edge, so
                // it falls inside the cell and not on its border.
                Assert.Equal(SystemColors.Control.ToArgb(), image.GetPixel(name.Right - 8, name.Top + name.Height / 2).ToArgb());
                Assert.Equal(SystemColors.Window.ToArgb(), image.GetPixel(number.Right - 8, number.Top + number.Height / 2).ToArgb());
            }
        }
    }
}
