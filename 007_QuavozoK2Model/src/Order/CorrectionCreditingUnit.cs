/*
 * CorrectionCreditingUnit loads one row: five required integers by direct cast and CCU_ManualPrice
 * through Util.CheckForNullableDecimal into a nullable decimal.
 * SetOriginalValues<CorrectionCreditingUnit>() follows the last assignment. CCU_RCU_Id and
 * CCU_RCU_Id_Original come from two separate columns and are read independently.
 */
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Model.Order
{
    public class CorrectionCreditingUnit : ModelBase
    {
        public int CCU_Id { get; set; }
        public int CCU_DCO_Id { get; set; }
        public int CCU_RCU_Id { get; set; }
        public int CCU_RCU_Id_Original { get; set; }
        public decimal? CCU_ManualPrice { get; set; }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.CCU_Id = (int)dr["CCU_Id"];
            this.CCU_DCO_Id = (int)dr["CCU_DCO_Id"];
            this.CCU_RCU_Id = (int)dr["CCU_RCU_Id"];
            this.CCU_RCU_Id_Original = (int)dr["CCU_RCU_Id_Original"];
            this.CCU_ManualPrice = Util.CheckForNullableDecimal(dr["CCU_ManualPrice"]);
            SetOriginalValues<CorrectionCreditingUnit>();
        }
    }
}
