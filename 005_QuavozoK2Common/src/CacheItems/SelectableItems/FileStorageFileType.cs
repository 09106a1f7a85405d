namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    using System.Collections.Generic;
    using CacheItems.ImplementationV2;
    using Model.Cache;

    #region Class Header

    /// <summary>
    /// FileStorageFileType class, inherits CacheItem
    /// </summary>
    public class FileStorageFileType : CacheItem<Model.Cache.FileStorageFileType>
    {
        #region Properties
        /// <summary>
        /// Gets or sets the Id of the FileStorageFileType
        /// </summary>
        public int FFT_Id
        {
            get { return this.Id; }
            set
            {
                if (this.Id != value)
                {
                    this.Id = value;
                    this.OnPropertyChanged("FFT_Id");
                }
            }
        }
        /// <summary>
        /// Gets or sets the FFT_POT_Id of the FileStorageFileType
        /// </summary>
        public int? FFT_POT_Id
        {
            // The property is nullable, so null and 0 are distinct. Going from null to 0 raises
            // FFT_POT_Id, while null to null raises nothing.
            get { return this._model.FFT_POT_Id; }
            set
            {
                if (this._model.FFT_POT_Id != value)
                {
                    this._model.FFT_POT_Id = value;
                    this.OnPropertyChanged("FFT_POT_Id");
                }
            }
        }
        /// <summary>
        /// Gets or sets the Name the FileStorageFileType
        /// </summary>
        public string FFT_Name
        {
            get => base.Name;
            set
            {
                if (this.Name != value)
                {
                    this.Name = value;
                    this.OnPropertyChanged("FFT_Name");
                }
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Get Data for this cacheitem type FileStorageFileType
        /// </summary>
        /// <param name="OFF_Id">The Office identifier</param>
        /// <param name="parentIds"></param>
        /// <param name="ids">A collection of Ids</param>
        /// <returns></returns>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            // The office and the id list are passed to the cache as given. The returned containers
            // are what Load is fed per record.
            return _cache.GetFileStorageFileTypes(OFF_Id, ids);
        }

        /// <summary>
        /// Load properties for this cacheitem type FileStorageFileType
        /// </summary>
        /// <param name="model">the cacheitemmodelbase type model</param>
        public override void Load(Model.Cache.FileStorageFileType model)
        {
            // The values are copied through the setters, so each one raises its notification where
            // it differs. model.Id becomes FFT_Id and model.Name becomes FFT_Name.
            this.OFF_Id = model.OFF_Id;
            this.FFT_Id = model.Id;
            this.FFT_POT_Id = model.FFT_POT_Id;
            this.FFT_Name = model.Name;
        }
        #endregion Methods
    }
}
#endregion End Class
