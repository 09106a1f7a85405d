/*
 * DeliveryCorrection holds one correction row: its keys, three boolean switches, a price factor,
 * an optional manual price and a comment. Load fills all of these from a DataRow before calling
 * SetOriginalValues<DeliveryCorrection>(). The required fields are cast directly: DCO_CTY_Id,
 * DCO_DEL_Id, DCO_DIS_Id, the flags, the creation time, the factor and the comment. The remaining
 * keys and the manual price are read through Util helpers into nullable properties.
 */
using System;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DeliveryCorrection : ModelBase
    {
        public int DCO_Id { get; set; }
        public int DCO_CTY_Id { get; set; }
        public int DCO_DEL_Id { get; set; }
        public int? DCO_INR_Id { get; set; }
        public int DCO_DIS_Id { get; set; }
        public int? DCO_USR_Id { get; set; }
        public int? DCO_CRE_Id { get; set; }
        public int? DCO_CCT_Id { get; set; }
        public int? DCO_TAX_Id { get; set; }
        public int? DCO_CUR_Id { get; set; }
        public bool DCO_PunishResource { get; set; }
        public bool DCO_NoFuelExtra { get; set; }
        public bool DCO_NoCurrencyExtra { get; set; }
        public DateTime DCO_CreateTime { get; set; }
        public decimal DCO_PriceFactor { get; set; }
        public decimal? DCO_ManualPrice { get; set; }
        public string DCO_Comment { get; set; }
        public bool DCO_Pending { get; set; }

        public DeliveryCorrection()
        {
            this.DCO_Comment = "";
        }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DCO_Id = (int)dr["DCO_Id"];
            this.DCO_CTY_Id = (int)dr["DCO_CTY_Id"];
            this.DCO_DEL_Id = (int)dr["DCO_DEL_Id"];
            this.DCO_INR_Id = Util.CheckForNullableInteger(dr["DCO_INR_Id"]);
            this.DCO_DIS_Id = (int)dr["DCO_DIS_Id"];
            this.DCO_USR_Id = Util.CheckForNullableInteger(dr["DCO_USR_Id"]);
            this.DCO_CRE_Id = Util.CheckForNullableInteger(dr["DCO_CRE_Id"]);
            this.DCO_CCT_Id = Util.CheckForNullableInteger(dr["DCO_CCT_Id"]);
            this.DCO_TAX_Id = Util.CheckForNullableInteger(dr["DCO_TAX_Id"]);
            this.DCO_CUR_Id = Util.CheckForNullableInteger(dr["DCO_CUR_Id"]);
            this.DCO_PunishResource = (bool)dr["DCO_PunishResource"];
            this.DCO_NoFuelExtra = (bool)dr["DCO_NoFuelExtra"];
            this.DCO_NoCurrencyExtra = (bool)dr["DCO_NoCurrencyExtra"];
            this.DCO_CreateTime = (DateTime)dr["DCO_CreateTime"];
            // DCO_PriceFactor is required and DCO_ManualPrice may be absent. Both are stored
            // exactly as read, with no calculation between them here.
            this.DCO_PriceFactor = (decimal)dr["DCO_PriceFactor"];
            this.DCO_ManualPrice = Util.CheckForNullableDecimal(dr["DCO_ManualPrice"]);
            // The comment is cast directly, so a NULL comment column throws even though the
            // constructor defaults DCO_Comment to an empty string.
            this.DCO_Comment = (string)dr["DCO_Comment"];
            this.DCO_Pending = (bool)dr["DCO_Pending"];
            SetOriginalValues<DeliveryCorrection>();
        }
    }
}
