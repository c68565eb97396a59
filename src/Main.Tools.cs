using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Media;

using DDS;
using CS;
using SHN;
using TXT;

namespace WellaVo
{
    public partial class Main : Form
    {
        #region SHN Find/Replace and Remove
        /// <summary>
        /// Filters the open table to rows whose chosen column matches one of the typed lines, then
        /// lists the lines that matched no visible row. An empty line box clears the filter instead
        /// of filtering on nothing.
        /// </summary>
        private void SHNFWT_Go_Click(object Sender, EventArgs Args)
        {
            //If there isn't a shn open, then tell that they need to open one first.
            if (OpenSHNsArray.Count == 0)
            {
                SetInformation(Color.Red, "No SHN file is currently open.");
            }

            //If there isn't anything in SHNFWT_Lines, then select nothing in SHN_Grid.
            else if (SHNFWT_Lines.Text == String.Empty)
            {
                // An empty RowFilter string shows every row of the DataView again.
                SelectedSHN.Table.DefaultView.RowFilter = "";
                SetInformation(Color.Green, "Resetted filtered rows.");
            }

            else
            {
                try
                {
                    // Clears the missing list first, so a failed search below leaves it empty
                    // rather than showing results from the previous run.
                    SHNFWT_MT.Lines = new string[] { "" };

                    //Then filter.
                    string FilterString = String.Format
                    (
                        "{0} IN (",

                        SHNFWT_Column.Text
                    );

                    // Each line becomes one quoted entry in the IN list. Doubling a single quote
                    // keeps a value like O'Neil from ending the literal early; the column name
                    // itself is inserted unquoted.
                    foreach (string Line in SHNFWT_Lines.Lines)
                    {
                        // Example: the lines "10" and "2'0" build "Col IN ('10', '2''0', ".
                        FilterString += String.Format
                        (
                            "'{0}', ",

                            Line.Replace("'", "''")
                        );
                    }

                    // TrimEnd drops the trailing comma and space left by the loop. It trims
                    // characters, not the exact suffix, so any run of commas and spaces at the end
                    // goes, never a closing quote.
                    SelectedSHN.Table.DefaultView.RowFilter = FilterString.TrimEnd(", ".ToCharArray()) + ")";

                    //Check for missing rows.
                    List<string> MissingRows = new List<string>();

                    // If no column has this name, FilterColumn is null and the lookup below throws.
                    // The catch then reports it as a wrong column.
                    SHNColumn FilterColumn = SelectedSHN.SHNColumns.Where(Column => Column.Name == SHNFWT_Column.Text).FirstOrDefault();

                    // Only rows the filter left visible count as matches. This read relies on the
                    // grid having already applied the new RowFilter.
                    DataGridViewRow[] VisibleRows = SHN_Grid.Rows.Cast<DataGridViewRow>().Where(Row => Row.Visible).ToArray();

                    foreach (string Line in SHNFWT_Lines.Lines)
                    {
                        // Compares the cell text with the line exactly and case-sensitively. A
                        // value the filter accepts under another spelling or type formatting can
                        // still show up as missing.
                        int Matches = VisibleRows.Where(Row => Row.Cells[FilterColumn.ID].Value.ToString() == Line).Count();

                        if (Matches == 0)
                        {
                            MissingRows.Add(Line);
                        }
                    }

                    SHNFWT_MT.Lines = MissingRows.ToArray();
                    // Counts the missing lines. After a clean run with no misses the list is
                    // empty, so this reads 0.
                    SHNFWT_Missing.Text = String.Format("Missing: {0} rows.", SHNFWT_MT.Lines.Count());
                    // Shows the number of rows the grid actually shows.
                    SHNFWT_Filtered.Text = String.Format("Showing: {0} rows.", VisibleRows.Count());
                }

                catch (Exception)
                {
                    MessageBox.Show("There was a error while searching what what you have specified, please check that you have the right column selected.");
                }

                // These flags are flipped even when the search failed, so after every run on this
                // path the find state counts as used and the other state as not.
                SHNMFU = false;
                SHNFWTU = true;
            }
        }

