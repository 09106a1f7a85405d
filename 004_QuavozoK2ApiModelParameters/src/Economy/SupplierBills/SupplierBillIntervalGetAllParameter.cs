/*
 * Holds OFF_Id and an ActiveOnly flag defaulting to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillIntervalGetAllParameter
    {
        public int OFF_Id { get; set; }
        public bool ActiveOnly { get; set; }
    }
}
