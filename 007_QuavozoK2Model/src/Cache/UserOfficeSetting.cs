/*
 * Maps a setting row onto a cache item. UOS_USR_Id goes into the inherited ParentId, nine optional
 * foreign ids become int?, latitude, longitude and zoom become decimals, and three printer names
 * and two flags are copied as read. The DataRow constructor reaches LoadAsSearchResult through
 * Load. Name, Code, Order and IsActive are not read and keep their defaults.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class UserOfficeSetting : CacheItemModelBase
    {

        public int? UOS_OSE_Id { get; set; }
        public int? UOS_HUB_Id { get; set; }
        public int? UOS_SWG_Id { get; set; }
        public int? UOS_SFI_Id { get; set; }
        public int? UOS_OCS_Id_Order { get; set; }
        public int? UOS_OCS_Id_Consolidation { get; set; }
        public int? UOS_OCS_Id_PriceItemCost { get; set; }
        public int? UOS_OCS_Id_Consignment { get; set; }
        public int? UOS_REG_Id { get; set; }
        /// <summary>
        /// Latitude, longitude and zoom are non-nullable decimals unboxed directly. Their columns
        /// must hold decimal values, not DBNull or a floating-point type.
        /// </summary>
        public decimal UOS_Latitude { get; set; }
        public decimal UOS_Longitude { get; set; }
        public decimal UOS_ZoomLevel { get; set; }
        /// <summary>
        /// The printer names are cast directly and throw on DBNull.
        /// </summary>
        public string UOS_FreightBillPrinter { get; set; }
        public string UOS_PackageLabelPrinter { get; set; }
        public string UOS_AssignmentListPrinter { get; set; }
        public bool UOS_RegionNone { get; set; }
        public bool UOS_CenterResource { get; set; }

        public UserOfficeSetting()
        {

        }

        public UserOfficeSetting(DataRow dr)
        {
            this.Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["UOS_Id"];
            // ParentId is the only inherited member here, apart from OFF_Id and Id, that is filled
            // from a column.
            this.ParentId = (int)dr["UOS_USR_Id"];
            this.UOS_OSE_Id = Util.CheckForNullableInteger(dr["UOS_OSE_Id"]);
            this.UOS_HUB_Id = Util.CheckForNullableInteger(dr["UOS_HUB_Id"]);
            this.UOS_SWG_Id = Util.CheckForNullableInteger(dr["UOS_SWG_Id"]);
            this.UOS_SFI_Id = Util.CheckForNullableInteger(dr["UOS_SFI_Id"]);
            this.UOS_OCS_Id_Order = Util.CheckForNullableInteger(dr["UOS_OCS_Id_Order"]);
            this.UOS_OCS_Id_Consolidation = Util.CheckForNullableInteger(dr["UOS_OCS_Id_Consolidation"]);
            this.UOS_OCS_Id_PriceItemCost = Util.CheckForNullableInteger(dr["UOS_OCS_Id_PriceItemCost"]);
            this.UOS_OCS_Id_Consignment = Util.CheckForNullableInteger(dr["UOS_OCS_Id_Consignment"]);
            this.UOS_REG_Id = Util.CheckForNullableInteger(dr["UOS_REG_Id"]);
            this.UOS_Latitude = (decimal)dr["UOS_Latitude"];
            this.UOS_Longitude = (decimal)dr["UOS_Longitude"];
            this.UOS_ZoomLevel = (decimal)dr["UOS_ZoomLevel"];
            this.UOS_FreightBillPrinter = (string)dr["UOS_FreightBillPrinter"];
            this.UOS_PackageLabelPrinter = (string)dr["UOS_PackageLabelPrinter"];
            this.UOS_AssignmentListPrinter = (string)dr["UOS_AssignmentListPrinter"];
            this.UOS_RegionNone = (bool)dr["UOS_RegionNone"];
            this.UOS_CenterResource = (bool)dr["UOS_CenterResource"];
        }

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

    }
}
