/*
 * Carries OFF_Id, SES_Id and the SES_Active flag, defaulting to 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports
{
    public class SupplierBillExportSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int SES_Id { get; set; }
        public bool SES_Active { get; set; }
    }
}
