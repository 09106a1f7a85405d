/*
 * Carries OFF_Id plus two independent flags, IncludeNonPaying and MainCustomers, both false unless
 * set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerGetAllForExcelExportParameter
    {
        public int OFF_Id { get; set; }
        public bool IncludeNonPaying { get; set; }
        public bool MainCustomers { get; set; }
    }
}
