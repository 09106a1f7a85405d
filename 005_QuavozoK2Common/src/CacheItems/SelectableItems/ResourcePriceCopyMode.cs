namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    using System.Data;
    using Quavozo.K2.Model;
    using Implementation;

    /// <summary>
    /// Selectable list entry for a price copy mode, filled from a DataRow rather than a typed
    /// model; it carries only office, id and name.
    /// </summary>
    public class ResourcePriceCopyMode : SelectableItem
    {
        #region Public Interface RPC_Id (type int)

        /// <summary>
        /// The ResourcePriceCopyMode_Id must be mapped to something that will uniquely identify each item in the list. This should mostly
        /// be ResourcePriceCopyMode_Id but there are cases where this is not true.
        /// We need to know the id of the item in order to do some smart datainsertion, and to remove individual items on command.
        /// </summary>
        public int RPC_Id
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
                    OnPropertyChanged("RPC_Id");
                }
            }
        }

        #endregion Public Interface RPC_Id (type int)

        #region Public Interface RPC_Name (type string)

        /// <summary>
        /// The RPC_Name must be mapped to something that will identify the item in question when viewing it in the front end's
        /// data view. This should mostly be RPC_Name but there are cases where this is not true.
        /// This is the name that will be displayed throughout the program.
        /// </summary>
        public string RPC_Name
        {
            get
            {
                return Name;
            }
            set
            {
                if (Name != value)
                {
                    Name = value;
                    OnPropertyChanged("RPC_Name");
                }
            }
        }

        #endregion Public Interface RPC_Name (type string)
        #region Overrides

        public override DataSet GetAll(int OFF_Id)
        {
            // A null id asks for every copy mode of the office; GetSingle passes one id to the
            // same query.
            return _cache.GetResourcePriceCopyModes(OFF_Id, null);
        }

        public override DataSet GetSingle(int OFF_Id, int id)
        {
            return _cache.GetResourcePriceCopyModes(OFF_Id, id);
        }

        public override void Load(DataRow dr)
        {
            // Direct casts: a missing column throws, and a DBNull or differently typed value
            // throws InvalidCastException, so each row must hold all three columns with non-null
            // values.
            OFF_Id = (int)dr["OFF_Id"];
            RPC_Id = (int)dr["RPC_Id"];
            RPC_Name = (string)dr["RPC_Name"];
        }

        #endregion Overrides
    }
}
