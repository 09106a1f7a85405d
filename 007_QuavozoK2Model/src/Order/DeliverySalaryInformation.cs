/*
 * DeliverySalaryInformation reads OFF_Id, three integer ids and the SAP_Locked flag from one row
 * by direct cast. It makes no SetOriginalValues call afterwards.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class DeliverySalaryInformation : ModelBase
    {
        public int DEL_Id { get; set; }
        public int RCU_Id { get; set; }
        public int SPI_Id { get; set; }
        public bool SAP_Locked { get; set; }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.DEL_Id = (int)dr["DEL_Id"];
            this.RCU_Id = (int)dr["RCU_Id"];
            this.SPI_Id = (int)dr["SPI_Id"];
            this.SAP_Locked = (bool)dr["SAP_Locked"];
        }
    }
}
