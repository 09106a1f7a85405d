/*
 * Holds one package record, optionally tied to a delivery through PAC_DEL_Id, with its quantity,
 * sizes, text fields, missing time and an abandoned flag. The constructor gives the five text
 * fields empty strings. Load casts every decimal and string column directly, so the row must carry
 * non-null values for them; only PAC_DEL_Id and PAC_MissingSince go through Util's nullable
 * helpers.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class Package : ModelBase
    {
        public int PAC_Id { get; set; }
        /// <summary>
        /// Nullable, so a package can exist without a delivery. The delivery key is read through
        /// Util.CheckForNullableInteger.
        /// </summary>
        public int? PAC_DEL_Id { get; set; }
        public int PAC_Quantity { get; set; }
        /// <summary>
        /// Unlike the Delivery measures, these are plain decimals. Load unboxes each one, so a
        /// column typed as double or holding DBNull throws InvalidCastException.
        /// </summary>
        public decimal PAC_Weight { get; set; }
        public decimal PAC_Volume { get; set; }
        public decimal PAC_LoadMeter { get; set; }
        public decimal PAC_Area { get; set; }
        public decimal PAC_Width { get; set; }
        public decimal PAC_Height { get; set; }
        public decimal PAC_Depth { get; set; }
        public decimal PAC_ExtraDimension1 { get; set; }
        public decimal PAC_ExtraDimension2 { get; set; }
        public decimal PAC_ExtraDimension3 { get; set; }
        public decimal PAC_ExtraDimension4 { get; set; }
        public decimal PAC_ExtraDimension5 { get; set; }
        public string PAC_Text { get; set; }
        public string PAC_PackageType { get; set; }
        public string PAC_GoodsType { get; set; }
        public string PAC_PackageId { get; set; }
        public string PAC_AlertMessage { get; set; }
        /// <summary>
        /// The only nullable date here, read through Util.CheckForNullableDate.
        /// </summary>
        public DateTime? PAC_MissingSince { get; set; }
        public bool PAC_Abandoned { get; set; }

        public Package()
        {
            PAC_Text = string.Empty;
            PAC_PackageType = string.Empty;
            PAC_GoodsType = string.Empty;
            PAC_PackageId = string.Empty;
            PAC_AlertMessage = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        /// <summary>
        /// Reads twenty-two columns plus the inherited OFF_Id. A missing column throws
        /// ArgumentException after earlier properties have already been assigned.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            OFF_Id = (int)dr["OFF_Id"];
            PAC_Id = (int)dr["PAC_Id"];
            PAC_DEL_Id = Util.CheckForNullableInteger(dr["PAC_DEL_Id"]);
            PAC_Quantity = (int)dr["PAC_Quantity"];
            PAC_Weight = (decimal)dr["PAC_Weight"];
            PAC_Volume = (decimal)dr["PAC_Volume"];
            PAC_LoadMeter = (decimal)dr["PAC_LoadMeter"];
            PAC_Area = (decimal)dr["PAC_Area"];
            PAC_Width = (decimal)dr["PAC_Width"];
            PAC_Height = (decimal)dr["PAC_Height"];
            PAC_Depth = (decimal)dr["PAC_Depth"];
            PAC_ExtraDimension1 = (decimal)dr["PAC_ExtraDimension1"];
            PAC_ExtraDimension2 = (decimal)dr["PAC_ExtraDimension2"];
            PAC_ExtraDimension3 = (decimal)dr["PAC_ExtraDimension3"];
            PAC_ExtraDimension4 = (decimal)dr["PAC_ExtraDimension4"];
            PAC_ExtraDimension5 = (decimal)dr["PAC_ExtraDimension5"];
            PAC_Text = (string)dr["PAC_Text"];
            PAC_PackageType = (string)dr["PAC_PackageType"];
            PAC_GoodsType = (string)dr["PAC_GoodsType"];
            PAC_PackageId = (string)dr["PAC_PackageId"];
            PAC_AlertMessage = (string)dr["PAC_AlertMessage"];
            PAC_MissingSince = Util.CheckForNullableDate(dr["PAC_MissingSince"]);
            PAC_Abandoned = (bool)dr["PAC_Abandoned"];
        }
    }
}
