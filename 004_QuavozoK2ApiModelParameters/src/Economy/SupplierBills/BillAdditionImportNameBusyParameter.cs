/*
 * Carries OFF_Id and BAI_Id with a BAI_Name string, which stays null unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class BillAdditionImportNameBusyParameter
    {
        public int OFF_Id { get; set; }
        public int BAI_Id { get; set; }
        public string BAI_Name { get; set; }
    }
}
