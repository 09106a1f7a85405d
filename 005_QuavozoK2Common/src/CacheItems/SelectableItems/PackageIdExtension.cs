/*
 * Wraps a package id extension cache model as a change-notifying item. Id and Name live in
 * base-class members, while the two position values, the length and the prefix read and write
 * straight through _model. GetData fetches result containers from _cache, and Load copies a model
 * into the item through the public setters, so each changed value raises its own notification.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using SR = Quavozo.K2.Model.Cache;
using Quavozo.K2.Server;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>1-dimensional cacheitem with cache of int type.</summary>
    [DataContract]
    public class PackageIdExtension : CacheItem<SR.PackageIdExtension>
    {
        /// <summary>
        /// Each setter calls OnPropertyChanged with its PIE_ name only when the value differs, so
        /// assigning the same id again raises nothing.
        /// </summary>
        public int PIE_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("PIE_Id"); } } }
        public string PIE_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("PIE_Name"); } } }
        public int PIE_FirstSignificantPosition { get { return _model.PIE_FirstSignificantPosition; } set { if (_model.PIE_FirstSignificantPosition != value) { _model.PIE_FirstSignificantPosition = value; OnPropertyChanged("PIE_FirstSignificantPosition"); } } }
        /// <summary>
        /// The comparison is lifted on int?: null to null raises nothing, null to 3 raises once,
        /// and 3 back to null raises again.
        /// </summary>
        public int? PIE_LastSignificantPosition { get { return _model.PIE_LastSignificantPosition; } set { if (_model.PIE_LastSignificantPosition != value) { _model.PIE_LastSignificantPosition = value; OnPropertyChanged("PIE_LastSignificantPosition"); } } }
        public int? PIE_TotalLength { get { return _model.PIE_TotalLength; } set { if (_model.PIE_TotalLength != value) { _model.PIE_TotalLength = value; OnPropertyChanged("PIE_TotalLength"); } } }
        public string PIE_Prefix { get { return _model.PIE_Prefix; } set { if (_model.PIE_Prefix != value) { _model.PIE_Prefix = value; OnPropertyChanged("PIE_Prefix"); } } }
        /// <summary>
        /// parentIds is not passed on, so only OFF_Id and ids reach GetPackageIdExtensions.
        /// </summary>
        public override List<SR.ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids) { return _cache.GetPackageIdExtensions(OFF_Id, ids); }
        public override void Load(SR.PackageIdExtension model) 
        {
            // OFF_Id is assigned before the other values, so handlers of the later notifications
            // already see the new OFF_Id.
            OFF_Id = model.OFF_Id;
            PIE_Id = model.Id;
            PIE_Name = model.Name;
            PIE_FirstSignificantPosition = model.PIE_FirstSignificantPosition;
            PIE_LastSignificantPosition = model.PIE_LastSignificantPosition;
            PIE_TotalLength = model.PIE_TotalLength;
            PIE_Prefix = model.PIE_Prefix;
        }
    }
}
