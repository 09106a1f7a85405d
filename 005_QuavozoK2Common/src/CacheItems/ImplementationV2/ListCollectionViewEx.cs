/*
 * Extends the WPF ListCollectionView with an OFF_Id and a cache type, fixed at construction, which
 * FilteredList reads when it must request an item missing from the view. FilteredList holds the
 * owning ISelectedId. ClearEvents cuts the view off from its source collection before the view is
 * discarded.
 */
using System;
using System.Collections;
using System.Windows.Data;
using System.Windows.Media.Animation;
using En = Quavozo.K2.Model.RefreshDataMessage.DataTypes;

namespace Quavozo.K2.Common.CacheItems.ImplementationV2
{
    public class ListCollectionViewEx : ListCollectionView
    {
        public ISelectedId FilteredList { get; set; }

        public int? OFF_Id
        {
            get
            {
                return _OFF_Id;
            }
        }
        public Model.RefreshDataMessage.DataTypes CacheType
        {
            get
            {
                return _cacheType;
            }
        }

        int? _OFF_Id;
        Model.RefreshDataMessage.DataTypes _cacheType;
            

        public ListCollectionViewEx(IList list)
            : this(list, null, En.None)
        {
        }

        public ListCollectionViewEx(IList list, int? OFF_Id, Model.RefreshDataMessage.DataTypes cacheType)
            : base(list)
        {
            _OFF_Id = OFF_Id;
            _cacheType = cacheType;
            // Sorting and string comparison in the view use the culture of the thread that builds
            // it.
            Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        }

        /// <summary>
        /// Any failure while unsubscribing or detaching is logged and swallowed, so replacing a
        /// view is not interrupted.
        /// </summary>
        public void ClearEvents()
        {
            try
            {
                System.Collections.Specialized.INotifyCollectionChanged ncc = this.SourceCollection as System.Collections.Specialized.INotifyCollectionChanged;
                if (ncc != null)
                {
                    ncc.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.OnCollectionChanged);
                }
                DetachFromSourceCollection();
            }
            catch (System.Exception ex)
            {
                Quavozo.Utility.Util.LogError(ex);
            }
        }
    }
}
