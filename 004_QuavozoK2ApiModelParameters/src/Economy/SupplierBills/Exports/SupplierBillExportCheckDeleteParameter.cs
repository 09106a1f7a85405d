/*
 * Holds an OFF_Id and SES_Id pair; either stays 0 unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills.Exports
{
    public class SupplierBillExportCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SES_Id { get; set; }
    }
}
