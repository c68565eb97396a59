/*
 * Loads an encrypted SHN table file, decrypts its data into memory, parses it into a DataTable and
 * writes edited tables back in the same framing. The constructor keeps the 32-byte crypt header
 * and the decrypted Data. Read or ReadQuest must then run to build SHNColumns and Table, and after
 * that Write or WriteQuest serialize the table's current rows through WriteCells and Save.
 * ColumnType is the one map from SHN type codes to .NET types, used for building the table,
 * reading cells and writing cells, so all three agree on each cell's width. CryptoMethod is
 * applied on load and again on save, so it must be its own inverse for a saved file to load back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace SHN
{
    /// <summary>
    /// One SHN table file: a 32-byte crypt header whose first byte is the type, an int32 total
    /// length (data + 36), then the data, encrypted by CryptoMethod.
    /// </summary>
    public class SHNFile
    {
        public string LoadPath;
        public MethodInfo CryptoMethod;
        /// <summary>
        /// Latin-1 maps each of the 256 byte values to one character and back, so names and strings
        /// survive a read and write byte for byte.
        /// </summary>
        public Encoding SHNEncoding = Encoding.GetEncoding("ISO-8859-1");
        public SHNType Type;
        public DataTable Table;
        public List<SHNColumn> SHNColumns = new List<SHNColumn>();
        /// <summary>
        /// Set by ReadQuest and written first by WriteQuest; it stays 0 for a table loaded with
        /// Read.
        /// </summary>
        public short QuestHeader;
        // The decrypted data as loaded; a table that is never read is written back from it.
        public byte[] Data;

        /// <summary>
        /// Kept whole from the file and written back unchanged by Save, so the type byte and the
        /// rest of the header survive a save.
        /// </summary>
        private byte[] CryptHeader;
        /// <summary>
        /// First uint32 of the data, read by Read and echoed by Write.
        /// </summary>
        private uint Header;

        public SHNFile(string LoadPath, MethodInfo CryptoMethod)
        {
            this.LoadPath = LoadPath;
            this.CryptoMethod = CryptoMethod;
            using (BinaryReader Reader = new BinaryReader(File.OpenRead(LoadPath)))
            {
                CryptHeader = Reader.ReadBytes(32);
                // The stored length counts the 32 header bytes and this 4-byte field, so a value
                // of 136 leaves 100 data bytes; a value under 36 makes the count negative and
                // ReadBytes throws.
                int Length = Reader.ReadInt32();
                Data = Reader.ReadBytes(Length - 36);
                // ReadBytes returns fewer bytes at the end of the stream instead of throwing, so a
                // short file is caught here.
                if (Data.Length != Length - 36) { throw new EndOfStreamException(string.Format("{0} is shorter than its header says.", Path.GetFileName(LoadPath))); }
            }
            // Decrypts Data in place; the null target means CryptoMethod must be static and take
            // the array as its only argument.
            CryptoMethod.Invoke(null, new object[] { Data });
            Type = (SHNType)CryptHeader[0];
        }

        /// <summary>
        /// Data: uint32 header, row count, default row length, column count; 48-byte name, type
        /// and length per column; then each row as its uint16 length and its cells.
        /// </summary>
        public void Read()
        {
            using (BinaryReader Reader = new BinaryReader(new MemoryStream(Data)))
            {
                Header = Reader.ReadUInt32();
                uint RowCount = Reader.ReadUInt32();
                // The stored default row length is skipped; Write recomputes it from the column
                // lengths.
                Reader.ReadUInt32();
                uint ColumnCount = Reader.ReadUInt32();
                SHNColumns = new List<SHNColumn>();
                for (int Index = 0; Index < ColumnCount; Index++)
                {
                    // Each column entry takes 56 bytes: a zero-padded 48-byte name, the type code
                    // and the byte length.
                    SHNColumns.Add(new SHNColumn { ID = Index, Name = ReadString(Reader, 48), Type = Reader.ReadUInt32(), Length = Reader.ReadInt32() });
                }
                // Rows in this layout start with a uint16 length, which ReadRows skips because the
                // columns already fix each cell's width.
                ReadRows(Reader, RowCount, true);
            }
        }

        /// <summary>
        /// Quest data: int16 QuestHeader (4 or 6), uint16 quest count, then per quest uint32
        /// cells Col0..Col225 (header 4) or Col0..Col238 (header 6) and three zero-terminated
        /// scripts.
        /// </summary>
        public void ReadQuest()
        {
            using (BinaryReader Reader = new BinaryReader(new MemoryStream(Data)))
            {
                QuestHeader = Reader.ReadInt16();
                if (QuestHeader != 4 && QuestHeader != 6) { throw new InvalidDataException(string.Format("Unknown quest header {0}.", QuestHeader)); }
                ushort QuestCount = Reader.ReadUInt16();
                // Header 4 gives 226 numeric cells and header 6 gives 239; the three script
                // columns follow, so with header 4 they get IDs 226 to 228 and the table has 229
                // columns.
                int Cells = QuestHeader == 4 ? 226 : 239;
                SHNColumns = Enumerable.Range(0, Cells).Select(Index => new SHNColumn { ID = Index, Name = "Col" + Index, Type = 3, Length = 4 }).ToList();
                SHNColumns.AddRange(Enumerable.Range(0, 3).Select(Index => new SHNColumn { ID = Cells + Index, Name = "Script" + Index, Type = 26, Length = 0 }).ToList());
                // Quest rows carry no length prefix.
                ReadRows(Reader, QuestCount, false);
            }
        }

        public void Write(string Path)
        {
            // A table that was never read is saved from its loaded data, re-encrypted under its
            // original header.
            if (Table == null) { Save(Path, Data); return; }
            DataRowView[] Rows = RowsToWrite();
            MemoryStream Stream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(Stream);
            Writer.Write(Header);
            Writer.Write((uint)Rows.Length);
            // Default row length is the sum of column lengths plus 2 for the row's own length
            // prefix; type-26 columns have length 0, so columns of 4, 32 and 0 bytes give 38.
            Writer.Write((uint)(SHNColumns.Sum(Column => Column.Length) + 2));
            Writer.Write((uint)SHNColumns.Count);
            foreach (SHNColumn Column in SHNColumns)
            {
                byte[] Name = SHNEncoding.GetBytes(Column.Name);
                // Names are zero padded, or cut, to the 48 bytes Read expects.
                Array.Resize(ref Name, 48);
                Writer.Write(Name);
                Writer.Write(Column.Type);
                Writer.Write(Column.Length);
            }
            foreach (DataRowView Row in Rows)
            {
                // Each row goes to its own stream first so its length is known before the prefix
                // is written; the prefix counts itself, so 10 cell bytes give 12.
                MemoryStream RowStream = new MemoryStream();
                WriteCells(new BinaryWriter(RowStream), Row);
                Writer.Write((ushort)(RowStream.Length + 2));
                Writer.Write(RowStream.ToArray());
            }
            Save(Path, Stream.ToArray());
        }

        public void WriteQuest(string Path)
        {
            DataRowView[] Rows = RowsToWrite();
            MemoryStream Stream = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(Stream);
            // The quest layout has no column table and no row prefixes; ReadQuest rebuilds the
            // columns from QuestHeader alone.
            Writer.Write(QuestHeader);
            Writer.Write((ushort)Rows.Length);
            foreach (DataRowView Row in Rows) { WriteCells(Writer, Row); }
            Save(Path, Stream.ToArray());
        }

        private void ReadRows(BinaryReader Reader, uint RowCount, bool RowLength)
        {
            // A fresh table on each read; columns are added in SHNColumns order, so a column's ID
            // is also its index in the table, which WriteCells relies on.
            Table = new DataTable();
            foreach (SHNColumn Column in SHNColumns) { Table.Columns.Add(Column.Name, ColumnType(Column.Type)); }
            for (uint Index = 0; Index < RowCount; Index++)
            {
                if (RowLength) { Reader.ReadUInt16(); }
                Table.Rows.Add(SHNColumns.Select(Column => ReadCell(Reader, Column)).ToArray());
            }
        }

        // Rows that are not deleted, in the order the view is sorted, whatever its filter.
        private DataRowView[] RowsToWrite()
        {
            return new DataView(Table, "", Table.DefaultView.Sort, DataViewRowState.CurrentRows).Cast<DataRowView>().ToArray();
        }

        private void Save(string Path, byte[] Plain)
        {
            // The copy keeps Plain decrypted; when Plain is Data itself, encrypting in place would
            // leave Data encrypted for any later save.
            byte[] Encrypted = (byte[])Plain.Clone();
            CryptoMethod.Invoke(null, new object[] { Encrypted });
            using (BinaryWriter Writer = new BinaryWriter(File.Create(Path)))
            {
                Writer.Write(CryptHeader);
                // The length field is rebuilt as data plus 36, the inverse of the constructor's
                // subtraction.
                Writer.Write(Encrypted.Length + 36);
                Writer.Write(Encrypted);
            }
        }

        /// <summary>
        /// Several codes share a .NET type. An unknown code throws, and because ReadRows calls this
        /// while building columns, Read fails before any row is read.
        /// </summary>
        private static System.Type ColumnType(uint Type)
        {
            switch (Type)
            {
                case 1: case 12: case 16: return typeof(byte);
                case 20: return typeof(sbyte);
                case 2: return typeof(ushort);
                case 13: case 21: return typeof(short);
                case 3: case 11: case 18: case 27: return typeof(uint);
                case 22: return typeof(int);
                case 5: return typeof(float);
                // Types 9 and 24 are fixed-length strings sized by Column.Length; 26 is zero
                // terminated and has no fixed length.
                case 9: case 24: case 26: return typeof(string);
                default: throw new InvalidDataException(string.Format("Unknown SHN column type {0}.", Type));
            }
        }

        private object ReadCell(BinaryReader Reader, SHNColumn Column)
        {
            // Numeric cells are read at their type's own width, whatever Column.Length says.
            switch (System.Type.GetTypeCode(ColumnType(Column.Type)))
            {
                case TypeCode.Byte: return Reader.ReadByte();
                case TypeCode.SByte: return Reader.ReadSByte();
                case TypeCode.UInt16: return Reader.ReadUInt16();
                case TypeCode.Int16: return Reader.ReadInt16();
                case TypeCode.UInt32: return Reader.ReadUInt32();
                case TypeCode.Int32: return Reader.ReadInt32();
                case TypeCode.Single: return Reader.ReadSingle();
            }
            if (Column.Type != 26) { return ReadString(Reader, Column.Length); }
            List<byte> Bytes = new List<byte>();
            // Bytes up to the zero are kept; the zero is consumed but not stored, so Ab followed
            // by a zero reads as "Ab".
            for (byte Byte = Reader.ReadByte(); Byte != 0; Byte = Reader.ReadByte()) { Bytes.Add(Byte); }
            return SHNEncoding.GetString(Bytes.ToArray());
        }

        private void WriteCells(BinaryWriter Writer, DataRowView Row)
        {
            foreach (SHNColumn Column in SHNColumns)
            {
                object Value = Row[Column.ID];
                switch (System.Type.GetTypeCode(ColumnType(Column.Type)))
                {
                    // Convert throws on a value outside the target range or on an empty DBNull
                    // cell. Save runs only after every row is built, so a throw here leaves the
                    // file on disk untouched.
                    case TypeCode.Byte: Writer.Write(Convert.ToByte(Value)); break;
                    case TypeCode.SByte: Writer.Write(Convert.ToSByte(Value)); break;
                    case TypeCode.UInt16: Writer.Write(Convert.ToUInt16(Value)); break;
                    case TypeCode.Int16: Writer.Write(Convert.ToInt16(Value)); break;
                    case TypeCode.UInt32: Writer.Write(Convert.ToUInt32(Value)); break;
                    case TypeCode.Int32: Writer.Write(Convert.ToInt32(Value)); break;
                    case TypeCode.Single: Writer.Write(Convert.ToSingle(Value)); break;
                    default:
                        // A null or DBNull value becomes an empty string. For example, "Sword"
                        // writes 5 bytes and 27 zeros in a 32-byte column, and 6 bytes in a
                        // type-26 column.
                        byte[] Bytes = SHNEncoding.GetBytes(Convert.ToString(Value));
                        // Fixed-length strings are zero padded or cut; type 26 ends with a zero.
                        Array.Resize(ref Bytes, Column.Type == 26 ? Bytes.Length + 1 : Column.Length);
                        Writer.Write(Bytes);
                        break;
                }
            }
        }

        private string ReadString(BinaryReader Reader, int Length)
        {
            // Text ends at the first zero byte, so Ab followed by padding zeros reads as "Ab".
            return SHNEncoding.GetString(Reader.ReadBytes(Length)).Split('\0')[0];
        }
    }
}
