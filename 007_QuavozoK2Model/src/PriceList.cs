/*
 * Represents one price list and the child lists that hang off it, filled from a DataRow.
 * LoadAsSearchResult reads the columns a search list needs. Load calls it first and then reads the
 * rest, so it expects a row carrying both sets of columns. Most columns are cast directly and
 * throw on DBNull. The parent, WCA, REG and PZC ids and the two dates go through Util helpers
 * instead. The four child lists are created empty here, and neither load method fills them.
 */
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class PriceList : ModelBase
    {
        public int PLI_Id { get; set; }
        public int PLI_TAX_Id { get; set; }
        public int PLI_CUR_Id { get; set; }
        public int PLI_PLI_Id_Parent { get; set; }
        public int PLI_WCA_Id { get; set; }
        public int PLI_REG_Id { get; set; }
        public int PLI_PZC_Id { get; set; }
        public int PLI_Order { get; set; }
        public bool PLI_ResourcePriceList { get; set; }
        public bool PLI_Private { get; set; }
        public string PLI_Name { get; set; }
        public string PLI_InternetName { get; set; }
        public string PLI_Descr { get; set; }
        /// <summary>
        /// Both dates are nullable, so either one can be left without a value. Load reads them
        /// through Util.CheckForNullableDate.
        /// </summary>
        public DateTime? PLI_StartDate { get; set; }
        public DateTime? PLI_EndDate { get; set; }
        public bool PLI_AvailInternet { get; set; }
        public bool PLI_UsePriceListServiceType { get; set; }
        public bool PLI_Active { get; set; }

        public List<PriceListServiceType> PriceListServiceTypes { get; set; }
        public List<PriceAddServicePrice> PriceAddServicePrices { get; set; }
        public List<DeliveryOptionPrice> DeliveryOptionPrices { get; set; }
        public List<PriceCollectionCalculation> PriceCollectionCalculations { get; set; }
        /// <summary>
        /// Neither load method reads SortOrder, so it keeps 0 or whatever the caller assigns.
        /// </summary>
        public int SortOrder { get; set; }

        /// <summary>
        /// The Constructor for PriceList class
        /// </summary>
        public PriceList()
        {
            PLI_Name = string.Empty;
            PLI_InternetName = string.Empty;
            PLI_Descr = string.Empty;

            // A new list starts active. Loading overwrites this from the PLI_Active column.
            PLI_Active = true;

            PriceListServiceTypes = new List<PriceListServiceType>();
            PriceAddServicePrices = new List<PriceAddServicePrice>();
            DeliveryOptionPrices = new List<DeliveryOptionPrice>();
            PriceCollectionCalculations = new List<PriceCollectionCalculation>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PLI_Id = (int)dr["PLI_Id"];
            PLI_Name = (string)dr["PLI_Name"];
            PLI_ResourcePriceList = (bool)dr["PLI_ResourcePriceList"];
            // Convert.ToBoolean, unlike a (bool) cast, also accepts numeric or string values. For
            // example, a PLI_Default stored as 1 yields true instead of throwing. DBNull still
            // throws.
            IsDefault = Convert.ToBoolean(dr["PLI_Default"]);
            PLI_Active = (bool)dr["PLI_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            PLI_TAX_Id = (int)dr["PLI_TAX_Id"];
            PLI_CUR_Id = (int)dr["PLI_CUR_Id"];
            // These four ids go through Util.CheckForNullInteger. PLI_TAX_Id, PLI_CUR_Id and
            // PLI_Order are cast directly, so they must be non-null ints.
            PLI_PLI_Id_Parent = Util.CheckForNullInteger(dr["PLI_PLI_Id_Parent"]);
            PLI_WCA_Id = Util.CheckForNullInteger(dr["PLI_WCA_Id"]);
            PLI_REG_Id = Util.CheckForNullInteger(dr["PLI_REG_Id"]);
            PLI_PZC_Id = Util.CheckForNullInteger(dr["PLI_PZC_Id"]);
            PLI_Order = (int)dr["PLI_Order"];
            PLI_Private = (bool)dr["PLI_Private"];
            PLI_InternetName = (string)dr["PLI_InternetName"];
            PLI_Descr = (string)dr["PLI_Descr"];
            PLI_StartDate = Util.CheckForNullableDate(dr["PLI_StartDate"]);
            PLI_EndDate = Util.CheckForNullableDate(dr["PLI_EndDate"]);
            PLI_AvailInternet = (bool)dr["PLI_AvailInternet"];
            PLI_UsePriceListServiceType = (bool)dr["PLI_UsePriceListServiceType"];
        }
    }
}
