/*
 * Holds OFF_Id and CSG_Id as plain integers, 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class StatisticalCustomerSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int CSG_Id { get; set; }
    }
}
