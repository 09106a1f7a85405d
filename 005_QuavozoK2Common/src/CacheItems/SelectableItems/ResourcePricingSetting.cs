namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using Implementation;
    using Quavozo.K2.Model;
    using DataItems;

    /// <summary>
    /// Pricing setting for an office. The per-office values (price list, tax, fee factor, price
    /// limits, customer-price and VAT rules) come from the first matching OfficeResourcePricing.
    /// The gross calculation flags come from the Office itself.
    /// </summary>
    public class ResourcePricingSetting : SelectableItem
    {
        #region Public Interface RPS_Id (type int)

        /// <summary>
        /// The RPS_Id must be mapped to something that will uniquely identify each item in the list. This should mostly
        /// be RPS_Id but there are cases where this is not true.
        /// We need to know the id of the item in order to do some smart datainsertion, and to remove individual items on command.
        /// </summary>
        public int RPS_Id
        {
            get
            {
                return Id;
            }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("RPS_Id");
                }
            }
        }

        #endregion Public Interface RPS_Id (type int)

        #region Public Interface RPS_Name (type string)

        /// <summary>
        /// The RPS_Name must be mapped to something that will identify the item in question when viewing it in the front end's
        /// data view. This should mostly be RPS_Name but there are cases where this is not true.
        /// This is the name that will be displayed throughout the program.
        /// </summary>
        public string RPS_Name
        {
            get
            {
                return Name;
            }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("RPS_Name");
                }
            }
        }

        #endregion Public Interface RPS_Name (type string)

        #region Public Interface RPS_Active (type bool)

        /// <summary>
        /// RPS_Active is the value you use for sorting your data.
        /// </summary>
        public bool RPS_Active
        {
            get
            {
                return Active;
            }
            set
            {
                if (Active != value)
                {
                    Active = value;
                    OnPropertyChanged("RPS_Active");
                }
            }

             }

        #endregion Public Interface RPS_Active (type bool)
        #region Overrides

        public override DataSet GetAll(int OFF_Id)
        {
            return _cache.GetResourcePricingSettings(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetResourcePricingSettings(OFF_Id, id);
        }

        public override void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RPS_Id = (int)dr["RPS_Id"];
            RPS_Name = (string)dr["RPS_Name"];
            // RPS_Active must be a non-null bool column; DBNull makes the cast throw.
            RPS_Active = (bool)dr["RPS_Active"];
        }

        /// <summary>
        /// In the NewShipmentOrderWindow we need to refresh sub data if the selected ResourcePricingSetting has changed.
        /// This should not trigger if the setting has not changed. This will not be triggered for the very first setting
        /// that will be loaded, since when loading the ComboBox, the indexChanged seems to not trigger for the very first item.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public override RefreshDataMessage.DataTypes? GetSubDataForLoad(int index)
        {
            // Index 1 asks for office resource pricings and 2 for their fee factors; any other
            // index, 0 included, yields null.
            switch (index)
            {
                case 1:
                    return RefreshDataMessage.DataTypes.office_resource_pricings;
                case 2:
                    return RefreshDataMessage.DataTypes.office_resource_pricing_fee_factors;
            }
            return null;
        }

        #endregion Overrides

        #region Child Collections

        public List<OfficeResourcePricing> OfficeResourcePricings
        {
            get
            {
                // Nothing is kept here: each read queries Cache.OfficeResourcePricings for this
                // item's own OFF_Id and RPS_Id, so every accessor below triggers a fresh GetAll.
                return Cache.OfficeResourcePricings.GetAll(OFF_Id, RPS_Id);
            }
        }

        #endregion // Child Collections

        /// <summary>
        /// This function is not deterministic. 
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <returns></returns>
        OfficeResourcePricing GetOfficeResourcePricing(int OFF_Id)
        {
            // The list is fetched with this item's OFF_Id but matched against the OFF_Id argument,
            // which hides the property. The first match wins, so when one office has several
            // pricings the result follows the cache's order.
            foreach (OfficeResourcePricing orp in OfficeResourcePricings)
            {
                if (orp.ORP_OFF_Id == OFF_Id)
                    return orp;
            }
            return null;
        }

        #region PriceList and Tax Accessors

        /// <summary>
        /// PLI_Id and TAX_Id are plain aliases of GetPriceListId and GetTaxId, with the same 0
        /// fallback.
        /// </summary>
        public int PLI_Id(int OFF_Id)
        {
            return GetPriceListId(OFF_Id);
        }

        public int TAX_Id(int OFF_Id)
        {
            return GetTaxId(OFF_Id);
        }

        /// <summary>
        /// In order for us to really be able to remove the usage of the ResourcePricingSetting class when it comes to fetching you PriceList_Id and
        /// Tax_Id, this is the only portion that really needs to see and access the ORP class.
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <returns></returns>
        public int GetPriceListId(int OFF_Id)
        {
            OfficeResourcePricing orp = GetOfficeResourcePricing(OFF_Id);
            if (orp != null)
                return orp.ORP_PLI_Id ?? 0;
            return 0;
        }

        public int GetTaxId(int OFF_Id)
        {
            OfficeResourcePricing orp = GetOfficeResourcePricing(OFF_Id);
            if (orp != null)
                return orp.ORP_TAX_Id ?? 0;
            return 0;
        }

        #endregion PriceList and Tax Accessors

        #region FeeFactor / MinimumPrice / MaximumPrice
        public decimal GetFeeFactor(int OFF_Id, int PST_Id, int PVT_Id, int CUS_Id, decimal? runningTotal)
        {
            // With no pricing the fee factor is 0, while the minimum and maximum below give null.
            OfficeResourcePricing orp = GetOfficeResourcePricing(OFF_Id);
            if (orp != null)
                return orp.GetFeeFactor(OFF_Id, PST_Id, PVT_Id, CUS_Id, runningTotal);
            return 0;
        }
        public decimal? GetMinimumPrice(int OFF_Id, int PST_Id, int PVT_Id, int CUS_Id, decimal? runningTotal)
        {
            OfficeResourcePricing orp = GetOfficeResourcePricing(OFF_Id);
            if (orp != null)
                return orp.GetMinimumPrice(OFF_Id, PST_Id, PVT_Id, CUS_Id, runningTotal);
            return null;
        }
        public decimal? GetMaximumPrice(int OFF_Id, int PST_Id, int PVT_Id, int CUS_Id, decimal? runningTotal)
        {
            OfficeResourcePricing orp = GetOfficeResourcePricing(OFF_Id);
            if (orp != null)
                return orp.GetMaximumPrice(OFF_Id, PST_Id, PVT_Id, CUS_Id, runningTotal);
            return null;
        }
        #endregion FeeFactor / MinimumPrice / MaximumPrice

        /// <summary>
        /// Without a pricing for the office this rule is false; GetAlwaysUseCustomerVAT and
        /// GetHasRulesWithAmounts default the same way.
        /// </summary>
        public bool GetCopyCustomerPrice(int OFF_Id)
        {
            OfficeResourcePricing orp = GetOfficeResourcePricing(OFF_Id);
            if (orp != null)
                return orp.ORP_CopyCustomerPriceIfNoPrice;
            return false;
        }

        public bool GetAlwaysUseCustomerVAT(int OFF_Id)
        {
            OfficeResourcePricing orp = GetOfficeResourcePricing(OFF_Id);
            if (orp != null)
                return orp.ORP_AlwaysUseCustomerVAT;
            return false;
        }

        /// <summary>
        /// Returns the value from the Office saying whether or not when gross calculating a shipment it should add the fuel extra.
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <returns></returns>
        public bool GetGrossCalculationFuelExtra(int OFF_Id)
        {
            // The GetSingle result is used directly, so the office must be present in the cache.
            return Cache.Offices.GetSingle(OFF_Id).OFF_GrossCalculationFuelExtraSupplierBill;
        }

        /// <summary>
        /// Returns the value from the Office saying whether or not when gross calculating a shipment it should add the currency extra.
        /// </summary>
        /// <param name="OFF_Id"></param>
        /// <returns></returns>
        public bool GetGrossCalculationCurrencyExtra(int OFF_Id)
        {
            return Cache.Offices.GetSingle(OFF_Id).OFF_GrossCalculationCurrencyExtraSupplierBill;
        }

        public bool GetHasRulesWithAmounts(int OFF_Id)
        {
            OfficeResourcePricing orp = GetOfficeResourcePricing(OFF_Id);
            if (orp != null)
                return orp.HasServiceTypeFactorsWithAmounts;
            return false;
        }
    }
}
