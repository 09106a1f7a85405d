/*
 * DeliveryDeliveryOption loads one row: required ids and the completion flag by direct cast, and
 * the combination link and completion date through Util helpers into nullable properties. It then
 * calls SetOriginalValues<DeliveryDeliveryOption>().
 */
using System;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DeliveryDeliveryOption : ModelBase
    {
        public int DDO_Id { get; set; }
        public int? DDO_DDO_Id_Combination { get; set; }
        public int DDO_DEL_Id { get; set; }
        public int DDO_DEO_Id { get; set; }
        public bool DDO_Completed { get; set; }
        public DateTime? DDO_CompletedDate { get; set; }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DDO_Id = (int)dr["DDO_Id"];            
            // DDO_DDO_Id_Combination refers to another DDO_Id value and may be null.
            this.DDO_DDO_Id_Combination = Util.CheckForNullableInteger(dr["DDO_DDO_Id_Combination"]);
            this.DDO_DEL_Id = (int)dr["DDO_DEL_Id"];
            this.DDO_DEO_Id = (int)dr["DDO_DEO_Id"];
            this.DDO_Completed = (bool)dr["DDO_Completed"];
            this.DDO_CompletedDate = Util.CheckForNullableDate(dr["DDO_CompletedDate"]);
            SetOriginalValues<DeliveryDeliveryOption>();
        }
    }
}
