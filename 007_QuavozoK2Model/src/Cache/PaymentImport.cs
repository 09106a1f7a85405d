/*
 * Holds one payment import definition read from a DataRow. The PAI_ columns fill its own text and
 * flag properties and the inherited OFF_Id, Id, Order, Name and IsActive members. The DataRow
 * constructor and Load both route through LoadAsSearchResult, so every loading path fills the same
 * fields. The parameterless constructor leaves everything at its default, for callers that set
 * properties themselves.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PaymentImport : CacheItemModelBase
    {
        public int PAI_PIM_Id { get; set; }
        public int? PAI_PAF_Id { get; set; }
        public int? PAI_CUR_Id { get; set; }
        public string PAI_Encoding { get; set; }
        public string PAI_TransformTemplate { get; set; }
        public string PAI_RowSeparator { get; set; }
        public string PAI_FieldSeparator { get; set; }
        public string PAI_TextQualifier { get; set; }
        public string PAI_DataTerminator { get; set; }
        public string PAI_SelectorPattern { get; set; }
        public bool PAI_SkipFirstRow { get; set; }
        public bool PAI_Multiline { get; set; }

        public PaymentImport()
        {
        }
        public PaymentImport(DataRow dr)
        {
            Load(dr);
        }
        /// <summary>
        /// Direct casts such as (int) and (bool) unbox the cell, so they throw InvalidCastException
        /// when it is DBNull or holds a different type. The optional ids and texts go through Util
        /// helpers instead.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PAI_Id"];
            PAI_PIM_Id = (int)dr["PAI_PIM_Id"];
            PAI_PAF_Id = Util.CheckForNullableInteger(dr["PAI_PAF_Id"]);
            PAI_CUR_Id = Util.CheckForNullableInteger(dr["PAI_CUR_Id"]);
            Order = (int)dr["PAI_Order"];
            Name = (string)dr["PAI_Name"];
            // PAI_Encoding is cast directly, unlike the separator and template columns below, so a
            // null encoding in the row stops the load.
            PAI_Encoding = (string)dr["PAI_Encoding"];
            PAI_TransformTemplate = Util.CheckForNullString(dr["PAI_TransformTemplate"]);
            PAI_RowSeparator = Util.CheckForNullString(dr["PAI_RowSeparator"]);
            PAI_FieldSeparator = Util.CheckForNullString(dr["PAI_FieldSeparator"]);
            PAI_TextQualifier = Util.CheckForNullString(dr["PAI_TextQualifier"]);
            PAI_DataTerminator = Util.CheckForNullString(dr["PAI_DataTerminator"]);
            PAI_SelectorPattern = Util.CheckForNullString(dr["PAI_SelectorPattern"]);
            PAI_SkipFirstRow = (bool)dr["PAI_SkipFirstRow"];
            PAI_Multiline = (bool)dr["PAI_Multiline"];
            IsActive = (bool)dr["PAI_Active"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