        /// <summary>
        /// Removes every line that was reported missing from the input box, then reruns the search
        /// so the filter and both counts are rebuilt from the shorter list.
        /// </summary>
        private void SHNFWT_RM_Click(object Sender, EventArgs Args)
        {
            //If there isn't a shn open, then tell that they need to open one first.
            if (OpenSHNsArray.Count == 0)
            {
                SetInformation(Color.Red, "No SHN file is currently open.");
            }

            else
            {
                foreach (string Missing in SHNFWT_MT.Lines)
                {
                    if (SHNFWT_Lines.Lines.Contains(Missing))
                    {
                        List<string> Lines = SHNFWT_Lines.Lines.ToList();
                        // List.Remove drops only the first copy, so a value typed twice loses one
                        // copy for each time it appears in the missing list.
                        Lines.Remove(Missing);
                        SHNFWT_Lines.Lines = Lines.ToArray();
                    }
                }

                // Calls the Go handler directly with null arguments. That handler never reads
                // Sender or Args, so this is enough to refresh.
                SHNFWT_Go_Click(null, null);
            }
        }
        #endregion

        #region SHN Row Editor
        private void SHNRO_Reset_Click(object Sender, EventArgs Args)
        {
            //If there isn't a shn open, then tell that they need to open one first.
            if (OpenSHNsArray.Count == 0)
            {
                SetInformation(Color.Red, "No SHN file is currently open.");
            }
            else
            {
                // Resets the column choice, start value, step and edited count to their defaults
                // without changing any cell.
                SHNRO_Column.SelectedIndex = 0;
                SHNRO_SF.Value = 0;
                SHNRO_A.Value = 1;
                SHNRO_CC.Text = "-";
            }
        }

        /// <summary>
        /// Numbers the chosen column down the visible rows, starting at the start value and adding
        /// the step each time. Example: start 100 and step 5 gives 100, 105, 110.
        /// </summary>
        private void SHNRO_Go_Click(object Sender, EventArgs Args)
        {
            //If there isn't a shn open, then tell that they need to open one first.
            if (OpenSHNsArray.Count == 0)
            {
                SetInformation(Color.Red, "No SHN file is currently open.");
                return;
            }

            int Cells = 0;
            // The value is converted to int, so a fractional value from the up-down control is
            // rounded, not kept.
            int Number = Convert.ToInt32(SHNRO_SF.Value);

            SHNColumn NumberedColumn = SelectedSHN.SHNColumns.Where(Column => Column.Name == SHNRO_Column.Text).FirstOrDefault();

            // Hidden rows are skipped and do not use up a number, so the sequence stays continuous
            // over what the user can see.
            foreach (DataGridViewRow Row in SHN_Grid.Rows.Cast<DataGridViewRow>().Where(Row => Row.Visible))
            {
                bool CanEdit = false;

                if (SHNRO_IS.Checked)
                {
                    // With "in selection" ticked, only selected visible rows are numbered.
                    // Unselected rows between them do not advance the counter.
                    if (Row.Selected) { CanEdit = true; }
                }

                else if (!SHNRO_IS.Checked) { CanEdit = true; }

                if (CanEdit)
                {
                    // If the column name matches nothing, NumberedColumn is null and this throws
                    // before any count is shown. Cells written before that keep their new values.
                    Row.Cells[NumberedColumn.ID].Value = Number;
                    Number += Convert.ToInt32(SHNRO_A.Value);
                    Cells++;
                }
            }

            SHNRO_CC.Text = String.Format("Cells Edited: {0}", Cells);
        }
        #endregion

        #region SHN Column Visibilities
        /// <summary>
        /// Keeps grid column visibility in step with the checklist. CurrentValue is the state
        /// before the click, so a checked item that is being unchecked hides its column.
        /// </summary>
        private void SHNVC_CB_ItemCheck(object Sender, ItemCheckEventArgs Args)
        {
            // The flag lets the checklist be filled in code without changing column visibility.
            if (!SHNVCTrigger) { return; }

            if (Args.CurrentValue == CheckState.Checked)
            {
                // Relies on checklist item i and grid column i being the same column. Reordering
                // either list breaks this mapping.
                SHN_Grid.Columns[Args.Index].Visible = false;
            }

            else
            {
                SHN_Grid.Columns[Args.Index].Visible = true;
            }
        }

