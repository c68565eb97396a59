/*
 * Exercises the SHN tools of the Main form: crypto choice, the dialog editor, the icon viewer,
 * panel layout, the clipboard box, decryption, merging rows from another file, mass search, SHBD
 * conversion and the quest column text. Each test starts a fresh form with Shared.Start or
 * Shared.OpenItems, drives private handlers by name and reads controls back. WriteSheet builds
 * small DDS sheets so the icon viewer can be checked pixel by pixel, in both the DXT1 and the
 * 32-bit layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SHN;
using Xunit;

namespace WellaVo.Tests
{
    public class SHNToolTests
    {
        [Fact]
        public void SetCryptoThenSaveWritesWithTheNewMethod()
        {
            string Folder = Shared.Folder();
            Main Form = Shared.OpenItems(Folder);
            Form.Get<ComboBox>("SHNCrypt_List").SelectedItem = "NoCrypto";
            Form.Call("SHNCrypt_SC_Click");
            Form.Call("SHN_Save_Click");
            SHNFile Plain = new SHNFile(Path.Combine(Folder, "ItemInfo.shn"), Shared.Crypto("NoCrypto"));
            Plain.Read();
            Assert.Equal("Long Bow", Plain.Table.Rows[2][2]);
        }

        [Fact]
        public void DialogEditorEditsTheClickedCell()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            Form.Call("SHN_Grid_CellClick", null, new DataGridViewCellEventArgs(2, 1));
            Assert.Equal("Round Shield", Form.Get<RichTextBox>("SHNDE_Text").Text);
            Assert.Equal("Row: 1", Form.Get<Label>("SHNDE_Row").Text);
            Form.Get<RichTextBox>("SHNDE_Text").Text = "Tower Shield";
            Assert.Equal("Tower Shield", Form.Get<SHNFile>("SelectedSHN").Table.Rows[1][2]);
        }

        // A 64x32 DDS sheet: cell 0 red, cell 1 blue; DXT1 or 32-bit BGRA with alpha.
        private static void WriteSheet(string FilePath, bool DXT1, Func<int, int, Color> Pixel)
        {
            MemoryStream Stream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(Stream);
            Writer.Write(Encoding.ASCII.GetBytes("DDS "));
            int[] Header = new int[31];
            // DDS header fields in order: header size 124, flags, height 32, width 64. Index 18
            // starts the 32-byte pixel format.
            Header[0] = 124; Header[1] = 0x1007; Header[2] = 32; Header[3] = 64;
            Header[18] = 32;
            // DXT1 sets a FourCC. Otherwise the format is 32-bit, with red, green, blue and alpha
            // masks that match the B, G, R, A byte order written below.
            if (DXT1) { Header[19] = 4; Header[20] = BitConverter.ToInt32(Encoding.ASCII.GetBytes("DXT1"), 0); }
            else { Header[19] = 0x41; Header[21] = 32; Header[22] = 0xFF0000; Header[23] = 0xFF00; Header[24] = 0xFF; Header[25] = unchecked((int)0xFF000000); }
            Header[26] = 0x1000;
            foreach (int Value in Header) { Writer.Write(Value); }
            // DXT1 stores one 8-byte block for each 4x4 pixels, so the loops step by 4 and sample
            // the block's top-left pixel.
            for (int Y = 0; Y < 32; Y += DXT1 ? 4 : 1)
            {
                for (int X = 0; X < 64; X += DXT1 ? 4 : 1)
                {
                    Color C = Pixel(X, Y);
                    // Color0 is the pixel packed as RGB565, color1 is zero and all sixteen 2-bit
                    // indices are zero, so every pixel in the block decodes to color0. Red packs
                    // to 0xF800 and blue to 0x001F.
                    if (DXT1) { Writer.Write((ushort)((C.R >> 3) << 11 | (C.G >> 2) << 5 | C.B >> 3)); Writer.Write((ushort)0); Writer.Write(0u); }
                    else { Writer.Write(new byte[] { C.B, C.G, C.R, C.A }); }
                }
            }
            File.WriteAllBytes(FilePath, Stream.ToArray());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void IconViewerShowsTheRowsIconWithItsGrade(bool DXT1)
        {
            string Folder = Shared.Folder();
            // The left half is red and the right half blue, so with the 32-pixel-wide icon the
            // test expects, index 1 is blue.
            WriteSheet(Path.Combine(Folder, "icons.dds"), DXT1, (X, Y) => X < 32 ? Color.Red : Color.Blue);
            // Only the top-left 4x4 pixels of grade cell 0 are opaque lime. The rest is fully
            // transparent, so the icon beneath should stay visible there.
            WriteSheet(Path.Combine(Folder, "grades.dds"), false, (X, Y) => X < 4 && Y < 4 ? Color.Lime : Color.FromArgb(0, 0, 0, 0));
            string Table = Shared.MakeSHN(Path.Combine(Folder, "ItemViewInfo.shn"), 138, "ID:3:4,Name:26:0,IconIndex:3:4,IconFile:9:16,GradeIndex:3:4,GradeFile:9:16,SubIndex:3:4,SubFile:9:16",
                new object[] { 1u, "Blue", 1u, "icons", 0u, "grades", 0u, "none" });
            Main Form = Shared.Start();
            // The row names its sheets "icons" and "grades" without an extension. The folder set
            // here holds icons.dds and grades.dds.
            Form.Call("SetIconPath", Folder);
            Form.Call("OpenSHN", Table);
            Form.Get<DataGridView>("SHN_Grid").Rows[0].Selected = true;

            Bitmap Icon = (Bitmap)Form.Get<PictureBox>("SHNIV_Icon").BackgroundImage;
            Assert.Equal(32, Icon.Width);
            // (10,10) falls in the transparent part of the grade, so it shows the blue icon. (1,1)
            // falls in the lime corner drawn over it.
            Assert.Equal(Color.Blue.ToArgb(), Icon.GetPixel(10, 10).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), Icon.GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void ToggleHidesAndShowsItsPart()
        {
            Main Form = Shared.Start();
            // The first click unchecks the menu item and hides SHN_Tools; the second click shows
            // it again.
            Form.Call("SHN_ST_Click");
            Assert.False(Form.Get<ToolStripMenuItem>("SHN_ST").Checked);
            Assert.False(Form.Get<Panel>("SHN_Tools").Visible);
            Form.Call("SHN_ST_Click");
            Assert.True(Form.Get<Panel>("SHN_Tools").Visible);
        }

        [Fact]
        public void ToolPanelsAreWideEnoughForTheirControls()
        {
            Main Form = Shared.Start();
            foreach (Panel Tools in new[] { "SHN_Tools", "SHN_Tools2", "SHN_QTools", "ST_Tools", "ST_Tools2" }.Select(Name => Form.Get<Panel>(Name)))
            {
                // Looks one level down, at the controls inside each group on the panel. A control
                // whose right edge passes the panel's width fails, and the message names both the
                // panel and the control.
                Assert.All(Tools.Controls.Cast<Control>().SelectMany(Group => Group.Controls.Cast<Control>()), Control => Assert.True(Control.Right <= Tools.Width, Tools.Name + " cuts " + Control.Name));
            }
        }

        [Fact]
        public void TableGridFillsItsPanelBesideTheQuestTools()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            DataGridView Grid = Form.Get<DataGridView>("SHN_Grid");
            // Without the quest tools, the grid takes the parent's full client width. Once
            // SHN_STQ2_Click shows SHN_QTools2, the grid must end at or before that panel's left
            // edge.
            Assert.Equal(Grid.Parent.ClientSize.Width, Grid.Width);
            Form.Call("SHN_STQ2_Click");
            Assert.True(Grid.Right <= Form.Get<Panel>("SHN_QTools2").Left);
        }

        [Fact]
        public void ClipboardBoxShowsWhatTheGridCopies()
        {
            Main Form = Shared.OpenItems(Shared.Folder());
            Form.Get<DataGridView>("SHN_Grid").Rows[1].Selected = true;
            // Ctrl+C goes through the grid's KeyDown handler. The copied text, which holds row 1's
            // Round Shield, must also appear in CB_Text.
            Form.Call("SHN_Grid_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.C));
            Assert.Contains("Round Shield", Form.Get<RichTextBox>("CB_Text").Text);
            Form.Call("CBS_Click");
            Assert.False(Form.Get<GroupBox>("CBG").Visible);
        }

        [Fact]
        public void DecryptSavesTheDecryptedData()
        {
            string Folder = Shared.Folder();
            string FilePath = Shared.Items(Folder), Decrypted = Path.Combine(Folder, "ItemInfo.dat");
            Shared.Start().Call("DecryptSHN", FilePath, Decrypted);
            // The first 36 bytes are taken as the header, as Raw lays it out: 32 bytes, then a
            // 4-byte length. DefaultCrypto is its own inverse, so running it on the encrypted body
            // gives the plain data DecryptSHN should have saved.
            byte[] Data = File.ReadAllBytes(FilePath).Skip(36).ToArray();
            Shared.Crypto("DefaultCrypto").Invoke(null, new object[] { Data });
            Assert.Equal(Data, File.ReadAllBytes(Decrypted));
        }

        [Fact]
        public void StealItemsAddsMissingIdsAndRefusesOtherColumns()
        {
            string Folder = Shared.Folder();
            Main Form = Shared.OpenItems(Folder);
            // Other has ItemInfo's columns and IDs 3 and 4. Only 4 is new, so the expected IDs are
            // 1, 2, 3, 4 with no second 3.
            string Other = Shared.MakeSHN(Path.Combine(Folder, "Other.shn"), 3, "ID:3:4,InxName:9:32,Name:26:0",
                new object[] { 3u, "Bow", "Long Bow" }, new object[] { 4u, "Axe", "Hand Axe" });
            Form.Call("StealItems", Other);
            Assert.Equal(new object[] { 1u, 2u, 3u, 4u }, Form.Get<SHNFile>("SelectedSHN").Table.Rows.Cast<DataRow>().Select(Row => Row[0]));

            // A file with other columns is refused with a status message, and the row count stays
            // at 4.
            string Wrong = Shared.MakeSHN(Path.Combine(Folder, "Wrong.shn"), 3, "ID:3:4,Level:3:4", new object[] { 9u, 1u });
            Form.Call("StealItems", Wrong);
            Assert.Equal("Wrong.shn has other columns than ItemInfo.shn.", Form.Status());
            Assert.Equal(4, Form.Get<SHNFile>("SelectedSHN").Table.Rows.Count);
        }

        [Fact]
        public void StealItemsReportsAFileThatCannotBeRead()
        {
            string Folder = Shared.Folder();
            Main Form = Shared.OpenItems(Folder);
            // These are the first 60 bytes of a valid file, which cannot be read in full.
            File.WriteAllBytes(Path.Combine(Folder, "Bad.shn"), File.ReadAllBytes(Path.Combine(Folder, "ItemInfo.shn")).Take(60).ToArray());
            Form.Call("StealItems", Path.Combine(Folder, "Bad.shn"));
            Assert.StartsWith("Bad.shn could not be opened: ", Form.Status());
            // The open table keeps its three rows after the failed steal.
            Assert.Equal(3, Form.Get<SHNFile>("SelectedSHN").Table.Rows.Count);
        }

        [Fact]
        public void MassSearchCountsMatchesAndFailedFiles()
        {
            string Folder = Shared.Folder();
            Shared.Items(Folder);
            Directory.CreateDirectory(Path.Combine(Folder, "Sub"));
            // Sub is searched too. Mobs.shn has no "Sword" and is left out of the result. Bad.shn,
            // ten zero bytes, is counted as the one file that could not be opened.
            Shared.MakeSHN(Path.Combine(Folder, "Sub", "Mobs.shn"), 3, "ID:3:4,Name:26:0", new object[] { 1u, "Slime" });
            File.WriteAllBytes(Path.Combine(Folder, "Sub", "Bad.shn"), new byte[10]);
            Main Form = Shared.Start();
            Form.Get<TextBox>("SHNFilter_Text").Text = "Sword";
            string Found = (string)Form.Call("MassSearch", Folder);
            // The expected 2 matches the two cells that hold "Sword", InxName "Sword" and Name
            // "Short Sword", both in the first row.
            Assert.Equal(Path.Combine(Folder, "ItemInfo.shn") + ": 2\n1 files could not be opened.", Found);
        }

        [Fact]
        public void SHBDToBMPAndBackKeepsTheBytes()
        {
            string FilePath = Path.Combine(Shared.Folder(), "Map.shbd");
            // Two leading little-endian ints, 2 and 3, are followed by 2 × 3 data bytes. At eight
            // pixels per byte the bitmap is 16 by 3, as the size check expects.
            byte[] SHBD = { 2, 0, 0, 0, 3, 0, 0, 0, 0x01, 0x80, 0xFF, 0x00, 0x0F, 0xF0 };
            File.WriteAllBytes(FilePath, SHBD);
            Main Form = Shared.Start();
            Form.Call("ConvertSHBD", FilePath);
            using (Bitmap Map = new Bitmap(Path.ChangeExtension(FilePath, ".bmp")))
            {
                Assert.Equal(new Size(16, 3), Map.Size);
                Assert.Equal(Color.Black.ToArgb(), Map.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.White.ToArgb(), Map.GetPixel(1, 0).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), Map.GetPixel(15, 0).ToArgb());
            }
            // Deleting the source shows that the reverse conversion recreates it from the .bmp
            // byte for byte.
            File.Delete(FilePath);
            Form.Call("ConvertSHBD", Path.ChangeExtension(FilePath, ".bmp"));
            Assert.Equal(SHBD, File.ReadAllBytes(FilePath));
        }

        [Fact]
        public void ColumnMeaningsListTheQuestColumnsTheCodeReads()
        {
            // Pins the column numbers and ranges the text lists, so the text and the quest columns
            // it describes must change together.
            string Text = (string)Shared.Start().Call("QuestColumnMeanings");
            Assert.Contains("Mobs: 20, 25, 30, 35, 40.", Text);
            Assert.Contains("Mobs: 23, 30, 37, 44, 51.", Text);
            Assert.Contains("Items: 45, 49, 53", Text);
            Assert.Contains("Items: 58, 62, 66", Text);
            Assert.Contains("155/157/159", Text);
            Assert.Contains("234/236/238", Text);
        }
    }
}
