/*
 * Reads, builds and writes CSV tables held in a DataTable. Open loads an existing file through the
 * Jet OLE DB text driver, and Create starts an empty table with string columns; both return a
 * CSVData wrapper. Rows are added and edited through CSVRow views onto that table. Save then
 * writes the table out as fully quoted CSV, either to a path or to an in-memory stream.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.OleDb;

namespace TELTATRO.SalesforceKit
{
    public static class CSVFile
    {
        public static CSVData Open(string file)
        {
            var fi = new FileInfo(file);
            // The text driver treats the folder as the database, so the data source is the file's
            // directory with a trailing backslash. HDR=Yes makes the first line supply the column
            // names.
            var connection = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"{0}\\\";Extended Properties=\"text;HDR=Yes;FMT=Delimited\"", fi.DirectoryName + "\\");
            // The file name serves as the table name. Each "]" is doubled so the name stays inside
            // the bracketed identifier.
            var query = string.Format("SELECT * FROM [{0}]", fi.Name.Replace("]", "]]"));
            var table = new DataTable();

            using (var adapter = new OleDbDataAdapter(query, connection))
            {
                adapter.Fill(table);
            }

            return CSVData.Init(table);
        }

        public static CSVData Create(string[] names)
        {
            var table = new DataTable();

            foreach (var name in names)
            {
                table.Columns.Add(name, typeof(string));
            }

            return CSVData.Init(table);
        }

        public static void Save(CSVData data, string where)
        {
            // Any existing file is removed first, so the output holds only this table.
            if (File.Exists(where))
            {
                File.Delete(where);
            }

            using (TextWriter writer = new StreamWriter(File.Create(where)))
            {
                var header = string.Empty;
                foreach (DataColumn column in data.Table.Columns)
                {
                    // Column names are joined with commas, each one wrapped in double quotes.
                    header = string.IsNullOrEmpty(header) ? string.Format("\"{0}\"", column.ColumnName) : string.Format("{0},\"{1}\"", header, column.ColumnName);
                }

                writer.WriteLine(header);

                foreach (DataRow row in data.Table.Rows)
                {
                    var line = string.Empty;
                    for (var i = 0; i < data.Table.Columns.Count; i++)
                    {
                        var value = row[i].ToString();
                        // Embedded quotes are doubled before the value is wrapped. For example, He
                        // said "hi" is written as "He said ""hi""".
                        value = value.Replace("\"", "\"\"");
                        value = string.Format("\"{0}\"", value);
                        // After the first column the line is never empty, because every value
                        // carries its quotes, so later values always get a leading comma.
                        line = string.IsNullOrEmpty(line) ? string.Format("{0}", value) : string.Format("{0},{1}", line, value);
                    }

                    writer.WriteLine(line);
                }
            }
        }

        public static Stream Save(CSVData data)
        {
            // The CSV is written to a temporary file first and then read back.
            var tmp = Path.GetTempFileName();
            Save(data, tmp);

            // DeleteOnClose removes the temporary file once this stream closes. The bytes are
            // copied into a MemoryStream positioned at 0, so the returned stream does not depend
            // on the file.
            using (var stream = new FileStream(tmp, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, FileOptions.DeleteOnClose))
            {
                var bytes = new byte[stream.Length];
                stream.Read(bytes, 0, bytes.Length);
                return new MemoryStream(bytes);
            }
        }

        public class CSVData
        {
            internal DataTable Table { get; set; }
            public int RowCount { get { return Table.Rows.Count; } }

            protected CSVData(DataTable table)
            {
                Table = table;
            }

            internal static CSVData Init(DataTable table)
            {
                return new CSVData(table);
            }

            public CSVRow New()
            {
                // New rows start with empty strings in every column.
                var values = new string[Table.Columns.Count];
                for (var i = 0; i < values.Length; i++)
                {
                    values[i] = string.Empty;
                }

                Table.Rows.Add(values);
                // The new row is the last one, so its index is Count - 1.
                return CSVRow.Init(this, Table.Rows.Count-1);
            }

            public CSVRow Add(string[] values)
            {
                var row = New();

                // Copies up to the shorter of the two lengths. With 3 columns and 5 values, the
                // last 2 values are ignored; with 3 columns and 1 value, columns 2 and 3 stay
                // empty.
                for (var i = 0; i < Table.Columns.Count && i < values.Length; i++)
                {
                    row[i] = values[i];
                }

                return row;
            }

            public CSVRow this[int idx]
            {
                get
                {
                    // Each access builds a new CSVRow view. All views of the same index read and
                    // write the same DataRow.
                    return CSVRow.Init(this, idx);
                }
            }

            public IEnumerable<CSVRow> ToEnumerable()
            {
                // The list is built eagerly, so rows added later are not included.
                var lst = new List<CSVRow>();

                for (int idx = 0; idx < RowCount; idx++)
                {
                    lst.Add(CSVRow.Init(this, idx));
                }

                return lst;
            }
        }

        public class CSVRow
        {
            private DataRow Row { get; set; }
            private CSVData Data { get; set; }
            public int ColumnCount { get { return Data.Table.Columns.Count; } }
            public string[] ColumnNames { get { return new List<string>(Columns.Keys).ToArray(); } }
            private Dictionary<string, int> Columns { get; set; } = new Dictionary<string, int>();

            /// <summary>
            /// Each view builds its own column-name to index map from the table's current columns.
            /// </summary>
            protected CSVRow(CSVData data, int idx)
            {
                Row = data.Table.Rows[idx];
                Data = data;
                for (var i = 0; i < data.Table.Columns.Count; i++)
                {
                    Columns[data.Table.Columns[i].ColumnName] = i;
                }
            }

            internal static CSVRow Init(CSVData table, int idx)
            {
                return new CSVRow(table, idx);
            }

            public string this[int idx]
            {
                get
                {
                    return Row[idx]?.ToString();
                }
                set
                {
                    Row[idx] = value;
                }
            }

            public string this[string name]
            {
                get
                {
                    // A name that is not a column throws KeyNotFoundException from the dictionary
                    // lookup.
                    return Row[Columns[name]]?.ToString();
                }
                set
                {
                    Row[Columns[name]] = value;
                }
            }
        }
    }
}
