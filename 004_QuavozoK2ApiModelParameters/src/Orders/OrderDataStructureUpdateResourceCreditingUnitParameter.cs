/*
 * Carries an RCU record: OFF_Id, seven integer ids, a decimal credit part and two manual-edit
 * flags that read false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureUpdateResourceCreditingUnitParameter
    {
        public int OFF_Id { get; set; }
        public int RCU_Id { get; set; }
        public int RCU_RCS_Id { get; set; }
        public int RCU_OFF_Id_Resource { get; set; }
        public int RCU_EMP_Id { get; set; }
        public int RCU_SCO_Id { get; set; }
        public int RCU_VHC_Id { get; set; }
        public int RCU_WSE_Id { get; set; }
        /// <summary>
        /// Non-nullable, so omitting it sends 0 rather than leaving the value unset.
        /// </summary>
        public decimal RCU_CreditPart { get; set; }
        public bool RCU_ManualEditResource { get; set; }
        public bool RCU_ManualEditCreditPart { get; set; }
    }
}
