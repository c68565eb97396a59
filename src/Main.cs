/*
 * Switches the editor's grid from one open SHN table to another and carries each table's view
 * state across the switch. It first saves the outgoing table's view state under LastSelectedSHNID
 * in a set of per-ID dictionaries. This covers the filter fields, the SHNFWT fields, selected rows
 * and cells, scroll position, visible-column checks and column widths. It then binds SelectedSHN
 * to the grid, refills every column picker, runs the reset handlers and restores whatever was
 * saved under SelectedSHNID. The save has to come before LastSelectedSHNID is overwritten and
 * before the grid is rebound, because it reads the old grid. For Quest tables it also loads
 * QuestDialog.shn, MobInfo.shn and ItemInfo.shn from the same folder to show names looked up by
 * the ids in the quest's first row. The trigger flags SHNFTrigger and SHNVCTrigger, plus
 * SHNIsClosing, are shared with other handlers and are raised and lowered here in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using System.Management;
using System.Drawing.Imaging;

using SHN;
using DDS;
using CS;
using TXT;

namespace WellaVo
{
    public partial class Main : Form
    {

        /// <summary>
        /// Selection-change handler for OpenSHNs. It reads SelectedSHN and SelectedSHNID as the
        /// table being switched to, and LastSelectedSHNID as the table being left.
        /// </summary>
        private void OpenSHNs_SelectedIndexChanged(object Sender, EventArgs Args)
        {
            // Mono raises this before a closed table's item leaves the list; SHN_Close_Click runs
            // it again once the item is gone.
            if (OpenSHNs.Items.Count > OpenSHNsArray.Count) { return; }
            // With no entries left, the handler skips all saving and restoring and only unbinds
            // the grid in the else branch at the end.
            if (OpenSHNs.Items.Count >= 1)
            {
                // When a close has just happened, selection is forced to the first remaining entry
                // and the flag is cleared, so the close is handled only once. Later steps then
                // work on that first entry's table.
                if (SHNIsClosing == true)
                {
                    OpenSHNs.SelectedIndex = 0;
                    SHNIsClosing = false;
                }

                // Declared here but only used at the end, as the running position while the
                // visible-column checks are restored.
                int VCIndex;

                // State is only saved and restored when at least two tables are open. With a
                // single table, the grid keeps the defaults set by the reset calls below.
                if (OpenSHNs.Items.Count >= 2)
                {
                    // Each dictionary may already hold an entry for this ID from an earlier
                    // switch. Dictionary.Add throws on a duplicate key, so every stale entry is
                    // removed before the fresh snapshot is added.
                    if (SHNF.ContainsKey(LastSelectedSHNID))
                    {
                        SHNF.Remove(LastSelectedSHNID);
                    }
                    if (SHNFWT.ContainsKey(LastSelectedSHNID))
                    {
                        SHNFWT.Remove(LastSelectedSHNID);
                    }
                    if (SHNSR.ContainsKey(LastSelectedSHNID))
                    {
                        SHNSR.Remove(LastSelectedSHNID);
                    }
                    if (SHNSC.ContainsKey(LastSelectedSHNID))
                    {
                        SHNSC.Remove(LastSelectedSHNID);
                    }
                    if (SHNFDR.ContainsKey(LastSelectedSHNID))
                    {
                        SHNFDR.Remove(LastSelectedSHNID);
                    }
                    if (SHNHSO.ContainsKey(LastSelectedSHNID))
                    {
                        SHNHSO.Remove(LastSelectedSHNID);
                    }
                    if (SHNVC.ContainsKey(LastSelectedSHNID))
                    {
                        SHNVC.Remove(LastSelectedSHNID);
                    }
                    if (SHNCW.ContainsKey(LastSelectedSHNID))
                    {
                        SHNCW.Remove(LastSelectedSHNID);
                    }

                    // Positions in this array are fixed: 0 is the filter text, 1 the filter column
                    // index, 2 to 5 the four check boxes, and 6 the SHNMFU flag. The restore step
                    // further down reads them back by the same positions, so the order must not
                    // change.
                    SHNF.Add(LastSelectedSHNID, new object[] { SHNFilter_Text.Text, SHNFilter_In.SelectedIndex, SHNFilter_SW.Checked, SHNFilter_EW.Checked, SHNFilter_C.Checked, SHNFilter_E.Checked, SHNMFU });
                    // Positions are 0 for the SHNFWT_Lines text, 1 for the chosen column index and
                    // 2 for the SHNFWTU flag. The restore step reruns SHNFWT_Go_Click only when
                    // position 2 is true.
                    SHNFWT.Add(LastSelectedSHNID, new object[] { SHNFWT_Lines.Text, SHNFWT_Column.SelectedIndex, SHNFWTU });
                    List<int> SelectedRows = new List<int>();
                    Dictionary<int, List<int>> SelectedCells = new Dictionary<int, List<int>>();
                    // Selected rows are stored as plain row indices in ascending order. For
                    // example, rows 7, 2 and 5 selected are stored as [2, 5, 7].
                    foreach (DataGridViewRow Row in SHN_Grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(Row => Row.Index))
                    {
                        SelectedRows.Add(Row.Index);
                    }
                    // Selected cells are grouped by column, each holding its row indices in row
                    // order. For example, cells at (row 3, col 1), (row 2, col 4) and (row 5, col
                    // 1) become {1: [3, 5], 4: [2]}.
                    foreach (DataGridViewCell Cell in SHN_Grid.SelectedCells.Cast<DataGridViewCell>().OrderBy(Cell => Cell.RowIndex))
                    {
                        if (!SelectedCells.ContainsKey(Cell.ColumnIndex))
                        {
                            SelectedCells.Add(Cell.ColumnIndex, new List<int>());
                        }
                        SelectedCells[Cell.ColumnIndex].Add(Cell.RowIndex);
                    }
                    // Row and cell selections are stored separately so that a row selection and a
                    // cell selection can both be replayed onto the new grid later.
                    SHNSR.Add(LastSelectedSHNID, SelectedRows.ToArray());
                    SHNSC.Add(LastSelectedSHNID, SelectedCells);
                    // The scroll state is two values: the first visible row index and the
                    // horizontal pixel offset. Both are saved together, so SHNHSO has a key
                    // whenever SHNFDR does.
                    SHNFDR.Add(LastSelectedSHNID, SHN_Grid.FirstDisplayedScrollingRowIndex);
                    SHNHSO.Add(LastSelectedSHNID, SHN_Grid.HorizontalScrollingOffset);
                    // One flag per checklist item, in list order: true for Checked, false for
                    // Unchecked. An item in any other check state adds no entry.
                    List<bool> SHNVCShow = new List<bool>();
                    foreach (string Item in SHNVC_CB.Items)
                    {
                        if (SHNVC_CB.GetItemCheckState(SHNVC_CB.Items.IndexOf(Item)) == CheckState.Checked)
                        {
                            SHNVCShow.Add(true);
                        }
                        else if (SHNVC_CB.GetItemCheckState(SHNVC_CB.Items.IndexOf(Item)) == CheckState.Unchecked)
                        {
                            SHNVCShow.Add(false);
                        }
                    }
                    SHNVC.Add(LastSelectedSHNID, SHNVCShow);
                    // Column widths are keyed by grid column index. They are restored by the same
                    // index, which matches because the grid's columns come from the table's
                    // columns in order.
                    SHNCW.Add(LastSelectedSHNID, new Dictionary<int, int>());
                    foreach (DataGridViewColumn Column in SHN_Grid.Columns)
                    {
                        SHNCW[LastSelectedSHNID].Add(Column.Index, Column.Width);
                    }
                }

                // From here on the newly selected table is the one whose state will be saved at
                // the next switch. This is why the line must follow the save block above.
                LastSelectedSHNID = SelectedSHNID;
                // The trigger is held false only while the filter text is cleared, then raised
                // again, so the clear goes through without the trigger set.
                SHNFTrigger = false;
                SHNFilter_Text.Text = "";
                SHNFTrigger = true;
                // Mono reads the new table at the old first displayed column unless this resets it.
                ResetCurrentColumn(SHN_Grid);
                // Clearing DataSource first makes the grid drop the old table's generated columns
                // before the new table's columns are generated.
                SHN_Grid.DataSource = null;
                SHN_Grid.DataSource = SelectedSHN.Table;
                // All five column pickers and the visible-column checklist are emptied and
                // refilled from the new table. Index i in each of them then means column i, which
                // the saved SelectedIndex values depend on.
                SHNFilter_In.Items.Clear();
                SHNR_In.Items.Clear();
                SHNCME_In.Items.Clear();
                SHNFWT_Column.Items.Clear();
                SHNRO_Column.Items.Clear();
                SHNVC_CB.Items.Clear();
                // SHNVCTrigger stays false while the checklist is filled. Every column is added in
                // the checked state.
                SHNVCTrigger = false;
                foreach (DataColumn Column in SelectedSHN.Table.Columns)
                {
                    SHNFilter_In.Items.Add(Column.ColumnName);
                    SHNR_In.Items.Add(Column.ColumnName);
                    SHNCME_In.Items.Add(Column.ColumnName);
                    SHNFWT_Column.Items.Add(Column.ColumnName);
                    SHNRO_Column.Items.Add(Column.ColumnName);
                    SHNVC_CB.Items.Add(Column.ColumnName, true);
                }
                SHNVCTrigger = true;
                // The reset handlers are called directly with null sender and arguments, so they
                // must not rely on either. They run before the restore block so that saved values
                // override their defaults rather than the reverse.
                SHNFilter_Reset_Click(null, null);
                SHNR_Reset_Click(null, null);
                SHNCME_Reset_Click(null, null);
                SHNFWT_Reset_Click(null, null);
                SHNRO_Reset_Click(null, null);

                // These calls push the new table's type, column count, row count and handle ID
                // into the status display.
                SetSHNType(SelectedSHN.Type);
                SetSHNColumnCount(SelectedSHN.Table.Columns.Count);
                SetSHNRowCount(SelectedSHN.Table.Rows.Count);
                SetSHNHandleID(SelectedSHNID);

                // SHNIV_Panel visibility only changes while SHNIVS is checked. It is shown only
                // for ukn138 tables. With SHNIVS unchecked, the panel keeps whatever visibility it
                // had.
                if (SHNIVS.Checked == true)
                {
                    if (SelectedSHN.Type == SHNType.ukn138)
                    {
                        SHNIV_Panel.Visible = true;
                    }
                    else
                    {
                        SHNIV_Panel.Visible = false;
                    }
                }

                // The restore side of the save block. It runs only with two or more tables open,
                // and only for the dictionaries that already hold an entry for the new table's ID.
                if (OpenSHNs.Items.Count >= 2)
                {
                    if (SHNF.ContainsKey(SelectedSHNID))
                    {
                        // If the saved SHNMFU flag is false, SHNFTrigger stays lowered while the
                        // filter fields are written back. It is raised again unconditionally once
                        // all six fields are set.
                        if (Convert.ToBoolean(SHNF[SelectedSHNID][6]) == false)
                        {
                            SHNFTrigger = false;
                        }
                        // Fields are restored in the order text, column, then the four check
                        // boxes, using the positions fixed at save time.
                        SHNFilter_Text.Text = Convert.ToString(SHNF[SelectedSHNID][0]);
                        SHNFilter_In.SelectedIndex = Convert.ToInt32(SHNF[SelectedSHNID][1]);
                        SHNFilter_SW.Checked = Convert.ToBoolean(SHNF[SelectedSHNID][2]);
                        SHNFilter_EW.Checked = Convert.ToBoolean(SHNF[SelectedSHNID][3]);
                        SHNFilter_C.Checked = Convert.ToBoolean(SHNF[SelectedSHNID][4]);
                        SHNFilter_E.Checked = Convert.ToBoolean(SHNF[SelectedSHNID][5]);
                        SHNFTrigger = true;
                    }
                    if (SHNFWT.ContainsKey(SelectedSHNID))
                    {
                        // An empty saved line text means nothing is restored. Otherwise the text
                        // and column are put back, and the action is rerun only when the saved
                        // SHNFWTU flag is true.
                        if (Convert.ToString(SHNFWT[SelectedSHNID][0]) != string.Empty)
                        {
                            SHNFWT_Lines.Text = Convert.ToString(SHNFWT[SelectedSHNID][0]);
                            SHNFWT_Column.SelectedIndex = Convert.ToInt32(SHNFWT[SelectedSHNID][1]);
                            if (Convert.ToBoolean(SHNFWT[SelectedSHNID][2]) == true)
                            {
                                SHNFWT_Go_Click(null, null);
                            }
                        }
                    }
                    // Saved row indices are replayed onto the freshly bound grid. This adds to
                    // whatever selection the grid has after rebinding rather than clearing it
                    // first.
                    if (SHNSR.ContainsKey(SelectedSHNID))
                    {
                        foreach (int SelectedRow in SHNSR[SelectedSHNID])
                        {
                            SHN_Grid.Rows[SelectedRow].Selected = true;
                        }
                    }
                    // Cell selections are replayed column by column from the grouped map built at
                    // save time. For example, {1: [3, 5]} selects cells (3, 1) and (5, 1).
                    if (SHNSC.ContainsKey(SelectedSHNID))
                    {
                        foreach (int SelectedColumn in SHNSC[SelectedSHNID].Keys)
                        {
                            foreach (int SelectedCell in SHNSC[SelectedSHNID][SelectedColumn])
                            {
                                SHN_Grid.Rows[SelectedCell].Cells[SelectedColumn].Selected = true;
                            }
                        }
                    }
                    if (SHNFDR.ContainsKey(SelectedSHNID))
                    {
                        // Setting FirstDisplayedScrollingRowIndex throws when the row cannot be
                        // scrolled to, for example an index past the last row. The exception is
                        // swallowed so the switch still finishes, and the horizontal offset is
                        // still applied.
                        try
                        {
                            SHN_Grid.FirstDisplayedScrollingRowIndex = SHNFDR[SelectedSHNID];
                        }
                        catch
                        {
                        }
                        // This lookup has no ContainsKey check of its own. It relies on SHNHSO and
                        // SHNFDR always being written together in the save block.
                        SHN_Grid.HorizontalScrollingOffset = SHNHSO[SelectedSHNID];
                    }
                }

                // SHNDE_BP is shown for exactly these nine table types, ukn218, ukn138, ukn14,
                // ukn52, ukn3, ukn205, ukn132, ukn198 and Quest, and hidden for every other type.
                if (SelectedSHN.Type == SHNType.ukn218 || SelectedSHN.Type == SHNType.ukn138 || SelectedSHN.Type == SHNType.ukn14 || SelectedSHN.Type == SHNType.ukn52 || SelectedSHN.Type == SHNType.ukn3 || SelectedSHN.Type == SHNType.ukn205 || SelectedSHN.Type == SHNType.ukn132 || SelectedSHN.Type == SHNType.ukn198 || SelectedSHN.Type == SHNType.Quest)
                {
                    SHNDE_BP.Visible = true;
                }
                else
                {
                    SHNDE_BP.Visible = false;
                }

                // With Programmatic sort mode, clicking a column header no longer sorts the grid
                // by itself. Any sorting has to be done from code.
                foreach (DataGridViewColumn Column in SHN_Grid.Columns)
                {
                    Column.SortMode = DataGridViewColumnSortMode.Programmatic;
                }

                // Saved visibility flags are applied by position. Flag n sets item n of the
                // freshly filled checklist, so an entry saved for column n is applied to column n
                // of the new table.
                VCIndex = 0;
                if (SHNVC.ContainsKey(SelectedSHNID))
                {
                    foreach (bool Item in SHNVC[SelectedSHNID])
                    {
                        SHNVC_CB.SetItemChecked(VCIndex, SHNVC[SelectedSHNID][VCIndex]);
                        VCIndex++;
                    }
                }
                // Saved widths are written back to each column index that was recorded when the
                // table was last left.
                if (SHNCW.ContainsKey(SelectedSHNID))
                {
                    foreach (int SelectedColumn in SHNCW[SelectedSHNID].Keys)
                    {
                        SHN_Grid.Columns[SelectedColumn].Width = SHNCW[SelectedSHNID][SelectedColumn];
                    }
                }

                // Quest tables get their companion lookups. Each companion file is read only if it
                // sits in the same folder as the quest file.
                if (SelectedSHN.Type == SHNType.Quest)
                {
                    // A single MethodInfo is obtained from CSFile.LoadCode, using the method name
                    // currently chosen in SHNCrypt_List. It is passed to all three companion
                    // SHNFile constructors below.
                    MethodInfo SelectedMethod = CSFile.LoadCode("C:\\SHNCrypto.cs", "SHN.SHNCrypto", SHNCrypt_List.SelectedItem.ToString());

                    // The companion path is built by replacing the quest file's name inside
                    // LoadPath. For example, a LoadPath of data\Quest.shn gives
                    // data\QuestDialog.shn.
                    if (File.Exists(SelectedSHN.LoadPath.Replace(Path.GetFileName(SelectedSHN.LoadPath), "QuestDialog.shn")) == true)
                    {
                        QuestDialogSHN = new SHNFile(SelectedSHN.LoadPath.Replace(Path.GetFileName(SelectedSHN.LoadPath), "QuestDialog.shn"), SelectedMethod);
                        // ro247 tables are decoded as ASCII and all other types as ISO-8859-1. The
                        // encoding is assigned before the read call that follows.
                        if (QuestDialogSHN.Type == SHNType.ro247)
                        {
                            QuestDialogSHN.SHNEncoding = Encoding.ASCII;
                        }
                        else
                        {
                            QuestDialogSHN.SHNEncoding = Encoding.GetEncoding("ISO-8859-1");
                        }
                        // Quest-type files need ReadQuest, while every other type uses Read. The
                        // same choice is repeated for each companion table.
                        if (QuestDialogSHN.Type != SHNType.Quest)
                        {
                            QuestDialogSHN.Read();
                        }
                        else
                        {
                            QuestDialogSHN.ReadQuest();
                        }
                        try
                        {
                            // Finds the first QuestDialog row whose column 0 text equals cell 1 of
                            // the quest grid's first row, and shows that row's column 1. Both a
                            // missing match, where FirstOrDefault gives null, and an empty grid
                            // throw here, which leads to the fallback text.
                            SHNQ_TV.Text = QuestDialogSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[1].Value.ToString())).FirstOrDefault().ItemArray[1].ToString();
                        }
                        catch
                        {
                            SHNQ_TV.Text = "TITLE NOT FOUND";
                        }
                        try
                        {
                            // Same lookup as the title, but keyed by cell 2 of the quest grid's
                            // first row.
                            SHNQ_DV.Text = QuestDialogSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[2].Value.ToString())).FirstOrDefault().ItemArray[1].ToString();
                        }
                        catch
                        {
                            SHNQ_DV.Text = "DESCRIPTION NOT FOUND";
                        }
                    }
                    else
                    {
                        // When QuestDialog.shn is absent, the reference is cleared but SHNQ_TV and
                        // SHNQ_DV are not touched, so they keep their previous text.
                        QuestDialogSHN = null;
                    }
                    if (File.Exists(SelectedSHN.LoadPath.Replace(Path.GetFileName(SelectedSHN.LoadPath), "MobInfo.shn")) == true)
                    {
                        MobInfoSHN = new SHNFile(SelectedSHN.LoadPath.Replace(Path.GetFileName(SelectedSHN.LoadPath), "MobInfo.shn"), SelectedMethod);
                        if (MobInfoSHN.Type == SHNType.ro247)
                        {
                            MobInfoSHN.SHNEncoding = Encoding.ASCII;
                        }
                        else
                        {
                            MobInfoSHN.SHNEncoding = Encoding.GetEncoding("ISO-8859-1");
                        }
                        if (MobInfoSHN.Type != SHNType.Quest)
                        {
                            MobInfoSHN.Read();
                        }
                        else
                        {
                            MobInfoSHN.ReadQuest();
                        }
                        // The five mob lines start empty. If QuestHeader is neither 4 nor 6, all
                        // five stay empty and SHNQ_MN is filled with blank lines.
                        string Mob0 = string.Empty;
                        string Mob1 = string.Empty;
                        string Mob2 = string.Empty;
                        string Mob3 = string.Empty;
                        string Mob4 = string.Empty;
                        // Header 4 layout: mob id k is read from column 20 + 5k, so Mob 4 is
                        // column 40. The name is taken from column 2 of the first MobInfo row
                        // whose column 0 matches that id.
                        if (SelectedSHN.QuestHeader == 4)
                        {
                            try
                            {
                                // Each lookup has its own try block, so one missing id only
                                // replaces that line with NOT FOUND and the remaining mobs are
                                // still looked up.
                                Mob0 = "Mob 0: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[20].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Mob0 = "Mob 0: NOT FOUND";
                            }
                            try
                            {
                                Mob1 = "Mob 1: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[25].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Mob1 = "Mob 1: NOT FOUND";
                            }
                            try
                            {
                                Mob2 = "Mob 2: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[30].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Mob2 = "Mob 2: NOT FOUND";
                            }
                            try
                            {
                                Mob3 = "Mob 3: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[35].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Mob3 = "Mob 3: NOT FOUND";
                            }
                            try
                            {
                                Mob4 = "Mob 4: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[40].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Mob4 = "Mob 4: NOT FOUND";
                            }
                        }
                        else if (SelectedSHN.QuestHeader == 6)
                        {
                            try
                            {
                                // Header 6 layout: the mob ids sit every seventh column from 23
                                // to 51.
                                Mob0 = "Mob 0: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[23].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Mob0 = "Mob 0: NOT FOUND";
                            }
                            try
                            {
                                Mob1 = "Mob 1: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[30].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Mob1 = "Mob 1: NOT FOUND";
                            }
                            try
                            {
                                Mob2 = "Mob 2: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[37].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Mob2 = "Mob 2: NOT FOUND";
                            }
                            try
                            {
                                Mob3 = "Mob 3: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[44].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Mob3 = "Mob 3: NOT FOUND";
                            }
                            try
                            {
                                Mob4 = "Mob 4: " + MobInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[51].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Mob4 = "Mob 4: NOT FOUND";
                            }
                        }
                        // Always five lines in mob order, whether each line was found, marked NOT
                        // FOUND, or left empty.
                        SHNQ_MN.Lines = new string[] { Mob0, Mob1, Mob2, Mob3, Mob4 };
                    }
                    else
                    {
                        // When MobInfo.shn is absent, SHNQ_MN is left with its previous contents.
                        MobInfoSHN = null;
                    }
                    if (File.Exists(SelectedSHN.LoadPath.Replace(Path.GetFileName(SelectedSHN.LoadPath), "ItemInfo.shn")) == true)
                    {
                        // Built and read the same way as the other two companions: the shared
                        // MethodInfo, then the encoding chosen by type, then Read or ReadQuest.
                        ItemInfoSHN = new SHNFile(SelectedSHN.LoadPath.Replace(Path.GetFileName(SelectedSHN.LoadPath), "ItemInfo.shn"), SelectedMethod);
                        if (ItemInfoSHN.Type == SHNType.ro247)
                        {
                            ItemInfoSHN.SHNEncoding = Encoding.ASCII;
                        }
                        else
                        {
                            ItemInfoSHN.SHNEncoding = Encoding.GetEncoding("ISO-8859-1");
                        }
                        if (ItemInfoSHN.Type != SHNType.Quest)
                        {
                            ItemInfoSHN.Read();
                        }
                        else
                        {
                            ItemInfoSHN.ReadQuest();
                        }
                        // Ten item lines and twelve reward lines, all starting empty. They stay
                        // empty when QuestHeader is neither 4 nor 6.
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
                        // Header 4 layout: Item k is read from column 45 + 4k, so Item 9 is column
                        // 81. Reward k is read from column 157 + 6k, so Reward 11 is column 223.
                        // Names come from column 2 of the matching ItemInfo row.
                        if (SelectedSHN.QuestHeader == 4)
                        {
                            try
                            {
                                // As with the mobs, every lookup is wrapped on its own. A missing
                                // row or an out-of-range column only marks that one line NOT
                                // FOUND.
                                Item0 = "Item 0: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[45].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item0 = "Item 0: NOT FOUND";
                            }
                            try
                            {
                                Item1 = "Item 1: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[49].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item1 = "Item 1: NOT FOUND";
                            }
                            try
                            {
                                Item2 = "Item 2: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[53].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item2 = "Item 2: NOT FOUND";
                            }
                            try
                            {
                                Item3 = "Item 3: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[57].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item3 = "Item 3: NOT FOUND";
                            }
                            try
                            {
                                Item4 = "Item 4: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[61].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item4 = "Item 4: NOT FOUND";
                            }
                            try
                            {
                                Item5 = "Item 5: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[65].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item5 = "Item 5: NOT FOUND";
                            }
                            try
                            {
                                Item6 = "Item 6: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[69].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item6 = "Item 6: NOT FOUND";
                            }
                            try
                            {
                                Item7 = "Item 7: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[73].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item7 = "Item 7: NOT FOUND";
                            }
                            try
                            {
                                Item8 = "Item 8: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[77].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item8 = "Item 8: NOT FOUND";
                            }
                            try
                            {
                                Item9 = "Item 9: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[81].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item9 = "Item 9: NOT FOUND";
                            }
                            try
                            {
                                // Rewards use the same ItemInfo table as the items, only at
                                // different quest columns.
                                Reward0 = "Reward 0: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[157].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward0 = "Reward 0: NOT FOUND";
                            }
                            try
                            {
                                Reward1 = "Reward 1: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[163].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward1 = "Reward 1: NOT FOUND";
                            }
                            try
                            {
                                Reward2 = "Reward 2: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[169].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward2 = "Reward 2: NOT FOUND";
                            }
                            try
                            {
                                Reward3 = "Reward 3: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[175].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward3 = "Reward 3: NOT FOUND";
                            }
                            try
                            {
                                Reward4 = "Reward 4: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[181].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward4 = "Reward 4: NOT FOUND";
                            }
                            try
                            {
                                Reward5 = "Reward 5: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[187].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward5 = "Reward 5: NOT FOUND";
                            }
                            try
                            {
                                Reward6 = "Reward 6: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[193].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward6 = "Reward 6: NOT FOUND";
                            }
                            try
                            {
                                Reward7 = "Reward 7: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[199].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward7 = "Reward 7: NOT FOUND";
                            }
                            try
                            {
                                Reward8 = "Reward 8: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[205].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward8 = "Reward 8: NOT FOUND";
                            }
                            try
                            {
                                Reward9 = "Reward 9: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[211].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward9 = "Reward 9: NOT FOUND";
                            }
                            try
                            {
                                Reward10 = "Reward 10: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[217].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward10 = "Reward 10: NOT FOUND";
                            }
                            try
                            {
                                Reward11 = "Reward 11: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[223].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward11 = "Reward 11: NOT FOUND";
                            }
                        }
                        else if (SelectedSHN.QuestHeader == 6)
                        {
                            try
                            {
                                // Header 6: Item k is read from column 58 + 4k, so Item 9 is
                                // column 94. Reward k is read from column 170 + 6k, so Reward 11
                                // is column 236.
                                Item0 = "Item 0: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[58].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item0 = "Item 0: NOT FOUND";
                            }
                            try
                            {
                                Item1 = "Item 1: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[62].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item1 = "Item 1: NOT FOUND";
                            }
                            try
                            {
                                Item2 = "Item 2: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[66].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item2 = "Item 2: NOT FOUND";
                            }
                            try
                            {
                                Item3 = "Item 3: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[70].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item3 = "Item 3: NOT FOUND";
                            }
                            try
                            {
                                Item4 = "Item 4: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[74].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item4 = "Item 4: NOT FOUND";
                            }
                            try
                            {
                                Item5 = "Item 5: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[78].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item5 = "Item 5: NOT FOUND";
                            }
                            try
                            {
                                Item6 = "Item 6: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[82].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item6 = "Item 6: NOT FOUND";
                            }
                            try
                            {
                                Item7 = "Item 7: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[86].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item7 = "Item 7: NOT FOUND";
                            }
                            try
                            {
                                Item8 = "Item 8: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[90].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item8 = "Item 8: NOT FOUND";
                            }
                            try
                            {
                                Item9 = "Item 9: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[94].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Item9 = "Item 9: NOT FOUND";
                            }
                            try
                            {
                                Reward0 = "Reward 0: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[170].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward0 = "Reward 0: NOT FOUND";
                            }
                            try
                            {
                                Reward1 = "Reward 1: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[176].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward1 = "Reward 1: NOT FOUND";
                            }
                            try
                            {
                                Reward2 = "Reward 2: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[182].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward2 = "Reward 2: NOT FOUND";
                            }
                            try
                            {
                                Reward3 = "Reward 3: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[188].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward3 = "Reward 3: NOT FOUND";
                            }
                            try
                            {
                                Reward4 = "Reward 4: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[194].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward4 = "Reward 4: NOT FOUND";
                            }
                            try
                            {
                                Reward5 = "Reward 5: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[200].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward5 = "Reward 5: NOT FOUND";
                            }
                            try
                            {
                                Reward6 = "Reward 6: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[206].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward6 = "Reward 6: NOT FOUND";
                            }
                            try
                            {
                                Reward7 = "Reward 7: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[212].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward7 = "Reward 7: NOT FOUND";
                            }
                            try
                            {
                                Reward8 = "Reward 8: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[218].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward8 = "Reward 8: NOT FOUND";
                            }
                            try
                            {
                                Reward9 = "Reward 9: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[224].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward9 = "Reward 9: NOT FOUND";
                            }
                            try
                            {
                                Reward10 = "Reward 10: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[230].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward10 = "Reward 10: NOT FOUND";
                            }
                            try
                            {
                                Reward11 = "Reward 11: " + ItemInfoSHN.Table.Rows.Cast<DataRow>().Where(Row => (Convert.ToString(Row.ItemArray[0]) == SHN_Grid.Rows[0].Cells[236].Value.ToString())).FirstOrDefault().ItemArray[2].ToString();
                            }
                            catch
                            {
                                Reward11 = "Reward 11: NOT FOUND";
                            }
                        }
                        // Items go to SHNQ_IN and rewards to SHNQ_RN, always ten and twelve lines
                        // in index order. When ItemInfo.shn is absent, both boxes keep their
                        // previous text.
                        SHNQ_IN.Lines = new string[] { Item0, Item1, Item2, Item3, Item4, Item5, Item6, Item7, Item8, Item9 };
                        SHNQ_RN.Lines = new string[] { Reward0, Reward1, Reward2, Reward3, Reward4, Reward5, Reward6, Reward7, Reward8, Reward9, Reward10, Reward11 };
                    }
                }

                // Each Click handler is called only when its button's Checked state differs from
                // the one this table type wants. Quest tables want SHN_ST and SHN_ST2 off and
                // SHN_STQ on.
                if (SelectedSHN.Type == SHNType.Quest)
                {
                    if (SHN_ST.Checked == true)
                    {
                        SHN_ST_Click(null, null);
                    }
                    if (SHN_ST2.Checked == true)
                    {
                        SHN_ST2_Click(null, null);
                    }
                    if (SHN_STQ.Checked == false)
                    {
                        SHN_STQ_Click(null, null);
                    }
                }
                else
                {
                    // Other tables want SHN_ST on and SHN_STQ off. SHN_ST2 is not examined on this
                    // path.
                    if (SHN_ST.Checked == false)
                    {
                        SHN_ST_Click(null, null);
                    }
                    if (SHN_STQ.Checked == true)
                    {
                        SHN_STQ_Click(null, null);
                    }
                }

                // The row and column index labels restart at 0 for the new table, whatever
                // selection was restored above.
                SHNRI.Text = "SHN Row Index: 0";
                SHNCI.Text = "SHN Column Index: 0";
            }
            else
            {
                // With no tables left, only the grid is unbound. The pickers, labels and quest
                // boxes keep whatever they showed before.
                SHN_Grid.DataSource = null;
            }
        }
    }
}
