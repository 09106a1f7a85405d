/*
 * Holds five int values and one nullable decimal. CCU_RCU_Id and CCU_RCU_Id_Original are separate
 * members that can differ.
 */
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveCorrectionCreditingUnitParameter
    {
        public int OFF_Id { get; set; }
        public int CCU_Id { get; set; }
        public int CCU_DCO_Id { get; set; }
        public int CCU_RCU_Id { get; set; }
        public int CCU_RCU_Id_Original { get; set; }
        /// <summary>
        /// Null leaves the manual price unset, which is distinct from 0.
        /// </summary>
        public decimal? CCU_ManualPrice { get; set; }
    }
}
