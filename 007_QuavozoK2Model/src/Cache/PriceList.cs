/*
 * Maps one price list row. It holds tax and currency ids, a parent list id and three more links,
 * order and name, resource and private flags, and an optional start and end date. It also holds
 * internet availability and the PLI_UsePriceListServiceType flag. Load and the DataRow constructor
 * both run LoadAsSearchResult.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PriceList : CacheItemModelBase
    {
        public int PLI_TAX_Id { get; set; }
        public int PLI_CUR_Id { get; set; }
        public int PLI_PLI_Id_Parent { get; set; }
        public int PLI_WCA_Id { get; set; }
        public int PLI_REG_Id { get; set; }
        public int PLI_PZC_Id { get; set; }
        public bool PLI_ResourcePriceList { get; set; }
        public bool PLI_Private { get; set; }
        public DateTime? PLI_StartDate { get; set; }
        public DateTime? PLI_EndDate { get; set; }
        public bool PLI_AvailInternet { get; set; }
        public bool PLI_UsePriceListServiceType{ get; set; }

        public PriceList()
        {
        }
        public PriceList(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PLI_Id"];
            PLI_TAX_Id = (int)dr["PLI_TAX_Id"];
            PLI_CUR_Id = (int)dr["PLI_CUR_Id"];
            // The parent and the next three links pass through CheckForNullInteger into int
            // members, whereas PLI_TAX_Id and PLI_CUR_Id are cast directly and must be non-null.
            PLI_PLI_Id_Parent = Util.CheckForNullInteger(dr["PLI_PLI_Id_Parent"]);
            PLI_WCA_Id = Util.CheckForNullInteger(dr["PLI_WCA_Id"]);
            PLI_REG_Id = Util.CheckForNullInteger(dr["PLI_REG_Id"]);
            PLI_PZC_Id = Util.CheckForNullInteger(dr["PLI_PZC_Id"]);
            Order = (int)dr["PLI_Order"];
            PLI_ResourcePriceList = (bool)dr["PLI_ResourcePriceList"];
            PLI_Private = (bool)dr["PLI_Private"];
            Name = (string)dr["PLI_Name"];
            // Only the start and end dates use CheckForNullableDate and stay DateTime?. Nothing
            // here checks that the start comes before the end.
            PLI_StartDate = Util.CheckForNullableDate(dr["PLI_StartDate"]);
            PLI_EndDate = Util.CheckForNullableDate(dr["PLI_EndDate"]);
            PLI_AvailInternet = (bool)dr["PLI_AvailInternet"];
            PLI_UsePriceListServiceType = (bool)dr["PLI_UsePriceListServiceType"];
            IsActive = (bool)dr["PLI_Active"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
