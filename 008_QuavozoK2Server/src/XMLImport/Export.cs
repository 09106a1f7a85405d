/*
 * Exports database rows as an XML document. ExportTable and ExportSQL fetch a DataSet and pass it
 * to PerformExport. PerformExport writes one table element per non-empty DataTable, one row
 * element per row, and one column element per column other than OFF_Id, the row id column and
 * TableName. String values become terminology keys, with their text placed in an XML comment, and
 * other values are written directly. GetTables lists the database's base tables through sp_tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Quavozo.Utility;
using System.IO;

namespace Quavozo.K2.Server.XMLImport
{
    public class Export : DatabaseAccess
    {
        /// <summary>
        /// When tableName is null, each DataTable must have a TableName column, and its first row
        /// names the table. Any exception is logged and makes the method return null.
        /// </summary>
        public string PerformExport(DataSet ds, string tableName)
        {
            try
            {
                StringWriter ms = new StringWriter();
                XmlTextWriter x = new XmlTextWriter(ms);
                
                // Columns whose names end with one of these suffixes are exported as NULL whatever
                // their value. Example: "XYZ_EU1_Id" matches "EU1_Id".
                List<string> noMatch = new List<string>();
                // Columns whose names end with one of these suffixes get useOfficeDefault="true".
                // Example: "PRD_CUR_Id" matches "CUR_Id".
                List<string> stringByCurrency = new List<string>();

                stringByCurrency.Add("CUR_Id");
                stringByCurrency.Add("TAX_Id");
                stringByCurrency.Add("DLC_Id");
                stringByCurrency.Add("COU_Id");

                noMatch.Add("PLI_PLI_Id_Parent");
                noMatch.Add("PCO_PCO_Id_Parent");
                noMatch.Add("PAG_Id");
                noMatch.Add("EU1_Id");
                noMatch.Add("EU2_Id");
                noMatch.Add("EU3_Id");
                noMatch.Add("EU4_Id");
                noMatch.Add("EU5_Id");
                noMatch.Add("CCP_Id");
                

                x.Formatting = Formatting.Indented;
                x.WriteStartDocument();
                x.WriteStartElement("database");

                foreach (DataTable t in ds.Tables)
                {
                    if (t.Rows.Count > 0)
                    {
                        bool useOfficeDefault = false;
                        string matchRowIdColumn = "";
                        string actualTableName;

                        if (tableName == null)
                        {
                            actualTableName = (string)t.Rows[0]["TableName"];
                        }
                        else
                        {
                            actualTableName = tableName;
                        }

                        // This starts true and the loop only ever sets it to true. After the swap
                        // below, identityColumn is "true" and identityInsert is "false" for every
                        // table.
                        bool useIdentityInsert = true;

                        foreach (DataColumn c in t.Columns)
                        {
                            if (c.AutoIncrement)
                            {
                                useIdentityInsert = true;
                            }
                            if (c.ColumnName == "OFF_Id")
                            {
                                useOfficeDefault = true;
                            }
                            // The row id column is the table name's first three letters plus
                            // "_Id", so table "CURRENCY" uses "CUR_Id". A name shorter than three
                            // characters throws, and so does indexing the row by "" below when no
                            // such column exists; either way the export returns null.
                            if (c.ColumnName == actualTableName.Substring(0, 3) + "_Id")
                            {
                                matchRowIdColumn = c.ColumnName;
                            }
                        }

                        bool identityColumn = useIdentityInsert;
                        useIdentityInsert = !useIdentityInsert;

                        x.WriteStartElement("table");
                        x.WriteAttributeString("name", actualTableName);
                        x.WriteAttributeString("officeId", System.Xml.XmlConvert.ToString(useOfficeDefault));
                        x.WriteAttributeString("identityInsert", System.Xml.XmlConvert.ToString(useIdentityInsert));
                        x.WriteAttributeString("identityColumn", System.Xml.XmlConvert.ToString(identityColumn));
                        
                        foreach (DataRow r in t.Rows)
                        {
                            x.WriteStartElement("row");
                            // The row element carries its id as an attribute named after the id
                            // column, for example CUR_Id="5".
                            x.WriteAttributeString(matchRowIdColumn, r[matchRowIdColumn].ToString());
                            int columnCount = 0;
                            // columnCount follows the position in ItemArray, so each value is
                            // matched to its column by index.
                            foreach (object o in r.ItemArray)
                            {
                                if (t.Columns[columnCount].ColumnName != "OFF_Id" && t.Columns[columnCount].ColumnName != matchRowIdColumn && t.Columns[columnCount].ColumnName != "TableName")
                                {
                                    string valuetype = "";
                                    // Only String and Boolean columns get a valueType; all others
                                    // get an empty one.
                                    if (t.Columns[columnCount].DataType.Name == "String")
                                    {
                                        valuetype = "string";
                                    }
                                    else if (t.Columns[columnCount].DataType.Name == "Boolean")
                                    {
                                        valuetype = "boolean";
                                    }
                                    x.WriteStartElement("column");
                                    x.WriteAttributeString("name", t.Columns[columnCount].ColumnName);
                                    x.WriteAttributeString("valueType", valuetype);

                                    foreach (string c in stringByCurrency)
                                    {
                                        if (t.Columns[columnCount].ColumnName.EndsWith(c))
                                        {
                                            x.WriteAttributeString("useOfficeDefault", "true");
                                            break;
                                        }
                                    }

                                    object realValueIfNotNoMatch;

                                    // DBNull is written as the literal text NULL.
                                    if (o == DBNull.Value)
                                    {
                                        realValueIfNotNoMatch = "NULL";
                                    }
                                    else
                                    {
                                        realValueIfNotNoMatch = o;
                                    }

                                    foreach (string c in noMatch)
                                    {
                                        if (t.Columns[columnCount].ColumnName.EndsWith(c))
                                        {
                                            realValueIfNotNoMatch = "NULL";
                                            break;
                                        }
                                    }

                                    if (valuetype == "string")
                                    {
                                        x.WriteStartElement("value");
                                        // The key is built from the tableName parameter, not
                                        // actualTableName. Example: table "CURRENCY", id 5, column
                                        // "CUR_Name" gives "XML.CURRENCY.5.CUR_Name", while a null
                                        // tableName from ExportSQL gives "XML..5.CUR_Name".
                                        x.WriteAttributeString("terminologyKey", "XML." + tableName + "." + r[matchRowIdColumn].ToString() + "." + t.Columns[columnCount].ColumnName);
                                        // XmlTextWriter.WriteComment throws on text containing
                                        // "--" or ending in "-", so such a value makes the whole
                                        // export return null.
                                        x.WriteComment(realValueIfNotNoMatch.ToString());
                                        x.WriteEndElement();
                                    }
                                    else
                                    {
                                        x.WriteStartElement("value");
                                        // DateTime values are wrapped in single quotes around the
                                        // writer's date text.
                                        if (realValueIfNotNoMatch is DateTime)
                                        {
                                            x.WriteValue("'");
                                        }
                                        
                                        x.WriteValue(realValueIfNotNoMatch);

                                        if (realValueIfNotNoMatch is DateTime)
                                        {
                                            x.WriteValue("'");
                                        }
                                        x.WriteEndElement();
                                    }
                                    
                                    x.WriteEndElement();
                                }
                                columnCount++;
                            }
                            x.WriteEndElement();
                        }
                        x.WriteEndElement();
                    }
                }

                x.WriteEndElement();
                x.WriteEndDocument();
                
                return ms.ToString();
            }
            catch (Exception ex)
            {
                Quavozo.Utility.Util.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Brackets a name and doubles any ']' inside it. Example: "a]b" gives "[a]]b]", and null
        /// gives "[]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        public string ExportTable(int OFF_Id, string tableName)
        {
            string errorMessage = "";
            // The condition 1=2 returns no rows, only the column list, which is used to check for
            // an OFF_Id column.
            var ds = ExecuteSQLDataSet("SELECT * FROM " + QuoteIdentifier(tableName) + " WHERE 1=2", ref errorMessage);
            bool hasOFFId = false;

            if (Util.DataSetNothing(ds))
            {
                return null;
            }

            foreach (DataColumn c in ds.Tables[0].Columns)
            {
                if (c.ColumnName == "OFF_Id")
                {
                    hasOFFId = true;
                    break;
                }
            }

            // Tables with an OFF_Id column are limited to the given office, and other tables are
            // exported in full. OFF_Id is an int, so only digits are appended to the SQL.
            if (hasOFFId)
            {
                ds = ExecuteSQLDataSet("SELECT * FROM " + QuoteIdentifier(tableName) + " WHERE OFF_Id=" + OFF_Id.ToString(), ref errorMessage);
            }
            else
            {
                ds = ExecuteSQLDataSet("SELECT * FROM " + QuoteIdentifier(tableName), ref errorMessage);
            }

            return PerformExport(ds, tableName);
        }

        /// <summary>
        /// Runs arbitrary SQL, with errorMessage passed on to ExecuteSQLDataSet. Because tableName
        /// is null, every result table needs a TableName column.
        /// </summary>
        public string ExportSQL(int OFF_Id, string sql, ref string errorMessage)
        {
            var ds = ExecuteSQLDataSet(sql, ref errorMessage);

            if (Util.DataSetNothing(ds))
            {
                return null;
            }

            return PerformExport(ds, null);
        }

        public List<string> GetTables(int OFF_Id)
        {
            DataSet ds;
            List<string> tables = new List<string>();
            string errorMessage = "";
            ds = ExecuteSQLDataSet("sp_tables", ref errorMessage);

            if (Util.DataSetEmpty(ds))
            {
                return tables;
            }

            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // Keeps only entries whose TABLE_TYPE is exactly "TABLE", which leaves out views
                // and system tables.
                if ((string)r["TABLE_TYPE"] == "TABLE") 
                {
                    tables.Add((string)r["TABLE_NAME"]);
                }
            }

            return tables;
        }

    }
}
