/*
 * Presents a supplier bill period type as a bindable cache item. SPT_Id and SPT_Name wrap the base
 * Id and Name. The description, archive prefix and start and end numbers live in private fields of
 * this class rather than on _model. GetData fetches period type records for an OFF_Id and ids from
 * _cache, and Load fills the properties from one model.
 */
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class SupplierBillPeriodType : CacheItem<Model.Cache.SupplierBillPeriodType>
    {
        /// <summary>
        /// Backing fields for the SPT_ properties that neither the base item nor the model holds.
        /// </summary>
        private string _SPT_Descr;
        private string _SPT_ArchivePrefix;
        private int _SPT_StartNo;
        private int _SPT_EndNo;

        public int SPT_Id
        {
            get { return Id; }
            set { if (Id != value) { Id = value; OnPropertyChanged(nameof(SPT_Id)); } }
        }

        public string SPT_Name
        {
            get { return Name; }
            set { if (Name != value) { Name = value; OnPropertyChanged(nameof(SPT_Name)); } }
        }

        public string SPT_Descr
        {
            get { return _SPT_Descr; }
            set { if (_SPT_Descr != value) { _SPT_Descr = value; OnPropertyChanged(nameof(SPT_Descr)); } }
        }

        public string SPT_ArchivePrefix
        {
            get { return _SPT_ArchivePrefix; }
            set { if (_SPT_ArchivePrefix != value) { _SPT_ArchivePrefix = value; OnPropertyChanged(nameof(SPT_ArchivePrefix)); } }
        }

        public int SPT_StartNo
        {
            get { return _SPT_StartNo; }
            set { if (_SPT_StartNo != value) { _SPT_StartNo = value; OnPropertyChanged(nameof(SPT_StartNo)); } }
        }

        public int SPT_EndNo
        {
            get { return _SPT_EndNo; }
            set { if (_SPT_EndNo != value) { _SPT_EndNo = value; OnPropertyChanged(nameof(SPT_EndNo)); } }
        }

        /// <summary>
        /// parentIds plays no part in the query.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetSupplierBillPeriodTypes(OFF_Id, ids);
        }

        public override void Load(Model.Cache.SupplierBillPeriodType model)
        {
            OFF_Id = model.OFF_Id;
            SPT_Id = model.Id;
            SPT_Name = model.Name;
            // Load stops at the description, so SPT_ArchivePrefix, SPT_StartNo and SPT_EndNo keep
            // whatever values they already had (null and 0 on a fresh instance).
            SPT_Descr = model.SPT_Descr;
        }
    }
}
