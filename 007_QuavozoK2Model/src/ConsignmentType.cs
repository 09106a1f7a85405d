/*
 * Consignment type configuration holding freight bill links, CNT_CUS_Id_DispatchingConsignment, a
 * lowest child count and a set of boolean options. LoadAsSearchResult reads id, name and the
 * active and default flags into the inherited fields; Load runs it and then reads the rest. Plain
 * int references go through CheckForNullInteger, the template uses CheckForNullableInteger, and
 * CNT_CCS_Id, the child count and all flags are cast directly and must be non-null.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class ConsignmentType : ModelBase
    {
        public int CNT_Id { get; set; }
        public string CNT_Name { get; set; }
        public int CNT_REP_Id_FreightBill { get; set; }
        public int CNT_OSE_Id { get; set; }
        public int CNT_PCA_Id_FreightBill { get; set; }
        /// <summary>
        /// The only nullable reference here, so an unset template can be held as null instead of
        /// being folded into an int.
        /// </summary>
        public int? CNT_DEL_Id_Template { get; set; }
        public int CNT_CUS_Id_DispatchingConsignment { get; set; }
        public int CNT_CCS_Id { get; set; }
        public int CNT_LowestChildCount { get; set; }
        public bool CNT_CreateNewAddresses { get; set; }
        public bool CNT_ChildrenUpdateConsignment { get; set; }
        public bool CNT_UnconsignShipmentOnStatusChange { get; set; }
        public bool CNT_UseCustomerPrice { get; set; }
        public bool CNT_SummarizeCustomerPrice { get; set; }
        public int SortOrder { get; set; }

        public ConsignmentType()
        {
            CNT_Name = string.Empty;
            IsActive = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CNT_Id = (int)dr["CNT_Id"];
            // ToString turns a DBNull name into an empty string; the active flag is cast and
            // throws on DBNull, while Convert.ToBoolean accepts a bool or numeric default column.
            CNT_Name = dr["CNT_Name"].ToString();
            IsActive = (bool)dr["CNT_Active"];
            IsDefault = Convert.ToBoolean(dr["CNT_Default"]);
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CNT_REP_Id_FreightBill = dr["CNT_REP_Id_FreightBill"].CheckForNullInteger();
            CNT_OSE_Id = dr["CNT_OSE_Id"].CheckForNullInteger();
            CNT_PCA_Id_FreightBill = dr["CNT_PCA_Id_FreightBill"].CheckForNullInteger();
            CNT_DEL_Id_Template = dr["CNT_DEL_Id_Template"].CheckForNullableInteger();
            CNT_CUS_Id_DispatchingConsignment = dr["CNT_CUS_Id_DispatchingConsignment"].CheckForNullInteger();
            CNT_CCS_Id = (int)dr["CNT_CCS_Id"];
            // No range is checked, so any stored count, including zero or a negative number, is
            // taken as is.
            CNT_LowestChildCount = (int)dr["CNT_LowestChildCount"];
            CNT_CreateNewAddresses = (bool)dr["CNT_CreateNewAddresses"];
            CNT_ChildrenUpdateConsignment = (bool)dr["CNT_ChildrenUpdateConsignment"];
            CNT_UnconsignShipmentOnStatusChange = (bool)dr["CNT_UnconsignShipmentOnStatusChange"];
            CNT_UseCustomerPrice = (bool)dr["CNT_UseCustomerPrice"];
            CNT_SummarizeCustomerPrice = (bool)dr["CNT_SummarizeCustomerPrice"];
        }
    }
}
