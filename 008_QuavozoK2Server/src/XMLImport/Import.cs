/*
 * Imports a tree of XML data files into a SQL database through the DatabaseAccess base, and also
 * acts as the ITerminologyLoader that DynamicTerminology loads values from. PeformImport resets
 * the key map and calls ParseFile. ParseFile reads a file, expands snippet comments, then walks
 * the children of the database root: it recurses into further XML files, runs .sql scripts batch
 * by batch and bulk-loads .bcp files. Each table element goes through ProcessTableNode, which
 * turns row elements into inserts or updates via ProcessRowNode, ProcessValue and PerformInsert.
 * PrimaryKeyCollection records each XML id against its database id, keyed by table prefix and
 * office, so later foreign-key columns are rewritten to database ids; rows whose self-reference is
 * not yet known wait in _orphans and are retried. Errors accumulate as text, and a method returns
 * true only when none were gathered, unless stopIfError ends the run at the first one.
 */
using Quavozo.Utility;
using Quavozo.Utility.Terminology;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Windows.Forms;

namespace Quavozo.K2.Server.XMLImport
{
    /// <summary>
    /// Instance state carries across calls: snippets, fixed ids and cached terminology persist
    /// between imports, while only the key map is replaced at the start of each PeformImport.
    /// </summary>
    public class Import : DatabaseAccess, ITerminologyLoader
    {
        /// <summary>
        /// Maps each imported row's XML id to the id it has in the database; PeformImport replaces
        /// it with an empty collection at the start of every run.
        /// </summary>
        private PrimaryKeyCollection _primaryKeys = new PrimaryKeyCollection();
        /// <summary>
        /// Rows that have a self-referencing column that could not yet be resolved; ProcessRowNode
        /// appends to it and ProcessTableNode drains it after the table's own rows.
        /// </summary>
        private List<XmlNode> _orphans = new List<XmlNode>();
        /// <summary>
        /// When true, ProcessValue stops deferring unresolved self-references and keeps the value
        /// as written; ProcessTableNode clears it for each table.
        /// </summary>
        private bool _orphansStalled;
        /// <summary>
        /// Key column name (prefix plus _Id) to a value that GetRowId returns in place of the row's
        /// own id attribute; entries are kept across imports.
        /// </summary>
        private Dictionary<string, string> _fixedIdValues = new Dictionary<string, string>();
        /// <summary>
        /// Snippet bodies by name, filled from the snippet elements of each parsed file and
        /// substituted by ExpandSnippets into files read afterwards; never cleared here.
        /// </summary>
        private Dictionary<string, string> _snippets = new Dictionary<string, string>();
        /// <summary>
        /// Terminology id for the current import, set by ParseFile to the caller's value, or to 1
        /// when none was given.
        /// </summary>
        private int? _DTT_Id;


        /// <summary>
        /// One loaded DynamicTerminology per terminology id, built on first use by GetTerminology
        /// and kept until ClearTerminology.
        /// </summary>
        private Dictionary<int, Utility.Terminology.DynamicTerminology> _terminology = new Dictionary<int, Utility.Terminology.DynamicTerminology>();

        /// <summary>
        /// One link in a deleteCascades chain: the table to join and the condition text that Delete
        /// places in the statement.
        /// </summary>
        private class TableData
        {
            public string TableName { get; set; }
            /// <summary>
            /// For the first link this is the key column compared against the kept ids; for later
            /// links it is the text placed after 'on' as the join condition.
            /// </summary>
            public string ColumnName { get; set; }
            public TableData()
        {
        }

            /// <summary>
            /// Splits at the first '=' only, so the condition may itself contain '=';
            /// 'ABC_Table=ABC_Id=XYZ.ABC_Id' gives table 'ABC_Table' and column text
            /// 'ABC_Id=XYZ.ABC_Id'. Text without '=' yields one part, and reading parts[1] then
            /// throws IndexOutOfRangeException.
            /// </summary>
            public TableData(string str)
            {
                string[] parts = str.Split(new char[] { '=' }, 2);
                TableName = parts[0];
                ColumnName = parts[1];
            }
        }

        /// <summary>
        /// Sets or overwrites the id that GetRowId returns for every row of any table whose key
        /// column is columnName, instead of the row's own attribute.
        /// </summary>
        public void AddFixedIdValue(string columnName, string value)
        {
            _fixedIdValues[columnName] = value;
        }

        /// <summary>
        /// Replaces one '&lt;!-- usesnippet:NAME ... --&gt;' comment per call with the stored body
        /// and recurses until no marker remains. The name runs from after the colon to the next
        /// space, and an unknown name is replaced with empty text. Example: '&lt;!--
        /// usesnippet:cols --&gt;' with 'cols' stored as '&lt;column/&gt;' becomes
        /// '&lt;column/&gt;'.
        /// </summary>
        private string ExpandSnippets(string xml)
        {
            string beginSnippet = "<!-- usesnippet:";
            int snippetPos = xml.IndexOf(beginSnippet);

            if (snippetPos == -1)
            {
                return xml;
            }

            // Name length is the position of the first space after the marker minus the position
            // where the marker ends.
            int snippetNameLen = xml.IndexOf(" ", snippetPos + beginSnippet.Length) - snippetPos - beginSnippet.Length;
            // Length of the whole comment, from its '<!--' through the first '-->' after it.
            int snippetEndPos = xml.IndexOf("-->", snippetPos) - snippetPos + "-->".Length;

            string snippetName = xml.Substring(snippetPos + beginSnippet.Length, snippetNameLen);
            string s = "";

            if (_snippets.ContainsKey(snippetName))
            {
                s = _snippets[snippetName];
            }

            // Replace acts on every occurrence of that exact comment text, so identical uses of
            // one snippet are expanded together in a single pass.
            xml = xml.Replace(xml.Substring(snippetPos, snippetEndPos), s);

            // Keep recursing until there are no more snippets
            return ExpandSnippets(xml);
        }

