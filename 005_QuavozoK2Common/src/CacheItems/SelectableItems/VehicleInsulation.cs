using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// VehicleInsulation is SelectableItem class.
    /// </summary>
    public class VehicleInsulation : SelectableItem
    {
        #region Variables

        /// <summary>
        /// This is the backing field for the description, the only property of this item not kept
        /// in the shared base fields.
        /// </summary>
        private string _VIN_Descr;

        #endregion

        #region Properties

        /// <summary>
        /// Gets and Sets the Id of the VehicleInsulation
        /// </summary>
        public int VIN_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("VIN_Id"); } } }
        /// <summary>
        /// Gets and Sets the Name of the VehicleInsulation
        /// </summary>
        public string VIN_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("VIN_Name"); } } }
        /// <summary>
        /// Gets and Sets the Description of the VehicleInsulation
        /// </summary>
        public string VIN_Descr { get { return _VIN_Descr; } set { if (_VIN_Descr != value) { _VIN_Descr = value; OnPropertyChanged("VIN_Descr"); } } }
        /// <summary>
        /// Gets and Sets the Order of the VehicleInsulation
        /// </summary>
        public int VIN_Order { get { return Order; } set { if (Order != value) { Order = value; OnPropertyChanged("VIN_Order"); } } }
        /// <summary>
        /// Gets and Sets whether the VehicleInsulation is active or not.
        /// </summary>
        public bool VIN_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("VIN_Active"); } } }
        /// <summary>
        /// Gets and Sets whether the VehicleInsulation is default or not.
        /// </summary>
        public bool VIN_Default { get { return Default; } set { if (Default != value) { Default = value; OnPropertyChanged("VIN_Default"); } } } 

        #endregion

        #region SelectableItem methods

        /// <summary>
        /// Get all VehicleInsulations.
        /// </summary>
        /// <param name="OFF_Id">The OFF_Id you'd like to get all the VehicleInsulations from.</param>
        /// <returns>A dataset of VehicleInsulations.</returns>
        public override DataSet GetAll(int OFF_Id)
        {
            // This is the same cache call as GetSingle, with null in place of a single id.
            return _cache.GetVehicleInsulations(OFF_Id, null);
        }

        /// <summary>
        /// Gets a single VehicleInsulation.
        /// </summary>
        /// <param name="OFF_Id">The OFF_Id you'd like to get the VehicleInsulation from.</param>
        /// <param name="id">The Id of the VehicleInsulation.</param>
        /// <returns>A single VehicleInsulation.</returns>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            // The result is still a DataSet. Callers take the row from it and pass it to Load.
            return _cache.GetVehicleInsulations(OFF_Id, id);
        }

        /// <summary>
        /// Loads the properties with a given DataRow.
        /// </summary>
        /// <param name="dr">The datarow you'd like to load the properties with</param>
        public override void Load(DataRow dr)
        {
            // Every column read here must exist in the row and hold a non-null value. A missing
            // column makes the DataRow indexer throw, and a DBNull makes the direct cast throw
            // InvalidCastException.
            OFF_Id = (int)dr["OFF_Id"];
            VIN_Id = (int)dr["VIN_Id"];
            VIN_Name = (string)dr["VIN_Name"];
            // A null description in the data fails here. There is no fallback to an empty string.
            VIN_Descr = (string)dr["VIN_Descr"];
            VIN_Order = (int)dr["VIN_Order"];
            VIN_Active = (bool)dr["VIN_Active"];
            // The values are assigned through the setters, so PropertyChanged fires under the VIN_
            // names only for values that change.
            VIN_Default = (bool)dr["VIN_Default"];
        } 
        #endregion

    }
}
