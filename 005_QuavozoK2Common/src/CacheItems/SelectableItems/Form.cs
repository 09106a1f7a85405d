namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    using System.Collections.Generic;
    using CacheItems.ImplementationV2;
    using Model.Cache;

    #region Class Header

    /// <summary>
    /// Form class, inherits CacheItem
    /// </summary>
    public class Form : CacheItem<Model.Cache.Form>
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Id of the Form
        /// </summary>
        public int FOR_Id
        {
            get { return this.Id; }
            set
            {
                if (this.Id != value)
                {
                    this.Id = value;
                    this.OnPropertyChanged("FOR_Id");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Name the Form
        /// </summary>
        public string FOR_Name
        {
            get => base.Name;
            set
            {
                if (this.Name != value)
                {
                    this.Name = value;
                    this.OnPropertyChanged("FOR_Name");
                }
            }
        }
        /// <summary>
        /// Gets or sets the FOR_Descr of the Form
        /// </summary>
        public string FOR_Descr
        {
            // The description is stored on _model rather than in a field of this class. Reads and
            // writes go straight to that model.
            get { return this._model.FOR_Descr; }
            set
            {
                if (this._model.FOR_Descr != value)
                {
                    this._model.FOR_Descr = value;
                    this.OnPropertyChanged("FOR_Descr");
                }
            }
        }
        /// <summary>
        /// Gets or sets the FOS_Id of the Form
        /// </summary>
        public int FOS_Id
        {
            // This is a plain int on both sides, so it can never hold null. Changing it raises
            // FOS_Id only when the number differs.
            get { return this._model.FOS_Id; }
            set
            {
                if (this._model.FOS_Id != value)
                {
                    this._model.FOS_Id = value;
                    this.OnPropertyChanged("FOS_Id");
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Get Data for this cacheitem type Form
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <param name="parentIds"></param>
        /// <param name="ids">A collection of Ids</param>
        /// <returns></returns>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            // Forms are fetched per office. The ids list selects which records come back.
            return _cache.GetForms(OFF_Id, ids);
        }

        /// <summary>
        /// Load properties for this cacheitem type Form
        /// </summary>
        /// <param name="model">the cacheitemmodelbase type model</param>
        public override void Load(Model.Cache.Form model)
        {
            // OFF_Id is set first so listeners on the later notifications already see the new
            // office. Id and Name map onto FOR_Id and FOR_Name, while FOR_Descr and FOS_Id go to
            // _model.
            this.OFF_Id = model.OFF_Id;
            this.FOR_Id = model.Id;
            this.FOR_Name = model.Name;
            this.FOR_Descr = model.FOR_Descr;
            this.FOS_Id = model.FOS_Id;
        }
        #endregion Methods
    }
}
#endregion End Class
