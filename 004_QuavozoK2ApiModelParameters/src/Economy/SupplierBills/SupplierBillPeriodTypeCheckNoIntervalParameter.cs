/*
 * Carries OFF_Id, SPT_Id and an SPT_StartNo and SPT_EndNo pair; nothing here keeps the start below
 * the end.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillPeriodTypeCheckNoIntervalParameter
    {
        public int OFF_Id { get; set; }
        public int SPT_Id { get; set; }
        public int SPT_StartNo { get; set; }
        public int SPT_EndNo { get; set; }
    }
}
