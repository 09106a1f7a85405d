/*
 * DeliveryDeliveryProduct reads OFF_Id and four integer columns from one row by direct cast, so
 * each must be non-NULL, and then calls SetOriginalValues<DeliveryDeliveryProduct>().
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DeliveryDeliveryProduct : ModelBase
    {
        public int DPR_Id { get; set; }
        public int DPR_DEL_Id { get; set; }
        public int DPR_PRO_Id { get; set; }
        public int DPR_Quantity { get; set; }
        
        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DPR_Id = (int)dr["DPR_Id"];
            this.DPR_DEL_Id = (int)dr["DPR_DEL_Id"];
            this.DPR_PRO_Id = (int)dr["DPR_PRO_Id"];
            this.DPR_Quantity = (int)dr["DPR_Quantity"];
            SetOriginalValues<DeliveryDeliveryProduct>();
        }
    }
}
