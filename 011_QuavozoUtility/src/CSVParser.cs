/*
 * Reads a delimited text file from PathToFile line by line, splits each non-empty line into fields
 * and removes every double quote. Parse and ParseUserOut group the rows by their first field.
 * Parse returns those groups as they are, while ParseUserOut turns each group into a DataTable
 * whose first row supplies the table name and column headers. ParseWLIError splits on ';' only and
 * loads every row into one ERROR table. Each method catches any exception, writes it to the
 * console, passes it to Util.LogError and returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;

namespace Quavozo.Utility
{
    public class CSVParser
    {
        /// <summary>
        /// Every parse method opens this path, so assign it before calling one to read anything
        /// other than the constructor's default.
        /// </summary>
        public string PathToFile { get; set; }

        /// <summary>
        /// Specifies the characters used to parse the lines. Defaults to ';' and ','
        /// </summary>
        public char[] SplitChars { get; set; }

        public CSVParser()
        {
            PathToFile = @"C:\Carp\Workarea\Test 090813 1\UserOut.CSV";
        }

        public DataSet ParseUserOut()
        {
            DataSet result = new DataSet();

            // Some of the lines are the same identification with different data (example see below)
            // 'ET','MOTOR','Snapshot','CHASSIS NUMBER',
            // 'ET','MOTOR','Snapshot','BOX','True'
            // 'ET','MOTOR','Snapshot','MILEAGE',9000

            // So we need to check if the result should be added to a row or a new row depending on 'OBJECT NAME'

            Dictionary<string, List<string[]>> tables = new Dictionary<string, List<string[]>>();

            try
            {
                string line = null;
                using (StreamReader streamReader = new StreamReader(PathToFile, Encoding.Default))
                {
                    while ((line = streamReader.ReadLine()) != null)
                    {
                        if (line != string.Empty)
                        {
                            string[] array = null;
                            // With SplitChars null, both ';' and ',' separate fields, and quotes
                            // give no protection because they are removed only after splitting:
                            // "a,b";c becomes a, b and c.
                            if (this.SplitChars == null)
                            {
                                array = line.Split(new char[]
                            {
                            ';', ','
                            });
                            }
                            else
                            {
                                array = line.Split(this.SplitChars);
                            }
                            for (int i = 0; i < array.Length; i++)
                            {
                                array[i] = array[i].Replace("\"", "");
                            }

                            // Lines whose first field is empty are dropped; the first field is the
                            // grouping key, and rows keep their file order inside each group.
                            if (array[0] != string.Empty)
                            {
                                if (!tables.ContainsKey(array[0])) tables.Add(array[0], new List<string[]>());
                                tables[array[0]].Add(array);
                            }
                        }
                    }

                    // Each group becomes one table in the result; a group with only its header row
                    // gives a table with columns and no rows.
                    foreach (List<string[]> values in tables.Values)
                    {
                        // The group's first row is the header: its second field names the table
                        // and its fields from the second on become the columns, so K;T;A;B gives
                        // table T with columns T, A and B. A header with fewer than two fields
                        // throws, and the method returns null.
                        DataTable dataTable = new DataTable(values[0][1]);
                        result.Tables.Add(dataTable);
                        for (int i = 1; i < values[0].Length; i++)
                        {
                            dataTable.Columns.Add(values[0][i]);
                        }

                        // Later rows lose their first field; a longer row gets extra default-named
                        // columns, and a shorter one leaves its remaining cells at their default.
                        for (int i = 1; i < values.Count; i++)
                        {
                            var dataArray = values[i].ToList().GetRange(1, values[i].Length - 1);
                            while (dataTable.Columns.Count < dataArray.Count) dataTable.Columns.Add();
                            dataTable.Rows.Add(dataArray.ToArray());
                        }
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                // Any failure, whether the file cannot be opened or a row cannot be added, ends
                // the whole parse, so callers get null and never a partial DataSet.
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
                Util.LogError(e);
                return null;
            }
        }


        /// <summary>
        /// Same reading and grouping as ParseUserOut, but returns the raw groups: each key maps to
        /// its rows in file order, with the key still at index 0 of every row.
        /// </summary>
        public Dictionary<string, List<string[]>> Parse()
        {
            // Some of the lines are the same identification with different data (example see below)
            // 'ET','MOTOR','Snapshot','CHASSIS NUMBER',
            // 'ET','MOTOR','Snapshot','BOX','True'
            // 'ET','MOTOR','Snapshot','MILEAGE',9000

            // So we need to check if the result should be added to a row or a new row depending on 'OBJECT NAME'

            Dictionary<string, List<string[]>> tables = new Dictionary<string, List<string[]>>();

            try
            {
                string line = null;
                using (StreamReader streamReader = new StreamReader(PathToFile, Encoding.Default))
                {
                    while ((line = streamReader.ReadLine()) != null)
                    {
                        if (line != string.Empty)
                        {
                            string[] array = null;
                            if (this.SplitChars == null)
                            {
                                array = line.Split(new char[]
                            {
                            ';', ','
                            });
                            }
                            else
                            {
                                array = line.Split(this.SplitChars);
                            }
                            for (int i = 0; i < array.Length; i++)
                            {
                                array[i] = array[i].Replace("\"", "");
                            }

                            if (array[0] != string.Empty)
                            {
                                if (!tables.ContainsKey(array[0])) tables.Add(array[0], new List<string[]>());
                                tables[array[0]].Add(array);
                            }
                        }
                    }
                }
                return tables;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// This is specific to read an Internal error file 
        /// </summary>
        /// <returns></returns>
        public DataSet ParseWLIError()
        {
            // Ignores SplitChars and splits on ';' alone, so commas stay inside fields; rows are
            // not grouped.
            DataSet result = new DataSet();

            List<string[]> tables = new List<string[]>();

            try
            {
                string line = null;
                using (StreamReader streamReader = new StreamReader(PathToFile, Encoding.Default))
                {
                    while ((line = streamReader.ReadLine()) != null)
                    {
                        if (line != string.Empty)
                        {
                            string[] array = line.Split(new char[]
                            {
                            ';'
                            });

                            for (int i = 0; i < array.Length; i++)
                            {
                                array[i] = array[i].Replace("\"", "");
                            }

                            if (array[0] != string.Empty)
                            {
                                tables.Add(array);
                            }
                        }
                    }

                    // The first non-empty row supplies every column name, including its first
                    // field; a file with no such row makes tables[0] throw, and the method returns
                    // null.
                    DataTable dataTable = new DataTable("ERROR");
                    for (int i = 0; i < tables[0].Length; i++)
                    {
                        dataTable.Columns.Add(tables[0][i]);
                    }

                    // One hundred extra columns let a data row run past the header: with a 5-field
                    // header, a row may carry up to 105 fields before Rows.Add throws and the
                    // whole parse returns null.
                    for (int i = 1; i <= 100; i++)
                    {
                        dataTable.Columns.Add("EXTENDEDERRMSG" + i);
                    }

                    result.Tables.Add(dataTable);

                    for (int i = 1; i < tables.Count; i++)
                    {
                        var dataArray = tables[i].ToArray<string>();
                        dataTable.Rows.Add(dataArray);
                    }

                }
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
                Util.LogError(e);
                return null;
            }
        }

    }
}
