/*
 * Same two-integer shape as the check-delete holder: OFF_Id and SES_Id, no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports
{
    public class SupplierBillExportDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SES_Id { get; set; }
    }
}
