/*
 * Runs the SHN side of the editor: it opens tables with a crypto method chosen from
 * C:\SHNCrypto.cs, switches panels on and off, and runs one-off tools such as decrypting, copying
 * rows, mass search, SHBD conversion and the quest column listing. Open tables are kept in
 * OpenSHNsArray under a handle number. The list item text begins with that number, and
 * SelectedSHNID parses it back out. Main_Shown must fill the crypto lists before anything calls
 * SelectedCrypto, because that method reads SHNCrypt_List.SelectedItem.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using SHN;
using CS;

namespace WellaVo
{
    public partial class Main : Form
    {
        #region Fields
        // Open tables by handle; handles count up from 0 and are never reused. List items read
        // "{HandleID}: {FileName}".
        private Dictionary<int, SHNFile> OpenSHNsArray = new Dictionary<int, SHNFile>();
        /// <summary>
        /// The next handle to give out. OpenSHN increments it only after a table has loaded, so a
        /// failed open uses up no number.
        /// </summary>
        private int SHNHandleCount;
        private int LastSelectedSHNID;
        /// <summary>
        /// Parses the text before the first colon, so "3: ItemInfo.shn" gives 3. With nothing
        /// selected, SelectedItem is null and this throws.
        /// </summary>
        private int SelectedSHNID { get { return Convert.ToInt32(OpenSHNs.SelectedItem.ToString().Split(':')[0]); } }
        /// <summary>
        /// Throws KeyNotFoundException when the parsed handle is not in OpenSHNsArray.
        /// </summary>
        private SHNFile SelectedSHN { get { return OpenSHNsArray[SelectedSHNID]; } }

        // Per-table state saved by OpenSHNs_SelectedIndexChanged, keyed by handle.
        private Dictionary<int, object[]> SHNF = new Dictionary<int, object[]>();
        private Dictionary<int, object[]> SHNFWT = new Dictionary<int, object[]>();
        private Dictionary<int, int[]> SHNSR = new Dictionary<int, int[]>();
        private Dictionary<int, Dictionary<int, List<int>>> SHNSC = new Dictionary<int, Dictionary<int, List<int>>>();
        private Dictionary<int, int> SHNFDR = new Dictionary<int, int>();
        private Dictionary<int, int> SHNHSO = new Dictionary<int, int>();
        private Dictionary<int, List<bool>> SHNVC = new Dictionary<int, List<bool>>();
        private Dictionary<int, Dictionary<int, int>> SHNCW = new Dictionary<int, Dictionary<int, int>>();

        private bool SHNFTrigger = true, STFTrigger = true;
        private bool SHNVCTrigger = true;
        private bool SHNIsClosing, SHNMFU, SHNFWTU, SHNWTrigger, SHNSGridTrigger, SHNDEOpening, STIsClosing, STIsOpening;

        private SHNFile QuestDialogSHN, MobInfoSHN, ItemInfoSHN;
        /// <summary>
        /// Receives its three columns in the constructor and becomes SHN_SGrid's data source in
        /// Main_Shown.
        /// </summary>
        private DataTable SGridTable = new DataTable();
        private int SHNSGridRowIndex;
        /// <summary>
        /// Stays an empty string until SetIconPath stores a chosen folder.
        /// </summary>
        private string SHNIVIconPath = String.Empty;
        #endregion

        /// <summary>
        /// The columns are added before Main_Shown binds the table, so the grid picks them up when
        /// it is bound.
        /// </summary>
        public Main()
        {
            InitializeComponent();
            SGridTable.Columns.Add("index", typeof(int));
            SGridTable.Columns.Add("name", typeof(string));
            SGridTable.Columns.Add("value", typeof(string));
        }

        /// <summary>
        /// Binds and docks SHN_SGrid into SHN_SC's first panel and starts with the Shine Table side
        /// collapsed. It then compiles the crypto file and fills the three crypto lists.
        /// </summary>
        private void Main_Shown(object Sender, EventArgs Args)
        {
            SHN_SGrid.DataSource = SGridTable;
            SHN_SGrid.Dock = DockStyle.Fill;
            SHN_SC.Panel1.Controls.Add(SHN_SGrid);
            SHNST_Splitter.Panel2Collapsed = true;
            try
            {
                // LoadType compiles the file on first use and caches the assembly by path, so
                // later SelectedCrypto calls reuse it. A missing file, a compile error, or an
                // empty list (where setting SelectedIndex to 0 throws) all end in the catch below.
                foreach (MethodInfo Method in CSFile.LoadType("C:\\SHNCrypto.cs", "SHN.SHNCrypto").GetMethods(BindingFlags.Public | BindingFlags.Static))
                {
                    // One string per method in all three lists, so SHNEC_Go_Click's reference
                    // comparison finds the same method.
                    string Name = Method.Name;
                    SHNCrypt_List.Items.Add(Name);
                    SHNEC_FE.Items.Add(Name);
                    SHNEC_TE.Items.Add(Name);
                }
                SHNCrypt_List.SelectedIndex = 0;
                SHNEC_FE.SelectedIndex = 0;
                SHNEC_TE.SelectedIndex = 0;
            }
            catch (Exception Error) { SetInformation(Color.Red, Error.Message); }
        }

        #region Files
        /// <summary>
        /// Looks up the selected name on the cached type. GetMethod returns null when no public
        /// static method has that name.
        /// </summary>
        private MethodInfo SelectedCrypto()
        {
            return CSFile.LoadCode("C:\\SHNCrypto.cs", "SHN.SHNCrypto", SHNCrypt_List.SelectedItem.ToString());
        }

        // Mono keeps a grid's first displayed column across a rebind and reads the new table's
        // column at that index; moving the current cell to the first visible column resets it.
        private static void ResetCurrentColumn(DataGridView Grid)
        {
            DataGridViewColumn First = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(Column => Column.Visible);
            // Does nothing when there is no current cell or when every column is hidden. The row
            // stays the same and only the column moves.
            if (Grid.CurrentCell != null && First != null) { Grid.CurrentCell = Grid[First.Index, Grid.CurrentCell.RowIndex]; }
        }

        /// <summary>
        /// Reads a table with the chosen crypto: ASCII for ro247, ISO-8859-1 for the rest, and
        /// the quest layout for quest tables.
        /// </summary>
        private SHNFile LoadSHN(string FilePath)
        {
            // The SHNFile constructor receives the crypto MethodInfo. Type is already known after
            // construction, so the encoding is set from it before either read call runs.
            SHNFile File = new SHNFile(FilePath, SelectedCrypto());
            File.SHNEncoding = File.Type == SHNType.ro247 ? Encoding.ASCII : Encoding.GetEncoding("ISO-8859-1");
            if (File.Type == SHNType.Quest) { File.ReadQuest(); }
            else { File.Read(); }
            return File;
        }

        // LoadSHN for a file the user picked: null, with the reason in red, when it can't be read.
        private SHNFile TryLoadSHN(string FilePath)
        {
            // Any exception becomes null plus a red message, so each caller only has to check for
            // null.
            try { return LoadSHN(FilePath); }
            catch (Exception Error) { SetInformation(Color.Red, string.Format("{0} could not be opened: {1}", Path.GetFileName(FilePath), Error.Message)); return null; }
        }

        private void OpenSHN(string FilePath)
        {
            SHNFile File = TryLoadSHN(FilePath);
            if (File == null) { return; }
            // The dictionary key and the number in the list text come from the same counter value;
            // the post-increment happens after the text is formatted.
            OpenSHNsArray.Add(SHNHandleCount, File);
            OpenSHNs.Items.Add(string.Format("{0}: {1}", SHNHandleCount++, Path.GetFileName(FilePath)));
            // Selecting the new last item makes it the table that SelectedSHN returns.
            OpenSHNs.SelectedIndex = OpenSHNs.Items.Count - 1;
            SetInformation(Color.Green, string.Format("{0} has been opened.", Path.GetFileName(FilePath)));
        }

        // Shows an open dialog; an empty array when it is cancelled.
        private string[] OpenFiles(string Filter, bool Multiselect)
        {
            // With Multiselect off, FileNames holds one path, so callers can loop over it either
            // way.
            OpenFileDialog Dialog = new OpenFileDialog { Filter = Filter, Multiselect = Multiselect, Title = "Open File" };
            if (Dialog.ShowDialog() == DialogResult.OK) { return Dialog.FileNames; }
            SetInformation(Color.Red, "No file has been opened due to cancelling the dialog.");
            return new string[0];
        }

        // Shows a folder dialog; null when it is cancelled.
        private string OpenFolder()
        {
            FolderBrowserDialog Dialog = new FolderBrowserDialog();
            if (Dialog.ShowDialog() == DialogResult.OK) { return Dialog.SelectedPath; }
            SetInformation(Color.Red, "No folder has been selected due to cancelling the dialog.");
            return null;
        }

        private void SHN_Open_Click(object Sender, EventArgs Args)
        {
            // Each file is opened on its own. A file that fails is reported and the rest still
            // open.
            foreach (string FilePath in OpenFiles("SHN Files (.shn)|*.shn", true)) { OpenSHN(FilePath); }
        }

        private void SHN_Grid_DragEnter(object Sender, DragEventArgs Args)
        {
            // Every drag is accepted here; SHN_Grid_DragDrop filters out the files that are not
            // allowed.
            Args.Effect = DragDropEffects.Move;
        }

        private void SHN_Grid_DragDrop(object Sender, DragEventArgs Args)
        {
            if (!Args.Data.GetDataPresent(DataFormats.FileDrop)) { SetInformation(Color.Red, "Invalid object was dropped onto the grid."); return; }
            foreach (string FilePath in (string[])Args.Data.GetData(DataFormats.FileDrop))
            {
                // EndsWith here is case-sensitive, so "Item.SHN" is reported as not allowed.
                if (FilePath.EndsWith(".shn")) { OpenSHN(FilePath); }
                else { SetInformation(Color.Red, string.Format("{0} cannot be opened. Allowed drop types: SHN.", Path.GetFileName(FilePath))); }
            }
        }

        private void SHNCrypt_SC_Click(object Sender, EventArgs Args)
        {
            // The guard comes first because SelectedSHN throws when nothing is open.
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            SelectedSHN.CryptoMethod = SelectedCrypto();
            SetInformation(Color.Green, string.Format("{0} will be saved with {1}.", Path.GetFileName(SelectedSHN.LoadPath), SHNCrypt_List.SelectedItem));
        }
        #endregion

        #region Grid
        private void SHN_Grid_CellClick(object Sender, DataGridViewCellEventArgs Args)
        {
            // Clicks on a header give an index of -1 and are ignored.
            if (Args.RowIndex < 0 || Args.ColumnIndex < 0) { return; }
            // SHNDEOpening keeps SHNDT_TextChanged from writing the loaded text back.
            SHNDEOpening = true;
            SHNDE_Row.Text = "Row: " + Args.RowIndex;
            SHNDE_Column.Text = "Column: " + Args.ColumnIndex;
            SHNDE_Text.Text = Convert.ToString(SHN_Grid.Rows[Args.RowIndex].Cells[Args.ColumnIndex].Value);
            SHNDE_Text.ReadOnly = false;
            SHNDEOpening = false;
        }

        private void SHN_Grid_CellValueChanged(object Sender, DataGridViewCellEventArgs Args)
        {
            // The orange back colour marks the cell as edited and remains on the cell's style.
            SHN_Grid.Rows[Args.RowIndex].Cells[Args.ColumnIndex].Style.BackColor = Color.Orange;
        }

        private void SHN_Grid_CellMouseDoubleClick(object Sender, DataGridViewCellMouseEventArgs Args)
        {
            // Reuses the Shine Table grid's handler, passing the same sender and arguments.
            ST_Grid_CellMouseDoubleClick(Sender, Args);
        }
        #endregion

        #region View
        // Flips a menu item's check and shows its part when checked.
        private void Toggle(ToolStripMenuItem Item, Control Part)
        {
            // The part's visibility follows the new check state, so the two stay in step as long
            // as they start out matching.
            Item.Checked = !Item.Checked;
            Part.Visible = Item.Checked;
        }

        private void SHN_SSP_Click(object Sender, EventArgs Args) { Toggle(SHN_SSP, SidePanel); }

        private void SHN_ST_Click(object Sender, EventArgs Args) { Toggle(SHN_ST, SHN_Tools); }

        private void SHN_ST2_Click(object Sender, EventArgs Args) { Toggle(SHN_ST2, SHN_Tools2); }

        private void SHN_STQ_Click(object Sender, EventArgs Args) { Toggle(SHN_STQ, SHN_QTools); }

        private void SHN_STQ2_Click(object Sender, EventArgs Args) { Toggle(SHN_STQ2, SHN_QTools2); }

        private void SHN_SV_Click(object Sender, EventArgs Args)
        {
            SHN_SV.Checked = !SHN_SV.Checked;
            // This toggles a split panel rather than a control: SHN_SC's first panel holds
            // SHN_SGrid.
            SHN_SC.Panel1Collapsed = !SHN_SV.Checked;
        }

        private void CBS_Click(object Sender, EventArgs Args)
        {
            Toggle(CBS, CBG);
            // The clipboard text is copied in on every click, including the click that hides the
            // panel.
            CB_Text.Text = Clipboard.GetText();
        }

        private void SHNIVS_Click(object Sender, EventArgs Args) { Toggle(SHNIVS, SHNIV_Panel); }

        private void SHNOFS_Click(object Sender, EventArgs Args) { Toggle(SHNOFS, OpenSHNs); }

        private void SHNFS_Click(object Sender, EventArgs Args) { Toggle(SHNFS, SHNFilterG); }

        private void SHNIS_Click(object Sender, EventArgs Args) { Toggle(SHNIS, SHNIG); }

        private void SHNRS_Click(object Sender, EventArgs Args) { Toggle(SHNRS, SHNRG); }

        private void SHNCMES_Click(object Sender, EventArgs Args) { Toggle(SHNCMES, SHNCMEG); }

        private void SHNFWTS_Click(object Sender, EventArgs Args) { Toggle(SHNFWTS, SHNFWTG); }

        private void SHNROS_Click(object Sender, EventArgs Args) { Toggle(SHNROS, SHNROG); }

        private void SHNVCS_Click(object Sender, EventArgs Args) { Toggle(SHNVCS, SHNVCG); }
        #endregion

        #region Icon Viewer
        private void SHNIV_SIcons_Click(object Sender, EventArgs Args)
        {
            string Folder = OpenFolder();
            if (Folder != null) { SetIconPath(Folder); }
        }

        private void SetIconPath(string Folder)
        {
            SHNIVIconPath = Folder;
            SHNIV_ISelected.Text = Folder;
        }
        #endregion

        #region Tools
        private void SHNDecrypt_Click(object Sender, EventArgs Args)
        {
            foreach (string FilePath in OpenFiles("SHN Files (.shn)|*.shn", false))
            {
                // A save dialog is shown for each picked file, and cancelling it skips only that
                // file.
                SaveFileDialog Dialog = new SaveFileDialog { Title = "Save Decrypted SHN" };
                if (Dialog.ShowDialog() == DialogResult.OK) { DecryptSHN(FilePath, Dialog.FileName); }
                else { SetInformation(Color.Red, "No file has been saved due to cancelling the dialog."); }
            }
        }

        private void DecryptSHN(string FilePath, string SavePath)
        {
            // Writes the bytes the SHNFile constructor leaves in Data, with the chosen crypto
            // applied and no table parse.
            File.WriteAllBytes(SavePath, new SHNFile(FilePath, SelectedCrypto()).Data);
            SetInformation(Color.Green, string.Format("{0} has been decrypted to {1}.", Path.GetFileName(FilePath), SavePath));
        }

        private void SHN_SItems_Click(object Sender, EventArgs Args)
        {
            // Checked before the file dialog opens, because StealItems writes into SelectedSHN.
            if (OpenSHNsArray.Count == 0) { SetInformation(Color.Red, "No SHN file is currently open."); return; }
            foreach (string FilePath in OpenFiles("SHN Files (.shn)|*.shn", false)) { StealItems(FilePath); }
        }

        /// <summary>
        /// Appends the rows of another table of the same columns whose column 0 value the
        /// selected table lacks.
        /// </summary>
        private void StealItems(string FilePath)
        {
            SHNFile From = TryLoadSHN(FilePath);
            if (From == null) { return; }
            // Names are compared in order, so the same columns in a different order or count are
            // refused.
            if (!From.SHNColumns.Select(Column => Column.Name).SequenceEqual(SelectedSHN.SHNColumns.Select(Column => Column.Name)))
            {
                SetInformation(Color.Red, string.Format("{0} has other columns than {1}.", Path.GetFileName(FilePath), Path.GetFileName(SelectedSHN.LoadPath)));
                return;
            }
            // Column 0 of each row is turned into a string key. For example, if the selected table
            // holds 1 and 2 and the other holds 2, 3 and 3, only the first 3 is added and Count
            // ends as 1.
            HashSet<string> IDs = new HashSet<string>(SelectedSHN.Table.Select().Select(Row => Convert.ToString(Row[0])));
            int Count = 0;
            foreach (DataRow Row in From.Table.Rows)
            {
                // HashSet.Add returns false for an ID already present, so duplicates inside the
                // source file are also skipped.
                if (IDs.Add(Convert.ToString(Row[0]))) { SelectedSHN.Table.Rows.Add(Row.ItemArray); Count++; }
            }
            SetSHNRowCount(SHN_Grid.Rows.Count);
            SetInformation(Color.Green, string.Format("{0} items have been taken from {1}.", Count, Path.GetFileName(FilePath)));
        }

        private void SHN_MSearch_Click(object Sender, EventArgs Args)
        {
            // An empty filter is refused, since every cell contains the empty string.
            if (SHNFilter_Text.Text == String.Empty) { SetInformation(Color.Red, "Please type something in the filter's Find box before searching."); return; }
            string Folder = OpenFolder();
            if (Folder != null) { MessageBox.Show(MassSearch(Folder), "SHN Mass Search"); }
        }

        // Lists every .shn under the folder whose cells hold the filter text, with the count.
        private string MassSearch(string Folder)
        {
            StringBuilder Found = new StringBuilder();
            int Failed = 0;
            foreach (string FilePath in Directory.GetFiles(Folder, "*.shn", SearchOption.AllDirectories))
            {
                try
                {
                    // Each file is read with the crypto selected now and LoadSHN's encoding rule.
                    // Cells are counted, not rows, so a row with two matching cells adds 2, and
                    // Contains is case-sensitive.
                    int Count = LoadSHN(FilePath).Table.Rows.Cast<DataRow>().SelectMany(Row => Row.ItemArray).Count(Cell => Convert.ToString(Cell).Contains(SHNFilter_Text.Text));
                    if (Count > 0) { Found.AppendFormat("{0}: {1}\n", FilePath, Count); }
                }
                catch { Failed++; }
            }
            // The failure count is always appended, even when it is 0.
            return Found.AppendFormat("{0} files could not be opened.", Failed).ToString();
        }

        private void SHBDC_Click(object Sender, EventArgs Args)
        {
            foreach (string FilePath in OpenFiles("SHBD or BMP Files|*.shbd;*.bmp", false)) { ConvertSHBD(FilePath); }
        }

        /// <summary>
        /// SHBD: uint32 width in bytes W, uint32 height H, then W*H bytes, one bit a cell (cell x
        /// of row y is bit x%8 of byte y*W + x/8). Set cells are black in the bitmap.
        /// </summary>
        private void ConvertSHBD(string FilePath)
        {
            string SavePath;
            if (FilePath.EndsWith(".shbd", StringComparison.OrdinalIgnoreCase))
            {
                byte[] Data = File.ReadAllBytes(FilePath);
                // The first uint32 is bytes per row, so the bitmap is eight times as wide in
                // pixels.
                int Width = BitConverter.ToInt32(Data, 0);
                using (Bitmap Map = new Bitmap(Width * 8, BitConverter.ToInt32(Data, 4)))
                {
                    for (int Y = 0; Y < Map.Height; Y++)
                    {
                        // For example, with W = 4, pixel X = 10, Y = 2 reads byte 8 + 8 + 1 = 17,
                        // bit 10 % 8 = 2.
                        for (int X = 0; X < Map.Width; X++) { Map.SetPixel(X, Y, (Data[8 + Y * Width + X / 8] >> (X % 8) & 1) == 1 ? Color.Black : Color.White); }
                    }
                    // The output takes the source path with .bmp in place of the extension.
                    Map.Save(SavePath = Path.ChangeExtension(FilePath, ".bmp"), ImageFormat.Bmp);
                }
            }
            else
            {
                using (Bitmap Map = new Bitmap(FilePath))
                {
                    // Rounds up to whole bytes, so a 10-pixel-wide image takes 2 bytes per row and
                    // the 6 spare bits stay 0.
                    int Width = (Map.Width + 7) / 8;
                    byte[] Data = new byte[8 + Width * Map.Height];
                    BitConverter.GetBytes(Width).CopyTo(Data, 0);
                    BitConverter.GetBytes(Map.Height).CopyTo(Data, 4);
                    for (int Y = 0; Y < Map.Height; Y++)
                    {
                        for (int X = 0; X < Map.Width; X++)
                        {
                            // The new array starts at zero, so only dark pixels (brightness below
                            // 0.5) need a bit set.
                            if (Map.GetPixel(X, Y).GetBrightness() < 0.5f) { Data[8 + Y * Width + X / 8] |= (byte)(1 << (X % 8)); }
                        }
                    }
                    // Written next to the source with a .shbd extension, replacing any file
                    // already there.
                    File.WriteAllBytes(SavePath = Path.ChangeExtension(FilePath, ".shbd"), Data);
                }
            }
            SetInformation(Color.Green, string.Format("{0} has been converted to {1}.", Path.GetFileName(FilePath), Path.GetFileName(SavePath)));
        }

        private void CM_QD_Click(object Sender, EventArgs Args)
        {
            MessageBox.Show(QuestColumnMeanings(), "Column Meanings: QuestData");
        }

        // The quest columns the editor reads, for both quest headers.
        private string QuestColumnMeanings()
        {
            StringBuilder Text = new StringBuilder();
            foreach (int Header in new int[] { 4, 6 })
            {
                // Header 4 starts mobs at column 20 in steps of 5, items at 45 and rewards at 155.
                // Header 6 uses 23 in steps of 7, 58 and 168.
                int Mob = Header == 4 ? 20 : 23, MobStep = Header == 4 ? 5 : 7, Item = Header == 4 ? 45 : 58, Reward = Header == 4 ? 155 : 168;
                Text.AppendFormat("Header {0}: ID 0, Title 1, Description 2.\n", Header);
                // For header 4 this lists 20, 25, 30, 35, 40; for header 6 it lists 23, 30, 37,
                // 44, 51.
                Text.AppendFormat("Mobs: {0}.\n", string.Join(", ", Enumerable.Range(0, 5).Select(Slot => Mob + MobStep * Slot)));
                // Ten item slots, 4 columns apart: 45 through 81 for header 4, and 58 through 94
                // for header 6.
                Text.AppendFormat("Items: {0}.\n", string.Join(", ", Enumerable.Range(0, 10).Select(Slot => Item + 4 * Slot)));
                // Each reward slot spans 6 columns, and type, id and value sit 2 apart. For header
                // 4 the last slot is 221/223/225.
                Text.AppendFormat("Rewards (type, id, value): {0}.\n\n", string.Join(", ", Enumerable.Range(0, 12).Select(Slot => string.Format("{0}/{1}/{2}", Reward + 6 * Slot, Reward + 2 + 6 * Slot, Reward + 4 + 6 * Slot))));
            }
            return Text.ToString();
        }
        #endregion
    }
}
