/*
 * Carries OFF_Id, SBI_Id and FSF_Id as public integers with no checks.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillConnectFileStorageFileToSupplierBillParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
        public int FSF_Id { get; set; }
    }
}
