/*
 * Represents a report as a cache item wrapping a Report model. Id, name, order and active flag use
 * base-class members, while the report type id, the report data string and five eligibility flags
 * read and write _model. GetData fetches by OFF_Id and ids. Load copies each model field through
 * the notifying setters, so one load can raise up to eleven notifications after OFF_Id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using SR = Quavozo.K2.Model.Cache;
using Quavozo.K2.Server;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>DataItem with Report.</summary>
    [DataContract]
    public class Report : CacheItem<SR.Report>
    {
        public int REP_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("REP_Id"); } } }
        public int REP_RET_Id { get { return _model.REP_RET_Id; } set { if (_model.REP_RET_Id != value) { _model.REP_RET_Id = value; OnPropertyChanged("REP_RET_Id"); } } }
        public string REP_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("REP_Name"); } } }
        /// <summary>
        /// REP_Data is compared with string !=, so the whole text is compared on every set, and an
        /// equal text raises nothing.
        /// </summary>
        public string REP_Data { get { return _model.REP_Data; } set { if (_model.REP_Data != value) { _model.REP_Data = value; OnPropertyChanged("REP_Data"); } } }
        /// <summary>
        /// The five eligibility flags are independent bools, so a report can be marked for any
        /// number of them, including none.
        /// </summary>
        public bool REP_EligiblePackageLabel { get { return _model.REP_EligiblePackageLabel; } set { if (_model.REP_EligiblePackageLabel != value) { _model.REP_EligiblePackageLabel = value; OnPropertyChanged("REP_EligiblePackageLabel"); } } }
        public bool REP_EligibleFreightBill { get { return _model.REP_EligibleFreightBill; } set { if (_model.REP_EligibleFreightBill != value) { _model.REP_EligibleFreightBill = value; OnPropertyChanged("REP_EligibleFreightBill"); } } }
        public bool REP_EligibleOrderList { get { return _model.REP_EligibleOrderList; } set { if (_model.REP_EligibleOrderList != value) { _model.REP_EligibleOrderList = value; OnPropertyChanged("REP_EligibleOrderList"); } } }
        public bool REP_EligibleAssignmentList { get { return _model.REP_EligibleAssignmentList; } set { if (_model.REP_EligibleAssignmentList != value) { _model.REP_EligibleAssignmentList = value; OnPropertyChanged("REP_EligibleAssignmentList"); } } }
        public bool REP_EligibleNotification { get { return _model.REP_EligibleNotification; } set { if (_model.REP_EligibleNotification != value) { _model.REP_EligibleNotification = value; OnPropertyChanged("REP_EligibleNotification"); } } }
        public int REP_Order { get { return Order; } set { if (Order != value) { Order = value; OnPropertyChanged("REP_Order"); } } }
        public bool REP_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("REP_Active"); } } }
        /// <summary>
        /// parentIds is not used, so the reports returned depend only on OFF_Id and ids.
        /// </summary>
        public override List<SR.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) { return _cache.GetReports(OFF_Id, ids); }
        public override void Load(SR.Report model) 
        {
            OFF_Id = model.OFF_Id;
            // model.Id, model.Name, model.Order and model.IsActive go to base-class members, and
            // the remaining values come from the model's REP_ fields.
            REP_Id = model.Id;
            REP_RET_Id = model.REP_RET_Id;
            REP_Name = model.Name;
            REP_Data = model.REP_Data;
            REP_EligiblePackageLabel = model.REP_EligiblePackageLabel;
            REP_EligibleFreightBill = model.REP_EligibleFreightBill;
            REP_EligibleOrderList = model.REP_EligibleOrderList;
            REP_EligibleAssignmentList = model.REP_EligibleAssignmentList;
            REP_EligibleNotification = model.REP_EligibleNotification;
            REP_Order = model.Order;
            REP_Active = model.IsActive;
        }
    }
}
