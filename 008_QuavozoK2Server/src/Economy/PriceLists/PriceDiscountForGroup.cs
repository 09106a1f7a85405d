/*
 * Lists discounts for one CUC_Id. ParentId stores mCUC_Id and GetAll sends it with OFF_Id and
 * PLI_Id, so ParentId must be set before GetAll.
 */
using System.Data;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class PriceDiscountForGroup : PriceDiscount
    {
        /// <summary>
        /// Holds 0 until ParentId is assigned. GetAll sends it as CUC_Id.
        /// </summary>
        private int mCUC_Id;

        #region ParentId

        public override int ParentId
        {
            get { return mCUC_Id; }
            set { mCUC_Id = value; }
        }

        #endregion

        public override DataSet GetAll(int OFF_Id, int PLI_Id)
        {
            return ExecuteDataSet("k2_pdi_get_all_for_group", "OFF_Id", OFF_Id, "PLI_Id", PLI_Id, "CUC_Id", mCUC_Id);
        }

        public override bool CopyRoot(int OFF_Id, int PLI_Id_From, int PLI_Id_To)
        {
            return false; // not implemented!
        }
    }
}
