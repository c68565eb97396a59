/*
 * Handles a mouse press on the SHN grid in three steps. It shows the clicked row and column
 * indices. On a right click it toggles a ForestGreen highlight across the current selection. When
 * the loaded SHN is a quest table, it turns ID columns of the clicked row into readable text taken
 * from three companion tables. The quest step depends on SelectedSHN's Type and QuestHeader and on
 * QuestDialogSHN, MobInfoSHN and ItemInfoSHN being loaded elsewhere; a null table only skips its
 * own text boxes. Each lookup finds the first companion row whose column 0 matches a grid cell as
 * text, and any exception along the way becomes a NOT FOUND line.
 */
#region Using Directives

using CS;
using DDS;
using SHN;
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Resources;
using System.Net.NetworkInformation;

#endregion

namespace WellaVo
{
    public partial class Main : Form
    {
        #region /SHN/

		#region SHN_Grid_CellMouseDown
        /// <summary>
        /// The three steps run for every mouse button and also for clicks on header cells, where
        /// Args.RowIndex or Args.ColumnIndex is -1. The steps are independent of each other. The
        /// index labels always update. The highlight toggle needs a right click and a non-empty
        /// selection. The quest lookups read the clicked row, not the selection, and run on any
        /// click while a quest SHN is selected.
        /// </summary>
        private void SHN_Grid_CellMouseDown(object Sender, DataGridViewCellMouseEventArgs Args)
        {
            // A column header click shows -1 here. The quest lookups below then index
            // SHN_Grid.Rows[-1], which throws, and every slot falls into its NOT FOUND text.
            SHNRI.Text = "SHN Row Index: " + Args.RowIndex;
            SHNCI.Text = "SHN Column Index: " + Args.ColumnIndex;

            // Whole-row selection takes precedence: the cell branch below is tried only when no
            // full row is selected. When selected rows and loose selected cells are mixed, only
            // cells inside the selected rows are recoloured and the loose cells keep their colour.
            if (this.SHN_Grid.SelectedRows.Count >= 1 && Args.Button == MouseButtons.Right)
            {
                // Counts selected rows holding at least one ForestGreen cell, not green cells,
                // because it is compared with SelectedRows.Count below.
                int GreenRows = 0;

                foreach (DataGridViewRow Row in this.SHN_Grid.SelectedRows)
                {
                    foreach (DataGridViewCell Cell in Row.Cells)
                    {
                        // Cell.Style is the cell's own style, so a green background that comes
                        // only from a row or column default style is not counted here.
                        if (Cell.Style.BackColor == Color.ForestGreen)
                        {
                            GreenRows++;
                            // The break makes a row count once, however many of its cells are
                            // green, so GreenRows can never exceed the number of selected rows.
                            break;
                        }
                    }
                }

                // Recolouring waits until GreenRows is final. If counting and recolouring shared
                // one loop, cells already changed in earlier rows would affect the decision for
                // later rows.
                foreach (DataGridViewRow Row in this.SHN_Grid.SelectedRows)
                {
                    foreach (DataGridViewCell Cell in Row.Cells)
                    {
                        // With 3 rows selected and 2 of them holding green, GreenRows is 2, not
                        // 3, so every cell in all three rows turns green. Only when all 3 rows
                        // hold green (GreenRows = 3) do green cells turn white. Cells that are not
                        // green in those rows still go through the else branch and turn green.
                        if (Cell.Style.BackColor == Color.ForestGreen && GreenRows == SHN_Grid.SelectedRows.Count)
                        {
                            // White is written explicitly rather than the style being reset, so a
                            // cell that had some other background before it was highlighted does
                            // not get that colour back.
                            Cell.Style.BackColor = Color.White;
                        }
                        else
                        {
                            Cell.Style.BackColor = Color.ForestGreen;
                        }
                    }
                }
            }
            else if (this.SHN_Grid.SelectedCells.Count >= 1 && Args.Button == MouseButtons.Right)
            {
                // Works like the row branch but per selected cell. With 4 selected cells all
                // green, GreenCells is 4 and all four turn white. With 3 of the 4 green, the test
                // fails for every cell and all four end ForestGreen, including the three that
                // already were.
                int GreenCells = 0;

                foreach (DataGridViewCell Cell in this.SHN_Grid.SelectedCells)
                {
                    if (Cell.Style.BackColor == Color.ForestGreen)
                    {
                        GreenCells++;
                    }
                }

                // Counting finishes before this loop starts, so the all-green test stays the same
                // for every cell in the selection.
                foreach (DataGridViewCell Cell in this.SHN_Grid.SelectedCells)
                {
                    // GreenCells equals the count only when every selected cell is green. So this
                    // loop either whitens the whole selection or greens the whole selection, and
                    // never leaves it mixed.
                    if (Cell.Style.BackColor == Color.ForestGreen && GreenCells == SHN_Grid.SelectedCells.Count)
                    {
                        Cell.Style.BackColor = Color.White;
                    }
                    else
                    {
                        Cell.Style.BackColor = Color.ForestGreen;
                    }
                }
            }

            // The quest display is refreshed for any mouse button and whether or not a highlight
            // toggle just happened. For any other SHN type the handler ends here.
            if (SelectedSHN.Type == SHNType.Quest)
            {
                // QuestHeader picks one of two fixed column layouts for the quest row. Title and
                // description are in columns 1 and 2 in both layouts, while the mob, item and
                // reward IDs sit at different offsets. Any value other than 4 or 6 updates none of
                // the quest boxes, so they keep whatever the previous click wrote.
                if (SelectedSHN.QuestHeader == 4)
                {
                    // Each companion table is optional. When one is null, its text boxes are not
                    // touched at all and can still show text from an earlier row or an earlier
                    // SHN.
                    if (QuestDialogSHN != null)
                    {
                        try
                        {
                            // Every lookup in this handler works the same way. It casts the
                            // table's rows, keeps the first whose column 0 renders as the same
                            // string as the grid cell, and reads one column of that row. Both
                            // sides go through ToString, so the value types may differ but the
                            // text must match exactly: 12 matches "12" but not "012". Each lookup
                            // is a separate linear scan of the whole table, so header 4 with all
                            // three tables loaded makes 29 scans per click.
                            SHNQ_TV.Text = QuestDialogSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[1].Value.ToString()).FirstOrDefault().ItemArray[1].ToString();
                        }
                        catch
                        {
                            // Any exception in the lookup lands here. That includes no matching
                            // row (FirstOrDefault yields null and reading ItemArray throws), a
                            // null cell value, a row index of -1, or a grid with fewer columns
                            // than the index. The bare catch treats all of them the same way.
                            SHNQ_TV.Text = "TITLE NOT FOUND";
                        }

                        try
                        {
                            // Uses the same dialog table as the title, keyed by grid column 2
                            // instead of 1. The two lookups are separate, so the title can resolve
                            // while the description shows DESCRIPTION NOT FOUND, or the other way
                            // round.
                            SHNQ_DV.Text = QuestDialogSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[2].Value.ToString()).FirstOrDefault().ItemArray[1].ToString();
                        }
                        catch
                        {
                            SHNQ_DV.Text = "DESCRIPTION NOT FOUND";
                        }
                    }

                    // Mob names are read from column 2 of MobInfoSHN, while the dialog table above
                    // gives its text in column 1.
                    if (MobInfoSHN != null)
                    {
                        // These empty starting values are always replaced, either by the lookup or
                        // by its catch. So each of the five lines always carries its "Mob n:"
                        // label.
                        string Mob0 = string.Empty;
                        string Mob1 = string.Empty;
                        string Mob2 = string.Empty;
                        string Mob3 = string.Empty;
                        string Mob4 = string.Empty;

                        try
                        {
                            // Under header 4, mob slot n is keyed by grid column 20 + 5n: 20, 25,
                            // 30, 35, 40.
                            Mob0 = "Mob 0: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[20].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Mob0 = "Mob 0: NOT FOUND";
                        }

                        try
                        {
                            Mob1 = "Mob 1: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[25].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Mob1 = "Mob 1: NOT FOUND";
                        }

                        try
                        {
                            Mob2 = "Mob 2: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[30].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Mob2 = "Mob 2: NOT FOUND";
                        }

                        try
                        {
                            Mob3 = "Mob 3: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[35].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Mob3 = "Mob 3: NOT FOUND";
                        }

                        try
                        {
                            Mob4 = "Mob 4: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[40].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Mob4 = "Mob 4: NOT FOUND";
                        }

                        // Assigning Lines replaces the whole box content with one line per slot,
                        // in slot order. A missing mob still takes up its line, so line positions
                        // always match slot numbers.
                        SHNQ_MN.Lines = new string[] { Mob0, Mob1, Mob2, Mob3, Mob4 };
                    }

                    // Items and rewards are both resolved against ItemInfoSHN, so while that table
                    // is null neither SHNQ_IN nor SHNQ_RN changes.
                    if (ItemInfoSHN != null)
                    {
                        // Ten item slots are kept in separate locals and written to the box
                        // together once all ten lookups have finished.
                        string Item0 = string.Empty;
                        string Item1 = string.Empty;
                        string Item2 = string.Empty;
                        string Item3 = string.Empty;
                        string Item4 = string.Empty;
                        string Item5 = string.Empty;
                        string Item6 = string.Empty;
                        string Item7 = string.Empty;
                        string Item8 = string.Empty;
                        string Item9 = string.Empty;

                        try
                        {
                            // Under header 4, item slot n is keyed by grid column 45 + 4n, so slot
                            // 0 reads column 45, slot 5 reads column 65 and slot 9 reads column
                            // 81.
                            Item0 = "Item 0: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[45].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item0 = "Item 0: NOT FOUND";
                        }

                        try
                        {
                            Item1 = "Item 1: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[49].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item1 = "Item 1: NOT FOUND";
                        }

                        try
                        {
                            Item2 = "Item 2: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[53].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item2 = "Item 2: NOT FOUND";
                        }

                        try
                        {
                            Item3 = "Item 3: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[57].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item3 = "Item 3: NOT FOUND";
                        }

                        try
                        {
                            Item4 = "Item 4: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[61].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item4 = "Item 4: NOT FOUND";
                        }

                        try
                        {
                            Item5 = "Item 5: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[65].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item5 = "Item 5: NOT FOUND";
                        }

                        try
                        {
                            Item6 = "Item 6: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[69].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item6 = "Item 6: NOT FOUND";
                        }

                        try
                        {
                            Item7 = "Item 7: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[73].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item7 = "Item 7: NOT FOUND";
                        }

                        try
                        {
                            Item8 = "Item 8: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[77].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item8 = "Item 8: NOT FOUND";
                        }

                        try
                        {
                            Item9 = "Item 9: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[81].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item9 = "Item 9: NOT FOUND";
                        }

                        // A failed lookup changes only its own line. The other nine still show
                        // names or their own NOT FOUND text.
                        SHNQ_IN.Lines = new string[] { Item0, Item1, Item2, Item3, Item4, Item5, Item6, Item7, Item8, Item9 };

                        // Rewards use the same item table and the same name column 2 as the items
                        // above, but read a separate, later block of grid columns.
                        string Reward0 = string.Empty;
                        string Reward1 = string.Empty;
                        string Reward2 = string.Empty;
                        string Reward3 = string.Empty;
                        string Reward4 = string.Empty;
                        string Reward5 = string.Empty;
                        string Reward6 = string.Empty;
                        string Reward7 = string.Empty;
                        string Reward8 = string.Empty;
                        string Reward9 = string.Empty;
                        string Reward10 = string.Empty;
                        string Reward11 = string.Empty;

                        try
                        {
                            // Under header 4, reward slot n is keyed by grid column 157 + 6n: slot
                            // 0 reads 157, slot 5 reads 187 and slot 11 reads 223. A quest row
                            // therefore needs at least 224 columns for the last reward to be read.
                            Reward0 = "Reward 0: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[157].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward0 = "Reward 0: NOT FOUND";
                        }

                        try
                        {
                            Reward1 = "Reward 1: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[163].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward1 = "Reward 1: NOT FOUND";
                        }

                        try
                        {
                            Reward2 = "Reward 2: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[169].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward2 = "Reward 2: NOT FOUND";
                        }

                        try
                        {
                            Reward3 = "Reward 3: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[175].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward3 = "Reward 3: NOT FOUND";
                        }

                        try
                        {
                            Reward4 = "Reward 4: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[181].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward4 = "Reward 4: NOT FOUND";
                        }

                        try
                        {
                            Reward5 = "Reward 5: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[187].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward5 = "Reward 5: NOT FOUND";
                        }

                        try
                        {
                            Reward6 = "Reward 6: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[193].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward6 = "Reward 6: NOT FOUND";
                        }

                        try
                        {
                            Reward7 = "Reward 7: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[199].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward7 = "Reward 7: NOT FOUND";
                        }

                        try
                        {
                            Reward8 = "Reward 8: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[205].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward8 = "Reward 8: NOT FOUND";
                        }

                        try
                        {
                            Reward9 = "Reward 9: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[211].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward9 = "Reward 9: NOT FOUND";
                        }

                        try
                        {
                            Reward10 = "Reward 10: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[217].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward10 = "Reward 10: NOT FOUND";
                        }

                        try
                        {
                            Reward11 = "Reward 11: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[223].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward11 = "Reward 11: NOT FOUND";
                        }

                        // Twelve reward lines, in slot order, replace whatever SHNQ_RN held
                        // before.
                        SHNQ_RN.Lines = new string[] { Reward0, Reward1, Reward2, Reward3, Reward4, Reward5, Reward6, Reward7, Reward8, Reward9, Reward10, Reward11 };
                    }
                }
                else if (SelectedSHN.QuestHeader == 6)
                {
                    // This branch repeats the header 4 logic step for step, and only the grid
                    // columns for mobs, items and rewards differ. A change to how a lookup matches
                    // or what it displays has to be made in both branches.
                    if (QuestDialogSHN != null)
                    {
                        try
                        {
                            // Title and description keep grid columns 1 and 2 under header 6, the
                            // same as under header 4.
                            SHNQ_TV.Text = QuestDialogSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[1].Value.ToString()).FirstOrDefault().ItemArray[1].ToString();
                        }
                        catch
                        {
                            SHNQ_TV.Text = "TITLE NOT FOUND";
                        }

                        try
                        {
                            SHNQ_DV.Text = QuestDialogSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[2].Value.ToString()).FirstOrDefault().ItemArray[1].ToString();
                        }
                        catch
                        {
                            SHNQ_DV.Text = "DESCRIPTION NOT FOUND";
                        }
                    }

