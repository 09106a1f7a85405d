/*
 * Lists discounts without an extra parent filter. GetAll sends only OFF_Id and PLI_Id to
 * k2_pdi_get_all_for_all, and ParentId stays 0 whatever is assigned.
 */
using System.Data;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class PriceDiscountForAll : PriceDiscount
    {
        #region ParentId

        public override int ParentId
        {
            get { return 0; }
            set { ; }
        }

        #endregion

        public override DataSet GetAll(int OFF_Id, int PLI_Id)
        {
            return ExecuteDataSet("k2_pdi_get_all_for_all", "OFF_Id", OFF_Id, "PLI_Id", PLI_Id);
        }

        public override bool CopyRoot(int OFF_Id, int PLI_Id_From, int PLI_Id_To)
        {
            return false; // not implemented!
        }

    }
}
