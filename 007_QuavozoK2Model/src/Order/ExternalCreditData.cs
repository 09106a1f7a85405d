/*
 * Carries credit data from an external source: external ids, order number, freight bill, number,
 * date and amount, optionally tied to a delivery and a crediting unit. Load fills all fields from
 * a DataRow and does not call SetOriginalValues.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order
{
    public class ExternalCreditData : ModelBase
    {
        public int ECD_Id { get; set; }

        public int? ECD_DEL_Id { get; set; }

        public string ECD_ExternalId { get; set; }

        public string ECD_ExternalSubId { get; set; }

        public int? ECD_ExternalResourceCreditingUnitId { get; set; }

        public string ECD_ExternalOrderNumber { get; set; }

        public string ECD_FreightBill { get; set; }

        public string ECD_Number { get; set; }

        public DateTime ECD_Date { get; set; }

        public decimal ECD_Amount { get; set; }

        public ExternalCreditData()
        {
            // The strings start empty, so an instance that was never loaded holds no null strings.
            ECD_ExternalId = "";
            ECD_ExternalSubId = "";
            ECD_ExternalOrderNumber = "";
            ECD_FreightBill = "";
            ECD_Number = "";
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            ECD_Id = (int)dr["ECD_Id"];
            ECD_DEL_Id = Util.CheckForNullableInteger(dr["ECD_DEL_Id"]);
            // ExternalId, order number, freight bill and number are cast directly and must be
            // non-null, while the sub id and both optional foreign keys pass through Util helpers.
            ECD_ExternalId = (string)dr["ECD_ExternalId"];
            ECD_ExternalSubId = Util.CheckForNullableString(dr["ECD_ExternalSubId"]);
            ECD_ExternalResourceCreditingUnitId = Util.CheckForNullableInteger(dr["ECD_ExternalResourceCreditingUnitId"]);
            ECD_ExternalOrderNumber = (string)dr["ECD_ExternalOrderNumber"];
            ECD_FreightBill = (string)dr["ECD_FreightBill"];
            ECD_Number = (string)dr["ECD_Number"];
            ECD_Date = (DateTime) dr["ECD_Date"];
            ECD_Amount = (decimal)dr["ECD_Amount"];
        }
    }
}
