/*
 * Wraps a cached damage-type model as a bindable item. The DAT_ properties either forward to
 * shared members of the CacheItem base or read and write the wrapped _model directly, and each
 * setter raises a change notification only when the value actually differs. GetData fetches the
 * rows for an office from the cache, and Load copies one model's values in through those setters.
 */
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;
using System.Collections.Generic;


namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
  public class DamageType : ImplementationV2.CacheItem<Quavozo.K2.Model.Cache.DamageType>
  {
    #region Public Properties
    public int DAT_Id
    {
      get { return Id; }
      set { if (Id != value) { Id = value; OnPropertyChanged("DAT_Id"); } }
    }

    public string DAT_Name
    {
      get { return Name; }
      set { if (Name != value) { Name = value; OnPropertyChanged("DAT_Name"); } }
    }

    public string DAT_Descr
    {
      get { return _model.DAT_Descr; }
      set { if (_model.DAT_Descr != value) { _model.DAT_Descr = value; OnPropertyChanged("DAT_Descr"); } }
    }

    public string DAT_EmailAlert
    {
      get { return _model.DAT_EmailAlert; }
      set { if (_model.DAT_EmailAlert != value) { _model.DAT_EmailAlert = value; OnPropertyChanged("DAT_EmailAlert"); } }
    }

    public bool DAT_ForceComment
    {
      get { return _model.DAT_ForceComment; }
      set { if (_model.DAT_ForceComment != value) { _model.DAT_ForceComment = value; OnPropertyChanged("DAT_ForceComment"); } }
    }

    public int DAT_Order
    {
      get { return Order; }
      set { if (Order != value) { Order = value; OnPropertyChanged("DAT_Order"); } }
    }

    public bool DAT_Default
    {
      get { return Default; }
      set { if (Default != value) { Default = value; OnPropertyChanged("DAT_Default"); } }
    }

    public bool DAT_Active
    {
      get { return Active; }
      set { if (Active != value) { Active = value; OnPropertyChanged("DAT_Active"); } }
    }

    public System.DateTime DAT_Changed
    {
      get { return _model.DAT_Changed; }
      set { if (_model.DAT_Changed != value) { _model.DAT_Changed = value; OnPropertyChanged("DAT_Changed"); } }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// parentIds is ignored here, so the cache lookup uses only the office and the ids.
    /// </summary>
    public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
    {
      return _cache.GetDamageTypes(OFF_Id, ids);
    }

    /// <summary>
    /// Values go through the property setters rather than fields, so each value that differs from
    /// the current one raises its own notification. The model's IsDefault and IsActive end up in
    /// DAT_Default and DAT_Active.
    /// </summary>
    public override void Load(Quavozo.K2.Model.Cache.DamageType model)
    {
      // OFF_Id has no DAT_ counterpart, so it is written straight to the inherited member.
      this.OFF_Id = model.OFF_Id;
      DAT_Id = model.Id;
      DAT_Name = model.Name;
      DAT_Descr = model.DAT_Descr;
      DAT_EmailAlert = model.DAT_EmailAlert;
      DAT_ForceComment = model.DAT_ForceComment;
      DAT_Order = model.Order;
      DAT_Default = model.IsDefault;
      DAT_Active = model.IsActive;
      DAT_Changed = model.DAT_Changed;
    }


    #endregion

  }
}
