using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CS;
using SHN;
using WellaVo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WellaVo.Tests
{
    /// <summary>
    /// Starts the form as Program does and reaches its private members by name. Crypto comes
    /// from C:\SHNCrypto.cs, which under MONO_IOMAP=all is C:/SHNCrypto.cs in the working folder.
    /// </summary>
    static class Shared
    {
        static Shared()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Directory.CreateDirectory("C:");
            File.Copy("SHNCrypto.cs", "C:/SHNCrypto.cs", true);
        }

        public static MethodInfo Crypto(string Name)
        {
            return CSFile.LoadCode("C:\\SHNCrypto.cs", "SHN.SHNCrypto", Name);
        }

        public static string Folder()
        {
            string Folder = Path.Combine(Path.GetTempPath(), "wellavo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            return Folder;
        }

        // Disposes the forms earlier tests left open, so a test's host keeps one form, as the program does.
        public static Main Start()
        {
            foreach (Form Open in Application.OpenForms.Cast<Form>().ToArray()) { Open.Dispose(); }
            Main Form = new Main();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        // Starts the form and opens a fresh ItemInfo.shn of Items in the folder.
        public static Main OpenItems(string Folder)
        {
            Main Form = Start();
            Form.Call("OpenSHN", Items(Folder));
            return Form;
        }

        // The texts of a column in the rows the grid shows.
        public static string[] Column(DataGridView Grid, int Index)
        {
            return Grid.Rows.Cast<DataGridViewRow>().Where(Row => Row.Visible).Select(Row => Convert.ToString(Row.Cells[Index].Value)).ToArray();
        }

        public static object Call(this Main Form, string Name, params object[] Args)
        {
            MethodInfo Method = typeof(Main).GetMethod(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (Args.Length == 0 && Method.GetParameters().Length == 2) { Args = new object[] { null, EventArgs.Empty }; }
            try { return Method.Invoke(Form, Args); }
            catch (TargetInvocationException Error) { throw Error.InnerException; }
        }

        public static T Get<T>(this Main Form, string Name)
        {
            FieldInfo Field = typeof(Main).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance);
            if (Field != null) { return (T)Field.GetValue(Form); }
            return (T)typeof(Main).GetProperty(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public static string Status(this Main Form)
        {
            return Form.Get<StatusStrip>("statusStrip1").Items["Information"].Text;
        }

        /// <summary>
        /// Writes an SHN file of the given type and columns ("Name:type:length", comma separated)
        /// with no rows, then adds the rows through SHNFile and its writer. Type 217 makes a
        /// quest file of the given quest header.
        /// </summary>
        public static string MakeSHN(string FilePath, byte Type, string Columns, params object[][] Rows)
        {
            MemoryStream Stream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(Stream);
            if (Type == 217) { Writer.Write(short.Parse(Columns)); Writer.Write((ushort)0); }
            else
            {
                string[] Specs = Columns.Split(',');
                Writer.Write(0u); Writer.Write(0u); Writer.Write(0u); Writer.Write((uint)Specs.Length);
                foreach (string[] Spec in Specs.Select(Spec => Spec.Split(':')))
                {
                    byte[] Name = Encoding.ASCII.GetBytes(Spec[0]);
                    Array.Resize(ref Name, 48);
                    Writer.Write(Name); Writer.Write(uint.Parse(Spec[1])); Writer.Write(int.Parse(Spec[2]));
                }
            }
            Raw(FilePath, Type, Stream.ToArray());

            SHNFile SHN = new SHNFile(FilePath, Crypto("DefaultCrypto"));
            if (Type == 217) { SHN.ReadQuest(); } else { SHN.Read(); }
            foreach (object[] Row in Rows) { SHN.Table.Rows.Add(Row); }
            if (Type == 217) { SHN.WriteQuest(FilePath); } else { SHN.Write(FilePath); }
            return FilePath;
        }

        // Writes the data encrypted with DefaultCrypto behind a crypt header of the given type.
        public static void Raw(string FilePath, byte Type, byte[] Data)
        {
            Crypto("DefaultCrypto").Invoke(null, new object[] { Data });
            byte[] Header = new byte[32];
            Header[0] = Type;
            File.WriteAllBytes(FilePath, Header.Concat(BitConverter.GetBytes(Data.Length + 36)).Concat(Data).ToArray());
        }

        // Answers the next file dialog the form shows with this path.
        public static void Answer(string FilePath)
        {
            Timer Timer = new Timer { Interval = 100 };
            Timer.Tick += (Sender, Args) =>
            {
                Form Dialog = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(Open => !(Open is Main));
                if (Dialog == null) { return; }
                Timer.Stop();
                Dialog.Controls.OfType<ComboBox>().First(Box => Box.Text == "").Text = FilePath;
                Dialog.Controls.OfType<Button>().First(Button => Button.Text == "Save" || Button.Text == "Open").PerformClick();
            };
            Timer.Start();
        }

        // A table of three rows: ID (uint32), InxName (fixed string) and Name (zero-terminated).
        public static string Items(string Folder, string Name = "ItemInfo.shn")
        {
            return MakeSHN(Path.Combine(Folder, Name), 3, "ID:3:4,InxName:9:32,Name:26:0",
                new object[] { 1u, "Sword", "Short Sword" }, new object[] { 2u, "Shield", "Round Shield" }, new object[] { 3u, "Bow", "Long Bow" });
        }

        public static SHNFile Read(string FilePath)
        {
            SHNFile SHN = new SHNFile(FilePath, Crypto("DefaultCrypto"));
            if (SHN.Type == SHNType.Quest) { SHN.ReadQuest(); } else { SHN.Read(); }
            return SHN;
        }
    }
}
