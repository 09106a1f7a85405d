/*
 * Carries OFF_Id, PBA_Id and USR_Id, three ints that each read 0 if unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class PredefinedBillAdditionDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PBA_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
