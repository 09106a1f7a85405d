namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    using System.Collections.Generic;
    using CacheItems.ImplementationV2;
    using Model.Cache;

    #region Class Header

    /// <summary>
    /// InterCompanyCode class, inherits CacheItem
    /// </summary>
    public class InterCompanyCode : CacheItem<Model.Cache.InterCompanyCode>
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Id of the InterCompanyCode
        /// </summary>
        public int ICC_Id
        {
            get { return this.Id; }
            set
            {
                if (this.Id != value)
                {
                    this.Id = value;
                    this.OnPropertyChanged("ICC_Id");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Code the InterCompanyCode
        /// </summary>
        public string ICC_Code
        {
            // The code is kept in the base Code member. Changes through this property are
            // announced as ICC_Code.
            get => base.Code;
            set
            {
                if (this.Code != value)
                {
                    this.Code = value;
                    this.OnPropertyChanged("ICC_Code");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Name the InterCompanyCode
        /// </summary>
        public string ICC_Name
        {
            get => base.Name;
            set
            {
                if (this.Name != value)
                {
                    this.Name = value;
                    this.OnPropertyChanged("ICC_Name");
                }
            }
        }
        /// <summary>
        /// Gets or sets the ICC_Descr of the InterCompanyCode
        /// </summary>
        public string ICC_Descr
        {
            // The description lives on _model, not in a field here. An equal string assigned again
            // raises nothing.
            get { return this._model.ICC_Descr; }
            set
            {
                if (this._model.ICC_Descr != value)
                {
                    this._model.ICC_Descr = value;
                    this.OnPropertyChanged("ICC_Descr");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Active the InterCompanyCode
        /// </summary>
        public bool ICC_Active
        {
            // This is backed by the base Active member, which Load fills from model.IsActive. The
            // model's IsActive and this ICC_Active are the same flag under two names.
            get => base.Active;
            set
            {
                if (this.Active != value)
                {
                    this.Active = value;
                    this.OnPropertyChanged("ICC_Active");
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Get Data for this cacheitem type InterCompanyCode
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <param name="parentIds"></param>
        /// <param name="ids">A collection of Ids</param>
        /// <returns></returns>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            // Codes are fetched per office. The ids list selects which records come back.
            return _cache.GetInterCompanyCodes(OFF_Id, ids);
        }

        /// <summary>
        /// Load properties for this cacheitem type InterCompanyCode
        /// </summary>
        /// <param name="model">the cacheitemmodelbase type model</param>
        public override void Load(Model.Cache.InterCompanyCode model)
        {
            // The setters run in order, so each differing value raises its own notification,
            // beginning with the id after the office is set.
            this.OFF_Id = model.OFF_Id;
            this.ICC_Id = model.Id;
            this.ICC_Code = model.Code;
            this.ICC_Name = model.Name;
            this.ICC_Descr = model.ICC_Descr;
            this.ICC_Active = model.IsActive;
        }
        #endregion Methods
    }
}
#endregion End Class