        /// <summary>
        /// Every SetItemChecked call raises ItemCheck. Through the handler above, this shows each
        /// column that was unchecked.
        /// </summary>
        private void SHNVC_SA_Click(object Sender, EventArgs Args)
        {
            for (int i = 0; i < SHNVC_CB.Items.Count; i++)
            {
                SHNVC_CB.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Unchecking each item hides its column through the ItemCheck handler.
        /// </summary>
        private void SHNVC_USA_Click(object Sender, EventArgs Args)
        {
            for (int i = 0; i < SHNVC_CB.Items.Count; i++)
            {
                SHNVC_CB.SetItemChecked(i, false);
            }
        }
        #endregion

        #region SHN Encryption Changer
        /// <summary>
        /// Picks the source folder for bulk re-encryption. Cancelling keeps the earlier path and
        /// only reports it.
        /// </summary>
        private void SHNEC_SFF_Click(object Sender, EventArgs Args)
        {
            FolderBrowserDialog FBD = new FolderBrowserDialog();
            if (FBD.ShowDialog() == DialogResult.OK)
            {
                SHNEC_FF.Text = FBD.SelectedPath;
                SetInformation(Color.Green, String.Format("{0} has been selected.", FBD.SelectedPath));
                return;
            }

            SetInformation(Color.Red, "No from encryption folder has been selected, due to cancelling the dialog.");
        }

        /// <summary>
        /// Picks the output folder for bulk re-encryption. Cancelling keeps the earlier path.
        /// </summary>
        private void SHNEC_STF_Click(object Sender, EventArgs Args)
        {
            FolderBrowserDialog FBD = new FolderBrowserDialog();
            if (FBD.ShowDialog() == DialogResult.OK)
            {
                SHNEC_TF.Text = FBD.SelectedPath;
                SetInformation(Color.Green, String.Format("{0} has been selected.", FBD.SelectedPath));
                return;
            }

            SetInformation(Color.Red, "No to encryption folder has been selected, due to cancelling the dialog.");
        }

        private void SHNEC_Reset_Click(object Sender, EventArgs Args)
        {
            SHNEC_FE.SelectedIndex = 0;
            SHNEC_TE.SelectedIndex = 0;
            SHNEC_FF.Text = String.Empty;
            SHNEC_TF.Text = String.Empty;
            SHNEC_Worked.Text = "-";
            SHNEC_Errored.Text = "-";
        }

        private void SHNEC_Go_Click(object Sender, EventArgs Args)
        {
            // Compares the selected items by reference. That works for the same list entry but not
            // for two equal strings held in different lists.
            if (SHNEC_FE.SelectedItem == SHNEC_TE.SelectedItem)
            {
                SetInformation(Color.Red, "Cannot change to the same encryption.");
                return;
            }

            //Check that we are not going to write to the same directory where the SHNs came from.
            if (SHNEC_FF.Text == SHNEC_TF.Text)
            {
                // The comparison is exact text, so the same folder typed another way, such as with
                // a trailing slash or different case, passes this check.
                SetInformation(Color.Red, "Cannot write SHNs to the same directory as they are coming from.");
                return;
            }

            //Check that a From Folder is chosen.
            if (SHNEC_FF.Text == String.Empty)
            {
                SetInformation(Color.Red, "Please select a From Folder.");
                return;
            }

            //Check that the To Folder is chosen and empty, if it is not notify the user and pick a empty directory.
            if (SHNEC_TF.Text == String.Empty || Directory.GetFiles(SHNEC_TF.Text).Count() != 0)
            {
                // Only files directly in the folder count; subfolders are not checked.
                SetInformation(Color.Red, "Please select a empty directory for the To Folder.");
                return;
            }

            int SHNsConverted = 0;
            int SHNsFailed = 0;

            // Walks every .shn file under the source, subfolders included, and mirrors the folder
            // layout under the output folder.
            foreach (string FullPath in Directory.GetFiles(SHNEC_FF.Text, "*.shn", SearchOption.AllDirectories))
            {
                //Need to do a try/catch, because some SHNs cannot be encrypted based on what encryption is selected, so just say some failed encryption, and continue onwards.
                try
                {
                    //Ensure the directory where the file is going to lie actually exists, if not create it.
                    if (!Directory.Exists(FullPath.Replace(SHNEC_FF.Text, SHNEC_TF.Text).Replace(Path.GetFileName(FullPath), "")))
                    {
                        // The target folder is built by string replacement. Every copy of the
                        // source path and of the file name anywhere in the full path is replaced,
                        // not only the leading part and the end.
                        Directory.CreateDirectory(FullPath.Replace(SHNEC_FF.Text, SHNEC_TF.Text).Replace(Path.GetFileName(FullPath), ""));
                    }

                    /*
                     * Some SHNs with Text options cannot always be read by 1E, so switch by the type.
                     * 
                     * ShopData uses ASCII, Quest and Drop uses ISO-8859-1.
                     */

                    MethodInfo FromMethod = CSFile.LoadCode("C:\\SHNCrypto.cs", "SHN.SHNCrypto", SHNEC_FE.SelectedItem.ToString());
                    // The source file is decoded with the crypto method named by the "from"
                    // choice. The file and its type are read before the text encoding is set
                    // below.
                    SHNFile TempSHN = new SHNFile(FullPath, FromMethod);

                    if (TempSHN.Type == SHNType.ShopData)
                    {
                        TempSHN.SHNEncoding = Encoding.ASCII;
                    }

                    else
                    {
                        TempSHN.SHNEncoding = Encoding.GetEncoding("ISO-8859-1");
                    }

                    // QuestData is written back without Read being called. What Write does with an
                    // unread table depends on SHNFile.
                    if (TempSHN.Type != SHNType.QuestData)
                    {
                        TempSHN.Read();
                    }

                    MethodInfo ToMethod = CSFile.LoadCode("C:\\SHNCrypto.cs", "SHN.SHNCrypto", SHNEC_TE.SelectedItem.ToString());

                    // Swaps in the "to" method, so Write encrypts with the new scheme. The
                    // relative path is the same as the source.
                    TempSHN.CryptoMethod = ToMethod;
                    TempSHN.Write(FullPath.Replace(SHNEC_FF.Text, SHNEC_TF.Text));
                    SHNsConverted++;
                }

                catch
                {
                    // Any exception, whether from a folder, a load, a read or a write, counts the
                    // file as failed and moves on. One bad file never stops the batch.
                    SHNsFailed++;
                    continue;
                }
            }

            SHNEC_Worked.Text = String.Format("{0} converted.", SHNsConverted);
            SHNEC_Errored.Text = String.Format("{0} failed.", SHNsFailed);
        }
        #endregion

        #region SHN Dialog Edit
        private void SHNDT_TextChanged(object Sender, EventArgs Args)
        {
            // Skips grid writes while the dialog is being filled, so loading the text does not
            // write it back as an edit.
            if (SHNDEOpening) { return; }

            // Row and column indexes are parsed from the second word of the labels, for example
            // "Row: 12" gives 12. A label without a space throws.
            int EditingRow = Convert.ToInt32(SHNDE_Row.Text.Split(' ')[1]);
            int EditingColumn = Convert.ToInt32(SHNDE_Column.Text.Split(' ')[1]);

            SHN_Grid.Rows[EditingRow].Cells[EditingColumn].Value = SHNDE_Text.Text;
        }
        #endregion



        #region SHN Quest Mob Editor
        //Button for reset.
        private void SHNQME_Reset_Click(object Sender, EventArgs Args)
        {
            //If there isn't a shn open, then tell that they need to open one first.
            if (OpenSHNsArray.Count == 0)
            {
                SetInformation(Color.Red, "No SHN file is currently open.");
            }

            else
            {
                SHNQME_Increase.SelectedIndex = 0;
                SHNQME_Value.Text = "";
                SHNQME_Multiply.Checked = true;
            }
        }

        //Button for Go.
        private void SHNQME_Go_Click(object Sender, EventArgs Args)
        {
            //If there isn't a shn open, then tell that they need to open one first.
            if (OpenSHNsArray.Count == 0)
            {
                SetInformation(Color.Red, "No SHN file is currently open.");
                return;
            }

            else if (SelectedSHN.Type != SHNType.QuestData)
            {
                SetInformation(Color.Red, "Please open QuestData.");
                return;
            }

            else if (SHNQME_Value.Text == String.Empty)
            {
                SetInformation(Color.Red, "Please type a value.");
                return;
            }

            byte Highest = 0;

            //Set the highest level to search for.
            switch (SHNQME_Increase.SelectedIndex)
            {
                // Index 0 maps to level 0, 1 to 1, and 2 to 4, as the list reads. Any other index
                // keeps 0.
                case 0: Highest = 0; break;
                case 1: Highest = 1; break;
                case 2: Highest = 4; break;
            }

            // Changes monster counts in visible QuestData rows, or only selected ones, where the
            // monster level cell equals the chosen level.
            foreach (DataGridViewRow Row in SHN_Grid.Rows.Cast<DataGridViewRow>().Where(Row => Row.Visible))
            {
                bool CanEdit = false;

                if (SHNQME_IS.Checked)
                {
                    if (Row.Selected) { CanEdit = true; }
                }

                else if (!SHNQME_IS.Checked) { CanEdit = true; }

                if (CanEdit)
                {
                    int MobLevel = -1;
                    int MobNumber = -1;

                    //Select what level Mob Lv is at, for our use.
                    if (SelectedSHN.QuestHeader == 4)
                    {
                        MobLevel = 155;
                        MobNumber = 159;
                    }

                    else if (SelectedSHN.QuestHeader == 6)
                    {
                        MobLevel = 168;
                        MobNumber = 172;
                    }

                    // There are 12 monster slots, each 6 columns apart. With header 4, slot 0 is
                    // at columns 155 and 159, and slot 1 at 161 and 165.
                    for (int i = 0; i < 12; i++)
                    {
                        if (Convert.ToByte(Row.Cells[MobLevel].Value) == Highest)
                        {
                            //Set.
                            if (SHNQME_Set.Checked)
                            {
                                // The typed value is parsed with the current culture. Text that
                                // does not parse throws, and nothing here catches it.
                                double Value = Convert.ToDouble(SHNQME_Value.Text);

                                //No decimals, so need to check if it does contain any, and get rid of them.
                                if (Value.ToString().Contains('.') || Value.ToString().Contains(','))
                                {
                                    // Truncates toward zero through the string form, so -2.7
                                    // becomes -2. Very large or very small values shown in
                                    // exponent form, like 1E+16, have no separator, so they are
                                    // left whole.
                                    if (Value.ToString().Contains('.')) { Value = Convert.ToDouble(Value.ToString().Split('.')[0]); }
                                    if (Value.ToString().Contains(',')) { Value = Convert.ToDouble(Value.ToString().Split(',')[0]); }
                                }

                                Row.Cells[MobNumber].Value = Value;
                            }

                            //Multiply.
                            else if (SHNQME_Multiply.Checked)
                            {
                                double Value = Convert.ToDouble(Row.Cells[MobNumber].Value) * Convert.ToDouble(SHNQME_Value.Text);

                                //No decimals, so need to check if it does contain any, and get rid of them.
                                if (Value.ToString().Contains('.') || Value.ToString().Contains(','))
                                {
                                    if (Value.ToString().Contains('.')) { Value = Convert.ToDouble(Value.ToString().Split('.')[0]); }
                                    if (Value.ToString().Contains(',')) { Value = Convert.ToDouble(Value.ToString().Split(',')[0]); }
                                }

                                Row.Cells[MobNumber].Value = Value;
                            }

                            //Add.
                            else if (SHNQME_Add.Checked)
                            {
                                double Value = Convert.ToDouble(Row.Cells[MobNumber].Value) + Convert.ToDouble(SHNQME_Value.Text);

                                //No decimals, so need to check if it does contain any, and get rid of them.
                                if (Value.ToString().Contains('.') || Value.ToString().Contains(','))
                                {
                                    if (Value.ToString().Contains('.')) { Value = Convert.ToDouble(Value.ToString().Split('.')[0]); }
                                    if (Value.ToString().Contains(',')) { Value = Convert.ToDouble(Value.ToString().Split(',')[0]); }
                                }

                                Row.Cells[MobNumber].Value = Value;
                            }

                            //Subtract.
                            else if (SHNQME_Subtract.Checked)
                            {
                                double Value = Convert.ToDouble(Row.Cells[MobNumber].Value) - Convert.ToDouble(SHNQME_Value.Text);

                                //No decimals, so need to check if it does contain any, and get rid of them.
                                if (Value.ToString().Contains('.') || Value.ToString().Contains(','))
                                {
                                    if (Value.ToString().Contains('.')) { Value = Convert.ToDouble(Value.ToString().Split('.')[0]); }
                                    if (Value.ToString().Contains(',')) { Value = Convert.ToDouble(Value.ToString().Split(',')[0]); }
                                }

                                Row.Cells[MobNumber].Value = Value;
                            }

                            //Divide.
                            else
                            {
                                // A zero divisor gives infinity, or NaN for 0/0. Neither string
                                // holds a separator, so it is stored in the cell as it is.
                                double Value = Convert.ToDouble(Row.Cells[MobNumber].Value) / Convert.ToDouble(SHNQME_Value.Text);

                                //No decimals, so need to check if it does contain any, and get rid of them.
                                if (Value.ToString().Contains('.') || Value.ToString().Contains(','))
                                {
                                    if (Value.ToString().Contains('.')) { Value = Convert.ToDouble(Value.ToString().Split('.')[0]); }
                                    if (Value.ToString().Contains(',')) { Value = Convert.ToDouble(Value.ToString().Split(',')[0]); }
                                }

                                Row.Cells[MobNumber].Value = Value;
                            }
                        }

                        MobLevel += 6;
                        MobNumber += 6;
                    }
                }
            }
        }
        #endregion

        #region Shine Text Replace
        //Button for reset.
        private void STR_Reset_Click(object Sender, EventArgs Args)
        {
            //If there isn't a shn open, then tell that they need to open one first.
            if (OpenSTArray.Count == 0)
            {
                SetInformation(Color.Red, "No Shine file is currently open.");
            }

            else
            {
                STR_Text.Text = "";
                STR_In.SelectedIndex = 0;
                STR_E.Checked = true;
                STR_ST.Text = "";
                STR_CC.Text = "-";
            }
        }

        //Button for Go.
        private void STR_Go_Click(object Sender, EventArgs Args)
        {
            //If there isn't a shn open, then tell that they need to open one first.
            if (OpenSTArray.Count == 0)
            {
                SetInformation(Color.Red, "No Shine file is currently open.");
                return;
            }

            else if (STR_Text.Text == String.Empty)
            {
                SetInformation(Color.Red, "Please type something before searching.");
                return;
            }

            int ReplacedCount = 0;

            // Finds the column by header name. If no column has that name, FirstOrDefault returns
            // null and .Index throws.
            int Index = ST_Grid.Columns.Cast<DataGridViewColumn>().Where(Column => Column.Name == STR_In.Text).FirstOrDefault().Index;

            foreach (DataGridViewRow Row in ST_Grid.Rows.Cast<DataGridViewRow>().Where(Row => Row.Visible))
            {
                bool CanReplace = false;

                if (STR_SW.Checked)
                {
                    if (Row.Cells[Index].Value.ToString().StartsWith(STR_Text.Text))
                    {
                        CanReplace = true;
                    }
                }

                else if (STR_EW.Checked)
                {
                    if (Row.Cells[Index].Value.ToString().EndsWith(STR_Text.Text))
                    {
                        CanReplace = true;
                    }
                }

                else if (STR_C.Checked)
                {
                    if (Row.Cells[Index].Value.ToString().Contains(STR_Text.Text))
                    {
                        CanReplace = true;
                    }
                }

                else if (STR_E.Checked)
                {
                    if (Row.Cells[Index].Value.ToString() == STR_Text.Text)
                    {
                        CanReplace = true;
                    }
                }

                // With "in selection" ticked, an unselected matching row is skipped, and a
                // selected row is changed only when it matches.
                if (STR_IS.Checked && !Row.Selected)
                {
                    CanReplace = false;
                }

                if (CanReplace)
                {
                    // Replaces every copy of the search text in the cell, not only the matched
                    // prefix or suffix. Example: with starts-with "ab", "abab" becomes two
                    // replacements.
                    Row.Cells[Index].Value = Row.Cells[Index].Value.ToString().Replace(STR_Text.Text, STR_ST.Text);
                    ReplacedCount++;
                }
            }

            STR_CC.Text = String.Format("Cells Edited: {0}", ReplacedCount);
        }
        #endregion

        #region Shine Text Cell Modifier
        //Button for reset.
        private void STCME_Reset_Click(object Sender, EventArgs Args)
        {
            //If there isn't a shine file open, then tell that they need to open one first.
            if (OpenSTArray.Count == 0)
            {
                SetInformation(Color.Red, "No Shine file is currently open.");
            }

            else
            {
                STCME_Text.Text = "";
                STCME_In.SelectedIndex = 0;
                STCME_Modifiers.SelectedIndex = 0;
                STCME_CC.Text = "-";
                STCME_Modify.Checked = true;
            }
        }

        //Button for Go.
        private void STCME_Go_Click(object Sender, EventArgs Args)
        {
            //If there isn't a shine open, then tell that they need to open one first.
            if (OpenSTArray.Count == 0)
            {
                SetInformation(Color.Red, "No Shine file is currently open.");
                return;
            }

            else if (STCME_Text.Text == String.Empty)
            {
                SetInformation(Color.Red, "Please type something before searching.");
                return;
            }

            int ReplacedCount = 0;

            int Index = ST_Grid.Columns.Cast<DataGridViewColumn>().Where(Column => Column.Name == STCME_In.Text).FirstOrDefault().Index;

            // Applies the chosen modifier and operation to the visible cells of one column, or
            // only the selected ones when "in selection" is ticked.
            foreach (DataGridViewRow Row in ST_Grid.Rows.Cast<DataGridViewRow>().Where(Row => Row.Visible))
            {
                bool CanReplace = false;

                if (STCME_IS.Checked)
                {
                    if (Row.Selected) { CanReplace = true; }
                }

                else if (!STCME_IS.Checked) { CanReplace = true; }

                if (CanReplace)
                {
                    //None.
                    if (STCME_Modifiers.Text == "None")
                    {
                        //Modify.
                        if (STCME_Modify.Checked)
                        {
                            Row.Cells[Index].Value = STCME_Text.Text;
                        }

                        //Add.
                        else if (STCME_Add.Checked)
                        {
                            // The arithmetic modes need numeric cell text and input. Non-numeric
                            // text throws, and nothing here catches it.
                            double Value = Convert.ToDouble(Row.Cells[Index].Value) + Convert.ToDouble(STCME_Text.Text);

                            //No decimals, so need to check if it does contain any, and get rid of them.
                            if (Value.ToString().Contains('.') || Value.ToString().Contains(','))
                            {
                                if (Value.ToString().Contains('.')) { Value = Convert.ToDouble(Value.ToString().Split('.')[0]); }
                                if (Value.ToString().Contains(',')) { Value = Convert.ToDouble(Value.ToString().Split(',')[0]); }
                            }

                            Row.Cells[Index].Value = Value;
                        }

                        //Subtract.
                        else if (STCME_Subtract.Checked)
                        {
                            double Value = Convert.ToDouble(Row.Cells[Index].Value) - Convert.ToDouble(STCME_Text.Text);

                            //No decimals, so need to check if it does contain any, and get rid of them.
                            if (Value.ToString().Contains('.') || Value.ToString().Contains(','))
                            {
                                if (Value.ToString().Contains('.')) { Value = Convert.ToDouble(Value.ToString().Split('.')[0]); }
                                if (Value.ToString().Contains(',')) { Value = Convert.ToDouble(Value.ToString().Split(',')[0]); }
                            }

                            Row.Cells[Index].Value = Value;
                        }

                        //Multiply.
                        else if (STCME_Multiply.Checked)
                        {
                            double Value = Convert.ToDouble(Row.Cells[Index].Value) * Convert.ToDouble(STCME_Text.Text);

                            //No decimals, so need to check if it does contain any, and get rid of them.
                            if (Value.ToString().Contains('.') || Value.ToString().Contains(','))
                            {
                                if (Value.ToString().Contains('.')) { Value = Convert.ToDouble(Value.ToString().Split('.')[0]); }
                                if (Value.ToString().Contains(',')) { Value = Convert.ToDouble(Value.ToString().Split(',')[0]); }
                            }

                            Row.Cells[Index].Value = Value;
                        }

                        //Divide.
                        else if (STCME_Divide.Checked)
                        {
                            double Value = Convert.ToDouble(Row.Cells[Index].Value) / Convert.ToDouble(STCME_Text.Text);

                            //No decimals, so need to check if it does contain any, and get rid of them.
                            if (Value.ToString().Contains('.') || Value.ToString().Contains(','))
                            {
                                if (Value.ToString().Contains('.')) { Value = Convert.ToDouble(Value.ToString().Split('.')[0]); }
                                if (Value.ToString().Contains(',')) { Value = Convert.ToDouble(Value.ToString().Split(',')[0]); }
                            }

                            Row.Cells[Index].Value = Value;
                        }
                    }

                    //Add at Beginning.
                    else if (STCME_Modifiers.Text == "Add at Beginning")
                    {
                        //Only Allow for Modify.
                        if (STCME_Modify.Checked)
                        {
                            Row.Cells[Index].Value = STCME_Text.Text + Row.Cells[Index].Value.ToString();
                        }

                        else
                        {
                            // Reports the error once per row, and the row is still added to the
                            // edited count below.
                            SetInformation(Color.Red, "You cannot use anyhing other than Modify for this modifier.");
                        }
                    }

                    //Add at End.
                    else if (STCME_Modifiers.Text == "Add at End")
                    {
                        //Only Allow for Modify.
                        if (STCME_Modify.Checked)
                        {
                            Row.Cells[Index].Value = Row.Cells[Index].Value.ToString() + STCME_Text.Text;
                        }

                        else
                        {
                            SetInformation(Color.Red, "You cannot use anyhing other than Modify for this modifier.");
                        }
                    }

                    //Remove at Beginning.
                    else if (STCME_Modifiers.Text == "Remove at Beginning")
                    {
                        //If what we're trying to trim at the beginning is there.
                        if (Row.Cells[Index].Value.ToString().StartsWith(STCME_Text.Text))
                        {
                            //Only Allow for Modify.
                            if (STCME_Modify.Checked)
                            {
                                // Removes exactly one copy of the prefix, and only when the cell
                                // starts with it.
                                Row.Cells[Index].Value = Row.Cells[Index].Value.ToString().Substring(STCME_Text.Text.Length);
                            }

                            else
                            {
                                SetInformation(Color.Red, "You cannot use anyhing other than Modify for this modifier.");
                            }
                        }
                    }

                    //Remove at End.
                    else if (STCME_Modifiers.Text == "Remove at End")
                    {
                        //If what we're trying to trim at the end is there.
                        if (Row.Cells[Index].Value.ToString().EndsWith(STCME_Text.Text))
                        {
                            //Only Allow for Modify.
                            if (STCME_Modify.Checked)
                            {
                                string CellText = Row.Cells[Index].Value.ToString();
                                // Cuts the suffix length off the end. The EndsWith check above
                                // ensures the cut is the search text.
                                Row.Cells[Index].Value = CellText.Substring(0, CellText.Length - STCME_Text.Text.Length);
                            }

                            else
                            {
                                SetInformation(Color.Red, "You cannot use anyhing other than Modify for this modifier.");
                            }
                        }
                    }

                    // Counts every eligible row, including rows that were left unchanged because a
                    // prefix or suffix was missing or the operation was not allowed.
                    ReplacedCount++;
                }
            }

            STCME_CC.Text = String.Format("Cells Edited: {0}", ReplacedCount);
        }
        #endregion

        #region Shine Find/Replace and Remove
        /// <summary>
        /// Ctrl+A selects all text. The handler is set up by hand for these text boxes.
        /// </summary>
        private void STFWT_Lines_KeyDown(object Sender, KeyEventArgs Args)
        {
            if (Args.Control && Args.KeyCode == Keys.A)
            {
                STFWT_Lines.SelectAll();
            }
        }

        private void STFWT_MT_KeyDown(object Sender, KeyEventArgs Args)
        {
            if (Args.Control && Args.KeyCode == Keys.A)
            {
                STFWT_MT.SelectAll();
            }
        }

        //Button for reset.
        private void STFWT_Reset_Click(object Sender, EventArgs Args)
        {
            //If there isn't a shine file open, then tell that they need to open one first.
            if (OpenSTArray.Count == 0)
            {
                SetInformation(Color.Red, "No Shine file is currently open.");
            }

            else
            {
                STFWT_Column.SelectedIndex = 0;
                STFWT_Lines.Text = "";
                // Leaves a single empty line rather than no lines, the same way the SHN search
                // clears its list.
                STFWT_MT.Lines = new string[] { "" };
                STFWT_Missing.Text = "-";
                STFWT_Filtered.Text = "-";
            }
        }
        #endregion

    }
}
