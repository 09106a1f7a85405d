/*
 * Reads a tab-separated text file in batches into DataTables that have the same columns as a
 * template table. Each ReadData call clones the template's columns and reads up to the requested
 * number of lines from one open StreamReader. It converts each field by its column's type. The
 * reader keeps its position between calls, so a later call continues where the last one stopped.
 * Dispose closes the file.
 */
using System;
using System.Data;
using System.IO;

namespace Quavozo.K2.Server
{
    public class BCPFileReader : IDisposable
    {
        private readonly StreamReader _sr;
        private readonly DataTable _dest;
        public int RowsRead;
        public int TotalRowsRead;
        
        public BCPFileReader(string path, DataTable dest)
        {
            _sr = new StreamReader(path);
            _dest = dest;
        }
         
        /// <summary>
        /// Returns fewer rows than asked for once the file ends. RowsRead is reset on each call,
        /// while TotalRowsRead keeps growing. Example: with a 5-line file, ReadData(3) returns 3
        /// rows, the next call returns 2 with RowsRead 2, and a third call returns an empty table.
        /// </summary>
        public DataTable ReadData(int rows)
        {
            var temp = _dest.Clone();
            RowsRead = 0;
            while (RowsRead < rows)
            {
                var line = _sr.ReadLine();
                if (line == null) return temp;
                RowsRead++;
                TotalRowsRead++;
                // Fields beyond the template's column count are ignored, and a line with too few
                // fields gets DBNull for the missing columns.
                string[] values = line.Split(Convert.ToChar("\t"));
                object[] rowdata = new object[temp.Columns.Count];
                for (int i = 0; i < temp.Columns.Count; i++)
                {
                    if (temp.Columns[i].DataType == typeof(string))
                    {
                        // An empty field in a string column stays an empty string; only the typed
                        // columns below turn "" into DBNull.
                        rowdata[i] = i < values.Length ? values[i] : (object)DBNull.Value;
                    }
                    else if (temp.Columns[i].DataType == typeof(decimal))
                    {
                        if (i >= values.Length || values[i] == "")
                        {
                            rowdata[i] = DBNull.Value;
                        }
                        else
                        {
                            // Decimals are parsed with the invariant culture, so "1.5" always
                            // reads as 1.5. Text that is not a number throws, and the exception
                            // leaves ReadData.
                            rowdata[i] = Convert.ToDecimal(values[i], System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }
                    else if (temp.Columns[i].DataType == typeof(int))
                    {
                        if (i >= values.Length || values[i] == "")
                        {
                            rowdata[i] = DBNull.Value;
                        }
                        else
                        {
                            // Unlike the decimal branch, this uses the current culture; text that
                            // is not a whole number throws.
                            rowdata[i] = Convert.ToInt32(values[i]);
                        }
                    }
                    else if (temp.Columns[i].DataType == typeof(bool))
                    {
                        if (i >= values.Length || values[i] == "")
                        {
                            rowdata[i] = DBNull.Value;
                        }
                        else if (values[i] == "1")
                        {
                            rowdata[i] = true;
                        }
                        else if (values[i] == "0")
                        {
                            rowdata[i] = false;
                        }
                        else
                        {
                            // Besides "1" and "0", this accepts "True" or "False" in any letter
                            // case and throws on other text.
                            rowdata[i] = Convert.ToBoolean(values[i]);
                        }
                    }
                    else
                    {
                        // Columns of any other type always get DBNull, whatever the file holds.
                        rowdata[i] = DBNull.Value;
                    }
                }
                temp.Rows.Add(rowdata);
            }
            return temp;
        }

        /// <summary>
        /// Closes the file.
        /// </summary>
        public void Dispose()
        {
            _sr.Dispose();
        }
         
    }
}
