/*
 * Reads and writes tab-separated text tables; each table opens with a "#table" line and is filled
 * by "#columntype", "#columnname" and "#record" lines. Read walks the lines in order, with Current
 * as the table that later lines fill, so "#table" must come first and column names must come
 * before records. Write emits each table in the same keyword order, with CRLF line ends and a
 * blank line after it. Every column holds strings, and any line whose first field is not a keyword
 * is skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace TXT
{
    /// <summary>
    /// One Shine Table text file: tab separated lines "#table Name", "#columntype ...",
    /// "#columnname ..." and one "#record ..." per row; lines starting with ';' and blank lines
    /// are comments.
    /// </summary>
    public class ShineTable
    {
        public string LoadPath;
        public List<Table> Tables = new List<Table>();

        private static readonly Encoding FileEncoding = Encoding.GetEncoding("ISO-8859-1");

        public ShineTable(string LoadPath)
        {
            this.LoadPath = LoadPath;
        }

        public void Read()
        {
            Tables = new List<Table>();
            Table Current = null;
            foreach (string Line in File.ReadAllLines(LoadPath, FileEncoding))
            {
                string[] Values = Line.TrimEnd('\r').Split('\t');
                // Keywords are trimmed and lowercased, so "#Table" and " #table" match too.
                string Keyword = Values[0].Trim().ToLower();
                // A keyword line before any "#table" leaves Current null and throws. A record
                // keeps only as many fields as there are columns, and missing fields leave the
                // cell empty.
                if (Keyword == "#table") { Current = new Table(Values[1].Trim()); Tables.Add(Current); }
                else if (Keyword == "#columntype") { Current.ColumnTypes = Values.Skip(1).Where(Value => Value != String.Empty).ToList(); }
                else if (Keyword == "#columnname")
                {
                    // Empty fields are skipped, so trailing tabs add no columns; a repeated name
                    // throws from Columns.Add.
                    foreach (string Name in Values.Skip(1).Where(Value => Value != String.Empty)) { Current.Source.Columns.Add(Name, typeof(string)); }
                }
                else if (Keyword == "#record") { Current.Source.Rows.Add(Values.Skip(1).Take(Current.Source.Columns.Count).ToArray()); }
            }
        }

        public void Write(string Path)
        {
            StringBuilder Text = new StringBuilder();
            foreach (Table Table in Tables)
            {
                DataTable Source = Table.Source;
                Text.AppendFormat("#table\t{0}\r\n", Source.TableName);
                Text.AppendFormat("#columntype\t{0}\r\n", string.Join("\t", Table.ColumnTypes));
                Text.AppendFormat("#columnname\t{0}\r\n", string.Join("\t", Source.Columns.Cast<DataColumn>().Select(Column => Column.ColumnName)));
                // The view ignores the grid's row filter but keeps its sort, and leaves out
                // deleted rows.
                foreach (DataRowView Row in new DataView(Source, "", Source.DefaultView.Sort, DataViewRowState.CurrentRows))
                {
                    // DBNull cells are written as empty fields.
                    Text.AppendFormat("#record\t{0}\r\n", string.Join("\t", Row.Row.ItemArray));
                }
                Text.Append("\r\n");
            }
            File.WriteAllText(Path, Text.ToString(), FileEncoding);
        }
    }

    /// <summary>
    /// One table of a Shine Table file: its rows as string columns, named by Source.TableName,
    /// and the column types to write back.
    /// </summary>
    public class Table
    {
        public DataTable Source;
        public List<string> ColumnTypes = new List<string>();

        public Table(string Name)
        {
            // The DataTable name is the one Write puts after "#table".
            Source = new DataTable(Name);
        }
    }
}
