/*
 * Holds one payment import format definition read from a database row: encoding, transform
 * template, row and field separators, text qualifier, data terminator, selector pattern and row
 * options. LoadAsSearchResult reads only the key, name and active flag, and it sets IsDefault to
 * false. Load reads every column itself without calling LoadAsSearchResult, so it leaves IsDefault
 * untouched.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PaymentImport : ModelBase
    {
        public int SortOrder { get; set; }
        public int PAI_Id { get; set; }
        public int PAI_PIM_Id { get; set; }
        public int PAI_PAF_Id { get; set; }
        public int PAI_CUR_Id { get; set; }
        public int PAI_Order { get; set; }
        public string PAI_Name { get; set; }
        public string PAI_Encoding { get; set; }
        public string PAI_TransformTemplate { get; set; }
        public string PAI_RowSeparator { get; set; }
        public string PAI_FieldSeparator { get; set; }
        public string PAI_TextQualifier { get; set; }
        public string PAI_DataTerminator { get; set; }
        public string PAI_SelectorPattern { get; set; }
        public bool PAI_SkipFirstRow { get; set; }
        public bool PAI_Multiline { get; set; }
        public bool PAI_Active { get; set; }

        /// <summary>
        /// Every string starts empty, so a new, unsaved import holds no null text, and the import
        /// starts active.
        /// </summary>
        public PaymentImport()
        {
            this.PAI_Id = 0;
            this.PAI_PIM_Id = 0;
            this.PAI_PAF_Id = 0;
            this.PAI_CUR_Id = 0;
            this.PAI_Order = 0;
            this.PAI_Name = string.Empty;
            this.PAI_Encoding = string.Empty;
            this.PAI_TransformTemplate = string.Empty;
            this.PAI_RowSeparator = string.Empty;
            this.PAI_FieldSeparator = string.Empty;
            this.PAI_TextQualifier = string.Empty;
            this.PAI_DataTerminator = string.Empty;
            this.PAI_SelectorPattern = string.Empty;
            this.PAI_SkipFirstRow = false;
            this.PAI_Multiline = false;
            this.PAI_Active = true;
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PAI_Id = (int)dr["PAI_Id"];
            // ToString turns a NULL name into an empty string, while Load's string cast of the
            // same column throws on NULL.
            this.PAI_Name = dr["PAI_Name"].ToString();
            this.PAI_Active = (bool)dr["PAI_Active"];
            this.IsDefault = false;
        }
        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PAI_Id = (int)dr["PAI_Id"];
            this.PAI_PIM_Id = (int)dr["PAI_PIM_Id"];
            // The file format and currency ids go through Util.CheckForNullInteger into
            // non-nullable ints, whereas PAI_PIM_Id and PAI_Order are cast directly and must be
            // present.
            this.PAI_PAF_Id = Util.CheckForNullInteger(dr["PAI_PAF_Id"]);
            this.PAI_CUR_Id = Util.CheckForNullInteger(dr["PAI_CUR_Id"]);
            this.PAI_Order = (int)dr["PAI_Order"];
            this.PAI_Name = (string)dr["PAI_Name"];
            this.PAI_Encoding = (string)dr["PAI_Encoding"];
            // The template, separators, qualifier, terminator and pattern go through
            // Util.CheckForNullableString; Name and Encoding are cast directly, so those two
            // columns must not be NULL.
            this.PAI_TransformTemplate = Util.CheckForNullableString(dr["PAI_TransformTemplate"]);
            this.PAI_RowSeparator = Util.CheckForNullableString(dr["PAI_RowSeparator"]);
            this.PAI_FieldSeparator = Util.CheckForNullableString(dr["PAI_FieldSeparator"]);
            this.PAI_TextQualifier = Util.CheckForNullableString(dr["PAI_TextQualifier"]);
            this.PAI_DataTerminator = Util.CheckForNullableString(dr["PAI_DataTerminator"]);
            this.PAI_SelectorPattern = Util.CheckForNullableString(dr["PAI_SelectorPattern"]);
            this.PAI_SkipFirstRow = (bool)dr["PAI_SkipFirstRow"];
            this.PAI_Multiline = (bool)dr["PAI_Multiline"];
            this.PAI_Active = (bool)dr["PAI_Active"];
        }
    }
}
