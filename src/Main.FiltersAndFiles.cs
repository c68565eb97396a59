/*
 * Backs the main form's Shine table and SHN panels. Picking a loaded Shine file or one of its
 * tables rebinds the grid and refills every column picker, then runs the reset handlers, which
 * pick index 0. Typing in a filter box turns the text into a DataView RowFilter expression. The
 * SHN buttons open the file's folder, close, save and clear filters, and Replace and Modify Column
 * walk the grid's visible rows to edit one column. The flags STIsOpening, STIsClosing, STFTrigger,
 * SHNFTrigger and SHNIsClosing are shared between handlers, so one handler can hold back the
 * events another handler raises.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using SHN;
using TXT;
using CS;
using DDS;

namespace WellaVo
{
    public partial class Main : Form
    {
        #region ListBoxes

        #region Shine Tables
        /// <summary>
        /// Rebinds ST_Grid to the first table of SelectedST, then rebuilds the column pickers and
        /// the table list and resets every tool. The pickers have to be filled before the reset
        /// handlers run, because each reset selects index 0.
        /// </summary>
        private void OpenShineTables_SelectedIndexChanged(object Sender, EventArgs Args)
        {
            /*
             * This event updates the filter's textbox and grid if a user selects a different loaded file on the OpenShineTables listbox.
             */

            // As with OpenSHNs, Mono raises this before a closed file's item leaves the list.
            if (OpenShineTables.Items.Count > OpenSTArray.Count) { return; }
            // With no items left the grid is unbound. This happens, for example, after the last
            // Shine file has been closed.
            if (OpenShineTables.Items.Count >= 1) 
            {
                // After a close, the selection moves to the first loaded file and the close flag
                // is lowered, so this only happens once per close.
                if (this.STIsClosing) { OpenShineTables.SelectedIndex = 0; this.STIsClosing = false; }

                // As on the SHN grid, Mono reads the new table at the old first displayed column.
                ResetCurrentColumn(ST_Grid);
                if (STDTES.Checked)
                {
                    ST_Grid.DataSource = null;
                    // The panel is shown only when the first table's name begins with "ItemGroup",
                    // for example "ItemGroupBase". It is hidden for every other table.
                    if (SelectedST.Tables[0].Source.TableName.StartsWith("ItemGroup")) { STDTM_Panel.Visible = true; }
                    else { STDTM_Panel.Visible = false; }
                }

                // STIsOpening stays raised until the end of this handler.
                // ShineTables_T_SelectedIndexChanged, which runs when the selection is set at the
                // table list, then returns early instead of binding the same table a second time.
                STIsOpening = true;
                // Lowering STFTrigger while the text is cleared keeps STFilter_Text_TextChanged
                // from building a filter while the grid still holds the previous file's table.
                STFTrigger = false; STFilter_Text.Text = ""; STFTrigger = true;
                // The grid always opens on table 0. The other tables are reached through the
                // ShineTables_T list that is filled below.
                ST_Grid.DataSource = SelectedST.Tables[0].Source;
                STFilter_In.Items.Clear();
                STR_In.Items.Clear();
                STCME_In.Items.Clear();
                STFWT_Column.Items.Clear();
                ShineTables_T.Items.Clear();
                STRO_Column.Items.Clear();
                STVC_CB.Items.Clear();
                // Each column name goes into all six pickers. In the STVC_CB list every column
                // starts out checked.
                foreach (DataColumn Column in SelectedST.Tables[0].Source.Columns) { STFilter_In.Items.Add(Column.ColumnName); STR_In.Items.Add(Column.ColumnName); STCME_In.Items.Add(Column.ColumnName); STFWT_Column.Items.Add(Column.ColumnName); STRO_Column.Items.Add(Column.ColumnName); STVC_CB.Items.Add(Column.ColumnName, true); }
                foreach (Table Table in SelectedST.Tables) { ShineTables_T.Items.Add(Table.Source.TableName); }
                // This raises ShineTables_T_SelectedIndexChanged, which returns at once because
                // STIsOpening is set.
                ShineTables_T.SelectedIndex = 0;
                // Every reset selects index 0 in its column picker, so the table needs at least
                // one column. With zero columns the pickers are empty, and setting that index
                // throws.
                STFilter_Reset_Click(null, null);
                STR_Reset_Click(null, null);
                STCME_Reset_Click(null, null);
                STFWT_Reset_Click(null, null);
                STRO_Reset_Click(null, null);
                // The status labels show the Shine type and the first table's column and row
                // counts. They also show the count of tables in the file and its handle ID.
                SetSTType(SHNType.Shine);
                SetSTColumnCount(SelectedST.Tables[0].Source.Columns.Count);
                SetSTTablesCount(SelectedST.Tables.Count);
                SetSTRowCount(SelectedST.Tables[0].Source.Rows.Count);
                SetSTHandleID(SelectedSTID);

                // From here on, table changes made by the user rebind the grid through
                // ShineTables_T_SelectedIndexChanged.
                STIsOpening = false;
            }
            else { ST_Grid.DataSource = null; }
        }

        /// <summary>
        /// Binds the table picked in ShineTables_T, using its index into SelectedST.Tables. It then
        /// refills the column pickers and resets the tools, in the same order as the file handler.
        /// </summary>
        private void ShineTables_T_SelectedIndexChanged(object Sender, EventArgs Args)
        {
            /*
             * Function inserts the current SelectedShineTable's Source into the DataGridView and updates the filter menu according to it.
             */

            /* Shine Table List */
            if (ShineTables_T.Items.Count == 0) { return; }
            // While the file handler is loading table 0 it does this same work itself, so nothing
            // is done here.
            if (this.STIsOpening) { return; }

            // As on the SHN side, the text is cleared with STFTrigger lowered, so the old table's
            // column isn't looked for in the new one.
            STFTrigger = false; STFilter_Text.Text = ""; STFTrigger = true;
            // As in the file handler, ResetCurrentColumn runs before the grid is unbound and
            // rebound to the new table.
            ResetCurrentColumn(ST_Grid);
            ST_Grid.DataSource = null;
            // The item's position in ShineTables_T matches its index in SelectedST.Tables, because
            // the list was filled in that order.
            ST_Grid.DataSource = SelectedST.Tables[ShineTables_T.SelectedIndex].Source;
            STFilter_In.Items.Clear();
            STR_In.Items.Clear();
            STCME_In.Items.Clear();
            STFWT_Column.Items.Clear();
            STRO_Column.Items.Clear();
            STVC_CB.Items.Clear();
            foreach (DataColumn Column in SelectedST.Tables[ShineTables_T.SelectedIndex].Source.Columns) 
            {
                STFilter_In.Items.Add(Column.ColumnName);
                STR_In.Items.Add(Column.ColumnName);
                STCME_In.Items.Add(Column.ColumnName);
                STFWT_Column.Items.Add(Column.ColumnName);
                STRO_Column.Items.Add(Column.ColumnName);
                STVC_CB.Items.Add(Column.ColumnName, true);
            }
            // The resets run after the pickers are refilled, so that index 0 names a column of the
            // new table.
            STFilter_Reset_Click(null, null);
            STR_Reset_Click(null, null);
            STCME_Reset_Click(null, null);
            STFWT_Reset_Click(null, null);
            STRO_Reset_Click(null, null);
            SetSTType(SHNType.Shine);
            SetSTColumnCount(SelectedST.Tables[ShineTables_T.SelectedIndex].Source.Columns.Count);
            SetSTTablesCount(SelectedST.Tables.Count);
            SetSTRowCount(SelectedST.Tables[ShineTables_T.SelectedIndex].Source.Rows.Count);
            SetSTHandleID(SelectedSTID);
        }

        /// <summary>
        /// Builds a RowFilter for the selected SHN file from the text, the column chosen in
        /// SHNFilter_In and the checked match mode. The filter changes only which rows the grid
        /// shows and leaves the data as it is.
        /// </summary>
        private void SHNFilter_Text_TextChanged(object Sender, EventArgs Args)
        {
            /*
             * Function updates the current file's filter when the user types something on SHNFilter_Text.
             */
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            else if (SHNFTrigger == false) { return; }
            // Doubling the single quotes keeps the text inside the quoted literal of the
            // expression. For example, O'Neil becomes O''Neil.
            string FilterText = SHNFilter_Text.Text.Replace("'", "''");
            // For LIKE, brackets and wildcards are put in brackets so they match themselves.
            string LikeText = Regex.Replace(FilterText, @"[\[\]*%]", "[$0]");
            // Convert to System.String lets a numeric column be matched as text. For example, with
            // column Name, the text "a*b" and Starts With checked, the filter is Convert(Name,
            // 'System.String') LIKE 'a[*]b*'. Exact mode compares with = and uses the text with
            // only its quotes doubled, since = treats no characters as wildcards.
            if (SHNFilter_SW.Checked) { SelectedSHN.Table.DefaultView.RowFilter = string.Format("Convert({0}, 'System.String') LIKE '{1}*'", SHNFilter_In.SelectedItem, LikeText); }
            else if (SHNFilter_EW.Checked) { SelectedSHN.Table.DefaultView.RowFilter = string.Format("Convert({0}, 'System.String') LIKE '*{1}'", SHNFilter_In.SelectedItem, LikeText); }
            else if (SHNFilter_C.Checked) { SelectedSHN.Table.DefaultView.RowFilter = string.Format("Convert({0}, 'System.String') LIKE '%{1}%'", SHNFilter_In.SelectedItem, LikeText); }
            else if (SHNFilter_E.Checked) { SelectedSHN.Table.DefaultView.RowFilter = string.Format("Convert({0}, 'System.String') = '{1}'", SHNFilter_In.SelectedItem, FilterText); }
            this.SHNMFU = true;
            this.SHNFWTU = false;
        }

        /// <summary>
        /// Clearing the text raises SHNFilter_Text_TextChanged while SHNFTrigger is set, so the
        /// view is filtered again with empty text under the mode and column that were selected
        /// before the reset.
        /// </summary>
        private void SHNFilter_Reset_Click(object Sender, EventArgs Args)
        {
            /*
             * Function resets the filter back to default values.
             */
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            SHNFilter_Text.Text = "";
            SHNFilter_In.SelectedIndex = 0;
            SHNFilter_C.Checked = true;
        }
        #endregion


        #region Shine Table Filter
        /// <summary>
        /// Works like SHNFilter_Text_TextChanged, but the filter goes on the table picked in
        /// ShineTables_T, not on an SHN file. Another table keeps whatever filter it already had.
        /// </summary>
        private void STFilter_Text_TextChanged(object Sender, EventArgs Args)
        {
            /*
             * Function updates the current file's filter when the user types something on STFilter_Text.
             */
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            else if (STFTrigger == false) { return; }
            // Quotes are doubled so that text such as O'Neil stays inside the expression's string
            // literal.
            string FilterText = STFilter_Text.Text.Replace("'", "''");
            // For LIKE, brackets and wildcards are put in brackets so they match themselves.
            string LikeText = Regex.Replace(FilterText, @"[\[\]*%]", "[$0]");
            // For example, column ID, the text "1%" and Ends With give Convert(ID,
            // 'System.String') LIKE '*1[%]'.
            if (STFilter_SW.Checked) { SelectedST.Tables[ShineTables_T.SelectedIndex].Source.DefaultView.RowFilter = string.Format("Convert({0}, 'System.String') LIKE '{1}*'", STFilter_In.SelectedItem, LikeText); }
            else if (STFilter_EW.Checked) { SelectedST.Tables[ShineTables_T.SelectedIndex].Source.DefaultView.RowFilter = string.Format("Convert({0}, 'System.String') LIKE '*{1}'", STFilter_In.SelectedItem, LikeText); }
            else if (STFilter_C.Checked) { SelectedST.Tables[ShineTables_T.SelectedIndex].Source.DefaultView.RowFilter = string.Format("Convert({0}, 'System.String') LIKE '%{1}%'", STFilter_In.SelectedItem, LikeText); }
            else if (STFilter_E.Checked) { SelectedST.Tables[ShineTables_T.SelectedIndex].Source.DefaultView.RowFilter = string.Format("Convert({0}, 'System.String') = '{1}'", STFilter_In.SelectedItem, FilterText); }
        }

        /// <summary>
        /// Called from both Shine selection handlers after the column pickers are refilled. Index 0
        /// then names the first column of the table now bound.
        /// </summary>
        private void STFilter_Reset_Click(object Sender, EventArgs Args)
        {
            /*
             * Function resets the filter back to default values.
             */
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            // If STFTrigger is set and the text changes, STFilter_Text_TextChanged runs again
            // under the old mode. The two lines that follow then pick the first column and
            // Contains.
            STFilter_Text.Text = "";
            STFilter_In.SelectedIndex = 0;
            STFilter_C.Checked = true;
        }
        #endregion

        #endregion
        #region SHN

        #region Information
        /// <summary>
        /// Each of these setters writes a labelled value into its status label. For example,
        /// SetSHNRowCount(42) shows "Row Count: 42".
        /// </summary>
        private void SetSHNType(SHNType Type) { SHN_Type.Text = string.Format("Type: {0}", Type); }

        private void SetSHNHandleID(int HandleID) { SHN_HandleID.Text = string.Format("Handle ID: {0}", HandleID); }

        private void SetSHNColumnCount(int Count) { SHN_Columns.Text = string.Format("Column Count: {0}", Count); }

        private void SetSHNRowCount(int Count) { SHN_Rows.Text = string.Format("Row Count: {0}", Count); }
        #endregion

        #region File Options
        /// <summary>
        /// Opens the folder that holds the selected SHN file, taken from its LoadPath.
        /// </summary>
        private void SHN_OpenPath_Click(object Sender, EventArgs Args)
        {
            /*
             * Function takes the directory of the currently SelectedSHN's LoadPath and opens it.
             */
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            // Process.Start is given the directory path, and the shell opens that folder.
            Process.Start(Path.GetDirectoryName(SelectedSHN.LoadPath));
            SetInformation(Color.Green, string.Format("{0}'s directory has been opened.", Path.GetFileName(SelectedSHN.LoadPath)));
        }

        /// <summary>
        /// Drops the selected SHN file from OpenSHNsArray and its entry from the OpenSHNs list. The
        /// status message is written first, while SelectedSHN still names the file.
        /// </summary>
        private void SHN_Close_Click(object Sender, EventArgs Args)
        {
            /*
             * Function removes the SelectedSHN from the OpenSHNsArray and its entry from the OpenSHNs listbox.
             */
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            SetInformation(Color.Green, string.Format("{0} has been closed.", Path.GetFileName(SelectedSHN.LoadPath)));
            // OpenSHNsArray is keyed by the handle ID, so the entry is removed by SelectedSHNID
            // and not by the file object.
            OpenSHNsArray.Remove(SelectedSHNID);
            // The flag is raised before the list item is removed, in the same way the Shine list
            // uses STIsClosing, which its handler clears after moving the selection to the first
            // entry.
            this.SHNIsClosing = true;
            OpenSHNs.Items.Remove(OpenSHNs.SelectedItem);
            // Where the list raised its selection change before the removal, the flag is still
            // raised, so the change is handled now.
            if (this.SHNIsClosing) { OpenSHNs_SelectedIndexChanged(null, null); }
        }

        /// <summary>
        /// Writes the selected SHN file back to the path it was loaded from.
        /// </summary>
        private void SHN_Save_Click(object Sender, EventArgs Args)
        {
            /*
             * Function removes the current SelectedSHN's DataView.RowFilter then writes it to its LoadPath.
             */
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            // The filter is dropped before writing, so after a save the grid shows every row
            // again.
            SelectedSHN.Table.DefaultView.RowFilter = "";
            // Quest tables go through WriteQuest. Every other SHNType goes through Write.
            if (SelectedSHN.Type != SHNType.Quest) { SelectedSHN.Write(SelectedSHN.LoadPath); }
            else { SelectedSHN.WriteQuest(SelectedSHN.LoadPath); }
            SetInformation(Color.Green, string.Format("{0} has been saved.", Path.GetFileName(SelectedSHN.LoadPath)));
        }

        /// <summary>
        /// Writes the selected SHN file to a path the user picks. The file stays open under its old
        /// path.
        /// </summary>
        private void SHN_SaveAs_Click(object Sender, EventArgs Args)
        {
            /*
             * Function opens a save file dialog for changing the SHNfile's name and location then writes said file to the path.
             */
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            // Each call makes a new dialog, and only .shn files are offered.
            SaveFileDialog SHNSave = new SaveFileDialog();
            SHNSave.Filter = "SHN Files (.shn)|*.shn";
            SHNSave.Title = "Open SHN File";
            if (SHNSave.ShowDialog() == DialogResult.OK)
            {
                // As in SHN_Save_Click, the filter is dropped so the grid shows all rows after the
                // write.
                SelectedSHN.Table.DefaultView.RowFilter = "";
                if (SelectedSHN.Type != SHNType.Quest) { SelectedSHN.Write(SHNSave.FileName); }
                else { SelectedSHN.WriteQuest(SHNSave.FileName); }
                // LoadPath is not updated, so a later SHN_Save_Click still writes to the file that
                // was first opened and not to this new path.
                SetInformation(Color.Green, string.Format("{0} has been saved to {1}.", Path.GetFileName(SelectedSHN.LoadPath), SHNSave.FileName));
            }
            else { SetInformation(Color.Red, "No file has been saved due to cancelling the dialog."); }
        }

        /// <summary>
        /// Writes every open SHN file in the order OpenSHNsArray yields its values, then lists
        /// their names in the status bar.
        /// </summary>
        private void SHN_SaveAll_Click(object Sender, EventArgs Args)
        {
            /*
             * Function writes every SHN file in the OpenSHNs listbox and updates the information label.
             */
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            string Message = "";
            // Each file is written to its own LoadPath, quest tables with their own writer as in
            // SHN_Save_Click. The status text lists every name followed by ", ", for example
            // "a.shn, b.shn, have been saved."
            foreach (SHNFile SHN in OpenSHNsArray.Values)
            {
                if (SHN.Type != SHNType.Quest) { SHN.Write(SHN.LoadPath); }
                else { SHN.WriteQuest(SHN.LoadPath); }
                Message += string.Format("{0}, ", Path.GetFileName(SHN.LoadPath));
            }
            Message += "have been saved.";
            // The message is placed straight into the Information label rather than going through
            // SetInformation.
            Information.Text = Message;
        }
        #endregion

        /// <summary>
        /// Resets the filter, Replace, Modify Column and Fix Missing Text tools. It then clears the
        /// view filter itself, whatever filter the resets left behind.
        /// </summary>
        private void SHN_ClearFilter_Click(object Sender, EventArgs Args)
        {
            /*
             * Function resets the filter, replace, modify and fix missing text fields and clears the current file's DataView.RowFilter.
             */
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            SHNFilter_Reset_Click(null, null);
            SHNR_Reset_Click(null, null);
            SHNCME_Reset_Click(null, null);
            SHNFWT_Reset_Click(null, null);
            // This runs after the resets, so the grid ends up showing every row even if a reset
            // has just filtered again on empty text.
            SelectedSHN.Table.DefaultView.RowFilter = "";
        }

        /// <summary>
        /// Builds a new Font with the grid's current family at the size picked. For example, a
        /// value of 12 gives a 12 point font.
        /// </summary>
        private void SHNF_Size_ValueChanged(object Sender, EventArgs Args)
        {
            /*
             * Function sets the font size for the DataGridView.
             */
            SHN_Grid.Font = new Font(SHN_Grid.Font.FontFamily, (float)SHNF_Size.Value);
        }
        #endregion

        #region SHN Replace
        /// <summary>
        /// Sets the Replace tool back to empty text, the first column and Exact mode. The count
        /// label shows "-" until the next run.
        /// </summary>
        private void SHNR_Reset_Click(object Sender, EventArgs Args)
        {
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            SHNR_Text.Text = "";
            SHNR_In.SelectedIndex = 0;
            SHNR_E.Checked = true;
            SHNR_ST.Text = "";
            SHNR_CC.Text = "-";
        }

        /// <summary>
        /// Replaces text in one column of the grid's visible rows and shows how many cells were
        /// changed.
        /// </summary>
        private void SHNR_Go_Click(object Sender, EventArgs Args)
        {
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            // Empty search text is refused here. String.Replace throws when the text to find is
            // empty.
            if (SHNR_Text.Text == String.Empty) { SetInformation(Color.Red, "Please type something before searching."); return; }
            int Count = 0;
            // The column is found by the name shown in SHNR_In, and its ID is then used as the
            // grid cell index for every row.
            SHNColumn EditedColumn = SelectedSHN.SHNColumns.Where(Column => Column.Name == SHNR_In.Text).FirstOrDefault();
            // Only rows the grid shows are checked. Rows hidden by the current filter are left as
            // they are.
            foreach (DataGridViewRow Row in SHN_Grid.Rows.Cast<DataGridViewRow>().Where(Row => Row.Visible))
            {
                bool Edit = false;

                // Matching is case-sensitive. For example, with Starts With and "Sw", the cell
                // "Sword" matches but "sword" does not.
                if (SHNR_SW.Checked) { if (Row.Cells[EditedColumn.ID].Value.ToString().StartsWith(SHNR_Text.Text)) { Edit = true; } }
                else if (SHNR_EW.Checked) { if (Row.Cells[EditedColumn.ID].Value.ToString().EndsWith(SHNR_Text.Text)) { Edit = true; } }
                else if (SHNR_C.Checked) { if (Row.Cells[EditedColumn.ID].Value.ToString().Contains(SHNR_Text.Text)) { Edit = true; } }
                else if (SHNR_E.Checked) { if (Row.Cells[EditedColumn.ID].Value.ToString() == SHNR_Text.Text) { Edit = true; } }

                // When "in selection" is checked, an unselected row is never edited, and a
                // selected row only when it matches.
                if (SHNR_IS.Checked && Row.Selected == false) { Edit = false; }
                
                // Replace changes every occurrence in the cell. For example, with "a" replaced by
                // "b", "aXa" becomes "bXb".
                if (Edit) { Row.Cells[EditedColumn.ID].Value = Row.Cells[EditedColumn.ID].Value.ToString().Replace(SHNR_Text.Text, SHNR_ST.Text); Count++; }
            }
            // The count covers only the cells that were edited, not every row that was checked.
            SHNR_CC.Text = string.Format("Cells Edited: {0}", Count);
        }
        #endregion

        #region SHN Modify Column

        /// <summary>
        /// Sets the Modify Column tool back to empty text, the first column, the first modifier and
        /// the Modify operation.
        /// </summary>
        private void SHNCME_Reset_Click(object Sender, EventArgs Args)
        {
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            SHNCME_Text.Text = "";
            SHNCME_In.SelectedIndex = 0;
            SHNCME_Modifiers.SelectedIndex = 0;
            SHNCME_CC.Text = "-";
            SHNCME_Modify.Checked = true;
        }

        /// <summary>
        /// Changes one column in every visible row, or only in the selected ones when "in
        /// selection" is checked. The modifier picks the kind of change, and under "None" the
        /// checked operation decides between setting the value and arithmetic. In text, {Name}
        /// stands for that row's value in column Name, and only the first pair of braces is read.
        /// </summary>
        private void SHNCME_Go_Click(object Sender, EventArgs Args)
        {
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            // An empty text is refused before any row is touched.
            if (SHNCME_Text.Text == String.Empty) { SetInformation(Color.Red, "Please type something before searching."); return; }
            int Count = 0;
            SHNColumn EditedColumn = SelectedSHN.SHNColumns.Where(Column => Column.Name == SHNCME_In.Text).FirstOrDefault();
            // A {Name} that is no column of the grid is refused before any row is changed.
            string Placeholder = SHNCME_Text.Text.Contains("{") && SHNCME_Text.Text.Contains("}") ? SHNCME_Text.Text.Split('{')[1].Split('}')[0] : null;
            // The name is compared without regard to case. For example, "{id}" is accepted for a
            // column named "ID", while "{Foo}" shows "Foo is not a column."
            if (Placeholder != null && !SHN_Grid.Columns.Cast<DataGridViewColumn>().Any(Column => Column.Name.ToLower() == Placeholder.ToLower())) { SetInformation(Color.Red, string.Format("{0} is not a column.", Placeholder)); return; }
            foreach (DataGridViewRow Row in SHN_Grid.Rows.Cast<DataGridViewRow>().Where(Row => Row.Visible))
            {
                bool Edit = false;

                // With "in selection" unchecked, every visible row is edited. With it checked,
                // only rows the user selected are edited.
                if (SHNCME_IS.Checked && Row.Selected) { Edit = true; }
                else if (!SHNCME_IS.Checked) { Edit = true; }
                if (Edit)
                {
                    // The arithmetic operations are handled only under "None". Every other
                    // modifier takes only Modify and shows an error for each row otherwise.
                    if (SHNCME_Modifiers.Text == "None")
                    {
                        if (SHNCME_Modify.Checked)
                        {
                            string NewValue = SHNCME_Text.Text;

                            if (SHNCME_Text.Text.Contains("{") && SHNCME_Text.Text.Contains("}"))
                            {
                                // The placeholder is swapped out as written. For example, with the
                                // text "Item {ID} x" and an ID cell of 5, the cell becomes "Item 5
                                // x".
                                string ColumnName = SHNCME_Text.Text.Split('{')[1].Split('}')[0];
                                // The lookup ignores case, so "{id}" reads the "ID" column. The
                                // literal "{id}" in the text is still what gets replaced.
                                int Index = SHN_Grid.Columns.Cast<DataGridViewColumn>().Where(Column => Column.Name.ToLower() == ColumnName.ToLower()).FirstOrDefault().Index;
                                NewValue = SHNCME_Text.Text.Replace("{" + ColumnName + "}", Row.Cells[Index].Value.ToString());
                            }

                            Row.Cells[EditedColumn.ID].Value = NewValue;
                        }
                        else if (SHNCME_Add.Checked)
                        {
                            double ModifiedValue = Convert.ToDouble(Row.Cells[EditedColumn.ID].Value) + Convert.ToDouble(SHNCME_Text.Text);
                            // The result is cut at its decimal separator, which drops the fraction
                            // toward zero. For example, 7 + 0.5 = 7.5 gives 7, and -7.5 gives -7.
                            // The comma check covers cultures that write 7,5.
                            if (ModifiedValue.ToString().Contains('.') || ModifiedValue.ToString().Contains(',')) 
                            {
                                if (ModifiedValue.ToString().Contains('.')) { ModifiedValue = Convert.ToDouble(ModifiedValue.ToString().Split('.')[0]); }
                                if (ModifiedValue.ToString().Contains(',')) { ModifiedValue = Convert.ToDouble(ModifiedValue.ToString().Split(',')[0]); }
                            }
                            Row.Cells[EditedColumn.ID].Value = ModifiedValue;
                        }
                        else if (SHNCME_Subtract.Checked)
                        {
                            double ModifiedValue = Convert.ToDouble(Row.Cells[EditedColumn.ID].Value) - Convert.ToDouble(SHNCME_Text.Text);
                            if (ModifiedValue.ToString().Contains('.') || ModifiedValue.ToString().Contains(','))
                            {
                                if (ModifiedValue.ToString().Contains('.')) { ModifiedValue = Convert.ToDouble(ModifiedValue.ToString().Split('.')[0]); }
                                if (ModifiedValue.ToString().Contains(',')) { ModifiedValue = Convert.ToDouble(ModifiedValue.ToString().Split(',')[0]); }
                            }
                            Row.Cells[EditedColumn.ID].Value = ModifiedValue;
                        }
                        else if (SHNCME_Multiply.Checked)
                        {
                            double ModifiedValue = Convert.ToDouble(Row.Cells[EditedColumn.ID].Value) * Convert.ToDouble(SHNCME_Text.Text);
                            if (ModifiedValue.ToString().Contains('.') || ModifiedValue.ToString().Contains(','))
                            {
                                if (ModifiedValue.ToString().Contains('.')) { ModifiedValue = Convert.ToDouble(ModifiedValue.ToString().Split('.')[0]); }
                                if (ModifiedValue.ToString().Contains(',')) { ModifiedValue = Convert.ToDouble(ModifiedValue.ToString().Split(',')[0]); }
                            }
                            Row.Cells[EditedColumn.ID].Value = ModifiedValue;
                        }
                        else if (SHNCME_Divide.Checked)
                        {
                            // The quotient is cut the same way, so 7 divided by 2 gives 3.5, which
                            // is stored as 3.
                            double ModifiedValue = Convert.ToDouble(Row.Cells[EditedColumn.ID].Value) / Convert.ToDouble(SHNCME_Text.Text);
                            if (ModifiedValue.ToString().Contains('.') || ModifiedValue.ToString().Contains(','))
                            {
                                if (ModifiedValue.ToString().Contains('.')) { ModifiedValue = Convert.ToDouble(ModifiedValue.ToString().Split('.')[0]); }
                                if (ModifiedValue.ToString().Contains(',')) { ModifiedValue = Convert.ToDouble(ModifiedValue.ToString().Split(',')[0]); }
                            }
                            Row.Cells[EditedColumn.ID].Value = ModifiedValue;
                        }
                    }
                    else if (SHNCME_Modifiers.Text == "Add at Beginning")
                    {
                        if (SHNCME_Modify.Checked)
                        {
                            // For example, the text "[{ID}] " with an ID of 12 turns the cell
                            // "Sword" into "[12] Sword".
                            string NewValue = SHNCME_Text.Text + Row.Cells[EditedColumn.ID].Value.ToString();

                            if (SHNCME_Text.Text.Contains("{") && SHNCME_Text.Text.Contains("}"))
                            {
                                string ColumnName = SHNCME_Text.Text.Split('{')[1].Split('}')[0];
                                int Index = SHN_Grid.Columns.Cast<DataGridViewColumn>().Where(Column => Column.Name.ToLower() == ColumnName.ToLower()).FirstOrDefault().Index;
                                // With a placeholder, only the filled-in text is put in front. The
                                // cell's old value follows unchanged.
                                NewValue = SHNCME_Text.Text.Replace("{" + ColumnName + "}", Row.Cells[Index].Value.ToString()) + Row.Cells[EditedColumn.ID].Value.ToString();
                            }

                            Row.Cells[EditedColumn.ID].Value = NewValue;
                        }
                        else { SetInformation(Color.Red, "You cannot use anyhing other than Modify for this modifier."); }
                    }
                    else if (SHNCME_Modifiers.Text == "Add at End")
                    {
                        if (SHNCME_Modify.Checked) 
                        {
                            // For example, the text "_old" turns "Sword" into "Sword_old".
                            string NewValue = Row.Cells[EditedColumn.ID].Value.ToString() + SHNCME_Text.Text;

                            if (SHNCME_Text.Text.Contains("{") && SHNCME_Text.Text.Contains("}"))
                            {
                                string ColumnName = SHNCME_Text.Text.Split('{')[1].Split('}')[0];
                                int Index = SHN_Grid.Columns.Cast<DataGridViewColumn>().Where(Column => Column.Name.ToLower() == ColumnName.ToLower()).FirstOrDefault().Index;
                                NewValue = Row.Cells[EditedColumn.ID].Value.ToString() + SHNCME_Text.Text.Replace("{" + ColumnName + "}", Row.Cells[Index].Value.ToString());
                            }

                            Row.Cells[EditedColumn.ID].Value = NewValue;
                        }
                        else { SetInformation(Color.Red, "You cannot use anyhing other than Modify for this modifier."); }
                    }
                    else if (SHNCME_Modifiers.Text == "Remove at Beginning")
                    {
                        if (SHNCME_Modify.Checked)
                        {
                            // TrimStart strips every leading character found anywhere in the text,
                            // not just one copy of the text. For example, "ab" turns "abbaX" into
                            // "X".
                            string NewValue = Row.Cells[EditedColumn.ID].Value.ToString().TrimStart(SHNCME_Text.Text.ToCharArray());

                            if (SHNCME_Text.Text.Contains("{") && SHNCME_Text.Text.Contains("}"))
                            {
                                string ColumnName = SHNCME_Text.Text.Split('{')[1].Split('}')[0];
                                int Index = SHN_Grid.Columns.Cast<DataGridViewColumn>().Where(Column => Column.Name.ToLower() == ColumnName.ToLower()).FirstOrDefault().Index;
                                NewValue = Row.Cells[EditedColumn.ID].Value.ToString().TrimStart(SHNCME_Text.Text.Replace("{" + ColumnName + "}", Row.Cells[Index].Value.ToString()).ToCharArray());
                            }

                            // A literal text is removed only from cells that start with it. With a
                            // placeholder the trimmed value is stored without this check.
                            if (Row.Cells[EditedColumn.ID].Value.ToString().StartsWith(SHNCME_Text.Text) || (SHNCME_Text.Text.Contains("{") && SHNCME_Text.Text.Contains("}")))
                            {
                                Row.Cells[EditedColumn.ID].Value = NewValue;
                            }
                        }
                        else { SetInformation(Color.Red, "You cannot use anyhing other than Modify for this modifier."); }
                    }
                    else if (SHNCME_Modifiers.Text == "Remove at End")
                    {
                        if (SHNCME_Modify.Checked)
                        {
                            // TrimEnd strips any trailing character found in the text. For
                            // example, "xy" turns "Ayxy" into "A".
                            string NewValue = Row.Cells[EditedColumn.ID].Value.ToString().TrimEnd(SHNCME_Text.Text.ToCharArray());

                            if (SHNCME_Text.Text.Contains("{") && SHNCME_Text.Text.Contains("}"))
                            {
                                string ColumnName = SHNCME_Text.Text.Split('{')[1].Split('}')[0];
                                int Index = SHN_Grid.Columns.Cast<DataGridViewColumn>().Where(Column => Column.Name.ToLower() == ColumnName.ToLower()).FirstOrDefault().Index;
                                NewValue = Row.Cells[EditedColumn.ID].Value.ToString().TrimEnd(SHNCME_Text.Text.Replace("{" + ColumnName + "}", Row.Cells[Index].Value.ToString()).ToCharArray());
                            }

                            // As with Remove at Beginning, a literal text must end the cell before
                            // anything is changed. A placeholder skips this check.
                            if (Row.Cells[EditedColumn.ID].Value.ToString().EndsWith(SHNCME_Text.Text) || (SHNCME_Text.Text.Contains("{") && SHNCME_Text.Text.Contains("}")))
                            {
                                Row.Cells[EditedColumn.ID].Value = NewValue;
                            }
                        }
                        else { SetInformation(Color.Red, "You cannot use anyhing other than Modify for this modifier."); }
                    }
                    // The count goes up for every row picked, whether or not a guard above left
                    // its cell unchanged.
                    Count++;
                }
            }
            SHNCME_CC.Text = string.Format("Cells Edited: {0}", Count);
        }
        #endregion

        #region SHN Edit Rows
        /// <summary>
        /// Ctrl+A selects all the text in the box.
        /// </summary>
        private void SHNFWT_Lines_KeyDown(object Sender, KeyEventArgs Args)
        {
            if (Args.Control && Args.KeyCode == Keys.A) { SHNFWT_Lines.SelectAll(); }
        }
        #endregion

        #region SHN Fix Missing Text
        private void SHNFWT_MT_KeyDown(object Sender, KeyEventArgs Args)
        {
            if (Args.Control && Args.KeyCode == Keys.A)
            {
                SHNFWT_MT.SelectAll();
            }
        }

        /// <summary>
        /// Picks the first column, clears both text boxes and puts "-" back in the Missing and
        /// Filtered labels.
        /// </summary>
        private void SHNFWT_Reset_Click(object Sender, EventArgs Args)
        {
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            SHNFWT_Column.SelectedIndex = 0;
            SHNFWT_Lines.Text = "";
            // A single empty line leaves the box empty.
            SHNFWT_MT.Lines = new string[] { "" };
            SHNFWT_Missing.Text = "-";
            SHNFWT_Filtered.Text = "-";
        }

        #endregion
    }
}
