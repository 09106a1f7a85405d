/*
 * Presents a supplier bill period as a bindable cache item. Apart from Id, every SBP_ field and
 * SPT_Name is stored on _model, while ClosedPeriodName is a read-only view of the base Name.
 * Setters compare before writing and raise change notification only on a real change. GetData
 * pulls period records for an OFF_Id and ids from _cache, and Load copies one model into the
 * properties, setting Name last and directly.
 */
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using Quavozo.K2.Model.Cache;
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class SupplierBillPeriod : CacheItem<Model.Cache.SupplierBillPeriod>
    {
        public int SBP_Id
        {
            get { return Id; }
            set { if (Id != value) { Id = value; OnPropertyChanged(nameof(SBP_Id)); } }
        }

        public int SBP_SPT_Id
        {
            // Reads and writes _model, so _model must be assigned before any of these model-backed
            // properties is used.
            get { return _model.SBP_SPT_Id; }
            set { if (_model.SBP_SPT_Id != value) { _model.SBP_SPT_Id = value; OnPropertyChanged(nameof(SBP_SPT_Id)); } }
        }

        public int SBP_USR_Id
        {
            get { return _model.SBP_USR_Id; }
            set { if (_model.SBP_USR_Id != value) { _model.SBP_USR_Id = value; OnPropertyChanged(nameof(SBP_USR_Id)); } }
        }

        public int? SBP_SII_Id
        {
            get { return _model.SBP_SII_Id; }
            // Copying both sides into int? locals keeps the comparison lifted: null equals null,
            // and null versus 3 counts as a change.
            set { int? current = _model.SBP_SII_Id; int? val = value; if (current != val) { _model.SBP_SII_Id = value; OnPropertyChanged(nameof(SBP_SII_Id)); } }
        }

        public int? SBP_REG_Id
        {
            get { return _model.SBP_REG_Id; }
            set { int? current = _model.SBP_REG_Id; int? val = value; if (current != val) { _model.SBP_REG_Id = value; OnPropertyChanged(nameof(SBP_REG_Id)); } }
        }

        public DateTime SBP_CreateDate
        {
            get { return _model.SBP_CreateDate; }
            // DateTime equality compares ticks only and ignores Kind, so a value that differs only
            // in Kind raises no notification.
            set { if (_model.SBP_CreateDate != value) { _model.SBP_CreateDate = value; OnPropertyChanged(nameof(SBP_CreateDate)); } }
        }

        public DateTime SBP_EndDate
        {
            get { return _model.SBP_EndDate; }
            set { if (_model.SBP_EndDate != value) { _model.SBP_EndDate = value; OnPropertyChanged(nameof(SBP_EndDate)); } }
        }

        public bool SBP_Closed
        {
            get { return _model.SBP_Closed; }
            set { if (_model.SBP_Closed != value) { _model.SBP_Closed = value; OnPropertyChanged(nameof(SBP_Closed)); } }
        }

        public string SPT_Name
        {
            get { return _model.SPT_Name; }
            set { if (_model.SPT_Name != value) { _model.SPT_Name = value; OnPropertyChanged(nameof(SPT_Name)); } }
        }

        /// <summary>
        /// This is a getter only. It returns the base Name, and this class raises no notification
        /// under the name ClosedPeriodName.
        /// </summary>
        public string ClosedPeriodName
        {
            get { return Name; }
        }

        /// <summary>
        /// parentIds is ignored; records are selected by OFF_Id and ids alone.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetSupplierBillPeriods(OFF_Id, ids);
        }

        public override void Load(Model.Cache.SupplierBillPeriod model)
        {
            OFF_Id = model.OFF_Id;
            SBP_Id = model.Id;
            SBP_SPT_Id = model.SBP_SPT_Id;
            SBP_USR_Id = model.SBP_USR_Id;
            SBP_SII_Id = model.SBP_SII_Id;
            SBP_REG_Id = model.SBP_REG_Id;
            SBP_CreateDate = model.SBP_CreateDate;
            SBP_EndDate = model.SBP_EndDate;
            SBP_Closed = model.SBP_Closed;
            SPT_Name = model.SPT_Name;
            // Name is set through the base member rather than an SBP_ wrapper, and this is the
            // value ClosedPeriodName returns.
            Name = model.Name;
        }
    }
}
