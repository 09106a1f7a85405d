/*
 * Turns one bill addition import row into a cache item that holds text settings: encoding, a
 * transform template, row and field separators, a text qualifier, a data terminator and a selector
 * pattern, plus two flags. The office id comes from the row. Load and the DataRow constructor both
 * forward to LoadAsSearchResult.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class BillAdditionImport : CacheItemModelBase
    {        
        /// <summary>
        /// The two link ids are nullable and filled through Util.CheckForNullableInteger, unlike Id
        /// and Order, which are unboxed directly and must be present.
        /// </summary>
        public int? BAI_BAT_Id { get; set; }
        public int? BAI_BAF_Id { get; set; }
        public string BAI_Encoding { get; set; }
        public string BAI_TransformTemplate { get; set; }
        public string BAI_RowSeparator { get; set; }
        public string BAI_FieldSeparator { get; set; }
        public string BAI_TextQualifier { get; set; }
        public string BAI_DataTerminator { get; set; }
        public string BAI_SelectorPattern { get; set; }
        public bool BAI_SkipFirstRow { get; set; }
        public bool BAI_Multiline { get; set; }

        public BillAdditionImport() {
        }

        public BillAdditionImport(DataRow dr) {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["BAI_Id"];
            BAI_BAT_Id = Util.CheckForNullableInteger(dr["BAI_BAT_Id"]);
            BAI_BAF_Id = Util.CheckForNullableInteger(dr["BAI_BAF_Id"]);
            Order = (int)dr["BAI_Order"];
            Name = (string)dr["BAI_Name"];
            // BAI_Encoding is cast directly, so unlike the template and separator columns below it
            // must hold a string. Those columns go through Util.CheckForNullableString instead.
            BAI_Encoding = (string)dr["BAI_Encoding"];
            BAI_TransformTemplate = Util.CheckForNullableString(dr["BAI_TransformTemplate"]);
            BAI_RowSeparator = Util.CheckForNullableString(dr["BAI_RowSeparator"]);
            BAI_FieldSeparator = Util.CheckForNullableString(dr["BAI_FieldSeparator"]);
            BAI_TextQualifier = Util.CheckForNullableString(dr["BAI_TextQualifier"]);
            BAI_DataTerminator = Util.CheckForNullableString(dr["BAI_DataTerminator"]);
            BAI_SelectorPattern = Util.CheckForNullableString(dr["BAI_SelectorPattern"]);
            // The two flags and IsActive are unboxed as bool, so DBNull in any of them throws
            // InvalidCastException.
            BAI_SkipFirstRow = (bool)dr["BAI_SkipFirstRow"];
            BAI_Multiline = (bool)dr["BAI_Multiline"];
            IsActive = (bool)dr["BAI_Active"];
        }

        public void Load(DataRow dr) {
            LoadAsSearchResult(dr);            
        }
    }
}
