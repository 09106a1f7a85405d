/*
 * Wraps a cached fuel-extra group for binding and adds a lookup of the rate that applies on a
 * given date. Load copies a model in through notifying setters, and GetFuelExtraRate pulls the
 * group's rates for the same office from the cache.
 */
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
  public class FuelExtraGroup : ImplementationV2.CacheItem<Quavozo.K2.Model.Cache.FuelExtraGroup>
  {
    public int FEG_Id
    {
      get { return Id; }
      set { if (Id != value) { Id = value; OnPropertyChanged("FEG_Id"); } }
    }

    public string FEG_Name
    {
      get { return Name; }
      set { if (Name != value) { Name = value; OnPropertyChanged("FEG_Name"); } }
    }

    public int FEG_Order
    {
      get { return Order; }
      set { if (Order != value) { Order = value; OnPropertyChanged("FEG_Order"); } }
    }

    public bool FEG_Active
    {
      get { return Active; }
      set { if (Active != value) { Active = value; OnPropertyChanged("FEG_Active"); } }
    }

    #region Public Methods

    public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
    {
      return _cache.GetFuelExtraGroups(OFF_Id, ids);
    }

    public override void Load(Quavozo.K2.Model.Cache.FuelExtraGroup model)
    {
      OFF_Id = model.OFF_Id;
      FEG_Id = model.Id;
      FEG_Name = model.Name;
      FEG_Order = model.Order;
      FEG_Active = model.IsActive;
      // Default has no FEG_ wrapper, so it is assigned to the inherited member directly.
      Default = model.IsDefault;
    }

    public DataItems.FuelExtraRate GetFuelExtraRate(DateTime orderDate)
    {
      // these should really be sorted already coming back from cache but lets be sure..
      List<DataItems.FuelExtraRate> rates = Cache.FuelExtraRates.GetAll(OFF_Id, FEG_Id)
        .OrderByDescending(x => x.FER_DateFrom).ToList();
      // With the rates ordered newest first, the first one starting on or before orderDate is the
      // one in force. For example, rates starting on day 1 and day 60 with an order on day 40 give
      // the day-1 rate. An order dated before every start date, or a group with no rates, yields
      // null.
      foreach (DataItems.FuelExtraRate rate in rates)
      {
        if (rate.FER_DateFrom <= orderDate)
          return rate;
      }
      return null;
    }


    #endregion

  }
}
