/*
 * Holds one notification type as a bindable selectable item, loaded from a DataRow rather than
 * from a typed model. GetAll and GetSingle return DataSets from the cache for an office, and Load
 * reads one row's columns into the NOT_ properties, whose setters notify only on a real change.
 * Besides name, order and flags, each item carries three message-type values and an optional
 * NOT_PAT_Id.
 */
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
  public class NotificationType : Implementation.SelectableItem
  {
    public int NOT_Id
    {
      get { return Id; }
      set { if (Id != value) { Id = value; OnPropertyChanged("NOT_Id"); } }
    }

    public string NOT_Name
    {
      get { return Name; }
      set { if (Name != value) { Name = value; OnPropertyChanged("NOT_Name"); } }
    }

    public bool NOT_Active
    {
      get { return Active; }
      set { if (Active != value) { Active = value; OnPropertyChanged("NOT_Active"); } }
    }

    public bool NOT_Default
    {
      get { return Default; }
      set { if (Default != value) { Default = value; OnPropertyChanged("NOT_Default"); } }
    }

    public int NOT_Order
    {
      get { return Order; }
      set { if (Order != value) { Order = value; OnPropertyChanged("NOT_Order"); } }
    }

    #region NOT_MET_Id
    private MET_MessageType _NOT_MET_Id;
    public MET_MessageType NOT_MET_Id
    {
      get { return _NOT_MET_Id; }
      set { if (_NOT_MET_Id != value) { _NOT_MET_Id = value; OnPropertyChanged("NOT_MET_Id"); } }
    }
    #endregion

    #region NOT_MET_Id_POD
    private MET_MessageType _NOT_MET_Id_POD;
    public MET_MessageType NOT_MET_Id_POD
    {
      get { return _NOT_MET_Id_POD; }
      set { if (_NOT_MET_Id_POD != value) { _NOT_MET_Id_POD = value; OnPropertyChanged("NOT_MET_Id_POD"); } }
    }
    #endregion

    #region NOT_MET_Id_QuerySet
    private MET_MessageType _NOT_MET_Id_QuerySet;
    public MET_MessageType NOT_MET_Id_QuerySet
    {
      get { return _NOT_MET_Id_QuerySet; }
      set { if (_NOT_MET_Id_QuerySet != value) { _NOT_MET_Id_QuerySet = value; OnPropertyChanged("NOT_MET_Id_QuerySet"); } }
    }
    #endregion

    #region NOT_PAT_Id
    private int? _NOT_PAT_Id;
    public int? NOT_PAT_Id
    {
      get { return _NOT_PAT_Id; }
      set { if (_NOT_PAT_Id != value) { _NOT_PAT_Id = value; OnPropertyChanged("NOT_PAT_Id"); } }
    }
    #endregion

    #region NOT_AvailInternet
    private bool _NOT_AvailInternet;
    public bool NOT_AvailInternet
    {
      get { return _NOT_AvailInternet; }
      set { if (_NOT_AvailInternet != value) { _NOT_AvailInternet = value; OnPropertyChanged("NOT_AvailInternet"); } }
    }
    #endregion

    #region Public Methods

    public override System.Data.DataSet GetAll(int OFF_Id)
    {
      // A null id asks the cache for every notification type of the office, while GetSingle passes
      // one id instead.
      return _cache.GetNotificationTypes(OFF_Id, null);
    }

    public override System.Data.DataSet GetAll(int OFF_Id, string parentKey)
    {
      // There is no lookup by parent key for this type, so callers get null rather than an empty
      // DataSet.
      return null;
    }

    public override System.Data.DataSet GetSingle(int OFF_Id, int id)
    {
      return _cache.GetNotificationTypes(OFF_Id, id);
    }

    /// <summary>
    /// Columns are cast directly, so a missing column, a DBNull or a value of another type in any
    /// column except NOT_PAT_Id throws. Only NOT_PAT_Id goes through Util.CheckForNullableInteger.
    /// </summary>
    public override void Load(System.Data.DataRow dr)
    {
      OFF_Id = (int)dr["OFF_Id"];
      NOT_Id = (int)dr["NOT_Id"];
      // The column value is unboxed as int first and only then converted, so it must be stored as
      // a boxed int.
      NOT_MET_Id = (MET_MessageType)(int)dr["NOT_MET_Id"];
      NOT_MET_Id_POD = (MET_MessageType)(int)dr["NOT_MET_Id_POD"];
      NOT_MET_Id_QuerySet = (MET_MessageType)(int)dr["NOT_MET_Id_QuerySet"];
      NOT_PAT_Id = Util.CheckForNullableInteger(dr["NOT_PAT_Id"]);
      NOT_Order = (int)dr["NOT_Order"];
      NOT_Name = (string)dr["NOT_Name"];
      NOT_AvailInternet = (bool)dr["NOT_AvailInternet"];
      NOT_Active = (bool)dr["NOT_Active"];
      NOT_Default = (bool)dr["NOT_Default"];
    }

    #endregion
  }
}