        /// <summary>
        /// Snippets are expanded in the raw text before parsing, so a snippet may supply whole
        /// elements. Any read or parse failure is shown in a message box and yields null, which
        /// ParseFile turns into a false result with an empty message.
        /// </summary>
        private XmlDocument GetXMLDocument(string path)
        {
            XmlDocument doc = new XmlDocument();

            try
            {
                string xml = System.IO.File.ReadAllText(path);
                xml = ExpandSnippets(xml);

                doc.LoadXml(xml);
                return doc;
            }
            catch (Exception e)
            {
                MessageBox.Show("ERROR: " + e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Runs an import with no terminology id, which ParseFile then turns into 1.
        /// </summary>
        public bool PeformImport(string xmlSourcePath, string path, int OFF_Id, bool stopIfError, ref string errorMessage)
        {
            return PeformImport(xmlSourcePath, path, null, OFF_Id, stopIfError, ref errorMessage);
        }

        /// <summary>
        /// Starts a fresh import by clearing the key map, then splits path into a directory (with a
        /// trailing backslash) and a file name for ParseFile. xmlSourcePath is the root that '~'
        /// file references resolve against.
        /// </summary>
        public bool PeformImport(string xmlSourcePath, string path, int? DTT_Id, int OFF_Id, bool stopIfError, ref string errorMessage)
        {
            _primaryKeys = new PrimaryKeyCollection();
            return ParseFile(xmlSourcePath, System.IO.Path.GetDirectoryName(path) + "\\", System.IO.Path.GetFileName(path), DTT_Id, OFF_Id, stopIfError, ref errorMessage);
        }

        /// <summary>
        /// Loads one XML file and processes its content in document order; nested XML files are
        /// parsed recursively with the same office, terminology id and stop setting. Each failing
        /// step appends its message plus a newline to errorMessage, and the result is true only
        /// when nothing was appended.
        /// </summary>
        private bool ParseFile(string xmlSourcePath, string basePath, string fileName, int? DTT_Id, int OFF_Id, bool stopIfErrror, ref string errorMessage)
        {
            XmlDocument doc = new XmlDocument();
            string rtnErrorMessage = "";

            errorMessage = "";

            OnNewStatus(fileName, false);

            doc = GetXMLDocument(basePath + fileName);
            if (doc == null)
            {
                return false;
            }

            // Kept in a field so ProcessRowNode can choose terminology-specific value nodes
            // without it being passed down; nested files set it again to the same value.
            _DTT_Id = DTT_Id == null ? 1 : DTT_Id;

            // This file's snippets are registered only after the file itself was expanded, so they
            // apply to files parsed later in the run, not to this one.
            foreach (XmlNode node in doc.SelectNodes("snippet"))
            {
                string name = node.Attributes.GetNamedItem("name")?.Value ?? "";

                if (!string.IsNullOrEmpty(name))
                {
                    _snippets[name] = node.InnerXml;
                }
            }


            // Walks the direct children of the database root in order, so tables and file
            // references run in the order they appear; elements with other names are ignored here.
            foreach (XmlNode node in doc.DocumentElement.SelectNodes("/database/*"))
            {
                if (node.Name == "table")
                {
                    if (!ProcessTableNode(node, basePath, OFF_Id, stopIfErrror, ref rtnErrorMessage))
                    {
                        errorMessage += rtnErrorMessage + Environment.NewLine;

                        if (stopIfErrror)
                        {
                            return false;
                        }
                    }
                }

                if (node.Name == "file")
                {
                    // A .sql reference runs the script from the current directory, a .bcp file is
                    // bulk-loaded into the table named by the element's table attribute, and
                    // anything else is parsed as another XML file.
                    if (node.InnerText.EndsWith(".sql"))
                    {
                        if (!ParseSQLFile(OFF_Id, basePath, node.InnerText, stopIfErrror, ref rtnErrorMessage))
                        {
                            errorMessage += rtnErrorMessage + Environment.NewLine;

                            if (stopIfErrror)
                            {
                                return false;
                            }
                        }
                    }
                    else if (node.InnerText.EndsWith(".bcp"))
                    {
                        if (!BulkInsert(basePath + node.InnerText, node.Attributes["table"].InnerText, ref rtnErrorMessage))
                        {
                            errorMessage += rtnErrorMessage + Environment.NewLine;
                            if (stopIfErrror)
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // Unlike the files/file loop below, this name is appended to basePath as
                        // written, with no '~' or subdirectory handling.
                        if (!ParseFile(xmlSourcePath, basePath, node.InnerText, DTT_Id, OFF_Id, stopIfErrror, ref rtnErrorMessage))
                        {
                            errorMessage += rtnErrorMessage + Environment.NewLine;

                            if (stopIfErrror)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            // File elements inside a files wrapper run after all direct children of the root, and
            // these may name subdirectories or start with '~'.
            foreach (XmlNode node in doc.DocumentElement.SelectNodes("/database/files/file"))
            {
                if (node.InnerText.EndsWith(".sql"))
                {
                    if (!ParseSQLFile(OFF_Id, basePath, node.InnerText, stopIfErrror, ref rtnErrorMessage))
                    {
                        errorMessage += rtnErrorMessage + Environment.NewLine;

                        if (stopIfErrror)
                        {
                            return false;
                        }
                    }
                }
                else if (node.InnerText.EndsWith(".bcp"))
                {
                    if(!BulkInsert(basePath + node.InnerText, node.Attributes["table"].InnerText, ref rtnErrorMessage))
                    {
                        errorMessage += rtnErrorMessage + Environment.NewLine;
                        if (stopIfErrror)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    string newBasePath = basePath;
                    // A '~' makes the path relative to xmlSourcePath instead of the current file's
                    // directory. Example: xmlSourcePath 'C:\src\' and '~\common\a.xml' give base
                    // 'C:\src\\common\', which collapses to 'C:\src\common\', and file 'a.xml'.
                    if (node.InnerText.StartsWith("~"))
                    {
                        int idx = node.InnerText.LastIndexOf("\\");
                        if (idx > -1)
                        {
                            newBasePath = xmlSourcePath + node.InnerText.Substring(0, idx + 1).Replace("~", "");
                            newBasePath = newBasePath.Replace("\\\\", "\\");
                            // The element's text is rewritten to the bare file name; this changes
                            // only the loaded document, not the file on disk.
                            node.InnerText = node.InnerText.Substring(idx + 1);
                        }
                        else
                        {
                            newBasePath = xmlSourcePath;
                            node.InnerText = node.InnerText.Replace("~", "");
                        }
                    }
                    else
                    {
                        // A relative path with directories moves the base into that subdirectory,
                        // so files it references in turn resolve from there.
                        int idx = node.InnerText.LastIndexOf("\\");
                        if (idx > -1)
                        {
                            newBasePath = newBasePath + node.InnerText.Substring(0, idx + 1);
                            node.InnerText = node.InnerText.Substring(idx + 1);
                        }
                    }

                    if (!ParseFile(xmlSourcePath, newBasePath, node.InnerText, DTT_Id, OFF_Id, stopIfErrror, ref rtnErrorMessage))
                    {
                        errorMessage += rtnErrorMessage + Environment.NewLine;

                        if (stopIfErrror)
                        {
                            return false;
                        }
                    }
                }
            }

            return errorMessage == "";
        }

        /// <summary>
        /// Runs a SQL script in batches: the text is split wherever a newline is followed by GO in
        /// any case, and each piece runs on its own. When ManualDatabaseSettings is set,
        /// &lt;#NEWDB#&gt; and &lt;#OLDDB#&gt; are replaced with its database names first.
        /// </summary>
        private bool ParseSQLFile(int OFF_Id, string basePath, string fileName, bool stopIfError, ref string errorMessage)
        {
            System.IO.StreamReader sr = null;
            string strSQL = null;
            string[] parts = null;
            string rtnErrorMessage = "";

            errorMessage = "";

            OnNewStatus(fileName, false);

            sr = new System.IO.StreamReader(basePath + fileName);
            strSQL = sr.ReadToEnd();
            sr.Close();

            if (this.ManualDatabaseSettings != null)
            {
                strSQL = strSQL.Replace("<#NEWDB#>", this.ManualDatabaseSettings.Database);
                strSQL = strSQL.Replace("<#OLDDB#>", this.ManualDatabaseSettings.OldDatabase);
            }

            //Parse each go statement
            parts = Regex.Split(strSQL, "\nGO", RegexOptions.IgnoreCase);

            // Each batch's message is reset before it runs, and any non-null message left by
            // ExecuteSQLNoResult is appended; with stopIfError the script stops at that batch.
            foreach (string part in parts)
            {
                rtnErrorMessage = "";

                ExecuteSQLNoResult(part, ref rtnErrorMessage);

                if (rtnErrorMessage != null)
                {
                    errorMessage += rtnErrorMessage + Environment.NewLine;
                    if (stopIfError)
                    {
                        return false;
                    }
                }
            }

            return errorMessage == "";
        }

        /// <summary>
        /// Imports a table's rows first, then the queued orphans, then nested tables. Deletion of
        /// rows left out of the file is attempted only for identityInsert tables without an
        /// identity column that ask for it. Row and table failures can stop the run, and a delete
        /// failure is reported with them. Returns true only when no error text was gathered.
        /// </summary>
        private bool ProcessTableNode(XmlNode tableNode, string basePath, int OFF_Id, bool stopIfError, ref string errorMessage)
        {
            string tableName = tableNode.Attributes["name"].Value;
            string deleteCascades;
            bool deleteNotIncluded;
            string rtnErrorMessage = "";
            bool identityInsert = bool.Parse(tableNode.Attributes["identityInsert"].Value);
            bool identityColumn = bool.Parse(tableNode.Attributes["identityColumn"].Value);

            errorMessage = "";

            if (tableNode.Attributes["deleteCascades"] == null)
            {
                deleteCascades = "";
            }
            else
            {
                deleteCascades = tableNode.Attributes["deleteCascades"].Value;
            }

            if (tableNode.Attributes["deleteNotIncluded"] == null)
            {
                deleteNotIncluded = false;
            }
            else
            {
                deleteNotIncluded = bool.Parse(tableNode.Attributes["deleteNotIncluded"].Value);
            }


            List<IdValue> rowIds = new List<IdValue>();

            // Cleared so that rows of this table can be deferred again, even if an earlier table
            // ended its retries stalled.
            _orphansStalled = false;
            // rowIds gathers every id stored for this table, retried orphans included, and serves
            // as the list of rows to keep in the delete step.
            foreach (XmlNode childNode in tableNode.SelectNodes("row"))
            {
                if (!ProcessRowNode(childNode, basePath, OFF_Id, rowIds, ref rtnErrorMessage))
                {
                    errorMessage += rtnErrorMessage + Environment.NewLine;

                    if (stopIfError)
                    {
                        return false;
                    }
                }
            }

            // Each retry can queue the same row again if its reference is still missing. Once every
            // queued row has come back with none resolved in between, the next one keeps its
            // reference as given, like any reference to a row this import never loaded.
            int requeued = 0;
            while (_orphans.Count > 0)
            {
                // Count before this retry; if the list does not shrink afterwards, the retried row
                // was queued again.
                int orphanCount = _orphans.Count;
                XmlNode node = _orphans[0];
                _orphans.RemoveAt(0);

                // Example with queued rows A and B that both stay unresolved: A is requeued
                // (requeued 1), then B (requeued 2). On the next pick requeued equals the count 2,
                // so stalled is set and A is stored with its reference unchanged.
                _orphansStalled = requeued == orphanCount;
                if (!ProcessRowNode(node, basePath, OFF_Id, rowIds, ref rtnErrorMessage))
                {
                    errorMessage += rtnErrorMessage + Environment.NewLine;

                    if (stopIfError)
                    {
                        return false;
                    }
                }
                requeued = _orphans.Count < orphanCount ? 0 : requeued + 1;
            }

            // Nested tables run only after this table's rows and orphans are stored, so their
            // foreign keys can map to this table's new ids.
            foreach (XmlNode childNode in tableNode.SelectNodes("table"))
            {
                if (!ProcessTableNode(childNode, basePath, OFF_Id, stopIfError, ref rtnErrorMessage))
                {
                    errorMessage += rtnErrorMessage + Environment.NewLine;

                    if (stopIfError)
                    {
                        return false;
                    }
                }
            }

            //if tableNode has no identitity columns
            if (identityInsert && !identityColumn && deleteNotIncluded && !DeleteUnusedRow(OFF_Id, tableName, tableName.Substring(0, 3) + "_Id", rowIds, deleteCascades, false, ref rtnErrorMessage))
            {
                // Reached only when the delete step ran and failed. Its key column is the table's
                // first three letters plus _Id, and cascade deletes are run without stopping at
                // the first failure.
                errorMessage += rtnErrorMessage + Environment.NewLine;
            }

            return errorMessage == "";
        }

        /// <summary>
        /// A fixed value registered for the table's key column wins; otherwise the id is the row's
        /// attribute named prefix plus _Id, such as ABC_Id for table ABC_Table. A row lacking that
        /// attribute throws NullReferenceException.
        /// </summary>
        private string GetRowId(XmlNode rowNode)
        {
            string tableName = rowNode.ParentNode.Attributes["name"].Value;
            string tableKey = tableName.Substring(0, 3) + "_Id";
            string id;

            if (_fixedIdValues.ContainsKey(tableKey))
            {
                return _fixedIdValues[tableKey];
            }

            id = Convert.ToString(rowNode.Attributes[tableKey].Value);


            return id;
        }

        /// <summary>
        /// Drops cached terminology, so the next GetTerminology call loads it again from the
        /// database.
        /// </summary>
        public void ClearTerminology()
        {
            _terminology.Clear();
        }

        /// <summary>
        /// Loader used by DynamicTerminology: calls k2_dt_get_values with the office, the
        /// terminology id and an optional tag, and wraps each row of the first result table in an
        /// entry. Errors are logged, and null is returned instead of throwing.
        /// </summary>
        public List<DynamicTerminologyEntry> GetValues(int OFF_Id, int DTT_Id, string tag = null)
        {
            try
            {
                DataSet ds = ExecuteDataSet("k2_dt_get_values", new object[] { "OFF_Id", OFF_Id, "DTT_Id", DTT_Id, "Tag", tag });

                List<DynamicTerminologyEntry> list = new List<DynamicTerminologyEntry>();

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    list.Add(new DynamicTerminologyEntry(row));
                }

                return list;
            }
            catch (Exception e)
            {
                Util.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// One DynamicTerminology per terminology id is built and fully loaded on first use. The
        /// cache is keyed by terminology id only, so the office of that first call is the one
        /// loaded for later calls too.
        /// </summary>
        private string GetTerminology(int OFF_Id, int DTT_Id, string tag)
        {
            if (!_terminology.ContainsKey(DTT_Id))
            {
                _terminology[DTT_Id] = new Utility.Terminology.DynamicTerminology(OFF_Id, DTT_Id, this);
                _terminology[DTT_Id].LoadTerminologyAndWait();
            }

            return _terminology[DTT_Id].GetValue(tag);
        }

        /// <summary>
        /// Builds the column values of one row and stores the row through PerformInsert; table
        /// settings come from the parent table element's attributes. When a column value resolves
        /// to null, nothing is stored and the row is queued in _orphans instead. A value error
        /// stops the row with that message.
        /// </summary>
        private bool ProcessRowNode(XmlNode rowNode, string basePath, int OFF_Id, List<IdValue> rowIds, ref string errorMessage)
        {
            string tableName = rowNode.ParentNode.Attributes["name"].Value;
            bool identityInsert = bool.Parse(rowNode.ParentNode.Attributes["identityInsert"].Value);
            bool identityColumn = bool.Parse(rowNode.ParentNode.Attributes["identityColumn"].Value);
            bool isOfficeTable = bool.Parse(rowNode.ParentNode.Attributes["officeId"].Value);
            int? rowOfficeId = null;
            string id = null;
            TableRowData tableRowData = new TableRowData();

            id = GetRowId(rowNode);

            // Office tables, and OFF_Office itself, get OFF_Id from the import's office unless it
            // is 0. rowOfficeId then scopes key mapping and existence checks to that office, and
            // it stays null otherwise.
            if (isOfficeTable || tableName == "OFF_Office")
            {
                if (OFF_Id != 0)
                {
                    tableRowData["OFF_Id"] = new TableRowDataValue { Value = OFF_Id.ToString() };
                    rowOfficeId = OFF_Id;
                }
            }

            // Each non-comment child is a column element; its name, valueType and optional flags
            // decide how the value is built.
            foreach (XmlNode columnNode in rowNode.ChildNodes)
            {
                if (!(columnNode is XmlComment))
                {
                    string columnName = columnNode.Attributes["name"].Value;
                    string valueType = columnNode.Attributes["valueType"].Value;
                    string terminologyKey = columnNode.Attributes["terminologyKey"]?.Value;
                    bool useOfficeDefault = false;
                    bool excludeOnUpdate = false;

                    //snippet column has useOfficeDefault
                    if (columnNode.Attributes["useOfficeDefault"] != null)
                    {
                        useOfficeDefault = XmlConvert.ToBoolean(columnNode.Attributes["useOfficeDefault"].Value);
                    }

                    //snippet column has excludeOnUpdate
                    if (columnNode.Attributes["excludeOnUpdate"] != null)
                    {
                        excludeOnUpdate = XmlConvert.ToBoolean(columnNode.Attributes["excludeOnUpdate"].Value);
                    }

                    string fileName = "";
                    string value = "";
                    // Chooses the value child that matches the current terminology id, else the
                    // first child.
                    XmlNode valueNode = GetValueNodeByTerminology(columnNode, _DTT_Id);

                    // A terminologyKey takes the value from terminology instead of the XML; a
                    // lookup that returns the key itself counts as no value and becomes empty.
                    if (!string.IsNullOrEmpty(terminologyKey))
                    {
                        value = GetTerminology(OFF_Id, _DTT_Id ?? 0, terminologyKey);
                        if (value == terminologyKey)
                        {
                            value = "";
                        }
                    }
                    else
                    {
                        value = valueNode.InnerText;
                    }

                    // Get a local file name if there is one
                    if (valueNode != null && valueNode.Attributes != null && valueNode.Attributes["file"] != null)
                    {
                        fileName = valueNode.Attributes["file"].Value;
                    }

                    // Get a value from an Office default
                    if (useOfficeDefault)
                    {
                        // An office default replaces any value read so far and skips ProcessValue,
                        // so it is neither mapped through the key map nor deferred.
                        value = GetOfficeDefault(OFF_Id, columnName);
                    }
                    else
                    {
                        string valueError = null;
                        value = ProcessValue(columnName, fileName, value, rowOfficeId, ref valueError);
                        if (valueError != null)
                        {
                            errorMessage = valueError;
                            return false;
                        }
                    }

                    // Null comes only from ProcessValue, for a self-reference not yet imported.
                    // The whole row is deferred and its later columns are not read, and returning
                    // true keeps this from counting as an error.
                    if (value == null)
                    {
                        // Could be an orphaned node cuz of requirements. We will postpone this
                        _orphans.Add(rowNode);
                        return true;
                    }

                    // A file supplies the value only when the element's text or terminology left
                    // it empty; the file is read from basePath.
                    if (value == null || value == "")
                    {
                        if (fileName != "" && fileName != null)
                        {
                            value = ReadFileData(basePath, fileName);
                        }
                    }

                    // Wrap in apostrophes
                    value = StringUtils.SqlSafe(value, valueType);

                    // ExcludeOnUpdate keeps the column in inserts but leaves it out of the SET
                    // list that CombinedAsString builds for updates.
                    tableRowData[columnName] = new TableRowDataValue { Value = value, ExcludeOnUpdate = excludeOnUpdate };

                }
            }

            if (!PerformInsert(OFF_Id, id, tableName, identityInsert, tableRowData, rowOfficeId, identityColumn, rowIds, ref errorMessage))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds and runs a T-SQL batch for the office's default in a key column. The prefix is
        /// the three letters before the last underscore, so 'XYZ_ABC_Id' gives 'ABC'. If a column
        /// named OFF_ABC_Id exists, that column of the office's OFF_Office row is returned.
        /// Otherwise a table named like 'ABC_%' is looked up and its ABC_Id is selected where
        /// OFF_Id matches and ABC_Default is 1. When no such table is found, 0 is returned.
        /// </summary>
        private string GetOfficeDefault(int OFF_Id, string columnName)
        {
            StringBuilder sb = new StringBuilder();
            string tableName = columnName.Substring(columnName.LastIndexOf("_") - 3, 3);
            string rtnErrorMessage = "";

            sb.AppendLine("declare @id int");
            sb.AppendLine("declare @name varchar(50) ");

            //Check if the office table has the foreign key directly to it
            sb.AppendLine("select\t@id = id");
            sb.AppendLine("from\tsyscolumns");
            sb.AppendLine("where\tname = 'OFF_" + tableName + "_Id'");
            sb.AppendLine("if @id is not null begin");
            sb.AppendLine("exec ('select OFF_" + tableName + "_Id FROM OFF_Office WHERE OFF_Id = " + OFF_Id + "')");
            sb.AppendLine("end");

            sb.AppendLine("else begin");

            //Find the table
            sb.AppendLine("select\t@id = id,");
            sb.AppendLine("@name = name");
            sb.AppendLine("from\tsysobjects ");
            sb.AppendLine("where\tname like '" + tableName + "_%'");

            //Find the default column
            sb.AppendLine("select\t@id = id");
            sb.AppendLine("from\tsyscolumns");
            sb.AppendLine("where\tid = @id ");
            sb.AppendLine("and\t\tname = '" + tableName + "_Default'");

            sb.AppendLine("if @name is not null and @id is not null begin");
            sb.AppendLine("exec ('select " + tableName + "_Id from ' + @name + ' WHERE OFF_Id=" + OFF_Id + " AND " + tableName + "_Default=1') ");
            sb.AppendLine("end");
            sb.AppendLine("else begin");
            sb.AppendLine("select 0");
            sb.AppendLine("end");

            sb.AppendLine("end");

            // The scalar result is converted to text; any error message stays local and is not
            // reported.
            return System.Convert.ToString(ExecuteSQLScalar(sb.ToString(), ref rtnErrorMessage));

        }

        /// <summary>
        /// Resolves a value: empty stays empty, NULL stays NULL, and "(select" runs as a scalar
        /// query. Foreign-key values are mapped through imported keys, first for this office and
        /// then for the null office. Returns null only for an unresolved self-reference while the
        /// orphans are not stalled. A failed query sets errMessages.
        /// </summary>
        private string ProcessValue(string columnName, string fileName, string value, int? OFF_Id, ref string errMessages)
        {
            if ((value == null) || (value == ""))
            {
                return "";
            }

            if (value.ToUpper() == "NULL")
            {
                return "NULL";
            }

            //Look for a reference to another row
            if (value.StartsWith("(select"))
            {
                // A query value runs as written and its scalar result replaces it; foreign-key
                // mapping does not apply to such values.
                return ExecuteSQLScalar(value, ref errMessages).ToString();
            }

            if (IsForeginKeyReference(columnName))
            {
                // Characters 4 to 6 of the column name give the referenced table's prefix, so
                // 'ABC_XYZ_Id' refers to XYZ.
                string tableKey = columnName.Substring(4, 3);
                string newKey = _primaryKeys[tableKey, OFF_Id, value];

                if (newKey != null)
                {
                    return newKey;
                }

                // try for a key for actual_office
                newKey = _primaryKeys[tableKey, null, value];

                if (newKey != null)
                {
                    return newKey;
                }

                if (IsSelfReference(columnName) && !_orphansStalled)
                {
                    return null;
                }

                // An unmapped reference, or a self-reference once the orphans are stalled, is kept
                // as written.
                return value;
            }

            return value;
        }

        /// <summary>
        /// Returns the whole file text from basePath plus fileName; the caller then quotes it
        /// through SqlSafe.
        /// </summary>
        private string ReadFileData(string basePath, string fileName)
        {
            string value = null;
            System.IO.StreamReader sr = new System.IO.StreamReader(basePath + fileName);

            value = sr.ReadToEnd();
            sr.Close();

            return value;
        }

        private bool PerformInsert(int dbOFF_Id, string id, string tableName, bool identityInsert, TableRowData tableRowData, int? OFF_Id, bool identityColumn, List<IdValue> rowIds, ref string errorMessage)
        {
            string sql = null;
            string newId = null;
            string tableKey = null;

            if (identityInsert)
            {
                // Stick on the ID
                string key = tableName.Substring(0, 3) + "_Id";

                // For OFF_Office the key is OFF_Id, which ProcessRowNode may already have put in
                // the row data; removing it keeps the column from being listed twice.
                if (key == "OFF_Id")
                {
                    tableRowData.Remove(key);
                }

                // Only the update path uses these sizes to trim values; inserts send values
                // untrimmed.
                Dictionary<string, int> tableColumnSizes = GetTableColumnSizes(dbOFF_Id, tableName);

                // See if the row already exists
                if (CheckExistance(dbOFF_Id, tableName, id, OFF_Id, ref errorMessage))
                {
                    // Perform an update
                    if (OFF_Id == null)
                    {
                        sql = "update " + tableName + " set " + tableRowData.CombinedAsString(tableColumnSizes) + " where " + key + "=" + id;
                    }
                    else
                    {
                        sql = "update " + tableName + " set " + tableRowData.CombinedAsString(tableColumnSizes) + " where " + key + "=" + id + " and OFF_Id=" + OFF_Id;
                    }

                    //Don't need to get the new id since it didn't change
                    newId = id;

                    ExecuteSQLDataSet(sql, ref errorMessage);
                    if (errorMessage != null)
                    {
                        return false;
                    }
                }
                else
                {
                    // Perform an insert
                    sql = "insert into " + tableName + "(" + key + "," + tableRowData.ColumnNamesAsString() + ") values(" + id + "," + tableRowData.ColumnValuesAsString() + ")";
                    // SQL Server accepts explicit values in an identity column only while
                    // identity_insert is on, so it is switched on just around this statement.
                    if(identityColumn)
                    {
                        sql = "set identity_insert "+ tableName + " on "+ sql + " set identity_insert "+ tableName + " off";
                    }
                    newId = id;
                    ExecuteSQLDataSet(sql, ref errorMessage);

                    if (errorMessage != null)
                    {
                        return false;
                    }
                }
            }
            else
            {
                // @@identity is read in the same batch to get the key the database generated.
                sql = "insert into " + tableName + "(" + tableRowData.ColumnNamesAsString() + ") values(" + tableRowData.ColumnValuesAsString() + ") select @@identity";

                newId = Convert.ToString(ExecuteSQLScalar(sql, ref errorMessage));
                if (errorMessage != null)
                {
                    return false;
                }
            }

            // We were successfull. Let's store the original key and the database ID
            tableKey = tableName.Substring(0, 3);
            // Stored under the three-letter prefix, the row's office and the XML id, matching the
            // lookup ProcessValue makes from a foreign-key column name; a later row with the same
            // id overwrites the entry.
            _primaryKeys[tableKey, OFF_Id, id] = newId;

            // rowIds keeps the database ids so the delete step can spare these rows.
            rowIds.Add(new IdValue(OFF_Id, newId));

            return true;
        }

        /// <summary>
        /// Get the Default value node based on an optional terminolgy ID
        /// </summary>
        /// <param name="node"></param>
        /// <param name="DTT_Id"></param>
        /// <returns></returns>
        private XmlNode GetValueNodeByTerminology(XmlNode node, int? DTT_Id)
        {
            // Only a column with several children and a known terminology id is searched. The
            // child whose terminology attribute equals that id wins; otherwise the first child is
            // used, or null when there are none.
            if (node.ChildNodes.Count > 1 && DTT_Id != null)
            {
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    if (childNode.Attributes != null && childNode.Attributes["terminology"] != null)
                    {
                        if (childNode.Attributes["terminology"].Value == DTT_Id.Value.ToString())
                        {
                            return childNode;
                        }
                    }
                }
            }

            return node.FirstChild;
        }

        /// <summary>
        /// Reports whether a row with this key exists, scoped to the row's office when it has one;
        /// the query result's first table decides.
        /// </summary>
        private bool CheckExistance(int dbOFF_Id, string tableName, string id, int? OFF_Id,ref string errorMessage)
        {
            bool blnIdExists = false;
            string key = tableName.Substring(0, 3) + "_Id";
            string sql = null;
            DataSet dsId = null;

            if (OFF_Id == null)
            {
                sql = "select " + key + " from " + tableName + " where " + key + "=" + id;
            }
            else
            {
                sql = "select " + key + " from " + tableName + " where " + key + "=" + id + " and OFF_Id=" + OFF_Id;
            }

            dsId = ExecuteSQLDataSet(sql, ref errorMessage);
            if (dsId.Tables[0].Rows.Count > 0)
            {
                blnIdExists = true;
            }
            else
            {
                blnIdExists = false;
            }

            return blnIdExists;
        }

        /// <summary>
        /// Get Size of All Varchar columns in the identified Table
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public Dictionary<string, int> GetTableColumnSizes(int OFF_Id, string tableName)
        {
            Dictionary<string, int> dict = new Dictionary<string, int>();
            try
            {
                string errorString = "";
                // Quotes in the table name are doubled before it goes into the literal. The
                // DATA_TYPE filter keeps only varchar columns, so nvarchar and char columns are
                // never trimmed.
                string sql = "select column_name, data_type, character_maximum_length from information_schema.columns where DATA_TYPE = 'varchar' and table_name = '" + (tableName ?? "").Replace("'", "''") + "'";
                DataSet ds = ExecuteSQLDataSet(sql, ref errorString);

                // An empty result yields an empty map, and an exception is logged and yields
                // whatever map was built so far.
                if (Util.DataSetEmpty(ds))
                {
                    return dict;
                }

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // varchar(max) reports -1 for its length, which CombinedAsString takes as no
                    // limit.
                    dict[(string)row["column_name"]] = (int)row["character_maximum_length"];
                }
                return dict;
            }
            catch(Exception e)
            {
                Util.LogError(e);
                return dict;
            }
        }

        /// <summary>
        /// True for names longer than 9 characters with '_' at index 3 and '_Id' at index 7, such
        /// as 'ABC_XYZ_Id' (10 characters); 'ABC_Id' is too short and never counts.
        /// </summary>
        private bool IsForeginKeyReference(string strKeyName)
        {
            bool blnResult = false;

            if (strKeyName.Length > 9)
            {
                blnResult = strKeyName.Substring(3, 1) == "_" && strKeyName.Substring(7, 3) == "_Id";
            }
            return blnResult;
        }

        /// <summary>
        /// A foreign key whose own prefix equals the referenced prefix, such as 'ABC_ABC_Id'.
        /// </summary>
        private bool IsSelfReference(string strKeyName)
        {
            bool blnResult = false;

            if (strKeyName.Length > 9)
            {
                blnResult = (IsForeginKeyReference(strKeyName) && strKeyName.Substring(0, 3) == strKeyName.Substring(4, 3));
            }

            return blnResult;
        }

        /// <summary>
        /// Distinct offices found in rowIds, in first-seen order, including null for rows without
        /// an office.
        /// </summary>
        private int?[] GetOffices(List<IdValue> rowIds)
        {
            int?[] list;
            List<int?> ret = new List<int?>();

            foreach (IdValue id in rowIds)
            {
                if (!ret.Contains(id.OFF_Id))
                {
                    ret.Add(id.OFF_Id);
                }
            }

            list = ret.ToArray();
            return list;
        }

        /// <summary>
        /// Database ids stored for one office, skipping null ids; null matches null, so passing
        /// null collects the rows without an office.
        /// </summary>
        private int[] GetIdsForOffice(List<IdValue> rowIds, int? office)
        {
            int[] list;
            List<int> ret = new List<int>();

            foreach (IdValue id in rowIds)
            {
                if ((id.OFF_Id == office && id.Id != null))
                {
                    ret.Add(id.Id.Value);
                }
            }

            list = ret.ToArray();
            return list;
        }

        /// <summary>
        /// Builds one delete per office in rowIds. Each deletes from the last table in the chain,
        /// joined from the first, and keeps rows whose first-table key is among that office's ids.
        /// Example: link ABC_Table=ABC_Id, office 5, ids 1 and 2 give 'delete ABC_Table from
        /// ABC_Table where off_id=5 and ABC_Id not in (1,2)'. An office with no non-null ids gets
        /// no not-in clause. An empty rowIds issues no statement.
        /// </summary>
        private bool Delete(int OFF_Id, List<TableData> tables, List<IdValue> rowIds, bool stopIfError, ref string errorMessage)
        {
            int?[] offices;
            int[] ids;
            string rtnErrorMessage = "";

            // Starts as null so the final check can tell whether any statement failed; appending
            // to null yields just the added text.
            errorMessage = null;
            offices = GetOffices(rowIds);

            foreach (int? office in offices)
            {
                StringBuilder sb = new StringBuilder();

                TableData main = tables[0];
                sb.Append("delete " + tables[tables.Count - 1].TableName + " from " + main.TableName);

                for (int i = 1; i < tables.Count; i++)
                {
                    TableData td = tables[i];

                    // Each later link joins its table on its stored condition text.
                    sb.Append(" join " + td.TableName + " on " + td.ColumnName + " ");
                }

                //Specify the office if it is an office table
                if (office != null)
                {
                    sb.Append(" where off_id=" + office);
                }

                ids = GetIdsForOffice(rowIds, office);

                if (ids.Length != 0)
                {
                    //Specify the office if it is an office table
                    if (office == null)
                    {
                        sb.Append(" where " + main.ColumnName + " not in (");
                    }
                    else
                    {
                        sb.Append(" and " + main.ColumnName + " not in (");
                    }

                    for (int i = 0; i < ids.Length; i++)
                    {
                        sb.Append(ids[i]);
                        if (i != ids.Length - 1)
                        {
                            sb.Append(",");
                        }
                    }
                    sb.Append(")");
                }

                if (!ExecuteSQLNoResult(sb.ToString(), ref rtnErrorMessage))
                {
                    errorMessage += rtnErrorMessage + Environment.NewLine;

                    if (stopIfError)
                    {
                        return false;
                    }
                }
            }

            if (errorMessage != null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes rows left out of the import: each cascade chain first, then the table itself
        /// keyed by idKey. deleteCascades holds ';'-separated chains of ','-separated
        /// 'Table=condition' links, and empty pieces are skipped. A failure of the table's own
        /// delete always ends the method with false.
        /// </summary>
        private bool DeleteUnusedRow(int dbOFF_Id, string table, string idKey, List<IdValue> rowIds, string deleteCascades, bool stopIfError, ref string errorMessage)
        {
            string[] parts;
            string rtnErrorMessage = "";

            if (deleteCascades != "")
            {
                parts = deleteCascades.Split(new char[] { ';' });
                foreach (string part in parts)
                {
                    if (part != "")
                    {
                        string[] strTableLinks = part.Split(new char[] { ',' });
                        List<TableData> tables = new List<TableData>();

                        foreach (string tableLink in strTableLinks)
                        {
                            if (!string.IsNullOrEmpty(tableLink))
                            {
                                tables.Add(new TableData(tableLink));
                            }
                        }

                        if (!Delete(dbOFF_Id, tables, rowIds, stopIfError, ref rtnErrorMessage))
                        {
                            errorMessage += rtnErrorMessage + Environment.NewLine;

                            if (stopIfError)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            var templist = new List<TableData>();
            // The table's own delete is a one-link chain, so ColumnName is the key column used in
            // the not-in list.
            templist.Add(new TableData() { TableName = table, ColumnName = idKey } );
            if (!Delete(dbOFF_Id, templist, rowIds, stopIfError, ref rtnErrorMessage))
            {
                errorMessage += rtnErrorMessage + Environment.NewLine;
                return false;
            }

            return true;
        }


    }

    /// <summary>
    /// Maps (table prefix, office, XML id) to a database id through one composite string key. A
    /// null office is stored as 0, so null and office 0 share entries. Example: ('ABC', 5, '12') is
    /// stored as 'ABC-5-12'.
    /// </summary>
    public class PrimaryKeyCollection
    {
        //Used to store the old key with the new value
        private Dictionary<string, string> _data = new Dictionary<string, string>();

        public bool Contains(string columnKey, int? OFF_Id, string id)
        {
            return _data.ContainsKey(GetKey(columnKey, OFF_Id, id));
        }

        private string GetKey(string columnKey, int? OFF_Id, string id)
        {
            if (OFF_Id == null)
            {
                return columnKey + "-0-" + id;
            }

            return columnKey + "-" + OFF_Id.Value + "-" + id;
        }

        /// <summary>
        /// Reading a missing key yields null instead of throwing, which ProcessValue uses to detect
        /// an unmapped reference; setting overwrites any earlier value.
        /// </summary>
        public string this[string columnKey, int? OFF_Id, string id]
        {
            get
            {
                string key = GetKey(columnKey, OFF_Id, id);
                if (_data.ContainsKey(key))
                    return _data[key];
                return null;
            }
            set
            {
                string key = GetKey(columnKey, OFF_Id, id);
                _data[key] = value;
            }
        }


        public void Clear()
        {
            _data.Clear();
        }
    }

    public class StringUtils
    {
        /// <summary>
        /// Turns a value into SQL literal text by valueType. 'string' is wrapped in apostrophes
        /// with inner ones doubled, so O'Neil becomes 'O''Neil'. 'boolean' maps 'null' to NULL,
        /// 'true' or '1' to 1 and anything else to 0, ignoring case. Any other type is passed
        /// through unchanged.
        /// </summary>
        public static string SqlSafe(string strValue, string strValueType)
        {
            string returnString = null;

            if (strValueType == "string")
            {
                returnString = "'" + strValue.Replace("'", "''") + "'";
            }
            else if (strValueType == "boolean")
            {
                string strTemp = strValue.ToLower();

                if (strTemp == "null")
                {
                    returnString = "NULL";
                }
                else if (strTemp == "true" || strTemp == "1")
                {
                    returnString = "1";
                }
                else
                {
                    returnString = "0";
                }
            }
            else
            {
                returnString = strValue;
            }

            return returnString;
        }

        /// <summary>
        /// Converts a database value to text: null gives an empty string, DBNull gives 'NULL', and
        /// anything else gives its string with trailing spaces removed.
        /// </summary>
        public string StrNullIfDbNull(object x)
        {
            string returnString = null;
            if (x == null)
            {
                returnString = "";
            }
            else if (x == DBNull.Value)
            {
                returnString = "NULL";
            }
            else
            {
                returnString = Convert.ToString(x).TrimEnd();
            }

            return returnString;
        }
    }

    /// <summary>
    /// One column's literal SQL text, plus whether updates leave the column out.
    /// </summary>
    public class TableRowDataValue
    {
        public string Value { get; set; }
        public bool ExcludeOnUpdate { get; set; }
    }

    /// <summary>
    /// Column name to value for one row. Dictionary enumerates Keys and Values in matching order,
    /// so the name list and value list built below line up.
    /// </summary>
    public class TableRowData : Dictionary<string, TableRowDataValue>
    {
        /// <summary>
        /// Comma-joined column names, or an empty string when there are no entries.
        /// </summary>
        public string ColumnNamesAsString()
        {
            string str = "";

            foreach (string key in Keys)
            {
                str += key + ",";
            }

            if (str.EndsWith(","))
            {
                str = str.Substring(0, str.Length - 1);
            }

            return str;
        }

        /// <summary>
        /// Comma-joined literal values, already quoted by SqlSafe, in the same order as the names.
        /// </summary>
        public string ColumnValuesAsString()
        {
            string str = "";

            foreach (TableRowDataValue tableValue in Values)
            {
                str += tableValue.Value + ",";
            }

            if (str.EndsWith(","))
            {
                str = str.Substring(0, str.Length - 1);
            }

            return str;
        }

        /// <summary>
        /// Builds the SET list of an update from columns not marked ExcludeOnUpdate. Varchar values
        /// longer than the column are cut to fit. A quoted value may hold two extra characters for
        /// its apostrophes. With size 5, 'abcdefg' (9 chars) becomes 'abcde'. A size of -1
        /// (varchar(max)) cuts nothing.
        /// </summary>
        public string CombinedAsString(Dictionary<string, int> tableColumnSizes)
        {
            string str = "";

            foreach (string key in Keys)
            {
                TableRowDataValue tableValue = this[key];

                if (!tableValue.ExcludeOnUpdate)
                {
                    string value = tableValue.Value;

                    if (tableColumnSizes.ContainsKey(key) && tableColumnSizes[key] != -1)
                    {
                        if (value.StartsWith("'") && value.EndsWith("'"))
                        {
                            if (value.Length > tableColumnSizes[key] + 2)
                            {
                                value = value.Substring(0, tableColumnSizes[key] + 1) + "'";
                            }
                        }
                        else
                        {
                            // Unquoted values such as numbers are cut to the column size with no
                            // allowance for apostrophes.
                            if (value.Length > tableColumnSizes[key])
                            {
                                value = value.Substring(0, tableColumnSizes[key]);
                            }
                        }
                    }
                    str += key + "=" + value + ",";
                }
            }

            if (str.EndsWith(","))
            {
                str = str.Substring(0, str.Length - 1);
            }

            return str;
        }
    }
}
