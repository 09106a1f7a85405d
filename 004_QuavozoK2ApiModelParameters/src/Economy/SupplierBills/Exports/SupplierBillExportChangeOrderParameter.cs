/*
 * Carries OFF_Id, SES_Id and Up with no logic; unset fields stay 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports
{
    public class SupplierBillExportChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int SES_Id { get; set; }
        public bool Up { get; set; }
    }
}
