namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    using System.Data;
    using Quavozo.K2.Common.CacheItems.Implementation;

    #region Class Header

    /// <summary>
    /// InternetOrderElement class, inherits SelectableItem
    /// </summary>
    public class InternetOrderElement : SelectableItem 
    {
        #region Member Variables

        /// <summary>
        /// Only the control name needs its own field. Id, Name and Order are kept in base members.
        /// </summary>
        private string _IOE_ControlName;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Id of the InternetOrderElement
        /// </summary>
        public int IOE_Id
        {
            get { return this.Id; }
            set
            {
                if (this.Id != value)
                {
                    this.Id = value;
                    this.OnPropertyChanged("IOE_Id");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Name the InternetOrderElement
        /// </summary>
        public string IOE_Name
        {
            get => base.Name;
            set
            {
                if (this.Name != value)
                {
                    this.Name = value;
                    this.OnPropertyChanged("IOE_Name");
                }
            }
        }
        /// <summary>
        /// Gets or sets the IOE_ControlName of the InternetOrderElement
        /// </summary>
        public string IOE_ControlName
        {
            get { return this._IOE_ControlName; }
            set
            {
                // String != compares contents, so reassigning the same text raises no
                // IOE_ControlName change, while null and empty count as different.
                if (this._IOE_ControlName != value)
                {
                    this._IOE_ControlName = value;
                    this.OnPropertyChanged("IOE_ControlName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Order the InternetOrderElement
        /// </summary>
        public int IOE_Order
        {
            // The order is kept in the base Order member. Changes through this property are
            // announced as IOE_Order.
            get => base.Order;
            set
            {
                if (this.Order != value)
                {
                    this.Order = value;
                    this.OnPropertyChanged("IOE_Order");
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets all for this cacheitem type InternetOrderElement
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <returns>DataSet</returns>
        public override DataSet GetAll(int OFF_Id)
        {
            // A null id requests every order element of the office. GetSingle narrows the same
            // call to one id.
            return DataItem._cache.GetInternetOrderElements(OFF_Id, null);
        }

        /// <summary>
        /// Get Single record for this cacheitem type InternetOrderElement
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <param name="id">The Id of the record to select</param>
        /// <returns>DataSet</returns>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return DataItem._cache.GetInternetOrderElements(OFF_Id, id);
        }

        /// <summary>
        /// Load properties for this cacheitem type InternetOrderElement
        /// </summary>
        /// <param name="dr">The DataRow with the cacheitem data</param>
        public override void Load(DataRow dr)
        {
            // Every column here is cast directly, so a DBNull in any of them throws
            // InvalidCastException. The IOE_Order column must be an Int32, since a smallint or
            // bigint does not unbox to int.
            this.OFF_Id = (int)dr["OFF_Id"];
            this.IOE_Id = (int)dr["IOE_Id"];
            this.IOE_Name = (string)dr["IOE_Name"];
            this.IOE_ControlName = (string)dr["IOE_ControlName"];
            // Order is loaded last. Listeners on IOE_Order already see the new id, name and
            // control name.
            this.IOE_Order = (int)dr["IOE_Order"];
        }
        #endregion Methods
    }
}
#endregion End Class
