/*
 * Checks SHN table files from end to end. Each test builds a file with the Shared helpers, opens
 * it in the Main form through reflection, and compares what the grid or a fresh read shows.
 * SHN_Save_Click writes back to the same path, so the read that follows checks the form's writer
 * and not MakeSHN's.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CS;
using SHN;
using Xunit;

namespace WellaVo.Tests
{
    public class SHNFileTests
    {
        [Fact]
        public void EveryColumnTypeSurvivesWriteAndRead()
        {
            // Each column is given as name:type:length. S24 has length 4, so "Cut it" is stored as
            // its first four characters, "Cut ". S26 has length 0 and keeps all of "Zero ended".
            string FilePath = Shared.MakeSHN(Path.Combine(Shared.Folder(), "Types.shn"), 3,
                "B1:1:1,B12:12:1,B16:16:1,S20:20:1,U2:2:2,I13:13:2,I21:21:2,U3:3:4,U11:11:4,U18:18:4,U27:27:4,I22:22:4,F5:5:4,S9:9:8,S24:24:4,S26:26:0",
                new object[] { (byte)200, (byte)1, (byte)2, (sbyte)-5, (ushort)60000, (short)-300, (short)7, 4000000000u, 1u, 2u, 3u, -70000, 1.5f, "Fixed", "Cut it", "Zero ended" });
            object[] Expected = { (byte)200, (byte)1, (byte)2, (sbyte)-5, (ushort)60000, (short)-300, (short)7, 4000000000u, 1u, 2u, 3u, -70000, 1.5f, "Fixed", "Cut ", "Zero ended" };
            Main Form = Shared.Start();
            Form.Call("OpenSHN", FilePath);
            Assert.Equal(Expected, Form.Get<DataGridView>("SHN_Grid").Rows[0].Cells.Cast<DataGridViewCell>().Select(Cell => Cell.Value));

            Form.Call("SHN_Save_Click");
            Assert.Equal(Expected, Shared.Read(FilePath).Table.Rows[0].ItemArray);
        }

        [Fact]
        public void DefaultCryptoIsItsOwnInverseAndNoCryptoKeepsData()
        {
            byte[] Data = new byte[3];
            // DefaultCrypto changes the array in place. On three zero bytes it must give the
            // pinned bytes, and a second run must bring the zeros back.
            Shared.Crypto("DefaultCrypto").Invoke(null, new object[] { Data });
            Assert.Equal(new byte[] { 0x1F, 0xE8, 0x03 }, Data);
            Shared.Crypto("DefaultCrypto").Invoke(null, new object[] { Data });
            Assert.Equal(new byte[3], Data);
            Shared.Crypto("NoCrypto").Invoke(null, new object[] { Data });
            Assert.Equal(new byte[3], Data);
        }

        [Fact]
        public void CryptoFileThatIsMissingOrBrokenIsNamed()
        {
            string Folder = Shared.Folder();
            string Broken = Path.Combine(Folder, "Broken.cs");
            // This source cannot compile, and the exception message must name the file.
            File.WriteAllText(Broken, "namespace SHN { public static class SHNCrypto { void } }");
            Assert.Contains("Broken.cs does not compile", Assert.Throws<InvalidOperationException>(() => CSFile.LoadCode(Broken, "SHN.SHNCrypto", "NoCrypto")).Message);
            Assert.Contains("Missing.cs", Assert.ThrowsAny<IOException>(() => CSFile.LoadCode(Path.Combine(Folder, "Missing.cs"), "SHN.SHNCrypto", "NoCrypto")).Message);
        }

        [Theory]
        [InlineData(4, 226)]
        [InlineData(6, 239)]
        public void QuestLayoutSurvivesOpenAndSave(int Header, int Cells)
        {
            // The row has Cells uint columns numbered 0 to Cells-1, then three strings, one of
            // them empty. The same row is written twice, which is why two rows are expected after
            // the save.
            object[] Row = Enumerable.Range(0, Cells).Select(Index => (object)(uint)Index).Concat(new object[] { "Start", "", "End" }).ToArray();
            string FilePath = Shared.MakeSHN(Path.Combine(Shared.Folder(), "Quest.shn"), 217, Header.ToString(), Row, Row);
            Main Form = Shared.Start();
            Form.Call("OpenSHN", FilePath);
            Assert.Equal(Header, Form.Get<SHNFile>("SelectedSHN").QuestHeader);
            // The grid shows the Cells numbered columns plus the three string columns.
            Assert.Equal(Cells + 3, Form.Get<DataGridView>("SHN_Grid").Columns.Count);

            Form.Call("SHN_Save_Click");
            SHNFile Saved = Shared.Read(FilePath);
            Assert.Equal(2, Saved.Table.Rows.Count);
            Assert.Equal(Row, Saved.Table.Rows[1].ItemArray);
        }

        [Theory]
        [InlineData("wrong crypto")]
        [InlineData("truncated")]
        [InlineData("quest header 5")]
        public void BadFileIsReportedAndNotAdded(string Fault)
        {
            string Folder = Shared.Folder();
            string FilePath = Shared.Items(Folder);
            Main Form = Shared.Start();
            // There are three ways to break the open: reading DefaultCrypto data with NoCrypto,
            // cutting the file to 60 bytes, or rewriting it as a quest file with header 5, a value
            // the theory above does not use.
            if (Fault == "wrong crypto") { Form.Get<ComboBox>("SHNCrypt_List").SelectedItem = "NoCrypto"; }
            if (Fault == "truncated") { File.WriteAllBytes(FilePath, File.ReadAllBytes(FilePath).Take(60).ToArray()); }
            if (Fault == "quest header 5") { Shared.Raw(FilePath, 217, new byte[] { 5, 0, 0, 0 }); }

            Form.Call("OpenSHN", FilePath);
            Assert.Contains("could not be opened", Form.Status());
            Assert.Empty(Form.Get<ListBox>("OpenSHNs").Items);
        }
    }
}
