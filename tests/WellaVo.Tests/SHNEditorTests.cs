/*
 * Drives the Main form through its named controls and event handlers with Shared helpers, then
 * checks grid values, labels, status text and the saved files. Most tests open the item table that
 * Shared.Items writes. It has three rows with IDs 1 to 3, InxName Sword, Shield and Bow, and Name
 * Short Sword, Round Shield and Long Bow, shown as columns 0 to 2. Shared.MakeSHN builds other
 * tables from a type byte, a column list of "Name:Type:Length" entries or a quest header, and
 * rows. Saved files are read back with Shared.Read or an SHNFile.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SHN;
using Xunit;

namespace WellaVo.Tests
{
    public class SHNEditorTests
    {
        private static DataGridView Grid(Main Form) { return Form.Get<DataGridView>("SHN_Grid"); }

        /// <summary>
        /// Returns one grid column's values as strings, so numeric cells compare as text such as
        /// "10".
        /// </summary>
        private static string[] Column(Main Form, int Index) { return Shared.Column(Grid(Form), Index); }

        [Fact]
        public void OpenDialogAndDropOpenTables()
        {
            string Folder = Shared.Folder();
            Main Form = Shared.Start();
            // The answered path is the file SHN_Open_Click opens, as the first list entry shows.
            Shared.Answer(Shared.Items(Folder));
            Form.Call("SHN_Open_Click");
            string[] Dropped = { Shared.Items(Folder, "Other.shn"), Path.Combine(Folder, "Notes.txt") };
            // One SHN and one text file are dropped: the SHN opens, and the text file only sets
            // the status.
            Form.Call("SHN_Grid_DragDrop", null, new DragEventArgs(new DataObject(DataFormats.FileDrop, Dropped), 0, 0, 0, DragDropEffects.All, DragDropEffects.None));
            // Open tables are listed as index, colon and file name.
            Assert.Equal(new object[] { "0: ItemInfo.shn", "1: Other.shn" }, Form.Get<ListBox>("OpenSHNs").Items.Cast<object>());
            Assert.Equal("Notes.txt cannot be opened. Allowed drop types: SHN.", Form.Status());
            Assert.Equal(3, Grid(Form).Rows.Count);
        }

        [Fact]
        public void SwitchingTablesRestoresFilterAndVisibleColumns()
        {
            string Folder = Shared.Folder();
            Main Form = Shared.OpenItems(Folder);
            Form.Get<ComboBox>("SHNFilter_In").SelectedItem = "InxName";
            Form.Get<TextBox>("SHNFilter_Text").Text = "Sw";
            Form.Get<CheckedListBox>("SHNVC_CB").SetItemChecked(2, false);
            // Opening another table clears the filter text and shows every column. Selecting the
            // first entry again brings back that table's own filter and hidden column.
            Form.Call("OpenSHN", Shared.Items(Folder, "Other.shn"));
            Assert.Equal("", Form.Get<TextBox>("SHNFilter_Text").Text);
            Assert.True(Grid(Form).Columns[2].Visible);

            Form.Get<ListBox>("OpenSHNs").SelectedIndex = 0;
            Assert.Equal("Sw", Form.Get<TextBox>("SHNFilter_Text").Text);
            Assert.False(Grid(Form).Columns[2].Visible);
            Assert.Equal(new[] { "Sword" }, Column(Form, 1));
        }

        [Fact]
        public void SwitchingToANarrowerTableAfterScrollingRightShowsIt()
        {
            string Folder = Shared.Folder();
            Main Form = Shared.Start();
            Form.Call("OpenSHN", Shared.MakeSHN(Path.Combine(Folder, "Wide.shn"), 3, "A:3:4,B:3:4,C:3:4,D:3:4,E:3:4", new object[] { 1u, 2u, 3u, 4u, 5u }));
            // The current cell sits in column 4, which the three-column table lacks. The test
            // passes if switching to that table and picking a cell there throws nothing.
            Grid(Form).CurrentCell = Grid(Form)[4, 0];
            Form.Call("OpenSHN", Shared.Items(Folder));
            Assert.Equal("Column Count: 3", Form.Get<Label>("SHN_Columns").Text);
            Grid(Form).CurrentCell = Grid(Form)[2, 1];
        }

        [Theory]
        [InlineData("SHNFilter_SW", "Sh", "Shield")]
        [InlineData("SHNFilter_EW", "ow", "Bow")]
        [InlineData("SHNFilter_C", "o", "Sword,Bow")]
        [InlineData("SHNFilter_E", "Bow", "Bow")]
        [InlineData("SHNFilter_C", "[", "")]
        public void FilterModes(string Mode, string Text, string Expected)
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            Form.Get<RadioButton>(Mode).Checked = true;
            Form.Get<ComboBox>("SHNFilter_In").SelectedItem = "InxName";
            Form.Get<TextBox>("SHNFilter_Text").Text = Text;
            // SW, EW, C and E act as starts with, ends with, contains and equals. "[" is special
            // in RowFilter LIKE patterns, and that case expects no rows rather than an error.
            Assert.Equal(Expected.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), Column(Form, 1));
        }

        [Fact]
        public void SaveSaveAsAndSaveAllKeepQuestTablesReadable()
        {
            string Folder = Shared.Folder();
            Main Form = Shared.OpenItems(Folder);
            Grid(Form).Rows[0].Cells[2].Value = "Edited";
            // Save writes the edited cell back to the table's own path.
            Form.Call("SHN_Save_Click");
            Assert.Equal("Edited", Shared.Read(Path.Combine(Folder, "ItemInfo.shn")).Table.Rows[0][2]);

            string Copy = Path.Combine(Folder, "Copy.shn");
            Shared.Answer(Copy);
            // Save As writes to the answered path instead.
            Form.Call("SHN_SaveAs_Click");
            Assert.Equal(3, Shared.Read(Copy).Table.Rows.Count);

            // 226 numeric cells and three scripts match the header-4 quest layout.
            object[] Quest = Enumerable.Range(0, 226).Select(Index => (object)7u).Concat(new object[] { "a", "b", "c" }).ToArray();
            string QuestPath = Shared.MakeSHN(Path.Combine(Folder, "Quest.shn"), 217, "4", Quest);
            Form.Call("OpenSHN", QuestPath);
            Grid(Form).Rows[0].Cells[5].Value = 9u;
            // Save All also rewrites the open quest table in its quest layout, as reading 9 back
            // shows.
            Form.Call("SHN_SaveAll_Click");
            Assert.Equal(9u, Shared.Read(QuestPath).Table.Rows[0][5]);
        }

        [Fact]
        public void CloseDropsTheSelectedTable()
        {
            string Folder = Shared.Folder();
            Main Form = Shared.OpenItems(Folder);
            Form.Call("OpenSHN", Shared.Items(Folder, "Other.shn"));
            // Close drops the selected, last opened table, and the grid falls back to ItemInfo.
            // Closing the last table empties the grid, and a close with nothing open only sets the
            // status.
            Form.Call("SHN_Close_Click");
            Assert.Equal(new object[] { "0: ItemInfo.shn" }, Form.Get<ListBox>("OpenSHNs").Items.Cast<object>());
            Assert.Equal(3, Grid(Form).Rows.Count);

            Form.Call("SHN_Close_Click");
            Assert.Null(Grid(Form).DataSource);
            Form.Call("SHN_Close_Click");
            Assert.Equal("No SHN file is currently open.", Form.Status());
        }

        [Fact]
        public void ReplaceChangesMatchingCells()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            Form.Get<ComboBox>("SHNR_In").SelectedItem = "InxName";
            Form.Get<RadioButton>("SHNR_SW").Checked = true;
            Form.Get<TextBox>("SHNR_Text").Text = "S";
            Form.Get<TextBox>("SHNR_ST").Text = "X";
            // In starts-with mode the leading S is replaced, so Sword and Shield change and Bow is
            // not counted.
            Form.Call("SHNR_Go_Click");
            Assert.Equal(new[] { "Xword", "Xhield", "Bow" }, Column(Form, 1));
            Assert.Equal("Cells Edited: 2", Form.Get<Label>("SHNR_CC").Text);

            // In selection: of the selected rows, only the matching one is edited.
            Form.Get<CheckBox>("SHNR_IS").Checked = true;
            Grid(Form).ClearSelection();
            Grid(Form).Rows[0].Selected = true;
            Grid(Form).Rows[2].Selected = true;
            Form.Get<TextBox>("SHNR_Text").Text = "X";
            Form.Get<TextBox>("SHNR_ST").Text = "Y";
            // Row 0's Xword starts with X and becomes Yword. Row 2's Bow does not match, and row
            // 1's Xhield is left alone because it is not selected.
            Form.Call("SHNR_Go_Click");
            Assert.Equal(new[] { "Yword", "Xhield", "Bow" }, Column(Form, 1));
            Assert.Equal("Cells Edited: 1", Form.Get<Label>("SHNR_CC").Text);
        }

        [Fact]
        public void ReplaceRefusesEmptyText()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            Form.Call("SHNR_Go_Click");
            Assert.Equal("Please type something before searching.", Form.Status());
            Assert.Equal("-", Form.Get<Label>("SHNR_CC").Text);
        }

        [Fact]
        public void ColumnMassEditorFillsPlaceholdersAndCutsArithmetic()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            Form.Get<ComboBox>("SHNCME_In").SelectedItem = "Name";
            Form.Get<TextBox>("SHNCME_Text").Text = "{InxName}!";
            // Placeholders in braces take each row's value from the named column.
            Form.Call("SHNCME_Go_Click");
            Assert.Equal(new[] { "Sword!", "Shield!", "Bow!" }, Column(Form, 2));
            Form.Get<TextBox>("SHNCME_Text").Text = "{Nope}!";
            // An unknown placeholder stops the edit before any cell changes.
            Form.Call("SHNCME_Go_Click");
            Assert.Equal("Nope is not a column.", Form.Status());
            Assert.Equal(new[] { "Sword!", "Shield!", "Bow!" }, Column(Form, 2));

            Form.Get<ComboBox>("SHNCME_In").SelectedItem = "ID";
            Form.Get<RadioButton>("SHNCME_Multiply").Checked = true;
            Form.Get<TextBox>("SHNCME_Text").Text = "2.5";
            // IDs 1, 2 and 3 times 2.5 give 2.5, 5 and 7.5. The expected 2, 5 and 7 show that the
            // fraction is cut, since rounding would turn 7.5 into 8.
            Form.Call("SHNCME_Go_Click");
            Assert.Equal(new[] { "2", "5", "7" }, Column(Form, 0));
        }

        [Fact]
        public void FilterWithTextShowsRowsAndRemovesMissingLines()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            Form.Get<ComboBox>("SHNFWT_Column").SelectedItem = "InxName";
            Form.Get<TextBox>("SHNFWT_Lines").Lines = new[] { "Sword", "Axe", "Bow" };
            // Axe matches no row, so it goes to the missing box and two rows show.
            Form.Call("SHNFWT_Go_Click");
            Assert.Equal(new[] { "Axe" }, Form.Get<TextBox>("SHNFWT_MT").Lines);
            Assert.Equal("Showing: 2 rows.", Form.Get<Label>("SHNFWT_Filtered").Text);

            // Removing missing lines keeps only the lines that match rows, and the grid keeps
            // showing those rows.
            Form.Call("SHNFWT_RM_Click");
            Assert.Equal(new[] { "Sword", "Bow" }, Form.Get<TextBox>("SHNFWT_Lines").Lines);
            Assert.Equal("Missing: 0 rows.", Form.Get<Label>("SHNFWT_Missing").Text);
            Assert.Equal(new[] { "Sword", "Bow" }, Column(Form, 1));
        }

        [Fact]
        public void ReorderNumbersVisibleRows()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            Form.Get<NumericUpDown>("SHNRO_SF").Value = 10;
            Form.Get<NumericUpDown>("SHNRO_A").Value = 5;
            // Visible rows are renumbered from the start value by the step: 10, 15, 20.
            Form.Call("SHNRO_Go_Click");
            Assert.Equal(new[] { "10", "15", "20" }, Column(Form, 0));
        }

        [Fact]
        public void ReorderStepsByOneAfterAnOpen()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            // With no values set, numbering starts at 0 with step 1.
            Form.Call("SHNRO_Go_Click");
            Assert.Equal(new[] { "0", "1", "2" }, Column(Form, 0));
        }

        [Fact]
        public void VisibleColumnsHideAndShow()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            Form.Call("SHNVC_USA_Click");
            Assert.All(Grid(Form).Columns.Cast<DataGridViewColumn>(), Column => Assert.False(Column.Visible));
            Form.Call("SHNVC_SA_Click");
            Assert.All(Grid(Form).Columns.Cast<DataGridViewColumn>(), Column => Assert.True(Column.Visible));
        }

        [Fact]
        public void EncryptionChangerRewritesAFolderTree()
        {
            string From = Shared.Folder(), To = Shared.Folder();
            Shared.Items(From);
            Directory.CreateDirectory(Path.Combine(From, "Sub"));
            Shared.Items(Path.Combine(From, "Sub"), "Other.shn");
            object[] Quest = Enumerable.Range(0, 239).Select(Index => (object)5u).Concat(new object[] { "a", "b", "c" }).ToArray();
            Shared.MakeSHN(Path.Combine(From, "Quest.shn"), 217, "6", Quest);
            Main Form = Shared.OpenItems(Shared.Folder());
            Form.Get<ComboBox>("SHNEC_TE").SelectedItem = "NoCrypto";
            Form.Get<TextBox>("SHNEC_FF").Text = From;
            Form.Get<TextBox>("SHNEC_TF").Text = From;
            // Using the same folder for From and To is refused before anything is written.
            Form.Call("SHNEC_Go_Click");
            Assert.Equal("Cannot write SHNs to the same directory as they are coming from.", Form.Status());

            Form.Get<TextBox>("SHNEC_TF").Text = "";
            Form.Call("SHNEC_Go_Click");
            Assert.Equal("Please select a empty directory for the To Folder.", Form.Status());
            Form.Get<TextBox>("SHNEC_FF").Text = "";
            Form.Get<TextBox>("SHNEC_TF").Text = To;
            Form.Call("SHNEC_Go_Click");
            Assert.Equal("Please select a From Folder.", Form.Status());

            Form.Get<TextBox>("SHNEC_FF").Text = From;
            // Three files are converted, including the one in Sub, which is written to the same
            // relative place under To.
            Form.Call("SHNEC_Go_Click");
            Assert.Equal("3 converted.", Form.Get<Label>("SHNEC_Worked").Text);
            SHNFile Plain = new SHNFile(Path.Combine(To, "Sub", "Other.shn"), Shared.Crypto("NoCrypto"));
            Plain.Read();
            Assert.Equal("Round Shield", Plain.Table.Rows[1][2]);
            // The quest table is written back unread, from its loaded data.
            SHNFile PlainQuest = new SHNFile(Path.Combine(To, "Quest.shn"), Shared.Crypto("NoCrypto"));
            PlainQuest.ReadQuest();
            Assert.Equal(Quest, PlainQuest.Table.Rows[0].ItemArray);
        }

        [Fact]
        public void QuestMassEditorChangesTheChosenRewardType()
        {
            object[] Quest = Enumerable.Range(0, 226).Select(Index => (object)0u).Concat(new object[] { "", "", "" }).ToArray();
            // Two entries six cells apart: their types are in cells 155 and 161, and their values
            // in 159 and 165.
            Quest[155] = 1u; Quest[159] = 100u;
            Quest[161] = 0u; Quest[165] = 50u;
            Main Form = Shared.Start();
            Form.Call("OpenSHN", Shared.MakeSHN(Path.Combine(Shared.Folder(), "Quest.shn"), 217, "4", Quest));
            Form.Get<ComboBox>("SHNQME_Increase").SelectedIndex = 1;
            Form.Get<TextBox>("SHNQME_Value").Text = "2";
            // Only the entry whose type matches the chosen index 1 is multiplied, so 100 becomes
            // 200 while the type-0 entry keeps 50.
            Form.Call("SHNQME_Go_Click");
            Assert.Equal("200", Convert.ToString(Grid(Form).Rows[0].Cells[159].Value));
            Assert.Equal("50", Convert.ToString(Grid(Form).Rows[0].Cells[165].Value));
        }

        [Theory]
        [InlineData(4, 226, 30, 45, 157)]
        [InlineData(6, 239, 37, 58, 170)]
        public void QuestPanelsNameLinkedRows(int Header, int Cells, int Mob2, int Item0, int Reward0)
        {
            string Folder = Shared.Folder();
            Shared.Items(Folder);
            Shared.MakeSHN(Path.Combine(Folder, "MobInfo.shn"), 3, "ID:3:4,InxName:9:32,Name:26:0", new object[] { 100u, "Slime", "Green Slime" });
            Shared.MakeSHN(Path.Combine(Folder, "QuestDialog.shn"), 3, "ID:3:4,Text:26:0", new object[] { 10u, "The Title" }, new object[] { 11u, "The Story" });
            object[] Quest = Enumerable.Range(0, Cells).Select(Index => (object)0u).Concat(new object[] { "", "", "" }).ToArray();
            // Cells 1 and 2 hold the QuestDialog IDs for title and story. Mob 2 links to MobInfo
            // ID 100 and item 0 to item ID 2. Rewards sit six cells apart, so Reward0 + 18 is
            // reward 3 and Reward0 + 66 is reward 11. Header 6 shifts these cells: mob 2 by 7, and
            // item 0 and the rewards by 13.
            Quest[1] = 10u; Quest[2] = 11u; Quest[Mob2] = 100u; Quest[Item0] = 2u; Quest[Reward0 + 18] = 3u; Quest[Reward0 + 66] = 1u;
            Main Form = Shared.Start();
            Form.Call("OpenSHN", Shared.MakeSHN(Path.Combine(Folder, "Quest.shn"), 217, Header.ToString(), Quest));

            for (int Pass = 0; Pass < 2; Pass++)
            {
                Assert.Equal("The Title", Form.Get<TextBox>("SHNQ_TV").Text);
                Assert.Equal("The Story", Form.Get<TextBox>("SHNQ_DV").Text);
                // Mobs are named by MobInfo's Name, not its InxName; an ID with no row, here 0,
                // shows NOT FOUND.
                Assert.Equal(new[] { "Mob 0: NOT FOUND", "Mob 1: NOT FOUND", "Mob 2: Green Slime", "Mob 3: NOT FOUND", "Mob 4: NOT FOUND" }, Form.Get<TextBox>("SHNQ_MN").Lines);
                Assert.Equal("Item 0: Round Shield", Form.Get<TextBox>("SHNQ_IN").Lines[0]);
                Assert.Equal("Reward 3: Long Bow", Form.Get<TextBox>("SHNQ_RN").Lines[3]);
                Assert.Equal("Reward 11: Short Sword", Form.Get<TextBox>("SHNQ_RN").Lines[11]);

                // The second pass: a click on the row refreshes the panels the same way.
                foreach (string Box in new[] { "SHNQ_TV", "SHNQ_DV", "SHNQ_MN", "SHNQ_IN", "SHNQ_RN" }) { Form.Get<TextBox>(Box).Text = ""; }
                Form.Call("SHN_Grid_CellMouseDown", null, new DataGridViewCellMouseEventArgs(0, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
            }
        }

        [Fact]
        public void SGridEditGoesBackToTheRow()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            Grid(Form).Rows[1].Selected = true;
            DataGridView SGrid = Form.Get<DataGridView>("SHN_SGrid");
            // Selecting grid row 1 puts its values in SHN_SGrid, where Round Shield sits at row 2,
            // column 2.
            Assert.Equal("Round Shield", SGrid.Rows[2].Cells[2].Value);
            // An edit there is written back to the same row of the table.
            SGrid.Rows[2].Cells[2].Value = "Tower Shield";
            Assert.Equal("Tower Shield", Form.Get<SHNFile>("SelectedSHN").Table.Rows[1][2]);
        }

        [Fact]
        public void DoubleClickOnAFilteredRowShowsItInTheWholeTable()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            Form.Get<ComboBox>("SHNFilter_In").SelectedItem = "InxName";
            Form.Get<TextBox>("SHNFilter_Text").Text = "Bow";
            Grid(Form).ClearSelection();
            Grid(Form).Rows[0].Selected = true;
            // A double click on the header row changes nothing. On a filtered row it clears the
            // filter and selects that row in the whole table, here row 2.
            Form.Call("SHN_Grid_CellDoubleClick", null, new DataGridViewCellEventArgs(0, -1));
            Assert.Equal(new[] { "Bow" }, Column(Form, 1));
            Form.Call("SHN_Grid_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(new[] { "Sword", "Shield", "Bow" }, Column(Form, 1));
            Assert.True(Grid(Form).Rows[2].Selected);
        }

        [Fact]
        public void PasteKeepsToTheGridAndDropsLineEnds()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            DataTable Table = Form.Get<SHNFile>("SelectedSHN").Table;
            Action<Keys, string> Paste = (Keys, Text) => { Clipboard.SetText(Text); Form.Call("SHN_Grid_KeyDown", null, new KeyEventArgs(Keys)); };
            // Ctrl+Shift+V appends the pasted lines as new rows; the leading empty field is
            // dropped, and the trailing line end adds no row.
            Paste(Keys.Control | Keys.Shift | Keys.V, "\t4\tAxe\tBig Axe\r\n\t5\tMace\tIron Mace\r\n");
            Assert.Equal(new object[] { 4u, "Axe", "Big Axe" }, Table.Rows[3].ItemArray);

            // Rows pasted over the last row: the one below it is dropped.
            Grid(Form).ClearSelection();
            Grid(Form).Rows[4].Selected = true;
            Paste(Keys.Control | Keys.V, "\t6\tClub\tOak Club\r\n\t7\tStaff\tLong Staff\r\n");
            Assert.Equal(new object[] { 6u, "Club", "Oak Club" }, Table.Rows[4].ItemArray);

            // A block from the last row's second column: what passes the grid's edge is dropped.
            Grid(Form).ClearSelection();
            Grid(Form)[1, 4].Selected = true;
            Paste(Keys.Control | Keys.V, "P\tQ\tR\nS\tT");
            Assert.Equal(new object[] { 6u, "P", "Q" }, Table.Rows[4].ItemArray);

            Grid(Form).ClearSelection();
            Grid(Form)[2, 0].Selected = true;
            Grid(Form)[2, 1].Selected = true;
            Paste(Keys.Control | Keys.V, "N\tM");
            // Both selected cells take N; M would fall past the last column.
            Assert.Equal(new[] { "N", "N", "Long Bow" }, Column(Form, 2).Take(3));

            Grid(Form).ClearSelection();
            Grid(Form)[2, 4].Selected = true;
            // V would go below the last row and is dropped.
            Paste(Keys.Control | Keys.V, "U\nV");
            Assert.Equal("U", Table.Rows[4][2]);
        }

        [Fact]
        public void PastedUTF16RowsAreDecodedUnderASort()
        {
            string Columns = string.Join(",", Enumerable.Range(0, 236).Select(Index => Index >= 226 && Index <= 228 ? "S" + Index + ":26:0" : "C" + Index + ":3:4"));
            Func<uint, string, object[]> Row = (ID, Text) => Enumerable.Range(0, 236).Select(Index => Index == 0 ? ID : Index >= 226 && Index <= 228 ? (object)Text : 0u).ToArray();
            Main Form = Shared.Start();
            // A type-16 table with string columns 226 to 228. The header click sorts by column 0
            // before the first row is copied and pasted as a new row.
            Form.Call("OpenSHN", Shared.MakeSHN(Path.Combine(Shared.Folder(), "Text.shn"), 16, Columns, Row(1u, "Ab"), Row(2u, "Cd")));
            Form.Call("SHN_Grid_ColumnHeaderMouseClick", null, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Grid(Form).ClearSelection();
            Grid(Form).Rows[0].Selected = true;
            Form.Call("SHN_Grid_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.C));
            Form.Call("SHN_Grid_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.V));
            DataTable Table = Form.Get<SHNFile>("SelectedSHN").Table;
            // The appended row's text must match its source row's "Ab".
            Assert.Equal(new[] { "Ab", "Cd", "Ab" }, Table.Rows.Cast<DataRow>().Select(Added => (string)Added[227]));
        }

        [Fact]
        public void DeleteRemovesSelectedRows()
        {
            string Folder = Shared.Folder();
            Main Form = Shared.OpenItems(Folder);
            Grid(Form).Rows[0].Selected = true;
            Grid(Form).Rows[2].Selected = true;
            // Delete removes both selected rows. After the save only ID 2 remains, since deleted
            // rows are left out of the written rows.
            Form.Call("SHN_Grid_KeyDown", null, new KeyEventArgs(Keys.Delete));
            Assert.Equal("2 rows deleted.", Form.Status());
            Assert.Equal("Row Count: 1", Form.Get<Label>("SHN_Rows").Text);
            Form.Call("SHN_Save_Click");
            Assert.Equal(new object[] { 2u, "Shield", "Round Shield" }, Shared.Read(Path.Combine(Folder, "ItemInfo.shn")).Table.Rows[0].ItemArray);
        }
    }
}
