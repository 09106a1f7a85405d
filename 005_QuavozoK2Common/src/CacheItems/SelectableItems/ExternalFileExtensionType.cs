namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    using System.Data;
    using Quavozo.K2.Common.CacheItems.Implementation;

    #region Class Header

    /// <summary>
    /// ExternalFileExtensionType class, inherits SelectableItem
    /// </summary>
    public class ExternalFileExtensionType : SelectableItem 
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Id of the ExternalFileExtensionType
        /// </summary>
        public int EFT_Id
        {
            get { return this.Id; }
            set
            {
                // The id is kept in the base Id. The guard means reloading the same row raises no
                // EFT_Id change.
                if (this.Id != value)
                {
                    this.Id = value;
                    this.OnPropertyChanged("EFT_Id");
                }
            }
        }
        /// <summary>
        /// Gets or sets the EFT_Name of the ExternalFileExtensionType
        /// </summary>
        public string EFT_Name
        {
            get { return this.Name; }
            set
            {
                if (this.Name != value)
                {
                    this.Name = value;
                    this.OnPropertyChanged("EFT_Name");
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets all for this cacheitem type ExternalFileExtensionType
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <returns>DataSet</returns>
        public override DataSet GetAll(int OFF_Id)
        {
            // A null id requests every extension type of the office. GetSingle narrows the same
            // call to one id.
            return DataItem._cache.GetExternalFileExtensionTypes(OFF_Id, null);
        }

        /// <summary>
        /// Get Single record for this cacheitem type ExternalFileExtensionType
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <param name="id">The Id of the record to select</param>
        /// <returns>DataSet</returns>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return DataItem._cache.GetExternalFileExtensionTypes(OFF_Id, id);
        }

        /// <summary>
        /// Load properties for this cacheitem type ExternalFileExtensionType
        /// </summary>
        /// <param name="dr">The DataRow with the cacheitem data</param>
        public override void Load(DataRow dr)
        {
            // Both casts throw InvalidCastException on DBNull. Each row needs an Int32 id and
            // non-null name text, or the load stops part way.
            this.OFF_Id = (int)dr["OFF_Id"];
            this.EFT_Id = (int)dr["EFT_Id"];
            this.EFT_Name = (string)dr["EFT_Name"];
        }
        #endregion Methods
    }
}
#endregion End Class
