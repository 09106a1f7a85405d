/*
 * Holds OFF_Id and an ActiveOnly flag, false by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillIntervalSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool ActiveOnly { get; set; }
    }
}