                    // Same mob table and the same name column 2 as under header 4; only the key
                    // columns move.
                    if (MobInfoSHN != null)
                    {
                        string Mob0 = string.Empty;
                        string Mob1 = string.Empty;
                        string Mob2 = string.Empty;
                        string Mob3 = string.Empty;
                        string Mob4 = string.Empty;

                        try
                        {
                            // Under header 6, mob slot n is keyed by grid column 23 + 7n: 23,
                            // 30, 37, 44, 51.
                            Mob0 = "Mob 0: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[23].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Mob0 = "Mob 0: NOT FOUND";
                        }

                        try
                        {
                            // Column 30 is read under both layouts, but as mob slot 1 here and as
                            // mob slot 2 under header 4.
                            Mob1 = "Mob 1: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[30].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Mob1 = "Mob 1: NOT FOUND";
                        }

                        try
                        {
                            Mob2 = "Mob 2: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[37].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Mob2 = "Mob 2: NOT FOUND";
                        }

                        try
                        {
                            Mob3 = "Mob 3: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[44].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Mob3 = "Mob 3: NOT FOUND";
                        }

                        try
                        {
                            Mob4 = "Mob 4: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[51].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Mob4 = "Mob 4: NOT FOUND";
                        }

                        // The box again gets exactly five labelled lines, so its layout looks the
                        // same for both headers.
                        SHNQ_MN.Lines = new string[] { Mob0, Mob1, Mob2, Mob3, Mob4 };
                    }

