using System.Data;
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// WebLogonTimeGroup is a SelectableItem class
    /// </summary>
    public class WebLogonTimeGroup : SelectableItem
    {

        #region Properties

        /// <summary>
        /// Gets and Sets the Id of the WebLogonTimeGroup
        /// </summary>
        public int WLG_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("WLG_Id"); } } }
        /// <summary>
        /// Gets and Sets the Name of the WebLogonTimeGroup
        /// </summary>
        public string WLG_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("WLG_Name"); } } }
        /// <summary>
        /// Gets and sets Whether the WebLogonTimeGroup is active or not.
        /// </summary>
        public bool WLG_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("WLG_Active"); } } }

        #endregion

        #region SelectableItem methods

        /// <summary>
        /// Get all WebLogonTimeGroup.
        /// </summary>
        /// <param name="OFF_Id">The OFF_Id you'd like to get all the WebLogonTimeGroup from.</param>
        /// <returns>A dataset of WebLogonTimeGroup.</returns>
        public override DataSet GetAll(int OFF_Id)
        {
            // This is the same cache call GetSingle uses, with null passed where GetSingle passes
            // one id.
            return _cache.GetWebLogonTimeGroups(OFF_Id, null);
        }

        /// <summary>
        /// Gets a single WebLogonTimeGroup.
        /// </summary>
        /// <param name="OFF_Id">The OFF_Id you'd like to get the WebLogonTimeGroup from.</param>
        /// <param name="id">The Id of the WebLogonTimeGroup.</param>
        /// <returns>A single WebLogonTimeGroup.</returns>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            // One group still comes back wrapped in a DataSet. Its row is what Load takes.
            return _cache.GetWebLogonTimeGroups(OFF_Id, id);
        }

        /// <summary>
        /// Loads the properties with a given DataRow.
        /// </summary>
        /// <param name="dr">The datarow you'd like to load the properties with</param>
        public override void Load(DataRow dr)
        {
            // The row must have these four columns, all non-null. A missing column makes the
            // DataRow indexer throw, and DBNull fails the direct casts.
            OFF_Id = (int)dr["OFF_Id"];
            WLG_Id = (int)dr["WLG_Id"];
            WLG_Name = (string)dr["WLG_Name"];
            // The setters raise PropertyChanged under the WLG_ names only for values that actually
            // change.
            WLG_Active = (bool)dr["WLG_Active"];
        }

        #endregion
    }
}
