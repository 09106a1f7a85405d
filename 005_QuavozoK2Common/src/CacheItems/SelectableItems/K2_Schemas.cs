/*
 * Two selectable cache items that turn rows from the shared cache into properties that raise
 * change notifications. GetAll and GetSingle both call the same DataItem._cache method for their
 * type: a null id asks for every row of an OFF_Id, and a given id asks for one row. Load then
 * copies one DataRow into the properties. Each setter raises OnPropertyChanged only when the new
 * value differs from the current one.
 */
using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class InternetOrderSearchColumnControlSetting : SelectableItem
    {
        #region Properties
        private int _ISS_IOS_Id;
        private int _ISS_ISC_Id;

        /// <summary>
        /// Has no backing field of its own and reads and writes the inherited Id, so this value and
        /// Id are always the same; the change notice raised here is named "ISS_Id".
        /// </summary>
        public int ISS_Id
        {
            get { return this.Id; }
            set { if (this.Id != value) { this.Id = value; OnPropertyChanged("ISS_Id"); } }
        }

        public int ISS_IOS_Id
        {
            get { return this._ISS_IOS_Id; }
            set { if (this._ISS_IOS_Id != value) { this._ISS_IOS_Id = value; OnPropertyChanged("ISS_IOS_Id"); } }
        }

        public int ISS_ISC_Id
        {
            get { return this._ISS_ISC_Id; }
            set { if (this._ISS_ISC_Id != value) { this._ISS_ISC_Id = value; OnPropertyChanged("ISS_ISC_Id"); } }
        }

        /// <summary>
        /// Stored in the inherited Order, the same way ISS_Id uses Id.
        /// </summary>
        public int ISS_Order
        {
            get { return this.Order; }
            set { if (this.Order != value) { this.Order = value; OnPropertyChanged("ISS_Order"); } }
        }

        #endregion
        #region Services
        public override System.Data.DataSet GetAll(int OFF_Id)
        {
            // Passing null as the id asks the cache for all rows under OFF_Id, not just one.
            return DataItem._cache.GetInternetOrderSearchColumnControlSettings(OFF_Id, null);
        }
        public override System.Data.DataSet GetSingle(int OFF_Id, int id)
        {
            return DataItem._cache.GetInternetOrderSearchColumnControlSettings(OFF_Id, id);
        }
        /// <summary>
        /// Each cast unboxes directly, so a DBNull or a column of another type throws
        /// InvalidCastException; only fields whose value changes raise notifications.
        /// </summary>
        public override void Load(System.Data.DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            ISS_Id = (int)dr["ISS_Id"];
            ISS_IOS_Id = (int)dr["ISS_IOS_Id"];
            ISS_ISC_Id = (int)dr["ISS_ISC_Id"];
            ISS_Order = (int)dr["ISS_Order"];
        }

        #endregion
    }
    public class InternetOrderElementActive : SelectableItem
    {
        #region Properties
        private int _IOA_IOS_Id;
        private int _IOA_IOE_Id;
        private bool _IOA_Mandatory;

        /// <summary>
        /// Like ISS_Id, this is the inherited Id under another name.
        /// </summary>
        public int IOA_Id
        {
            get { return this.Id; }
            set { if (this.Id != value) { this.Id = value; OnPropertyChanged("IOA_Id"); } }
        }

        public int IOA_IOS_Id
        {
            get { return this._IOA_IOS_Id; }
            set { if (this._IOA_IOS_Id != value) { this._IOA_IOS_Id = value; OnPropertyChanged("IOA_IOS_Id"); } }
        }

        public int IOA_IOE_Id
        {
            get { return this._IOA_IOE_Id; }
            set { if (this._IOA_IOE_Id != value) { this._IOA_IOE_Id = value; OnPropertyChanged("IOA_IOE_Id"); } }
        }

        public bool IOA_Mandatory
        {
            get { return this._IOA_Mandatory; }
            set { if (this._IOA_Mandatory != value) { this._IOA_Mandatory = value; OnPropertyChanged("IOA_Mandatory"); } }
        }

        #endregion
        #region Services
        public override System.Data.DataSet GetAll(int OFF_Id)
        {
            return DataItem._cache.GetInternetOrderElementActives(OFF_Id, null);
        }
        public override System.Data.DataSet GetSingle(int OFF_Id, int id)
        {
            return DataItem._cache.GetInternetOrderElementActives(OFF_Id, id);
        }
        public override void Load(System.Data.DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            IOA_Id = (int)dr["IOA_Id"];
            IOA_IOS_Id = (int)dr["IOA_IOS_Id"];
            IOA_IOE_Id = (int)dr["IOA_IOE_Id"];
            // The column must hold a boolean; a DBNull value throws here rather than reading as
            // false.
            IOA_Mandatory = (bool)dr["IOA_Mandatory"];
        }

        #endregion
    }
}
