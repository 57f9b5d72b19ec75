/*
 * Drives the catalogue panel through a shown form and through a panel made on its own, checking
 * the behaviour users see. Covered are the initial list, how the PNR detail follows the catalogue
 * row, the page and picture boxes, and when the data reloads. Also covered are adding catalogue
 * and PNR rows and refusing blank keys. Most tests type into a grid and then move the current
 * cell, because leaving a row or cell is what commits or rejects the edit. Any message box text
 * shows up in the form's Messages list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Xunit;

namespace WindowsApplication27.Tests
{
    public class KBNRDataPanelTests
    {
        /// <summary>
        /// This shorthand keeps the many MoveTo calls short; no test here needs extra options when
        /// it moves the current cell.
        /// </summary>
        private const GridSetCurrentCellOptions NoOptions = GridSetCurrentCellOptions.None;

        /// <summary>
        /// Counts how often the panel loads while still running the real load, so a reload is
        /// visible as a change in Loads.
        /// </summary>
        private class CountingPanel : KBNRDataPanel
        {
            public int Loads;

            public override void LoadData()
            {
                Loads++;
                base.LoadData();
            }
        }

        [Fact]
        public void Start_ShowsListOneWithTheSampleRowsAndTheShopLegends()
        {
            using (ShownForm f = new ShownForm())
            {
                Assert.Equal(1, f.Panel.CurrentListID);
                // The three sample records plus the empty append row at the bottom give four rows.
                Assert.Equal(4, f.Kbnr.Model.RowCount);
                Assert.Equal(new object[] { "1111", "2222", "3333" }, new[] { f.Kbnr[1, 1].CellValue, f.Kbnr[2, 1].CellValue, f.Kbnr[3, 1].CellValue });
                // FindRecordInGrid searches what the shop column shows: the legends, not the stored shops.
                Assert.True(SFUtils.FindRecordInGrid("bbbbbbb", 7, f.Kbnr));
                // A successful find also makes the matching row current: "bbbbbbb" lands on row 3
                // and "aaaaaa" on row 2.
                Assert.Equal(3, f.Kbnr.CurrentCell.RowIndex);
                Assert.True(SFUtils.FindRecordInGrid("aaaaaa", 7, f.Kbnr));
                Assert.Equal(2, f.Kbnr.CurrentCell.RowIndex);
                // A text that matches no legend returns false.
                Assert.False(SFUtils.FindRecordInGrid("a1", 7, f.Kbnr));
            }
        }

        [Fact]
        public void PnrDetail_FilledOnEnteringThePnrGrid_EmptiedForAnEmptyKbnrOrTheAppendRow()
        {
            using (ShownForm f = new ShownForm())
            {
                f.Kbnr.Focus();
                // Entering the PNR grid is what fills the detail, so the catalogue grid is focused
                // first to make this a real change of focus.
                f.Pnr.Focus();
                Assert.Equal(1, f.Pnr.Binder.RecordCount);
                Assert.Equal(new object[] { "125", "kalhoty", "XXL", "Modrá", 1 },
                    new[] { f.Pnr[1, 1].CellValue, f.Pnr[1, 2].CellValue, f.Pnr[1, 3].CellValue, f.Pnr[1, 4].CellValue, f.Pnr[1, 6].CellValue });

                // Grid row 1 is table row 0, because the grid's row 0 is the header. Blanking the
                // Kbnr and then double-clicking the row again must empty the detail.
                ShownForm.Table(f.Kbnr).Rows[0]["Kbnr"] = "";
                ShownForm.DoubleClick(f.Kbnr, 1, 2);
                Assert.Equal(0, f.Pnr.Binder.RecordCount);

                ShownForm.DoubleClick(f.Kbnr, 2, 2);
                Assert.Equal(1, f.Pnr.Binder.RecordCount);
                // RowCount is also the index of the append row, so this double-clicks the empty
                // row below the records.
                ShownForm.DoubleClick(f.Kbnr, f.Kbnr.Model.RowCount, 2);
                Assert.Equal(0, f.Pnr.Binder.RecordCount);
            }
        }

        [Fact]
        public void PageAndPictureBoxes_SetTheListOnLeave_ABlankBoxBecomesZero()
        {
            using (ShownForm f = new ShownForm())
            {
                // Controls are found by name anywhere inside the panel, including nested
                // containers.
                TextBox page = f.Find<TextBox>("tbPage");
                TextBox picture = f.Find<TextBox>("tbPicture");
                page.Text = "4";
                // OnLeave is raised directly because a real focus change is not needed to trigger
                // the box's handling.
                ShownForm.Raise(page, "OnLeave", EventArgs.Empty);
                picture.Text = "7";
                ShownForm.Raise(picture, "OnLeave", EventArgs.Empty);
                Assert.Equal(4, f.Panel.CurrentListPage);
                Assert.Equal(7, f.Panel.CurrentListPicture);

                // A box holding only spaces counts as blank: the picture becomes 0, and the box is
                // rewritten to show "0".
                picture.Text = "  ";
                ShownForm.Raise(picture, "OnLeave", EventArgs.Empty);
                Assert.Equal(0, f.Panel.CurrentListPicture);
                Assert.Equal("0", picture.Text);

                // Text that is not a number leaves the page at 4 and puts "4" back in the box.
                page.Text = "abc";
                ShownForm.Raise(page, "OnLeave", EventArgs.Empty);
                Assert.Equal(4, f.Panel.CurrentListPage);
                Assert.Equal("4", page.Text);
            }
        }

        [Fact]
        public void ListPageAndPictureSetters_ReloadOnlyWhenTheValueChanges()
        {
            // The panel is made without a form, so only the setters' reload logic is exercised
            // here.
            CountingPanel panel = new CountingPanel();
            panel.CurrentListID = 1;
            panel.CurrentListID = 1;
            // Setting the same ID twice loads only once, so the first assignment changed the value
            // and the second did nothing.
            Assert.Equal(1, panel.Loads);
            panel.CurrentListPage = 4;
            panel.CurrentListPage = 4;
            Assert.Equal(2, panel.Loads);
            panel.CurrentListPicture = 3;
            panel.CurrentListPicture = 3;
            Assert.Equal(3, panel.Loads);
            // Between this filtered load and the switch to list 2, LoadData runs once in total,
            // which takes the count from 3 to 4.
            panel.LoadKbnrFilteredData("");
            panel.CurrentListID = 2;
            Assert.Equal(4, panel.Loads);
            // Without a using block, the panel has to be disposed by hand.
            panel.Dispose();
        }

        [Fact]
        public void NewCatalogueEntry_IsAddedToTheListWhenItsKbnrIsTypedAndTheRowLeft()
        {
            using (ShownForm f = new ShownForm())
            {
                // Row 4 is the append row, so typing there starts a new catalogue entry.
                Assert.True(f.Kbnr.CurrentCell.MoveTo(4, 1, NoOptions));
                ShownForm.Type(f.Kbnr, "4444");
                // Moving to another row is what commits the new entry into the table.
                Assert.True(f.Kbnr.CurrentCell.MoveTo(1, 1, NoOptions));

                DataTable list = ShownForm.Table(f.Kbnr);
                Assert.Equal(4, list.Rows.Count);
                Assert.Equal("4444", list.Rows[3]["Kbnr"]);
                // The new entry takes the current list's ID, which is 1.
                Assert.Equal(1, list.Rows[3]["ListID"]);
                // Four records plus a fresh append row make five grid rows.
                Assert.Equal(5, f.Kbnr.Model.RowCount);
            }
        }

        [Fact]
        public void BlankKbnr_IsRefusedWithAMessage_AndTheOldValueKept()
        {
            using (ShownForm f = new ShownForm())
            {
                ShownForm.Type(f.Kbnr, "");
                // Leaving the row with a blank Kbnr is refused, which produces the first message.
                Assert.False(f.Kbnr.CurrentCell.MoveTo(2, 1, NoOptions));
                ShownForm.Type(f.Kbnr, " ");
                // Moving to another column of the same row is also refused, and this refusal gives
                // the shorter second message.
                Assert.False(f.Kbnr.CurrentCell.MoveTo(1, 2, NoOptions));

                Assert.Equal(new[] { "Field 'Kbnr' must be fill", "Field must be fill" }, f.Messages);
                // After both refusals, the cell shows its old value and is no longer in edit mode.
                Assert.Equal("1111", f.Kbnr[1, 1].CellValue);
                Assert.Equal(1, f.Kbnr.CurrentCell.RowIndex);
                Assert.False(f.Kbnr.CurrentCell.IsEditing);
            }
        }

        [Fact]
        public void NewPnr_GetsTheListAndKbnr_ATypedPnrFillsTheProduct_ABlankPnrIsRefused()
        {
            using (ShownForm f = new ShownForm())
            {
                f.Pnr.Focus();
                // With one PNR record, row 2 is the append row. Entering it fills column 10 with
                // list 1 and column 11 with the current catalogue Kbnr, while column 12 stays
                // empty.
                Assert.True(f.Pnr.CurrentCell.MoveTo(2, 1, NoOptions));
                Assert.Equal(1, f.Pnr[2, 10].CellValue);
                Assert.Equal("1111", f.Pnr[2, 11].CellValue);
                Assert.Equal(DBNull.Value, f.Pnr[2, 12].CellValue);

                ShownForm.Type(f.Pnr, "77");
                // Leaving the row commits "77". The product's name, size, colour and PnrID 11 are
                // filled in alongside the list and Kbnr.
                Assert.True(f.Pnr.CurrentCell.MoveTo(1, 1, NoOptions));
                DataRow added = ShownForm.Table(f.Pnr).Rows[1];
                Assert.Equal(new object[] { "77", "košile", "XXL", "modrá", 11, 1, "1111" },
                    new[] { added["Pnr"], added["PnrName"], added["Size"], added["Color"], added["PnrID"], added["ListID"], added["Kbnr"] });

                ShownForm.Type(f.Pnr, "");
                Assert.False(f.Pnr.CurrentCell.MoveTo(2, 1, NoOptions));
                // A blank PNR is refused with exactly one message, and the first record keeps
                // "125".
                Assert.Equal(new[] { "Field 'Pnr' must be fill" }, f.Messages);
                Assert.Equal("125", f.Pnr[1, 1].CellValue);
            }
        }

        [Fact]
        public void PnrDoubleClick_ReadsThePnrIdOfARecord_AndNothingWhereThereIsNone()
        {
            using (ShownForm f = new ShownForm())
            {
                f.Pnr.Focus();
                // A double-click on a record row, and then on the append row, only has to complete
                // without failing; the current row ends on the append row.
                ShownForm.DoubleClick(f.Pnr, 1, 1);
                ShownForm.DoubleClick(f.Pnr, 2, 1);
                Assert.Equal(2, f.Pnr.CurrentCell.RowIndex);

                // Left before a PNR was typed, the new row is kept without a PnrID.
                f.Pnr.CurrentCell.CancelEdit();
                Assert.True(f.Pnr.CurrentCell.MoveTo(1, 1, NoOptions));
                // The committed row has a null PnrID, so the next double-click meets a record that
                // has no ID to read.
                Assert.Equal(DBNull.Value, ShownForm.Table(f.Pnr).Rows[1]["PnrID"]);
                ShownForm.DoubleClick(f.Pnr, 2, 1);
                Assert.Equal(2, f.Pnr.CurrentCell.RowIndex);
            }
        }
    }
}