                    // Under header 6, item and reward columns each start 13 columns later than
                    // under header 4: items at 58 instead of 45, rewards at 170 instead of 157.
                    // The strides stay 4 and 6.
                    if (ItemInfoSHN != null)
                    {
                        string Item0 = string.Empty;
                        string Item1 = string.Empty;
                        string Item2 = string.Empty;
                        string Item3 = string.Empty;
                        string Item4 = string.Empty;
                        string Item5 = string.Empty;
                        string Item6 = string.Empty;
                        string Item7 = string.Empty;
                        string Item8 = string.Empty;
                        string Item9 = string.Empty;

                        try
                        {
                            // Item slot n reads grid column 58 + 4n here, so slot 4 reads column
                            // 74 and slot 9 reads column 94.
                            Item0 = "Item 0: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[58].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item0 = "Item 0: NOT FOUND";
                        }

                        try
                        {
                            Item1 = "Item 1: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[62].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item1 = "Item 1: NOT FOUND";
                        }

                        try
                        {
                            Item2 = "Item 2: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[66].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item2 = "Item 2: NOT FOUND";
                        }

                        try
                        {
                            Item3 = "Item 3: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[70].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item3 = "Item 3: NOT FOUND";
                        }

                        try
                        {
                            Item4 = "Item 4: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[74].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item4 = "Item 4: NOT FOUND";
                        }

                        try
                        {
                            Item5 = "Item 5: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[78].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item5 = "Item 5: NOT FOUND";
                        }

                        try
                        {
                            Item6 = "Item 6: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[82].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item6 = "Item 6: NOT FOUND";
                        }

                        try
                        {
                            Item7 = "Item 7: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[86].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item7 = "Item 7: NOT FOUND";
                        }

                        try
                        {
                            Item8 = "Item 8: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[90].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item8 = "Item 8: NOT FOUND";
                        }

                        try
                        {
                            Item9 = "Item 9: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[94].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Item9 = "Item 9: NOT FOUND";
                        }

                        // Written even when every item lookup failed, so a header 6 click with
                        // ItemInfoSHN loaded always leaves ten labelled lines in this box.
                        SHNQ_IN.Lines = new string[] { Item0, Item1, Item2, Item3, Item4, Item5, Item6, Item7, Item8, Item9 };

                        // Twelve reward slots again, matching the twelve written under header 4.
                        string Reward0 = string.Empty;
                        string Reward1 = string.Empty;
                        string Reward2 = string.Empty;
                        string Reward3 = string.Empty;
                        string Reward4 = string.Empty;
                        string Reward5 = string.Empty;
                        string Reward6 = string.Empty;
                        string Reward7 = string.Empty;
                        string Reward8 = string.Empty;
                        string Reward9 = string.Empty;
                        string Reward10 = string.Empty;
                        string Reward11 = string.Empty;

                        try
                        {
                            // Under header 6, reward slot n is keyed by grid column 170 + 6n, for
                            // n from 0 to 11; slot 11 reads column 236.
                            Reward0 = "Reward 0: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[170].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward0 = "Reward 0: NOT FOUND";
                        }

                        try
                        {
                            // Reward slot 1 reads column 176, six past slot 0, following the 170 +
                            // 6n rule.
                            Reward1 = "Reward 1: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[176].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward1 = "Reward 1: NOT FOUND";
                        }

                        try
                        {
                            Reward2 = "Reward 2: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[182].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward2 = "Reward 2: NOT FOUND";
                        }

                        try
                        {
                            Reward3 = "Reward 3: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[188].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward3 = "Reward 3: NOT FOUND";
                        }

                        try
                        {
                            Reward4 = "Reward 4: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[194].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward4 = "Reward 4: NOT FOUND";
                        }

                        try
                        {
                            Reward5 = "Reward 5: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[200].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward5 = "Reward 5: NOT FOUND";
                        }

                        try
                        {
                            Reward6 = "Reward 6: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[206].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward6 = "Reward 6: NOT FOUND";
                        }

                        try
                        {
                            Reward7 = "Reward 7: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[212].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward7 = "Reward 7: NOT FOUND";
                        }

                        try
                        {
                            Reward8 = "Reward 8: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[218].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward8 = "Reward 8: NOT FOUND";
                        }

                        try
                        {
                            Reward9 = "Reward 9: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[224].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward9 = "Reward 9: NOT FOUND";
                        }

                        try
                        {
                            Reward10 = "Reward 10: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[230].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward10 = "Reward 10: NOT FOUND";
                        }

                        try
                        {
                            // Column 236 is the highest index this handler reads, so a header 6
                            // quest row needs 237 columns for every reward to resolve.
                            Reward11 = "Reward 11: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => Row.ItemArray[0].ToString() == SHN_Grid.Rows[Args.RowIndex].Cells[236].Value.ToString()).FirstOrDefault().ItemArray[2].ToString();
                        }
                        catch
                        {
                            Reward11 = "Reward 11: NOT FOUND";
                        }

                        // After this line, every quest box whose companion table is loaded shows
                        // the clicked row. Boxes whose table is null keep their earlier text.
                        SHNQ_RN.Lines = new string[] { Reward0, Reward1, Reward2, Reward3, Reward4, Reward5, Reward6, Reward7, Reward8, Reward9, Reward10, Reward11 };
                    }
                }
            }
        }
		#endregion

        #endregion
    }
}
