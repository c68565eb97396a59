/*
 * Drives the Shine text table editor through the Main form. Open shows the editor and loads a
 * file; each test then sets controls by name, calls handlers by reflection and reads back the rows
 * the grid shows. The shared Text holds two tables, ShineNPC and MobRegen, so ShineTables_T lists
 * them as index 0 and 1 in file order. Several tests also open ItemInfo.shn from Shared.Items, so
 * the tools that filter or extend the SHN table work across both grids. For those tools, the
 * selected Shine table decides whether the tool runs or is refused with a status message.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TXT;
using Xunit;

namespace WellaVo.Tests
{
    public class ShineTests
    {
        /// <summary>
        /// Lines starting with ';' and the blank line are not records. #table starts a table,
        /// #columntype and #columnname give one entry per column, and each #record is one
        /// tab-separated row.
        /// </summary>
        private const string Text =
            "; NPC file\r\n" +
            "#table\tShineNPC\r\n" +
            "#columntype\tstring\tstring\tdword\r\n" +
            "#columnname\tMobName\tName\tRate\r\n" +
            "#record\tGuard\tSword\t10\r\n" +
            "; a comment between records\r\n" +
            "#record\tSmith\tBow\t0\r\n" +
            "\r\n" +
            "#table\tMobRegen\r\n" +
            "#columntype\tstring\tdword\r\n" +
            "#columnname\tMobIndex\tNum\r\n" +
            "#record\tSlime\t5\r\n";

        /// <summary>
        /// Writes the contents into the folder and returns the path. By default it writes the
        /// two-table Text as NPC.txt.
        /// </summary>
        private static string Write(string Folder, string Name = "NPC.txt", string Contents = Text)
        {
            string FilePath = Path.Combine(Folder, Name);
            File.WriteAllText(FilePath, Contents);
            return FilePath;
        }

        /// <summary>
        /// ShineTables_SE_Click shows the Shine editor. OpenST then loads the file, and the tests
        /// expect its first table to be bound to ST_Grid.
        /// </summary>
        private static Main Open(string FilePath)
        {
            Main Form = Shared.Start();
            Form.Call("ShineTables_SE_Click");
            Form.Call("OpenST", FilePath);
            return Form;
        }

        private static DataGridView Grid(Main Form) { return Form.Get<DataGridView>("ST_Grid"); }

        /// <summary>
        /// Only rows the grid shows are counted, so rows hidden by a filter are left out of the
        /// result.
        /// </summary>
        private static string[] Column(Main Form, int Index) { return Shared.Column(Grid(Form), Index); }

        /// <summary>
        /// Builds one string per file: tables joined by '|', each written as name:types:column
        /// names:rows, with rows joined by ';' and cells by ','. Two files with equal dumps hold
        /// the same tables.
        /// </summary>
        private static string Dump(ShineTable File)
        {
            return string.Join("|", File.Tables.Select(Table => Table.Source.TableName + ":" + string.Join(",", Table.ColumnTypes) + ":" +
                string.Join(",", Table.Source.Columns.Cast<DataColumn>().Select(Column => Column.ColumnName)) + ":" +
                string.Join(";", Table.Source.Rows.Cast<DataRow>().Select(Row => string.Join(",", Row.ItemArray)))));
        }

        [Fact]
        public void ReadWriteReadKeepsEveryTable()
        {
            string Folder = Shared.Folder();
            ShineTable File = new ShineTable(Write(Folder));
            File.Read();
            // The comment lines and the blank line add no rows, so ShineNPC has only Guard and
            // Smith.
            Assert.Equal("ShineNPC:string,string,dword:MobName,Name,Rate:Guard,Sword,10;Smith,Bow,0|MobRegen:string,dword:MobIndex,Num:Slime,5", Dump(File));
            File.Write(Path.Combine(Folder, "Copy.txt"));
            ShineTable Copy = new ShineTable(Path.Combine(Folder, "Copy.txt"));
            Copy.Read();
            // Reading the written copy must give the same dump, so Write keeps every table, column
            // type, column name and row.
            Assert.Equal(Dump(File), Dump(Copy));
        }

        [Fact]
        public void ShowEditorAndOpeningFillTheTableListAndSwitchingRebindsTheGrid()
        {
            Main Form = Open(Write(Shared.Folder()));
            // Showing the editor uncollapses the splitter's second panel and shows
            // ShineTables_OTP.
            Assert.False(Form.Get<SplitContainer>("SHNST_Splitter").Panel2Collapsed);
            Assert.True(Form.Get<Panel>("ShineTables_OTP").Visible);
            Assert.Equal(new object[] { "ShineNPC", "MobRegen" }, Form.Get<ListBox>("ShineTables_T").Items.Cast<object>());
            Assert.Equal(new[] { "Guard", "Smith" }, Column(Form, 0));
            // Selecting the second table rebinds the grid and updates the row count, while the
            // table count still covers the whole file.
            Form.Get<ListBox>("ShineTables_T").SelectedIndex = 1;
            Assert.Equal(new[] { "Slime" }, Column(Form, 0));
            Assert.Equal("Row Count: 1", Form.Get<Label>("ST_Rows").Text);
            Assert.Equal("Tables: 2", Form.Get<Label>("ST_Tables").Text);
        }

        [Fact]
        public void SwitchingToANarrowerTableOrFileAfterScrollingRightShowsIt()
        {
            string Folder = Shared.Folder();
            // Wide, with nine dword columns A to I, comes first, so ShineTables_T lists Wide,
            // ShineNPC and MobRegen.
            Main Form = Open(Write(Folder, "Wide.txt", "#table\tWide\r\n#columntype" + string.Concat(Enumerable.Repeat("\tdword", 9)) +
                "\r\n#columnname\tA\tB\tC\tD\tE\tF\tG\tH\tI\r\n#record" + string.Concat(Enumerable.Repeat("\t1", 9)) + "\r\n" + Text));
            // Making column 8, the last one, current scrolls the grid right. Switching to
            // MobRegen, which has two columns, must still show both, so the label reads 2.
            Grid(Form).CurrentCell = Grid(Form)[8, 0];
            Form.Get<ListBox>("ShineTables_T").SelectedIndex = 2;
            Assert.Equal("Column Count: 2", Form.Get<Label>("ST_Columns").Text);

            Form.Get<ListBox>("ShineTables_T").SelectedIndex = 0;
            Grid(Form).CurrentCell = Grid(Form)[8, 0];
            // The same check, with the narrower table coming from a file: Regen.txt holds only the
            // MobRegen part of Text.
            Form.Call("OpenST", Write(Folder, "Regen.txt", Text.Substring(Text.IndexOf("#table\tMobRegen"))));
            Assert.Equal("Column Count: 2", Form.Get<Label>("ST_Columns").Text);
        }

        [Fact]
        public void FilterShowsMatchingRows()
        {
            Main Form = Open(Write(Shared.Folder()));
            Form.Get<ComboBox>("STFilter_In").SelectedItem = "Name";
            // "ow" occurs in "Bow" but not in "Sword", so only Smith's row stays.
            Form.Get<TextBox>("STFilter_Text").Text = "ow";
            Assert.Equal(new[] { "Smith" }, Column(Form, 0));
            // A lone "[" must leave the grid empty rather than throw.
            Form.Get<TextBox>("STFilter_Text").Text = "[";
            Assert.Empty(Column(Form, 0));
        }

        [Fact]
        public void SwitchingToATableOrFileWithoutTheFilterColumnShowsIt()
        {
            string Folder = Shared.Folder();
            Main Form = Open(Write(Folder));
            Form.Get<ComboBox>("STFilter_In").SelectedItem = "Name";
            Form.Get<TextBox>("STFilter_Text").Text = "ow";
            // MobRegen has no Name column, so the Name filter cannot apply and its one row, Slime,
            // shows.
            Form.Get<ListBox>("ShineTables_T").SelectedIndex = 1;
            Assert.Equal(new[] { "Slime" }, Column(Form, 0));

            Form.Get<ListBox>("ShineTables_T").SelectedIndex = 0;
            Form.Get<ComboBox>("STFilter_In").SelectedItem = "Name";
            Form.Get<TextBox>("STFilter_Text").Text = "ow";
            // The same holds when the opened file has only MobRegen. STIsOpening must also be
            // false again once OpenST returns.
            Form.Call("OpenST", Write(Folder, "Regen.txt", Text.Substring(Text.IndexOf("#table\tMobRegen"))));
            Assert.Equal(new[] { "Slime" }, Column(Form, 0));
            Assert.False(Form.Get<bool>("STIsOpening"));
        }

        [Fact]
        public void SaveSaveAsSaveAllAndClose()
        {
            string Folder = Shared.Folder();
            string FilePath = Write(Folder);
            Main Form = Open(FilePath);
            // Column 1 is Name. The edit turns Guard's Name into Axe, and the save must write it
            // back to FilePath.
            Grid(Form).Rows[0].Cells[1].Value = "Axe";
            Form.Call("ST_Save_Click");
            Assert.Contains("#record\tGuard\tAxe\t10", File.ReadAllText(FilePath));

            Form.Call("SaveSTAs", Path.Combine(Folder, "Copy.txt"));
            // Save As writes the same text to the new path.
            Assert.Equal(File.ReadAllText(FilePath), File.ReadAllText(Path.Combine(Folder, "Copy.txt")));

            string Other = Write(Folder, "Other.txt");
            Form.Call("OpenST", Other);
            Grid(Form).Rows[1].Cells[0].Value = "Baker";
            // With two files open, Save All writes Other.txt as well, where Smith has become
            // Baker.
            Form.Call("ST_SaveAll_Click");
            Assert.Contains("#record\tBaker\tBow\t0", File.ReadAllText(Other));

            // Closing the selected file, Other.txt, brings NPC.txt back into the grid. Closing
            // that one too empties the open list and unbinds the grid.
            Form.Call("ST_Close_Click");
            Assert.Equal(new[] { "Guard", "Smith" }, Column(Form, 0));
            Form.Call("ST_Close_Click");
            Assert.Empty(Form.Get<ListBox>("OpenShineTables").Items);
            Assert.Null(Grid(Form).DataSource);
        }

        [Fact]
        public void ReplaceAndColumnMassEditorChangeCells()
        {
            Main Form = Open(Write(Shared.Folder()));
            Form.Get<ComboBox>("STR_In").SelectedItem = "Name";
            Form.Get<TextBox>("STR_Text").Text = "Bow";
            Form.Get<TextBox>("STR_ST").Text = "Crossbow";
            // This replace searches only the Name column, so Bow becomes Crossbow while the other
            // columns stay as they are.
            Form.Call("STR_Go_Click");
            Assert.Equal(new[] { "Sword", "Crossbow" }, Column(Form, 1));

            // In selection: of the selected rows, only the matching one is edited.
            Form.Get<CheckBox>("STR_IS").Checked = true;
            Grid(Form).ClearSelection();
            Grid(Form).Rows[0].Selected = true;
            Grid(Form).Rows[1].Selected = true;
            Form.Get<TextBox>("STR_Text").Text = "Sword";
            Form.Get<TextBox>("STR_ST").Text = "Blade";
            Form.Call("STR_Go_Click");
            // Row 0 holds Sword and is replaced. Row 1 holds Crossbow, which does not match, so
            // only one cell is counted.
            Assert.Equal(new[] { "Blade", "Crossbow" }, Column(Form, 1));
            Assert.Equal("Cells Edited: 1", Form.Get<Label>("STR_CC").Text);

            Form.Get<ComboBox>("STCME_In").SelectedItem = "Rate";
            Form.Get<RadioButton>("STCME_Add").Checked = true;
            Form.Get<TextBox>("STCME_Text").Text = "5";
            Form.Call("STCME_Go_Click");
            // Add mode adds 5 to each Rate: 10 + 5 = 15 and 0 + 5 = 5.
            Assert.Equal(new[] { "15", "5" }, Column(Form, 2));
        }

        [Fact]
        public void DoubleClickOnAFilteredRowShowsItInTheWholeTable()
        {
            Main Form = Open(Write(Shared.Folder()));
            Form.Get<ComboBox>("STFilter_In").SelectedItem = "Name";
            Form.Get<TextBox>("STFilter_Text").Text = "ow";
            Grid(Form).ClearSelection();
            Grid(Form).Rows[0].Selected = true;
            // Row index -1 is the header row, and double-clicking it leaves the filter in place.
            Form.Call("ST_Grid_CellDoubleClick", null, new DataGridViewCellEventArgs(0, -1));
            Assert.Equal(new[] { "Smith" }, Column(Form, 0));
            // Double-clicking Smith, row 0 of the filtered view, clears the filter and selects the
            // same record at its row in the whole table, row 1.
            Form.Call("ST_Grid_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(new[] { "Guard", "Smith" }, Column(Form, 0));
            Assert.True(Grid(Form).Rows[1].Selected);
        }

        [Fact]
        public void PasteKeepsToTheGridAndDropsLineEnds()
        {
            Main Form = Open(Write(Shared.Folder()));
            // The DataTable behind ShineNPC is checked directly, so appended rows are seen
            // whatever the grid shows.
            DataTable Table = Form.Get<ShineTable>("SelectedST").Tables[0].Source;
            // Puts the text on the clipboard, then sends the keys through the grid's KeyDown
            // handler.
            Action<Keys, string> Paste = (Keys, Text) => { Clipboard.SetText(Text); Form.Call("ST_Grid_KeyDown", null, new KeyEventArgs(Keys)); };
            // Ctrl+Shift+V appends the line as a new row 2. The empty field before the first tab
            // takes no column, and the closing line end adds no row.
            Paste(Keys.Control | Keys.Shift | Keys.V, "\tCook\tPan\t5\r\n");
            Assert.Equal(new object[] { "Cook", "Pan", "5" }, Table.Rows[2].ItemArray);

            // Rows pasted over the last row: the one below it is dropped.
            Grid(Form).ClearSelection();
            Grid(Form).Rows[2].Selected = true;
            // Only Baker's line lands in row 2, because Miner's line would need a row 3.
            Paste(Keys.Control | Keys.V, "\tBaker\tBread\t6\r\n\tMiner\tPick\t7\r\n");
            Assert.Equal(new object[] { "Baker", "Bread", "6" }, Table.Rows[2].ItemArray);

            // A block from the last row's second column: what passes the grid's edge is dropped.
            Grid(Form).ClearSelection();
            Grid(Form)[1, 2].Selected = true;
            Paste(Keys.Control | Keys.V, "P\tQ\tR\nS\tT");
            // P and Q fill columns 1 and 2. R would go in column 3, and the S, T line in row 3, so
            // all three are dropped.
            Assert.Equal(new object[] { "Baker", "P", "Q" }, Table.Rows[2].ItemArray);

            Grid(Form).ClearSelection();
            Grid(Form)[2, 0].Selected = true;
            Grid(Form)[2, 1].Selected = true;
            // With two cells of column 2 selected, each gets the first field, N. M would fall in a
            // fourth column and is dropped, and row 2 keeps Q.
            Paste(Keys.Control | Keys.V, "N\tM");
            Assert.Equal(new[] { "N", "N", "Q" }, Column(Form, 2));

            Grid(Form).ClearSelection();
            Grid(Form)[2, 2].Selected = true;
            // A single cell in the last row takes U. V would go to a row that does not exist.
            Paste(Keys.Control | Keys.V, "U\nV");
            Assert.Equal("U", Table.Rows[2][2]);
        }

        [Fact]
        public void FilterWithTextShowsRowsAndRemovesMissingLines()
        {
            Main Form = Open(Write(Shared.Folder()));
            Form.Get<ComboBox>("STFWT_Column").SelectedItem = "Name";
            // Bow is in the Name column and Axe is not.
            Form.Get<TextBox>("STFWT_Lines").Lines = new[] { "Bow", "Axe" };
            Form.Call("STFWT_Go_Click");
            // Only Smith's row, whose Name is Bow, shows. Axe is listed in STFWT_MT as missing.
            Assert.Equal(new[] { "Smith" }, Column(Form, 0));
            Assert.Equal(new[] { "Axe" }, Form.Get<TextBox>("STFWT_MT").Lines);
            Assert.Equal("Showing: 1 rows.", Form.Get<Label>("STFWT_Filtered").Text);

            // Removing missing lines deletes Axe from the input, so nothing is missing any more.
            Form.Call("STFWT_RM_Click");
            Assert.Equal(new[] { "Bow" }, Form.Get<TextBox>("STFWT_Lines").Lines);
            Assert.Equal("Missing: 0 rows.", Form.Get<Label>("STFWT_Missing").Text);
        }

        [Fact]
        public void ReorderNumbersSelectedRows()
        {
            Main Form = Open(Write(Shared.Folder()));
            Form.Get<ComboBox>("STRO_Column").SelectedItem = "Rate";
            // Numbering starts at 7 and only the selected row changes: row 1 gets 7 and row 0
            // keeps 10.
            Form.Get<NumericUpDown>("STRO_SF").Value = 7;
            Form.Get<CheckBox>("STRO_IS").Checked = true;
            Grid(Form).Rows[1].Selected = true;
            Form.Call("STRO_Go_Click");
            Assert.Equal(new[] { "10", "7" }, Column(Form, 2));
        }

        [Fact]
        public void ReorderStepsByOneAfterAnOpen()
        {
            Main Form = Open(Write(Shared.Folder()));
            Form.Get<ComboBox>("STRO_Column").SelectedItem = "Rate";
            // With the start and step the form leaves after an open, the Rate column is numbered
            // 0, 1 over all rows.
            Form.Call("STRO_Go_Click");
            Assert.Equal(new[] { "0", "1" }, Column(Form, 2));
        }

        [Fact]
        public void VisibleColumnsHideAndShow()
        {
            Main Form = Open(Write(Shared.Folder()));
            // Unselect All hides every column. Checking item 1 in STVC_CB shows column 1 again,
            // and Select All shows them all.
            Form.Call("STVC_USA_Click");
            Assert.All(Grid(Form).Columns.Cast<DataGridViewColumn>(), Column => Assert.False(Column.Visible));
            Form.Get<CheckedListBox>("STVC_CB").SetItemChecked(1, true);
            Assert.True(Grid(Form).Columns[1].Visible);
            Form.Call("STVC_SA_Click");
            Assert.All(Grid(Form).Columns.Cast<DataGridViewColumn>(), Column => Assert.True(Column.Visible));
        }

        [Fact]
        public void DropTableModifierChangesRates()
        {
            // An ItemGroup table is expected to bring up STDTM_Panel. Rate1 and Rate2 are its
            // dword columns.
            Main Form = Open(Write(Shared.Folder(), "Drop.txt",
                "#table\tItemGroup\r\n#columntype\tstring\tdword\tdword\r\n#columnname\tGroup\tRate1\tRate2\r\n" +
                "#record\tA\t0\t500000\r\n#record\tB\t10\t3\r\n"));
            Assert.True(Form.Get<GroupBox>("STDTM_Panel").Visible);
            Form.Get<TextBox>("STDTM_Value").Text = "2.5";
            Form.Call("STDTM_Go_Click");
            // Multiplying by 2.5: 0 stays 0 and is not counted, and 10 gives 25. 500000 would give
            // 1250000 but 1000000 is expected, and 3 would give 7.5 but 7 is expected. That makes
            // three changed cells.
            Assert.Equal(new[] { "0", "25" }, Column(Form, 1));
            Assert.Equal(new[] { "1000000", "7" }, Column(Form, 2));
            Assert.Equal("3 cells have been changed.", Form.Status());

            Form.Get<RadioButton>("STDTM_Set").Checked = true;
            Form.Get<CheckBox>("STDTM_CZeros").Checked = true;
            Form.Get<CheckBox>("STDTM_IS").Checked = true;
            Form.Get<TextBox>("STDTM_Value").Text = "4";
            Grid(Form).Rows[0].Selected = true;
            // Set mode with zeros included acts only on the selected row 0. Both of its rate cells
            // become 4, even the 0, while row 1 keeps 25 and 7.
            Form.Call("STDTM_Go_Click");
            Assert.Equal(new[] { "4", "25" }, Column(Form, 1));
            Assert.Equal(new[] { "4", "7" }, Column(Form, 2));
        }

        [Fact]
        public void FilterNPCItemsAndMobSpawnsFilterTheSHNTable()
        {
            string Folder = Shared.Folder();
            Main Form = Open(Write(Folder));
            Form.Call("OpenSHN", Shared.Items(Folder));
            DataGridView SHNGrid = Form.Get<DataGridView>("SHN_Grid");
            // The NPC Name column holds Sword and Bow, so the SHN grid shows only rows whose
            // InxName, column 1, is one of them. Shield is hidden.
            Form.Call("ShineTables_FNI_Click");
            Assert.Equal(new[] { "Sword", "Bow" }, SHNGrid.Rows.Cast<DataGridViewRow>().Where(Row => Row.Visible).Select(Row => Row.Cells[1].Value));

            Form.Get<ListBox>("ShineTables_T").SelectedIndex = 1;
            // With MobRegen selected, its MobIndex value Slime matches no row of the item table,
            // so it is listed as missing and no row shows.
            Form.Call("ShineTables_FMS_Click");
            Assert.Equal(new[] { "Slime" }, Form.Get<TextBox>("SHNFWT_MT").Lines);
            Assert.Equal("Showing: 0 rows.", Form.Get<Label>("SHNFWT_Filtered").Text);
        }

        [Fact]
        public void FilterMobSpawnsRefusesATableWithoutMobIndex()
        {
            string Folder = Shared.Folder();
            Main Form = Open(Write(Folder));
            Form.Call("OpenSHN", Shared.Items(Folder));
            // ShineNPC is the table selected after the open, and it has no MobIndex column.
            Form.Call("ShineTables_FMS_Click");
            Assert.Equal("Please select a MobRegen table.", Form.Status());
        }

        [Fact]
        public void CreateFromRowsAppendsRecordsToTheRightTable()
        {
            string Folder = Shared.Folder();
            Main Form = Open(Write(Folder));
            Form.Call("OpenSHN", Shared.Items(Folder));
            Form.Get<DataGridView>("SHN_Grid").Rows[2].Selected = true;
            // ShineNPC is still selected, so the mob regen tool refuses.
            Form.Call("ShineTables_CMRFR_Click");
            Assert.Equal("Please select a MobRegen table.", Form.Status());

            // The NPC tool appends a record built from the selected SHN row: InxName Bow as
            // MobName, Name Long Bow as Name, and a Rate of 0.
            Form.Call("ShineTables_CNFR_Click");
            Assert.Equal(new[] { "Guard", "Smith", "Bow" }, Column(Form, 0));
            Assert.Equal(new[] { "Sword", "Bow", "Long Bow" }, Column(Form, 1));
            Assert.Equal(new[] { "10", "0", "0" }, Column(Form, 2));

            Form.Get<ListBox>("ShineTables_T").SelectedIndex = 1;
            // With MobRegen selected, the mob regen tool appends a record whose MobIndex is the
            // row's InxName, Bow.
            Form.Call("ShineTables_CMRFR_Click");
            Assert.Equal(new[] { "Slime", "Bow" }, Column(Form, 0));
        }

        [Fact]
        public void ShineToolWithNoFileOpenSaysSo()
        {
            Main Form = Shared.Start();
            // Only Start ran, so no Shine file is open and the tool only reports that.
            Form.Call("STDTM_Go_Click");
            Assert.Equal("No Shine file is currently open.", Form.Status());
        }
    }
}
