/*
 * Presents a supplier bill export setting as a bindable cache item. Id, Name and Active come from
 * base members, and the description is kept on _model. Each setter raises change notification only
 * when the value really differs. GetData fetches records for an OFF_Id from the shared _cache, and
 * Load copies one model object into these properties.
 */
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class SupplierBillExportSettings : CacheItem<Model.Cache.SupplierBillExportSettings>
    {
        public int SCS_Id
        {
            get { return Id; }
            set { if (Id != value) { Id = value; OnPropertyChanged(nameof(SCS_Id)); } }
        }

        public string SCS_Name
        {
            get { return Name; }
            set { if (Name != value) { Name = value; OnPropertyChanged(nameof(SCS_Name)); } }
        }

        public string SCS_Descr
        {
            // Reads and writes through _model, so _model must already be assigned before this
            // getter or setter runs.
            get { return _model.SCS_Descr; }
            set { if (_model.SCS_Descr != value) { _model.SCS_Descr = value; OnPropertyChanged(nameof(SCS_Descr)); } }
        }

        public bool SCS_Active
        {
            get { return Active; }
            set { if (Active != value) { Active = value; OnPropertyChanged(nameof(SCS_Active)); } }
        }

        /// <summary>
        /// parentIds is not used; only OFF_Id and ids reach the cache query.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetSupplierBillExportCollectionSettings(OFF_Id, ids);
        }

        public override void Load(Model.Cache.SupplierBillExportSettings model)
        {
            OFF_Id = model.OFF_Id;
            SCS_Id = model.Id;
            SCS_Name = model.Name;

            SCS_Descr = model.SCS_Descr;
            // The model's IsActive feeds SCS_Active. Because Load goes through the setters, each
            // changed value raises its own notification.
            SCS_Active = model.IsActive;
        }
    }
}
