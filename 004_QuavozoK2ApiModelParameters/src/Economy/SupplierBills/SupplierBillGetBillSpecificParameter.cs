/*
 * Carries OFF_Id and an integer BillNumber, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetBillSpecificParameter
    {
        public int OFF_Id { get; set; }
        public int BillNumber { get; set; }
    }
}
