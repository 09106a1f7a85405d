/*
 * Wraps a Model.Cache.ZoneDirectionCode as a cache item. All six properties map onto base class
 * fields, namely Id, Order, Name, Code, Default and Active, and each raises its own change name
 * only when the value changes. GetData fetches codes by office and ids through
 * GetZoneDirectionCodes. Load copies the model's shared members into these properties, taking the
 * default flag from the model itself rather than working it out after loading.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;
using Cache = Quavozo.K2.Common.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
  public class ZoneDirectionCode : CacheItem<Model.Cache.ZoneDirectionCode>
  {
    #region Accessors and modifiers

    /// <summary>
    /// The id lives in the base Id, so base-level lookups and this property always agree.
    /// </summary>
    public new int ZDC_Id
    {
      get { return Id; }
      set
      {
        if (Id != value)
        {
          Id = value;
          OnPropertyChanged("ZDC_Id");
        }

      }

    }

    public new int ZDC_Order
    {
      get { return Order; }
      set
      {
        if (Order != value)
        {
          Order = value;
          OnPropertyChanged("ZDC_Order");
        }

      }

    }

    public new string ZDC_Name
    {
      get { return Name; }
      set
      {
        if (Name != value)
        {
          Name = value;
          OnPropertyChanged("ZDC_Name");
        }

      }

    }

    /// <summary>
    /// The code is kept in the base Code field, which PriceList does not use.
    /// </summary>
    public new string ZDC_Code
    {
      get { return Code; }
      set
      {
        if (Code != value)
        {
          Code = value;
          OnPropertyChanged("ZDC_Code");
        }

      }

    }

    public new bool ZDC_Default
    {
      get { return Default; }
      set
      {
        if (Default != value)
        {
          Default = value;
          OnPropertyChanged("ZDC_Default");
        }

      }

    }

    public new bool ZDC_Active
    {
      get { return Active; }
      set
      {
        if (Active != value)
        {
          Active = value;
          OnPropertyChanged("ZDC_Active");
        }

      }

    }

    #endregion

    public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
    {
      // parentIds is not forwarded; only the office and the requested ids reach the query.
      return _cache.GetZoneDirectionCodes(OFF_Id, ids);
    }

    public override void Load(Model.Cache.ZoneDirectionCode model)
    {
        OFF_Id = model.OFF_Id;
        ZDC_Id = model.Id;
        ZDC_Order = model.Order;
        ZDC_Name = model.Name;
        ZDC_Code = model.Code;
        // The default flag comes straight from model.IsDefault, and no post-load step changes it.
        ZDC_Default = model.IsDefault;
        ZDC_Active = model.IsActive;

    }
 
  }
}
