/*
 * Offers group listing through the same member set as the other price list components. Only GetAll
 * reaches the database; ParentId stays 0 and ignores assignments.
 */
using System.Data;


namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class PriceDiscountSearchGroups : DatabaseAccess, IChildK2ServerComponent
    {
        #region ParentId

        public int ParentId
        {
            get { return 0; }
            set { ; }
        }

        #endregion

        public bool CopyRoot(int OFF_Id, int ParentIdFrom, int ParentIdTo)
        {
            return false; // not implemented
        }


        public int CopySingle(int OFF_Id, int ItemId, int ParentIdTo)
        {
            return 0; // not implemented
    }

        /// <summary>
        /// Only OFF_Id is sent to k2_pdi_get_all_groups, and the ParentId argument does not reach
        /// the command. Within this call, the result therefore depends on OFF_Id alone. The
        /// customer search, by contrast, also sends a search text and search mode.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int ParentId)
        {
            return ExecuteDataSet("k2_pdi_get_all_groups", "OFF_Id", OFF_Id);
        }

        

        #region Not Implemented
        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            return false; // not implemented
                }

        public bool ChangeOrder(int OFF_Id, int ItemId, bool up)
        {
            return false; // not implemented
                }

        public bool CheckDelete(int OFF_Id, int ItemId)
        {
            return false; // not implemented
                }

        public bool Delete(int OFF_Id, int ItemId)
        {
            return false; // not implemented
                }

        public DataSet GetAllSingle(int OFF_Id, int ItemId)
        {
            return null; // not implemented
                }

        public bool SetActive(int OFF_Id, int ItemId, bool ItemActive)
        {
            return false; // not implemented
                }

        public bool SetDefault(int OFF_Id, int ItemId)
        {
            return false; // not implemented
                }

        public bool SetName(int OFF_Id, int ItemId, string ItemName)
        {
            return false; // not implemented
                }

        #endregion // not implemented
    }
}
