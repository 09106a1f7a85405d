/*
 * Lists discounts for one CUS_Id. ParentId stores mCUS_Id and GetAll sends it with OFF_Id and
 * PLI_Id, so ParentId must be set before GetAll on the same instance.
 */
using System.Data;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class PriceDiscountForCustomer : PriceDiscount
    {
        /// <summary>
        /// Holds 0 until ParentId is assigned. GetAll sends it as CUS_Id.
        /// </summary>
        private int mCUS_Id;

        #region ParentId

        public override int ParentId
        {
            get { return mCUS_Id; }
            set { mCUS_Id = value; }
        }

        #endregion

        public override DataSet GetAll(int OFF_Id, int PLI_Id)
        {
            return ExecuteDataSet("k2_pdi_get_all_for_customer", "OFF_Id", OFF_Id, "PLI_Id", PLI_Id, "CUS_Id", mCUS_Id);
        }

        public override bool CopyRoot(int OFF_Id, int PLI_Id_From, int PLI_Id_To)
        {
            return false; // not implemented!
        }
    }
}
