/*
 * Handles mouse, sorting and keyboard events for the ST_Grid table view on the Main form. A
 * right-click toggles a ForestGreen highlight on selected rows or cells, and header clicks cycle a
 * column through ascending, descending and unsorted. Key shortcuts either call the open, close and
 * save handlers or copy, delete and paste rows and cells. The rows are bound to
 * SelectedST.Tables[ShineTables_T.SelectedIndex].Source, and the handlers reset its DefaultView
 * Sort and RowFilter directly. Status text goes through SetInformation, and SetSTRowCount is
 * refreshed after rows are added or removed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WellaVo
{
    public partial class Main : Form
    {
        /// <summary>
        /// A right-click toggles highlighting. When any full rows are selected it works per row;
        /// otherwise it works per selected cell. If every selected unit is already green, cell
        /// colours flip; otherwise everything turns green. For example, with 3 rows selected and 2
        /// of them green, all 3 rows become fully green.
        /// </summary>
        private void ST_Grid_CellMouseDown(object Sender, DataGridViewCellMouseEventArgs Args)
        {
            if (ST_Grid.SelectedRows.Count >= 1 && Args.Button == MouseButtons.Right)
            {
                // Counts selected rows holding at least one green cell. The break below stops a
                // row with several green cells from being counted more than once.
                int GreenRows = 0;

                foreach (DataGridViewRow Row in ST_Grid.SelectedRows)
                {
                    foreach (DataGridViewCell Cell in Row.Cells)
                    {
                        if (Cell.Style.BackColor == Color.ForestGreen)
                        {
                            GreenRows++;
                            break;
                        }
                    }
                }

                foreach (DataGridViewRow Row in ST_Grid.SelectedRows)
                {
                    foreach (DataGridViewCell Cell in Row.Cells)
                    {
                        // Only when every selected row counted as green does a green cell go back
                        // to White. In that case each non-green cell still takes the else branch
                        // and turns green, so each cell's colour is inverted.
                        if (Cell.Style.BackColor == Color.ForestGreen && GreenRows == ST_Grid.SelectedRows.Count)
                        {
                            Cell.Style.BackColor = Color.White;
                        }
                        else
                        {
                            Cell.Style.BackColor = Color.ForestGreen;
                        }
                    }
                }
            }
            else if (ST_Grid.SelectedCells.Count >= 1 && Args.Button == MouseButtons.Right)
            {
                // Cell mode counts each green cell on its own. The same all-green test decides
                // whether cells are cleared or painted.
                int GreenCells = 0;

                foreach (DataGridViewCell Cell in ST_Grid.SelectedCells)
                {
                    if (Cell.Style.BackColor == Color.ForestGreen)
                        GreenCells++;
                }

                foreach (DataGridViewCell Cell in ST_Grid.SelectedCells)
                {
                    // With 4 cells selected and all 4 green, each becomes White. With only 3
                    // green, all 4 end up ForestGreen.
                    if (Cell.Style.BackColor == Color.ForestGreen && GreenCells == ST_Grid.SelectedCells.Count)
                    {
                        Cell.Style.BackColor = Color.White;
                    }
                    else
                    {
                        Cell.Style.BackColor = Color.ForestGreen;
                    }
                        
                }
            }
        }

        /// <summary>
        /// Copies a resized column's new width to every column that holds a selected cell. With no
        /// selection, only the dragged column changes.
        /// </summary>
        private void ST_Grid_ColumnWidthChanged(object Sender, DataGridViewColumnEventArgs Args)
        {
            if (ST_Grid.SelectedCells.Count < 1)
                return;

            foreach (DataGridViewCell Cell in ST_Grid.SelectedCells)
                ST_Grid.Columns[Cell.ColumnIndex].Width = Args.Column.Width;
        }

        /// <summary>
        /// Each header click moves the column through three states: None goes to Ascending,
        /// Ascending goes to Descending, and anything else goes back to None. The state is read
        /// from the header's sort glyph, so the glyph must be kept in step with each sort.
        /// </summary>
        private void ST_Grid_ColumnHeaderMouseClick(object Sender, DataGridViewCellMouseEventArgs Args)
        {
            if (ST_Grid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.None)
            {
                ST_Grid.Sort(ST_Grid.Columns[Args.ColumnIndex], System.ComponentModel.ListSortDirection.Ascending);
                ST_Grid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }
            else if (ST_Grid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
            {
                ST_Grid.Sort(ST_Grid.Columns[Args.ColumnIndex], System.ComponentModel.ListSortDirection.Descending);
                ST_Grid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
            else
            {
                // The unsorted state is reached by clearing the bound view's Sort string rather
                // than by calling Sort. The glyph is then reset to None so the next click starts
                // again at ascending.
                SelectedST.Tables[ShineTables_T.SelectedIndex].Source.DefaultView.Sort = String.Empty;
                ST_Grid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
            }
        }

        /// <summary>
        /// Shortcut dispatch runs in the order written. Ctrl+Shift+C is tested before plain Ctrl+C,
        /// so it closes rather than copies, and Ctrl+Shift+V is tested before Ctrl+V. The menu
        /// handlers are called with null sender and arguments.
        /// </summary>
        private void ST_Grid_KeyDown(object Sender, KeyEventArgs Args)
        {
            if (Args.Control && Args.KeyCode == Keys.O)
            {
                ST_OpenPath_Click(null, null);
            }
            else if (Args.Control && Args.Shift && Args.KeyCode == Keys.C)
            {
                ST_Close_Click(null, null);
            }
            else if (Args.Control && !Args.Shift && Args.KeyCode == Keys.S)
            {
                ST_Save_Click(null, null);
            }
            else if (Args.Control && Args.Shift && Args.KeyCode == Keys.S)
            {
                ST_SaveAs_Click(null, null);
            }
            else if (Args.Control && Args.KeyCode == Keys.C)
            {
                // The copy mode is set just before copying so that header text comes along as the
                // grid decides. The paste branches below treat a line that begins with a tab as a
                // whole row.
                ST_Grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
                Clipboard.SetDataObject(ST_Grid.GetClipboardContent());
                SetInformation(Color.Green, String.Format("Copied: {0} Rows. {1} Cells.", ST_Grid.SelectedRows.Count, ST_Grid.SelectedCells.Count));

                // Mirrors the copied text into CB_Text so the clipboard contents can be seen on
                // the form.
                CB_Text.Text = Clipboard.GetText();
            }
            else if (Args.KeyCode == Keys.Delete)
            {
                // Counts only the rows actually deleted. The row count label is refreshed after
                // each deletion.
                int deletedRows = 0;
                foreach (DataGridViewRow Row in ST_Grid.SelectedRows)
                {
                    // The grid's placeholder new row cannot be removed, so it is skipped and not
                    // counted. The bound row is deleted from the table, as in SHN_Grid_KeyDown.
                    if (!Row.IsNewRow)
                    {
                        ((System.Data.DataRowView)Row.DataBoundItem).Delete();
                        SetSTRowCount(ST_Grid.Rows.Count);
                        deletedRows++;
                    }
                }
                SetInformation(Color.Green, String.Format("{0} rows deleted.", deletedRows));
            }
            else if (Args.Control && Args.Shift && Args.KeyCode == Keys.V)
            {
                // Ctrl+Shift+V appends rows. Current row selections are cleared first. Each line
                // that starts with a tab is added to the bound table as a new row, and other lines
                // are ignored.
                foreach (DataGridViewRow Row in ST_Grid.SelectedRows)
                    Row.Selected = false;

                string clipData = Clipboard.GetText();
                string[] splitClipData = clipData.Split('\n');

                foreach (string clipLine in splitClipData)
                {
                    if (clipLine.StartsWith("\t"))
                    {
                        // Clip line is whole row. A line ending in "\r\n" leaves its '\r' on the
                        // last field, so it is trimmed off.
                        string TrimClipLine = clipLine.TrimStart('\t').TrimEnd('\r');
                        // The split fields are passed to Rows.Add as an item array, so they fill
                        // the table's columns by position.
                        SelectedST.Tables[ShineTables_T.SelectedIndex].Source.Rows.Add(TrimClipLine.Split('\t'));
                        SetSTRowCount(ST_Grid.Rows.Count);
                    }
                }
            }
            else if (Args.Control && Args.KeyCode == Keys.V)
            {
                string clipData = Clipboard.GetText();

                // Clipboard text with no newline and no tab counts as a single value. It is
                // written into every selected cell; for example, "5" with 10 cells selected sets
                // all 10 to "5".
                if (!clipData.Contains('\n') && !Clipboard.GetText().Contains('\t'))
                {
                    foreach (DataGridViewCell Cell in ST_Grid.SelectedCells)
                        Cell.Value = clipData;
                }
                else
                {
                    // Check if whole row.
                    if (clipData.StartsWith("\t"))
                    {
                        // A whole-row paste needs a selected row. Text with several lines also
                        // needs exactly one selected row as its starting point.
                        if (ST_Grid.SelectedRows.Count == 0)
                        {
                            SetInformation(Color.Red, "Please select a starting row.");
                        }
                        else if (ST_Grid.SelectedRows.Count != 1 && clipData.Split('\n').Count() > 1)
                        {
                            SetInformation(Color.Red, "Please select only the starting row to paste to.");
                        }
                        else
                        {
                            // Paste whole row(s) contents to ST grid.
                            string[] splitClipData = clipData.Split('\n');
                            // Multi-line whole-row paste starts at the first entry of SelectedRows
                            // and writes one line per row going down.
                            int currentRow = ST_Grid.SelectedRows[0].Index;
                            if (splitClipData.Count() > 1)
                            {
                                foreach (string clipLine in splitClipData)
                                {
                                    if (clipLine != String.Empty)
                                    {
                                        // Past the last row, the paste stops.
                                        if (currentRow >= ST_Grid.Rows.Count) { break; }
                                        string TrimClipLine = clipLine.TrimStart('\t').TrimEnd('\r');
                                        ST_Grid.Rows[currentRow].SetValues(TrimClipLine.Split('\t'));
                                        currentRow++;
                                        // After each line, the target moves to the first visible
                                        // row at or after the next index, so rows hidden by a
                                        // filter are not overwritten.
                                        for (int i = currentRow; i < ST_Grid.Rows.Count; i++)
                                        {
                                            if (ST_Grid.Rows[i].Visible)
                                            {
                                                currentRow = i;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (splitClipData.Count() == 1) // Only paste to the selected row.
                            {
                                // A single line is written to every selected row, giving each of
                                // them the same values.
                                foreach (DataGridViewRow Row in ST_Grid.SelectedRows)
                                {
                                    string TrimClipLine = splitClipData[0].TrimStart('\t');
                                    Row.SetValues(TrimClipLine.Split('\t'));
                                }
                            }
                            else
                            {
                                SetInformation(Color.Red, "Invalid clipboard data.");
                            }
                        }
                    }
                    else // Multi-cell paste so paste to top row.
                    {
                        if (ST_Grid.SelectedCells.Count == 0)
                        {
                            SetInformation(Color.Red, "Please select a starting cell.");
                        }
                        else
                        {
                            // Checks that all visible selected cells share one column. column
                            // takes the first cell's index, and visibleCount counts the cells in
                            // that column. For example, 4 cells in column 3 give 4 of 4, but one
                            // cell in column 5 gives 3 of 4.
                            int column = -1;
                            int visibleCount = 0;

                            // Make sure selected cells are only from one column.
                            foreach (DataGridViewCell Cell in from DataGridViewCell Cell in ST_Grid.SelectedCells where Cell.Visible == true select Cell)
                            {
                                if (column == -1)
                                {
                                    column = Cell.ColumnIndex;
                                    visibleCount++;
                                }
                                else if (Cell.ColumnIndex == column)
                                {
                                    visibleCount++;
                                }
                            }

                            // Multi-cell paste runs only when all visible selected cells are in
                            // one column and there is more than one of them. A single cell falls
                            // through to the start-cell branch.
                            if (visibleCount == (from DataGridViewCell Cell in ST_Grid.SelectedCells where Cell.Visible == true select Cell).Count() && (from DataGridViewCell Cell in ST_Grid.SelectedCells where Cell.Visible == true select Cell).Count() != 1)
                            {
                                // Selecting many cells so paste to them all.
                                int pasteColumn = ST_Grid.SelectedCells[0].ColumnIndex;
                                foreach (DataGridViewCell SingleCell in from DataGridViewCell Cell in ST_Grid.SelectedCells where Cell.Visible == true select Cell)
                                {
                                    // The whole clipboard text is split on tabs only. Trim then
                                    // strips a trailing "\r\n" from the last field.
                                    string[] splitClipData = clipData.Split('\t');
                                    // Fields run right from pasteColumn. For example, "a\tb"
                                    // pasted into column 2 sets columns 2 and 3 of each row to "a"
                                    // and "b". Fields past the last column are dropped.
                                    for (int a = 0, b = pasteColumn; b < pasteColumn + splitClipData.Count() && b < ST_Grid.Columns.Count; b++)
                                    {
                                        ST_Grid.Rows[SingleCell.RowIndex].Cells[b].Value = splitClipData[a].Trim();
                                        a++;
                                    }
                                }
                            }
                            else if (ST_Grid.SelectedCells.Count != 1)
                            {
                                // Reached when the visible selected cells span more than one
                                // column, or when a single visible cell sits among several
                                // selected ones.
                                SetInformation(Color.Red, "Please select only the starting cell to paste to.");
                            }
                            else
                            {
                                // With exactly one start cell, tab-separated text is pasted as a
                                // block. Each line fills one row rightward from the start column,
                                // moving down through visible rows only.
                                if (clipData.Contains('\t'))
                                {
                                    string[] splitClipData = clipData.Split('\n');
                                    int currentRow = ST_Grid.SelectedCells[0].RowIndex;

                                    foreach (string clipLine in splitClipData)
                                    {
                                        if (clipLine != String.Empty)
                                        {
                                            // Lines below the last row and fields past the last
                                            // column are dropped.
                                            if (currentRow >= ST_Grid.Rows.Count) { break; }
                                            string[] splitClipLine = clipLine.Split('\t');
                                            for (int a = 0, b = ST_Grid.SelectedCells[0].ColumnIndex; b < ST_Grid.SelectedCells[0].ColumnIndex + clipLine.Split('\t').Count() && b < ST_Grid.Columns.Count; b++)
                                            {
                                                // Trim strips the '\r' that a "\r\n" line ending
                                                // leaves on the last field.
                                                ST_Grid.Rows[currentRow].Cells[b].Value = splitClipLine[a].Trim();
                                                a++;
                                            }
                                            currentRow++;
                                            for (int i = currentRow; i < ST_Grid.Rows.Count; i++)
                                            {
                                                if (ST_Grid.Rows[i].Visible)
                                                {
                                                    currentRow = i;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Lines without tabs fill the start column downward, skipping
                                    // hidden rows; lines below the last row are dropped.
                                    string[] splitClipData = clipData.Split('\n');
                                    int currentRow = ST_Grid.SelectedCells[0].RowIndex;
                                    foreach (string clipLine in splitClipData)
                                    {
                                        if (clipLine != String.Empty)
                                        {
                                            // Hidden rows are passed over before each write. Once
                                            // the end of the grid is reached, the remaining lines
                                            // find no row and are dropped.
                                            while (currentRow < ST_Grid.Rows.Count && !ST_Grid.Rows[currentRow].Visible) { currentRow++; }
                                            if (currentRow < ST_Grid.Rows.Count)
                                            {
                                                ST_Grid.Rows[currentRow].Cells[ST_Grid.SelectedCells[0].ColumnIndex].Value = clipLine.Trim();
                                                currentRow++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void ST_Grid_CellDoubleClick(object Sender, DataGridViewCellEventArgs Args)
        {
            // Double-clicking a row while a filter is active clears the filter and then finds the
            // same row again in the full list. A header (row -1) is no row and is left alone.
            if (SelectedST.Tables[ShineTables_T.SelectedIndex].Source.DefaultView.RowFilter != "" && ST_Grid.SelectedRows.Count == 1 && Args.RowIndex >= 0)
            {
                // A row is identified by all its cell values joined together. After the filter is
                // cleared, every row with the same joined text is selected; for example, "ab","c"
                // and "a","bc" both give "abc".
                string RowText = "";

                foreach (DataGridViewCell Cell in ST_Grid.Rows[Args.RowIndex].Cells)
                {
                    RowText += Cell.Value.ToString();
                }

                // Clearing the filter rebuilds the grid's rows from the full view, so the search
                // below covers every row.
                SelectedST.Tables[ShineTables_T.SelectedIndex].Source.DefaultView.RowFilter = "";

                foreach (DataGridViewRow Row in ST_Grid.Rows)
                {
                    string OtherRowText = "";

                    foreach (DataGridViewCell Cell in Row.Cells)
                    {
                        OtherRowText += Cell.Value.ToString();
                    }

                    if (RowText == OtherRowText)
                    {
                        Row.Selected = true;
                        // The grid scrolls to each match in turn, so the last matching row ends up
                        // at the top.
                        ST_Grid.FirstDisplayedScrollingRowIndex = Row.Index;
                    }
                }
            }
        }

        /// <summary>
        /// Hands the fixed backup folder path to Process.Start, so the shell opens that folder.
        /// </summary>
        private void Backup_Dir_Click(object Sender, EventArgs Args)
        {
            Process.Start("C:\\SHNBackups\\");
        }

        /// <summary>
        /// The single place that sets the status label's colour and text. Green is used for success
        /// and Red for input problems.
        /// </summary>
        private void SetInformation(Color TextColor, string Text)
        {
            Information.ForeColor = TextColor;
            Information.Text = Text;
        }
        private void SHN_Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void SHN_SC_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
