/*
 * Extends the WPF ListCollectionView with the office id and cache data type it was built for, plus
 * a settable FilteredList, and adds ClearEvents to stop the view from following its source
 * collection.
 */
#region Using statements

using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Data;

using Quavozo.K2.Model;
using Quavozo.Utility;

#endregion

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    /// <summary>
    /// ListCollectionViewEx
    /// </summary>
    public class ListCollectionViewEx : ListCollectionView
    {
        /// <summary>
        /// This field and the cache type are set only in the constructor and exposed read-only.
        /// </summary>
        private int? _OFF_Id;
        private RefreshDataMessage.DataTypes _cacheType;
        public ISelectedId FilteredList { get; set; }

        public int? OFF_Id
        {
            get { return _OFF_Id; }
        }

        public RefreshDataMessage.DataTypes CacheType
        {
            get { return _cacheType; }
        }

        /// <summary>
        /// ListCollectionViewEx
        /// </summary>
        /// <param name="list"></param>
        /// <param name="OFF_Id"></param>
        /// <param name="cacheType"></param>
        public ListCollectionViewEx(IList list, int? OFF_Id, RefreshDataMessage.DataTypes cacheType)
            : base(list)
        {
            _OFF_Id = OFF_Id;
            _cacheType = cacheType;
        }

        /// <summary>
        /// ClearEvents
        /// </summary>
        public void ClearEvents()
        {
            try
            {
                // Unsubscribes the view's change handler only when the source raises collection
                // change notifications; other sources skip this step.
                INotifyCollectionChanged inc = this.SourceCollection as INotifyCollectionChanged;
                if (inc != null)
                {
                    inc.CollectionChanged -= OnCollectionChanged;
                }

                // Any exception in either step is logged and not rethrown, so ClearEvents does not
                // throw to its caller.
                DetachFromSourceCollection();
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
            }
        }
    }
}
