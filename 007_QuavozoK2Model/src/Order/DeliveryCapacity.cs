/*
 * DeliveryCapacity reads OFF_Id and four integer columns from one row by direct cast, so each must
 * be non-NULL, and then calls SetOriginalValues<DeliveryCapacity>().
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DeliveryCapacity : ModelBase
    {
        public int DCA_Id { get; set; }
        public int DCA_DEL_Id { get; set; }
        public int DCA_CAT_Id { get; set; }
        public int DCA_Quantity { get; set; }
                
        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DCA_Id = (int)dr["DCA_Id"];
            this.DCA_DEL_Id = (int)dr["DCA_DEL_Id"];
            this.DCA_CAT_Id = (int)dr["DCA_CAT_Id"];
            this.DCA_Quantity = (int)dr["DCA_Quantity"];
            SetOriginalValues<DeliveryCapacity>();
        }
    }
}
