/*
 * Runs the Shine Table side of the editor: it opens text table files into ShineTable objects kept
 * by handle, as on the SHN side, and saves them. Its tools edit the grid's visible rows.
 * SelectedSource combines the selected list item with the selected tab to pick one table inside
 * the file. The last region links both sides: it filters the SHN grid by Shine values and builds
 * ShineNPC or MobRegen records from the selected SHN rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using TXT;

namespace WellaVo
{
    public partial class Main : Form
    {
        #region Fields
        // Open Shine Table files by handle, as on the SHN side.
        private Dictionary<int, ShineTable> OpenSTArray = new Dictionary<int, ShineTable>();
        /// <summary>
        /// The next Shine handle. It is incremented only after a file has read and holds at least
        /// one table.
        /// </summary>
        private int STHandleCount;
        private int SelectedSTID { get { return Convert.ToInt32(OpenShineTables.SelectedItem.ToString().Split(':')[0]); } }
        private ShineTable SelectedST { get { return OpenSTArray[SelectedSTID]; } }
        /// <summary>
        /// The index of the selected tab picks the table in SelectedST.Tables.
        /// </summary>
        private DataTable SelectedSource { get { return SelectedST.Tables[ShineTables_T.SelectedIndex].Source; } }
        #endregion

        #region Files
        private void ShineTables_Open_Click(object Sender, EventArgs Args)
        {
            foreach (string FilePath in OpenFiles("Shine Table Files (.txt)|*.txt", true)) { OpenST(FilePath); }
        }

        private void OpenST(string FilePath)
        {
            ShineTable File = new ShineTable(FilePath);
            try
            {
                // Only Read and the table count check sit inside the try. A file with no tables is
                // refused as unreadable, so every opened file has at least index 0.
                File.Read();
                if (File.Tables.Count == 0) { throw new InvalidDataException("it holds no table."); }
            }
            catch (Exception Error) { SetInformation(Color.Red, string.Format("{0} could not be opened: {1}", Path.GetFileName(FilePath), Error.Message)); return; }
            OpenSTArray.Add(STHandleCount, File);
            // The post-increment puts the same number in the list text that was used as the
            // dictionary key.
            OpenShineTables.Items.Add(string.Format("{0}: {1}", STHandleCount++, Path.GetFileName(FilePath)));
            OpenShineTables.SelectedIndex = OpenShineTables.Items.Count - 1;
            SetInformation(Color.Green, string.Format("{0} has been opened.", Path.GetFileName(FilePath)));
        }

        private void SetSTType(SHN.SHNType Type) { ST_Type.Text = string.Format("Type: {0}", Type); }

        private void SetSTColumnCount(int Count) { ST_Columns.Text = string.Format("Column Count: {0}", Count); }

        private void SetSTTablesCount(int Count) { ST_Tables.Text = string.Format("Tables: {0}", Count); }

        private void SetSTRowCount(int Count) { ST_Rows.Text = string.Format("Row Count: {0}", Count); }

        private void SetSTHandleID(int HandleID) { ST_HandleID.Text = string.Format("Handle ID: {0}", HandleID); }

        private void ST_OpenPath_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            // Process.Start on a folder path opens it with the shell.
            Process.Start(Path.GetDirectoryName(SelectedST.LoadPath));
            SetInformation(Color.Green, string.Format("{0}'s directory has been opened.", Path.GetFileName(SelectedST.LoadPath)));
        }

        private void ST_Close_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            // The message and the removal both read the selection, so they must run before the
            // list item is removed.
            SetInformation(Color.Green, string.Format("{0} has been closed.", Path.GetFileName(SelectedST.LoadPath)));
            OpenSTArray.Remove(SelectedSTID);
            this.STIsClosing = true;
            OpenShineTables.Items.Remove(OpenShineTables.SelectedItem);
            // If the flag is still set after the item has been removed, the selection handler is
            // called directly with null arguments.
            if (this.STIsClosing) { OpenShineTables_SelectedIndexChanged(null, null); }
        }

        private void ST_Save_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            // Only the current tab's row filter is cleared before writing.
            SelectedSource.DefaultView.RowFilter = "";
            SelectedST.Write(SelectedST.LoadPath);
            SetInformation(Color.Green, string.Format("{0} has been saved.", Path.GetFileName(SelectedST.LoadPath)));
        }

        private void ST_SaveAs_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            SaveFileDialog Dialog = new SaveFileDialog { Filter = "Shine Table Files (.txt)|*.txt", Title = "Save Shine Table File" };
            if (Dialog.ShowDialog() == DialogResult.OK) { SaveSTAs(Dialog.FileName); }
            else { SetInformation(Color.Red, "No file has been saved due to cancelling the dialog."); }
        }

        private void SaveSTAs(string FilePath)
        {
            SelectedSource.DefaultView.RowFilter = "";
            SelectedST.Write(FilePath);
            SetInformation(Color.Green, string.Format("{0} has been saved to {1}.", Path.GetFileName(SelectedST.LoadPath), FilePath));
        }

        private void ST_SaveAll_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            // Writes every open file to its own load path. The row filters are left as they are.
            foreach (ShineTable File in OpenSTArray.Values) { File.Write(File.LoadPath); }
            SetInformation(Color.Green, string.Format("{0} have been saved.", string.Join(", ", OpenSTArray.Values.Select(File => Path.GetFileName(File.LoadPath)))));
        }

        private void ST_ClearFilter_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            // The reset handlers run with null arguments, and the current table's row filter is
            // cleared last.
            STFilter_Reset_Click(null, null);
            STR_Reset_Click(null, null);
            STCME_Reset_Click(null, null);
            STFWT_Reset_Click(null, null);
            SelectedSource.DefaultView.RowFilter = "";
        }

        private void STF_Size_ValueChanged(object Sender, EventArgs Args)
        {
            // A new font is built on each change, keeping the family and taking the size from the
            // control.
            ST_Grid.Font = new Font(ST_Grid.Font.FontFamily, (float)STF_Size.Value);
        }
        #endregion

        #region View
        private void ShineTables_SE_Click(object Sender, EventArgs Args)
        {
            Toggle(ShineTables_SE, ShineTables_OTP);
            // The splitter's second panel follows the check state; Main_Shown starts it collapsed.
            SHNST_Splitter.Panel2Collapsed = !ShineTables_SE.Checked;
        }

        private void ST_ST_Click(object Sender, EventArgs Args) { Toggle(ST_ST, ST_Tools); }

        private void ST_ST2_Click(object Sender, EventArgs Args) { Toggle(ST_ST2, ST_Tools2); }
        #endregion

        #region Tools
        private DataGridViewRow[] VisibleSTRows()
        {
            // Rows hidden in the grid, including those a row filter removes, are left out, so the
            // tools change only what is shown.
            return ST_Grid.Rows.Cast<DataGridViewRow>().Where(Row => Row.Visible).ToArray();
        }

        /// <summary>
        /// Filters the table to rows whose column matches one of the typed lines and lists the
        /// lines that no visible row holds.
        /// </summary>
        private void STFWT_Go_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            // Empty text clears the filter instead of building an empty IN list.
            if (STFWT_Lines.Text == String.Empty) { SelectedSource.DefaultView.RowFilter = ""; SetInformation(Color.Green, "Resetted filtered rows."); return; }
            // Quotes are doubled for the filter syntax. For example, column Name with lines a and
            // O'b gives "Name IN ('a', 'O''b')". The column name goes in as typed.
            SelectedSource.DefaultView.RowFilter = string.Format("{0} IN ({1})", STFWT_Column.Text, string.Join(", ", STFWT_Lines.Lines.Select(Line => "'" + Line.Replace("'", "''") + "'")));
            int Index = ST_Grid.Columns[STFWT_Column.Text].Index;
            DataGridViewRow[] Rows = VisibleSTRows();
            // A line counts as missing when no visible cell in that column has exactly the same
            // text. Duplicate lines stay duplicated.
            STFWT_MT.Lines = STFWT_Lines.Lines.Where(Line => !Rows.Any(Row => Row.Cells[Index].Value.ToString() == Line)).ToArray();
            STFWT_Missing.Text = String.Format("Missing: {0} rows.", STFWT_MT.Lines.Count());
            STFWT_Filtered.Text = String.Format("Showing: {0} rows.", Rows.Length);
        }

        private void STFWT_RM_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            List<string> Lines = STFWT_Lines.Lines.ToList();
            // Each missing line removes only its first occurrence before the filter runs again.
            foreach (string Missing in STFWT_MT.Lines) { Lines.Remove(Missing); }
            STFWT_Lines.Lines = Lines.ToArray();
            STFWT_Go_Click(null, null);
        }

        private void STRO_Reset_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            STRO_Column.SelectedIndex = 0;
            STRO_SF.Value = 0;
            STRO_A.Value = 1;
            STRO_CC.Text = "-";
        }

        // Numbers the column down the visible (or selected) rows from the start value by the step.
        private void STRO_Go_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            // For example, a start of 10 and a step of 5 write 10, 15 and 20 down three rows in
            // grid order.
            int Number = Convert.ToInt32(STRO_SF.Value);
            int Index = ST_Grid.Columns[STRO_Column.Text].Index;
            DataGridViewRow[] Rows = VisibleSTRows().Where(Row => !STRO_IS.Checked || Row.Selected).ToArray();
            foreach (DataGridViewRow Row in Rows)
            {
                // Cells receive text, not numbers.
                Row.Cells[Index].Value = Number.ToString();
                Number += Convert.ToInt32(STRO_A.Value);
            }
            STRO_CC.Text = String.Format("Cells Edited: {0}", Rows.Length);
        }

        private void STVC_CB_ItemCheck(object Sender, ItemCheckEventArgs Args)
        {
            // ItemCheck fires before the change, and CurrentValue holds the old state, so a column
            // becomes visible when its item is being checked. Item i drives grid column i.
            ST_Grid.Columns[Args.Index].Visible = Args.CurrentValue != CheckState.Checked;
        }

        private void STVC_SA_Click(object Sender, EventArgs Args)
        {
            // Each SetItemChecked raises ItemCheck, so the columns follow.
            for (int i = 0; i < STVC_CB.Items.Count; i++) { STVC_CB.SetItemChecked(i, true); }
        }

        private void STVC_USA_Click(object Sender, EventArgs Args)
        {
            for (int i = 0; i < STVC_CB.Items.Count; i++) { STVC_CB.SetItemChecked(i, false); }
        }

        /// <summary>
        /// Drop Table Modifier: applies the operation to every "Rate" column of the visible (or
        /// selected) rows, cut to whole numbers. Zeros stay unless Change Zeros; Fix over 1M caps
        /// results at 1000000.
        /// </summary>
        private void STDTM_Go_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            if (STDTM_Value.Text == String.Empty) { SetInformation(Color.Red, "Please type a value."); return; }
            // Parsed with the current culture. Text that is not a number throws here.
            double Value = Convert.ToDouble(STDTM_Value.Text);
            int Count = 0;
            foreach (DataGridViewRow Row in VisibleSTRows().Where(Row => !STDTM_IS.Checked || Row.Selected))
            {
                // Any column whose name contains "Rate" is included, whether it is hidden or not,
                // and the match is case-sensitive.
                foreach (DataGridViewColumn Column in ST_Grid.Columns.Cast<DataGridViewColumn>().Where(Column => Column.Name.Contains("Rate")))
                {
                    double Old = Convert.ToDouble(Row.Cells[Column.Index].Value);
                    if (Old == 0 && !STDTM_CZeros.Checked) { continue; }
                    // The operation is chosen in the order Set, Add, Subtract, Multiply, and
                    // Divide otherwise. The result is cut toward zero, so 7 multiplied by 1.5
                    // gives 10, and -2.5 becomes -2.
                    double New = Math.Truncate(STDTM_Set.Checked ? Value : STDTM_Add.Checked ? Old + Value : STDTM_Subtract.Checked ? Old - Value : STDTM_Multiply.Checked ? Old * Value : Old / Value);
                    // Only the upper bound is capped.
                    if (STDTM_FO1M.Checked && New > 1000000) { New = 1000000; }
                    Row.Cells[Column.Index].Value = New.ToString();
                    // A cell counts even when its new value equals its old one.
                    Count++;
                }
            }
            SetInformation(Color.Green, string.Format("{0} cells have been changed.", Count));
        }

        private void STDTM_Reset_Click(object Sender, EventArgs Args)
        {
            STDTM_Value.Text = "";
            // These are the defaults: multiply, cap on, all visible rows, zeros kept.
            STDTM_Multiply.Checked = true;
            STDTM_FO1M.Checked = true;
            STDTM_IS.Checked = false;
            STDTM_CZeros.Checked = false;
        }
        #endregion

        #region SHN from Shine Tables
        private void ShineTables_FNI_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            // Select() with no arguments returns every row, so rows hidden by the row filter are
            // included, and all cells of every column are used.
            FilterSHNByShine(SelectedSource.Select().SelectMany(Row => Row.ItemArray).Select(Convert.ToString));
        }

        private void ShineTables_FMS_Click(object Sender, EventArgs Args)
        {
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            // A table is treated as MobRegen when it has a MobIndex column.
            if (!SelectedSource.Columns.Contains("MobIndex")) { SetInformation(Color.Red, "Please select a MobRegen table."); return; }
            FilterSHNByShine(SelectedSource.Select().Select(Row => Convert.ToString(Row["MobIndex"])));
        }

        // Filters the SHN grid with Filter With Text on its InxName column.
        private void FilterSHNByShine(IEnumerable<string> Lines)
        {
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            SHNFWT_Column.SelectedItem = "InxName";
            // Blank values and duplicates are dropped before the lines are handed to the SHN
            // filter.
            SHNFWT_Lines.Lines = Lines.Where(Line => Line != String.Empty).Distinct().ToArray();
            SHNFWT_Go_Click(null, null);
        }

        private void ShineTables_CNFR_Click(object Sender, EventArgs Args) { CreateFromRows("ShineNPC"); }

        private void ShineTables_CMRFR_Click(object Sender, EventArgs Args) { CreateFromRows("MobRegen"); }

        /// <summary>
        /// Appends a record per selected SHN row: the first column takes the row's InxName, the
        /// others the SHN cell of the same name, or "0".
        /// </summary>
        private void CreateFromRows(string TableName)
        {
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            if (OpenSTArray.Count == 0) { SetInformation(Color.Red, "No Shine file is currently open."); return; }
            DataTable Source = SelectedSource;
            // The tab's table name must match exactly.
            if (Source.TableName != TableName) { SetInformation(Color.Red, string.Format("Please select a {0} table.", TableName)); return; }
            // Rows are sorted by grid position so the records are added in the order they are
            // shown.
            DataGridViewRow[] Rows = SHN_Grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(Row => Row.Index).ToArray();
            foreach (DataGridViewRow Row in Rows)
            {
                // For example, with columns (Name, MobIndex, X), Name takes InxName, MobIndex
                // takes the SHN cell if the SHN grid has that column, and X gets "0". Every value
                // goes in as text.
                Source.Rows.Add(Source.Columns.Cast<DataColumn>().Select(Column => Convert.ToString(Column.Ordinal == 0 ? Row.Cells["InxName"].Value : SHN_Grid.Columns.Contains(Column.ColumnName) ? Row.Cells[Column.ColumnName].Value : "0")).ToArray());
            }
            // Counts all of Source's rows, including any that the row filter hides.
            SetSTRowCount(Source.Rows.Count);
            SetInformation(Color.Green, string.Format("{0} rows have been added to {1}.", Rows.Length, TableName));
        }
        #endregion
    }
}
