using System.Data;
using SearchModes = Quavozo.K2.Model.Economy.PriceLists.PriceDiscountSearchCustomers.SearchModes;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    /// <summary>
    /// Customer search used to attach discounts. Its search criteria live in static fields kept per
    /// thread, so they are shared by every instance on the thread that sets them.
    /// </summary>
    public class PriceDiscountSearchCustomers : DatabaseAccess, IChildK2ServerComponent
    {
        /// <summary>
        /// Kept per thread, so that one request's criteria do not reach another's GetAll; set it
        /// together with keyWord just before GetAll, on the same thread.
        /// </summary>
        [System.ThreadStatic]
        public static SearchModes searchMode;

        [System.ThreadStatic]
        public static string keyWord = "";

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
        /// ParentId is ignored; the search uses only the static keyWord and searchMode.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int ParentId)
        {
            string tSearchMode = null;
            // Turns the mode into the text token the procedure expects. Any unlisted mode sends an
            // empty string.
            switch (PriceDiscountSearchCustomers.searchMode)
            {
                case SearchModes.CustomerCode:
                    tSearchMode = "CUSTOMERCODE";
                    break;
                case SearchModes.Name:
                    tSearchMode = "NAME";
                    break;
                case SearchModes.Street:
                    tSearchMode = "STREET";
                    break;
                case SearchModes.OrganisationNumber:
                    tSearchMode = "ORGANISATIONNUMBER";
                    break;
                default:
                    tSearchMode = "";
                    break;

            }
            return ExecuteDataSet("k2_pdi_get_all_customers", "OFF_Id", OFF_Id, "SearchText",  keyWord ?? "", "SearchMode", tSearchMode);
        }


        #region Not Implemented
        public bool CheckDelete(int OFF_Id, int ItemId)
        {
            return false; // not implemented
                    }

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            return false; // not implemented
                    }

        public bool ChangeOrder(int OFF_Id, int ItemId, bool up)
        {
            return false; // not implemented
                    }

        public bool Delete(int OFF_Id, int ItemId)
        {
            return false; // not implemented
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


        public DataSet GetAllSingle(int OFF_Id, int ItemId)
        {
            return null; // not implemented
                    }

        #endregion // not implemented
    }
}
