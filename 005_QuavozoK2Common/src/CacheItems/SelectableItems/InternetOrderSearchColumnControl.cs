namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    using System.Data;
    using Quavozo.K2.Common.CacheItems.Implementation;

    #region Class Header

    /// <summary>
    /// InternetOrderSearchColumnControl class, inherits SelectableItem
    /// </summary>
    public class InternetOrderSearchColumnControl : SelectableItem 
    {
        #region Member Variables

        /// <summary>
        /// These three strings are the only values held in fields here. Id, Name and Order are kept
        /// in base members.
        /// </summary>
        private string _ISC_ControlName;
        private string _ISC_Format;
        private string _ISC_Terminology;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Id of the InternetOrderSearchColumnControl
        /// </summary>
        public int ISC_Id
        {
            get { return this.Id; }
            set
            {
                if (this.Id != value)
                {
                    this.Id = value;
                    this.OnPropertyChanged("ISC_Id");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Name the InternetOrderSearchColumnControl
        /// </summary>
        public string ISC_Name
        {
            get => base.Name;
            set
            {
                if (this.Name != value)
                {
                    this.Name = value;
                    this.OnPropertyChanged("ISC_Name");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ISC_ControlName of the InternetOrderSearchColumnControl
        /// </summary>
        public string ISC_ControlName
        {
            get { return this._ISC_ControlName; }
            set
            {
                // String != compares contents, so reloading the same text raises no
                // ISC_ControlName change, while null and empty count as different. ISC_Format and
                // ISC_Terminology behave the same way.
                if (this._ISC_ControlName != value)
                {
                    this._ISC_ControlName = value;
                    this.OnPropertyChanged("ISC_ControlName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ISC_Format of the InternetOrderSearchColumnControl
        /// </summary>
        public string ISC_Format
        {
            get { return this._ISC_Format; }
            set
            {
                if (this._ISC_Format != value)
                {
                    this._ISC_Format = value;
                    this.OnPropertyChanged("ISC_Format");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ISC_Terminology of the InternetOrderSearchColumnControl
        /// </summary>
        public string ISC_Terminology
        {
            get { return this._ISC_Terminology; }
            set
            {
                if (this._ISC_Terminology != value)
                {
                    this._ISC_Terminology = value;
                    this.OnPropertyChanged("ISC_Terminology");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Order the InternetOrderSearchColumnControl
        /// </summary>
        public int ISC_Order
        {
            // The order is kept in the base Order member. Changes through this property are
            // announced as ISC_Order.
            get => base.Order;
            set
            {
                if (this.Order != value)
                {
                    this.Order = value;
                    this.OnPropertyChanged("ISC_Order");
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets all for this cacheitem type InternetOrderSearchColumnControl
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <returns>DataSet</returns>
        public override DataSet GetAll(int OFF_Id)
        {
            // A null id requests every search column control of the office. GetSingle narrows the
            // same call to one id, so both return rows of one shape.
            return DataItem._cache.GetInternetOrderSearchColumnControls(OFF_Id, null);
        }

        /// <summary>
        /// Get Single record for this cacheitem type InternetOrderSearchColumnControl
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <param name="id">The Id of the record to select</param>
        /// <returns>DataSet</returns>
        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return DataItem._cache.GetInternetOrderSearchColumnControls(OFF_Id, id);
        }

        /// <summary>
        /// Load properties for this cacheitem type InternetOrderSearchColumnControl
        /// </summary>
        /// <param name="dr">The DataRow with the cacheitem data</param>
        public override void Load(DataRow dr)
        {
            // The DataRow indexer throws ArgumentException for a missing column, and a direct cast
            // throws InvalidCastException on DBNull. All seven columns must be present and filled.
            this.OFF_Id = (int)dr["OFF_Id"];
            this.ISC_Id = (int)dr["ISC_Id"];
            this.ISC_Name = (string)dr["ISC_Name"];
            this.ISC_ControlName = (string)dr["ISC_ControlName"];
            // ISC_Format and ISC_Terminology must be non-null text as well. An absent format or
            // terminology has to come through as an empty string.
            this.ISC_Format = (string)dr["ISC_Format"];
            this.ISC_Terminology = (string)dr["ISC_Terminology"];
            // The (int) unboxing requires an Int32 column. A smallint or bigint order value throws
            // here even when the number fits.
            this.ISC_Order = (int)dr["ISC_Order"];
        }
        #endregion Methods
    }
}
#endregion End Class
