/*
 * Maps an add-on service type row into description, menu and availability flags, default and
 * active state, and a change timestamp. The row's PAT_SEL_Id becomes the inherited ParentId, and
 * every loading path goes through LoadAsSearchResult.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class PriceAddServiceType : CacheItemModelBase
    {
        public string PAT_Descr { get; set; }
        public bool PAT_DisplayInMenu { get; set; }
        public bool PAT_AvailInternet { get; set; }
        public bool PAT_AvailableInMobileDevice { get; set; }
        public DateTime PAT_Changed { get; set; }

        public PriceAddServiceType()
        {
        }
        public PriceAddServiceType(DataRow dr)
        {
            Load(dr);
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["PAT_Id"];
            // ParentId is cast directly here, so the row needs a non-null PAT_SEL_Id. The same
            // holds for PAT_Descr and PAT_Changed below.
            ParentId = (int)dr["PAT_SEL_Id"];
            Order = (int)dr["PAT_Order"];
            Name = (string)dr["PAT_Name"];
            PAT_Descr = (string)dr["PAT_Descr"];
            PAT_DisplayInMenu = (bool)dr["PAT_DisplayInMenu"];
            PAT_AvailInternet = (bool)dr["PAT_AvailInternet"];
            PAT_AvailableInMobileDevice = (bool)dr["PAT_AvailableInMobileDevice"];
            IsDefault = (bool)dr["PAT_Default"];
            IsActive = (bool)dr["PAT_Active"];
            PAT_Changed = (DateTime)dr["PAT_Changed"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
