/*
 * Holds one summary line of an account preview: the account, tax and five EU ids as int?, and
 * debit and credit amounts as decimal, filled by Load from a DataRow.
 */
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class AccountPreviewSummary
    {
        public int? SLI_ACC_Id { get; set; }
        public int? SLI_TAX_Id { get; set; }
        public int? SLI_EU1_Id { get; set; }
        public int? SLI_EU2_Id { get; set; }
        public int? SLI_EU3_Id { get; set; }
        public int? SLI_EU4_Id { get; set; }
        public int? SLI_EU5_Id { get; set; }
        public decimal SLI_Debet { get; set; }
        public decimal SLI_Credit { get; set; }
        /// <summary>
        /// The constructor creates an empty Rules list, so callers can add AccountPreviewRule items
        /// without a null check. Load reads only the summary columns and never touches this list.
        /// </summary>
        public List<AccountPreviewRule> Rules { get; set; }
        public AccountPreviewSummary()
        {
            Rules = new List<AccountPreviewRule>();
        }
        public void Load(DataRow dr)
        {
            SLI_ACC_Id = Util.CheckForNullableInteger(dr["SLI_ACC_Id"]);
            SLI_TAX_Id = Util.CheckForNullableInteger(dr["SLI_TAX_Id"]);
            SLI_EU1_Id = Util.CheckForNullableInteger(dr["SLI_EU1_Id"]);
            SLI_EU2_Id = Util.CheckForNullableInteger(dr["SLI_EU2_Id"]);
            SLI_EU3_Id = Util.CheckForNullableInteger(dr["SLI_EU3_Id"]);
            SLI_EU4_Id = Util.CheckForNullableInteger(dr["SLI_EU4_Id"]);
            SLI_EU5_Id = Util.CheckForNullableInteger(dr["SLI_EU5_Id"]);
            // Debet and Credit go through Util.CheckForNullDecimal into non-nullable decimal
            // properties, while the ids stay int?.
            SLI_Debet = Util.CheckForNullDecimal(dr["SLI_Debet"]);
            SLI_Credit = Util.CheckForNullDecimal(dr["SLI_Credit"]);
        }
    }
}
