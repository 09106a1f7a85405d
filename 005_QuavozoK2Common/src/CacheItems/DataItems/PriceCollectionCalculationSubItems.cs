/*
 * Two cache data items map rows about price collections onto properties, and each setter raises a
 * property-changed notification only when the value differs. Load copies integer columns from a
 * DataRow, and the GetAll overloads fetch DataSets through the shared _cache, converting a parent
 * key string with Util.IntegerOrZero. The member item is identified by a key built from its two
 * ids, while the sub-item stores its own id and parent in the inherited Id and ParentId.
 */
using System;
using Quavozo.K2.Common;
using System.Data;


using Quavozo.K2.Common.CacheItems.Implementation;
using Quavozo.K2.Model;
using Quavozo.K2.Server;
using Quavozo.K2.ServerProxy;
using Quavozo.Utility;
using Util = Quavozo.Utility.Util;

namespace Quavozo.K2.Common.CacheItems.DataItems
{
    public class PriceCollectionMember : DataItem
    {
        private int _PCC_Id;

        #region get/set
        /// <summary>
        /// The price collection id lives in the inherited ParentId, so it acts as this member's
        /// parent link.
        /// </summary>
        public int PCO_Id
        {
            get
            {
                return ParentId;
            }
            set
            {
                if (ParentId != value)
                {
                    ParentId = value;
                    OnPropertyChanged("PCO_Id");
                }
            }
        }
        public int PCC_Id
        {
            get { return _PCC_Id; }
            set
            {
                if (_PCC_Id != value)
                {
                    _PCC_Id = value;
                    OnPropertyChanged("PCC_Id");
                }
            }
        }
        #endregion

        public override void Load(DataRow dr)
        {
            // Each unboxing cast throws if the column holds DBNull or a non-int value.
            PCO_Id = (int)dr["PCO_Id"];
            PCC_Id = (int)dr["PCC_Id"];
        }
        public override string Key
        {
            // Both ids form the key, so one collection can hold several members whose PCC_Id
            // values differ without their keys colliding.
            get { return Util.GetKeyFromId(PCO_Id, PCC_Id); }
        }

        public override DataSet GetAll(int OFF_Id)
        {
            // Null is passed as the parent filter, where the overload below passes the parsed
            // parent id.
            return _cache.GetPriceCollectionMembers(OFF_Id, null);
        }

        public override DataSet GetAll(int OFF_Id, string parentKey)
        {
            int parentId = Util.IntegerOrZero(parentKey);
            return _cache.GetPriceCollectionMembers(OFF_Id, parentId);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            // Lookups of a single member by id yield no DataSet.
            return null;
        }
    }


    public class PriceCollectionCalculationSubItem : DataItem
    {
        private int _PCI_PCC_Id_SubItem;
        #region get/set
        public int PCI_Id
        {
            get
            {
                return Id;
            }
            set
            {
                if (Id != value)
                {
                    Id = value;
                    OnPropertyChanged("PCI_Id");
                }
            }
        }
        public int PCI_PCC_Id
        {
            get
            {
                return ParentId;
            }
            set
            {
                if (ParentId != value)
                {
                    ParentId = value;
                    OnPropertyChanged("PCI_PCC_Id");
                }
            }
        }
        /// <summary>
        /// The third id is kept in a private field rather than in a base property.
        /// </summary>
        public int PCI_PCC_Id_SubItem {
            get {
                return _PCI_PCC_Id_SubItem;
            }
            set {
                if (_PCI_PCC_Id_SubItem != value) {
                    _PCI_PCC_Id_SubItem = value;
                    OnPropertyChanged("PCI_PCC_Id_SubItem");
                }
            }
        }
        #endregion
        public override void Load(DataRow dr)
        {
            // Unlike the member item, OFF_Id is read from the row here.
            OFF_Id = (int)dr["OFF_Id"];
            PCI_Id = (int)dr["PCI_Id"];
            PCI_PCC_Id = (int)dr["PCI_PCC_Id"];
            PCI_PCC_Id_SubItem = (int)dr["PCI_PCC_Id_SubItem"];
        }


        public override DataSet GetAll(int OFF_Id)
        {
            // Only retrieval scoped to a parent key is supported, and both other lookups throw.
            throw new NotSupportedException();
        }

        public override DataSet GetAll(int OFF_Id, string parentKey)
        {
            int parentId = Util.IntegerOrZero(parentKey);
            return _cache.GetPriceCollectionCalculationSubItems(OFF_Id, parentId);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            throw new NotSupportedException();
        }
    }
}
