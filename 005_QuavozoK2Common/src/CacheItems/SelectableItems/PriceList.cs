/*
 * Wraps a Model.Cache.PriceList as a cache item. The id, order, name, active and default values
 * live in the base class fields, while every other property reads and writes the wrapped Model
 * directly. GetData fetches price lists by office and ids, and Load copies a model into the
 * properties. PostLoadActions then works out PLI_Default by comparing this list with the office's
 * price list id. Clone builds a fresh item and model, copies each property, and runs
 * PostLoadActions again so the default flag is recomputed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;
using Cache = Quavozo.K2.Common.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
  public class PriceList : CacheItem<Model.Cache.PriceList>
  {
    #region Accessors and modifiers

    /// <summary>
    /// The id is kept in the base Id, and Load fills it from model.Id.
    /// </summary>
    public new int PLI_Id
    {
      get { return Id; }
      set
      {
        if (Id != value)
        {
          Id = value;
          OnPropertyChanged("PLI_Id");
        }

      }

    }

    /// <summary>
    /// Model-backed properties dereference Model on every get and set, so Model has to be assigned
    /// first. Clone does this before copying any value.
    /// </summary>
    public int PLI_TAX_Id
    {
      get { return Model.PLI_TAX_Id; }
      set
      {
        if (Model.PLI_TAX_Id != value)
        {
          Model.PLI_TAX_Id = value;
          OnPropertyChanged("PLI_TAX_Id");
        }

      }

    }

    public int PLI_CUR_Id
    {
      get { return Model.PLI_CUR_Id; }
      set
      {
        if (Model.PLI_CUR_Id != value)
        {
          Model.PLI_CUR_Id = value;
          OnPropertyChanged("PLI_CUR_Id");
        }

      }

    }

    public int PLI_PLI_Id_Parent
    {
      get { return Model.PLI_PLI_Id_Parent; }
      set
      {
        if (Model.PLI_PLI_Id_Parent != value)
        {
          Model.PLI_PLI_Id_Parent = value;
          OnPropertyChanged("PLI_PLI_Id_Parent");
        }

      }

    }

    public int PLI_WCA_Id
    {
      get { return Model.PLI_WCA_Id; }
      set
      {
        if (Model.PLI_WCA_Id != value)
        {
          Model.PLI_WCA_Id = value;
          OnPropertyChanged("PLI_WCA_Id");
        }

      }

    }

    public int PLI_REG_Id
    {
      get { return Model.PLI_REG_Id; }
      set
      {
        if (Model.PLI_REG_Id != value)
        {
          Model.PLI_REG_Id = value;
          OnPropertyChanged("PLI_REG_Id");
        }

      }

    }

    public int PLI_PZC_Id
    {
      get { return Model.PLI_PZC_Id; }
      set
      {
        if (Model.PLI_PZC_Id != value)
        {
          Model.PLI_PZC_Id = value;
          OnPropertyChanged("PLI_PZC_Id");
        }

      }

    }

    /// <summary>
    /// The order is kept in the base Order field rather than in the model.
    /// </summary>
    public new int PLI_Order
    {
      get { return Order; }
      set
      {
        if (Order != value)
        {
          Order = value;
          OnPropertyChanged("PLI_Order");
        }

      }

    }

    public bool PLI_ResourcePriceList
    {
      get { return Model.PLI_ResourcePriceList; }
      set
      {
        if (Model.PLI_ResourcePriceList != value)
        {
          Model.PLI_ResourcePriceList = value;
          OnPropertyChanged("PLI_ResourcePriceList");
        }

      }

    }

    public bool PLI_Private
    {
      get { return Model.PLI_Private; }
      set
      {
        if (Model.PLI_Private != value)
        {
          Model.PLI_Private = value;
          OnPropertyChanged("PLI_Private");
        }

      }

    }

    /// <summary>
    /// The name is kept in the base Name field, and Load fills it from model.Name.
    /// </summary>
    public new string PLI_Name
    {
      get { return Name; }
      set
      {
        if (Name != value)
        {
          Name = value;
          OnPropertyChanged("PLI_Name");
        }

      }

    }

    public DateTime? PLI_StartDate
    {
      get { return Model.PLI_StartDate; }
      set
      {
        // Comparing nullable dates treats two nulls as equal and null against a date as different,
        // so clearing an already empty date raises no event.
        if (Model.PLI_StartDate != value)
        {
          Model.PLI_StartDate = value;
          OnPropertyChanged("PLI_StartDate");
        }
      }
    }

    public DateTime? PLI_EndDate
    {
      get { return Model.PLI_EndDate; }
      set
      {
        if (Model.PLI_EndDate != value)
        {
          Model.PLI_EndDate = value;
          OnPropertyChanged("PLI_EndDate");
        }
      }
    }

    public bool PLI_AvailInternet
    {
      get { return Model.PLI_AvailInternet; }
      set
      {
        if (Model.PLI_AvailInternet != value)
        {
          Model.PLI_AvailInternet = value;
          OnPropertyChanged("PLI_AvailInternet");
        }

      }

    }

    public bool PLI_UsePriceListServiceType
    {
      get { return Model.PLI_UsePriceListServiceType; }
      set
      {
        if (Model.PLI_UsePriceListServiceType != value)
        {
          Model.PLI_UsePriceListServiceType = value;
          OnPropertyChanged("PLI_UsePriceListServiceType");
        }

      }

    }

    public new bool PLI_Active
    {
      get { return Active; }
      set
      {
        if (Active != value)
        {
          Active = value;
          OnPropertyChanged("PLI_Active");
        }

      }

    }


    /// <summary>
    /// Load never sets this value; only PostLoadActions assigns it.
    /// </summary>
    public new bool PLI_Default
    {
      get { return Default; }
      set
      {
        if (Default != value)
        {
          Default = value;
          OnPropertyChanged("PLI_Default");
        }

      }

    }

    #endregion

    public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
    {
      // parentIds is not passed on; only the office and the requested ids reach the cache query.
      return _cache.GetPriceLists(OFF_Id, ids);
    }

    /// <summary>
    /// The shared members Id, Order, Name and IsActive go to the base fields. Default is left for
    /// PostLoadActions.
    /// </summary>
    public override void Load(Model.Cache.PriceList model)
    {
        OFF_Id = model.OFF_Id;
        PLI_Id = model.Id;
        PLI_TAX_Id = model.PLI_TAX_Id;
        PLI_CUR_Id = model.PLI_CUR_Id;
        PLI_PLI_Id_Parent = model.PLI_PLI_Id_Parent;
        PLI_WCA_Id = model.PLI_WCA_Id;
        PLI_REG_Id = model.PLI_REG_Id;
        PLI_PZC_Id = model.PLI_PZC_Id;
        PLI_Order = model.Order;
        PLI_ResourcePriceList = model.PLI_ResourcePriceList;
        PLI_Private = model.PLI_Private;
        PLI_Name = model.Name;
        PLI_StartDate = model.PLI_StartDate;
        PLI_EndDate = model.PLI_EndDate;
        PLI_AvailInternet = model.PLI_AvailInternet;
        PLI_UsePriceListServiceType = model.PLI_UsePriceListServiceType;
        PLI_Active = model.IsActive;

    }

    //Temporary use

    public bool TempOfficePriceList { get; set; }

    /// <summary>
    /// These flags are plain properties: Load, Clone and PostLoadActions never set them, so a clone
    /// starts with all four false.
    /// </summary>
    public bool TempCustomerPriceList { get; set; }

    public bool TempCustomerAllowedPriceList { get; set; }

    public bool TempRegionPriceList { get; set; }

    public override void PostLoadActions()
    {
      // The office for OFF_Id is looked up in the cache. For example, if its OFF_PLI_Id is 7, a
      // list with PLI_Id 7 gets true and any other id gets false.
      PLI_Default = Cache.Offices.GetSingle(OFF_Id).OFF_PLI_Id == PLI_Id;
    }

    public PriceList Clone()
    {
      PriceList item = new PriceList();
      // A new model is required because the model-backed setters below write into it.
      item.Model = new Model.Cache.PriceList();
      item.OFF_Id = OFF_Id;
      item.PLI_Id = PLI_Id;
      item.PLI_Name = PLI_Name;
      item.PLI_Order = PLI_Order;
      item.PLI_Active = PLI_Active;
      item.PLI_AvailInternet = PLI_AvailInternet;
      item.PLI_CUR_Id = PLI_CUR_Id;
      item.PLI_PLI_Id_Parent = PLI_PLI_Id_Parent;
      item.PLI_WCA_Id = PLI_WCA_Id;
      item.PLI_REG_Id = PLI_REG_Id;
      item.PLI_PZC_Id = PLI_PZC_Id;
      item.PLI_TAX_Id = PLI_TAX_Id;
      item.PLI_ResourcePriceList = PLI_ResourcePriceList;
      item.PLI_UsePriceListServiceType = PLI_UsePriceListServiceType;
      item.PLI_Private = PLI_Private;
      item.PLI_StartDate = PLI_StartDate;
      item.PLI_EndDate = PLI_EndDate;
      // PLI_Default is not copied. PostLoadActions recomputes it from the current office data, so
      // it can differ from the source item if the office has changed since.
      item.PostLoadActions();
      return item;
    }
  }
}
