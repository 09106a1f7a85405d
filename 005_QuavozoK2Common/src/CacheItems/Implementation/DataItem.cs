using System;
using System.ComponentModel;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Common.CacheItems.Implementation
{
    /// <summary>
    /// Base for a cached record loaded from a DataRow. The office cache keys an item by Key and
    /// groups it by ParentKey; both default to the decimal text of Id and ParentId.
    /// </summary>
    public abstract class DataItem : INotifyPropertyChanged
    {
        /// <summary>
        /// A single server proxy shared by all cache items.
        /// </summary>
        protected static ServerProxy.Cache _cache = new ServerProxy.Cache();

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            Util.HandleOnPropertyChanged(this, PropertyChanged, propertyName);
        }

        private int _OFF_Id;
        public int OFF_Id
        {
            get { return _OFF_Id; }
            set { if (_OFF_Id != value) { _OFF_Id = value; OnPropertyChanged("OFF_Id"); } }
        }

        private int _id;
        public int Id
        {
            get { return _id; }
            set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } }
        }

        private int _parentId;
        public int ParentId
        {
            get { return _parentId; }
            set { if (_parentId != value) { _parentId = value; OnPropertyChanged("ParentId"); } }
        }

        private string _name;
        public virtual string Name
        {
            get { return _name; }
            set { if (_name != value) { _name = value; OnPropertyChanged("Name"); } }
        }

        private DateTime? _lastUpdateTime;
        public DateTime? LastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        public virtual string Key
        {
            get { return Id.ToString(); }
        }

        public virtual string ParentKey
        {
            get { return ParentId.ToString(); }
        }

        public abstract DataSet GetAll(int OFF_Id);

        public abstract DataSet GetSingle(int OFF_Id, int id);

        /// <summary>
        /// Lists that are loaded per parent override this; the others have no rows per parent.
        /// </summary>
        public virtual DataSet GetAll(int OFF_Id, string parentKey)
        {
            return null;
        }

        public abstract void Load(DataRow dr);

        public virtual void PostLoadActions()
        {
        }
    }
}
