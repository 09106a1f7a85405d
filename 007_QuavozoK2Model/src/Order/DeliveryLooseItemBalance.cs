/*
 * DeliveryLooseItemBalance loads one row. DLB_Id and DLB_LIT_Id are cast directly, while the
 * delivery key and both quantities go through Util.CheckForNullableInteger. It then calls
 * SetOriginalValues<DeliveryLooseItemBalance>().
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DeliveryLooseItemBalance : ModelBase
    {
        public int DLB_Id { get; set; }
        public int? DLB_DEL_Id { get; set; }
        public int DLB_LIT_Id { get; set; }
        public int? DLB_StartingQuantity { get; set; }
        public int? DLB_EndingQuantity { get; set; }
        public string DLB_LIT_Name { get; set; }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DLB_Id = (int)dr["DLB_Id"];
            this.DLB_DEL_Id = Util.CheckForNullableInteger(dr["DLB_DEL_Id"]);
            this.DLB_LIT_Id = (int)dr["DLB_LIT_Id"];
            // Both quantities are int?, so wherever the helper yields null, a missing count stays
            // distinct from a count of zero.
            this.DLB_StartingQuantity = Util.CheckForNullableInteger(dr["DLB_StartingQuantity"]);
            this.DLB_EndingQuantity = Util.CheckForNullableInteger(dr["DLB_EndingQuantity"]);            
            SetOriginalValues<DeliveryLooseItemBalance>();
        }
    }
}
