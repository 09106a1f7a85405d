using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{

    /// <summary>
    /// VehicleTempMonitoring is SelectableItem class.
    /// </summary>
    public class VehicleTempMonitoring : SelectableItem
    {
        #region Variables

        /// <summary>
        /// This is the backing field for the description. The other values live in the shared base
        /// fields (Id, Name, Order, Active, Default).
        /// </summary>
        private string _VTM_Descr;

        #endregion

        #region Properties

        /// <summary>
        /// Gets and Sets the Id of the VehicleTempMonitoring
        /// </summary>
        public int VTM_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("VTM_Id"); } } }
        /// <summary>
        /// Gets and Sets the Name of the VehicleTempMonitoring
        /// </summary>
        public string VTM_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("VTM_Name"); } } }
        /// <summary>
        /// Gets and Sets the Description of the VehicleTempMonitoring
        /// </summary>
        public string VTM_Descr { get { return _VTM_Descr; } set { if (_VTM_Descr != value) { _VTM_Descr = value; OnPropertyChanged("VTM_Descr"); } } }
        /// <summary>
        /// Gets and Sets the Order of the VehicleTempMonitoring
        /// </summary>
        public int VTM_Order { get { return Order; } set { if (Order != value) { Order = value; OnPropertyChanged("VTM_Order"); } } }
        /// <summary>
        /// Gets and Sets whether the VehicleTempMonitoring is active or not.
        /// </summary>
        public bool VTM_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("VTM_Active"); } } }
        /// <summary>
        /// Gets and Sets whether the VehicleTempMonitoring is default or not.
        /// </summary>
        public bool VTM_Default { get { return Default; } set { if (Default != value) { Default = value; OnPropertyChanged("VTM_Default"); } } } 

        #endregion

        #region SelectableItem methods

        /// <summary>
        /// Get all VehicleTempMonitorings.
        /// </summary>
        /// <param name="OFF_Id">The OFF_Id you'd like to get all the VehicleTempMonitorings from.</param>
        /// <returns>A dataset of VehicleTempMonitorings.</returns>
        public override DataSet GetAll(int OFF_Id)
        {
            // GetAll uses the same cache call as GetSingle, passing null where GetSingle passes an
            // id.
            return _cache.GetVehicleTempMonitorings(OFF_Id, null);
        }

        /// <summary>
        /// Gets a single VehicleTempMonitoring.
        /// </summary>
        /// <param name="OFF_Id">The OFF_Id you'd like to get the VehicleTempMonitoring from.</param>
        /// <param name="id">The Id of the VehicleTempMonitoring.</param>
        /// <returns>A single VehicleTempMonitoring.</returns>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            // The cache returns a DataSet here too, even for one id. Its row is what Load expects.
            return _cache.GetVehicleTempMonitorings(OFF_Id, id);
        }

        /// <summary>
        /// Loads the properties with a given DataRow.
        /// </summary>
        /// <param name="dr">The datarow you'd like to load the properties with</param>
        public override void Load(DataRow dr)
        {
            // The row must contain each of these columns with a non-null value. A missing column
            // throws from the DataRow indexer, and DBNull fails the direct casts with
            // InvalidCastException.
            OFF_Id = (int)dr["OFF_Id"];
            VTM_Id = (int)dr["VTM_Id"];
            VTM_Name = (string)dr["VTM_Name"];
            // The description is cast straight to string, so a DBNull in this column throws
            // instead of yielding null.
            VTM_Descr = (string)dr["VTM_Descr"];
            VTM_Order = (int)dr["VTM_Order"];
            VTM_Active = (bool)dr["VTM_Active"];
            // Each setter raises PropertyChanged under its VTM_ name only when the new value
            // differs from the current one.
            VTM_Default = (bool)dr["VTM_Default"];
        } 

        #endregion
    }
}
