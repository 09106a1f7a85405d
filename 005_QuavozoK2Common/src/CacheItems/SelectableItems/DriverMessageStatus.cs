/*
 * Wraps a cached driver-message-status model for binding, with a code, name, description and two
 * optional color values. The DMS_ properties forward either to base members or to the wrapped
 * _model, and setters notify only on a real change. GetData and Load bring the data in from the
 * cache, and PostLoadActions turns the stored colors into brushes that are exposed as separate
 * bindable properties.
 */
using Quavozo.K2.Model.Cache;
using Quavozo.Utility;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
  public class DriverMessageStatus : ImplementationV2.CacheItem<Quavozo.K2.Model.Cache.DriverMessageStatus>
  {
    #region Public Properties
    public int DMS_Id
    {
      get { return Id; }
      set { if (Id != value) { Id = value; OnPropertyChanged("DMS_Id"); } }
    }

    public string DMS_Code
    {
      get { return Code; }
      set { if (Code != value) { Code = value; OnPropertyChanged("DMS_Code"); } }
    }

    public string DMS_Name
    {
      get { return Name; }
      set { if (Name != value) { Name = value; OnPropertyChanged("DMS_Name"); } }
    }

    public string DMS_Descr
    {
      get { return _model.DMS_Descr; }
      set { if (_model.DMS_Descr != value) { _model.DMS_Descr = value; OnPropertyChanged("DMS_Descr"); } }
    }

    /// <summary>
    /// Nullable, so a status may carry no fore color of its own. The value is kept as an int and is
    /// only turned into a brush in PostLoadActions.
    /// </summary>
    public int? DMS_ForeColor
    {
      get { return _model.DMS_ForeColor; }
      set { if (_model.DMS_ForeColor != value) { _model.DMS_ForeColor = value; OnPropertyChanged("DMS_ForeColor"); } }
    }

    public int? DMS_BackColor
    {
      get { return _model.DMS_BackColor; }
      set { if (_model.DMS_BackColor != value) { _model.DMS_BackColor = value; OnPropertyChanged("DMS_BackColor"); } }
    }
    #endregion

    #region Public Methods

    public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
    {
      // parentIds is not used, so statuses are looked up by office and ids only.
      return _cache.GetDriverMessageStatuss(OFF_Id, ids);
    }

    public override void Load(Quavozo.K2.Model.Cache.DriverMessageStatus model)
    {
      this.OFF_Id = model.OFF_Id;
      DMS_Id = model.Id;
      DMS_Code = model.Code;
      DMS_Name = model.Name;
      DMS_Descr = model.DMS_Descr;
      DMS_ForeColor = model.DMS_ForeColor;
      DMS_BackColor = model.DMS_BackColor;
    }

    #endregion

    #region Image Properties

    /// <summary>
    /// The brushes are computed from the color values current at the time of the call. Setting
    /// DMS_BackColor or DMS_ForeColor later leaves both brushes unchanged until this runs again or
    /// a brush is set directly.
    /// </summary>
    public override void PostLoadActions()
    {
      DMS_BackColorBrush = DMS_BackColor.GetBrush();
      DMS_ForeColorBrush = DMS_ForeColor.GetBrush();
    }

    #region DMS_BackColorBrush

    private System.Windows.Media.Brush _DMS_BackColorBrush;
    public System.Windows.Media.Brush DMS_BackColorBrush
    {
      get { return _DMS_BackColorBrush; }
      set { if (_DMS_BackColorBrush != value) { _DMS_BackColorBrush = value; OnPropertyChanged("DMS_BackColorBrush"); } }
    }
    #endregion

    #region DMS_ForeColorBrush

    private System.Windows.Media.Brush _DMS_ForeColorBrush;
    public System.Windows.Media.Brush DMS_ForeColorBrush
    {
      get { return _DMS_ForeColorBrush; }
      set { if (_DMS_ForeColorBrush != value) { _DMS_ForeColorBrush = value; OnPropertyChanged("DMS_ForeColorBrush"); } }
    }
    #endregion

    #endregion

  }
}
