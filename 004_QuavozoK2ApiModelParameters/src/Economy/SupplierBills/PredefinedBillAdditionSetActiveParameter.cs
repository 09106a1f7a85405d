/*
 * Carries OFF_Id, PBA_Id and the PBA_Active flag, which is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class PredefinedBillAdditionSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int PBA_Id { get; set; }
        public bool PBA_Active { get; set; }
    }
}
