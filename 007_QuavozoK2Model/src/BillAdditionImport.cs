/*
 * Describes an import format for bill additions: encoding, row and field separators, text
 * qualifier, data terminator, selector pattern, transform template, order and two row-handling
 * flags. LoadAsSearchResult fills the id, the optional BAI_BAT_Id and BAI_BAF_Id links, name and
 * active flag, and Load runs it first and then reads every column including the format settings.
 * Name, encoding, order and the booleans are cast directly and need non-null values; the format
 * strings go through CheckForNullableString.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class BillAdditionImport : ModelBase
    {
        public int BAI_Id { get; set; }
        public int? BAI_BAT_Id { get; set; }
        public int? BAI_BAF_Id { get; set; }
        public int BAI_Order { get; set; }
        public string BAI_Name { get; set; }
        public string BAI_Encoding { get; set; }
        public string BAI_TransformTemplate { get; set; }
        public string BAI_RowSeparator { get; set; }
        public string BAI_FieldSeparator { get; set; }
        public string BAI_TextQualifier { get; set; }
        public string BAI_DataTerminator { get; set; }
        public string BAI_SelectorPattern { get; set; }
        public bool BAI_SkipFirstRow { get; set; }
        public bool BAI_Multiline { get; set; }
        public bool BAI_Active { get; set; }

        /// <summary>
        /// BAI_TransformTemplate is not set here, so it stays null on a fresh instance while the
        /// other format strings start empty.
        /// </summary>
        public BillAdditionImport()
        {
            BAI_Name = string.Empty;
            BAI_Encoding = string.Empty;
            BAI_RowSeparator = string.Empty;
            BAI_FieldSeparator = string.Empty;
            BAI_TextQualifier = string.Empty;
            BAI_DataTerminator = string.Empty;
            BAI_SelectorPattern = string.Empty;
            IsActive = true;
        }

        /// <summary>
        /// IsDefault is set to false because no default column is read for this type.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            BAI_Id = (int)dr["BAI_Id"];
            BAI_BAT_Id = dr["BAI_BAT_Id"].CheckForNullableInteger();
            BAI_BAF_Id = dr["BAI_BAF_Id"].CheckForNullableInteger();
            BAI_Name = (string)dr["BAI_Name"];
            BAI_Active = (bool)dr["BAI_Active"];
            IsDefault = false;
        }

        /// <summary>
        /// Requires every column LoadAsSearchResult reads plus BAI_Order, BAI_Encoding, the format
        /// strings and the three booleans; the DataRow indexer throws on any that is absent.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            BAI_Id = (int)dr["BAI_Id"];
            BAI_BAT_Id = dr["BAI_BAT_Id"].CheckForNullableInteger();
            BAI_BAF_Id = dr["BAI_BAF_Id"].CheckForNullableInteger();
            BAI_Order = (int)dr["BAI_Order"];
            BAI_Name = (string)dr["BAI_Name"];
            BAI_Encoding = (string)dr["BAI_Encoding"];
            BAI_TransformTemplate = dr["BAI_TransformTemplate"].CheckForNullableString();
            BAI_RowSeparator = dr["BAI_RowSeparator"].CheckForNullableString();
            BAI_FieldSeparator = dr["BAI_FieldSeparator"].CheckForNullableString();
            BAI_TextQualifier = dr["BAI_TextQualifier"].CheckForNullableString();
            BAI_DataTerminator = dr["BAI_DataTerminator"].CheckForNullableString();
            BAI_SelectorPattern = dr["BAI_SelectorPattern"].CheckForNullableString();
            BAI_SkipFirstRow = (bool)dr["BAI_SkipFirstRow"];
            BAI_Multiline = (bool)dr["BAI_Multiline"];
            BAI_Active = (bool)dr["BAI_Active"];
        }
    }
}
