/*
 * Carries OFF_Id and PBA_Id, both ints that start at 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class PredefinedBillAdditionCheckDelete2Parameter
    {
        public int OFF_Id { get; set; }
        public int PBA_Id { get; set; }
    }
}
