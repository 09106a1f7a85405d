/*
 * Holds OFF_Id and SII_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillGetSubcontractors2Parameter
    {
        public int OFF_Id { get; set; }
        public int SII_Id { get; set; }
    }
}
