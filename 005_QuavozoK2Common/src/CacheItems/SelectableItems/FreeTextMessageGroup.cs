namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    using System.Data;
    using Quavozo.K2.Common.CacheItems.Implementation;

    #region Class Header

    /// <summary>
    /// FreeTextMessageGroup class, inherits SelectableItem
    /// </summary>
    public class FreeTextMessageGroup : SelectableItem 
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Id of the FreeTextMessageGroup
        /// </summary>
        public int FMG_Id
        {
            get { return this.Id; }
            set
            {
                // The guard means reloading an unchanged row raises no FMG_Id notification.
                if (this.Id != value)
                {
                    this.Id = value;
                    this.OnPropertyChanged("FMG_Id");
                }
            }
        }
        /// <summary>
        /// Gets or sets the FMG_Name of the FreeTextMessageGroup
        /// </summary>
        public string FMG_Name
        {
            get { return this.Name; }
            set
            {
                if (this.Name != value)
                {
                    this.Name = value;
                    this.OnPropertyChanged("FMG_Name");
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets all for this cacheitem type FreeTextMessageGroup
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <returns>DataSet</returns>
        public override DataSet GetAll(int OFF_Id)
        {
            // A null id requests every message group of the office. GetSingle narrows the same
            // call to one id.
            return DataItem._cache.GetFreeTextMessageGroups(OFF_Id, null);
        }

        /// <summary>
        /// Get Single record for this cacheitem type FreeTextMessageGroup
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <param name="id">The Id of the record to select</param>
        /// <returns>DataSet</returns>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return DataItem._cache.GetFreeTextMessageGroups(OFF_Id, id);
        }

        /// <summary>
        /// Load properties for this cacheitem type FreeTextMessageGroup
        /// </summary>
        /// <param name="dr">The DataRow with the cacheitem data</param>
        public override void Load(DataRow dr)
        {
            // The direct casts throw InvalidCastException on DBNull. A row needs an Int32 OFF_Id
            // and FMG_Id and a non-null FMG_Name before it loads fully.
            this.OFF_Id = (int)dr["OFF_Id"];
            this.FMG_Id = (int)dr["FMG_Id"];
            this.FMG_Name = (string)dr["FMG_Name"];
        }
        #endregion Methods
    }
}
#endregion End Class
