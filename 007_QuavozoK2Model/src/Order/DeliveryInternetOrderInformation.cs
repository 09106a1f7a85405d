/*
 * Reads OFF_Id, DEL_Id, IOR_Id and the IOR_Update flag from one row by direct cast. Load ends
 * after the last assignment without calling SetOriginalValues.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DeliveryInternetOrderInformation : ModelBase
    {
        public int DEL_Id { get; set; }
        public int IOR_Id { get; set; }
        public bool IOR_Update { get; set; }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DEL_Id = (int)dr["DEL_Id"];
            this.IOR_Id = (int)dr["IOR_Id"];
            this.IOR_Update = (bool)dr["IOR_Update"];            
        }
    }
}
