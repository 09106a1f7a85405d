
/*
 * Holds OFF_Id and a keyWord string for a customer search.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    public class ShipmentSearchCustomerParameter
    {
        public int OFF_Id { get; set; }
        public string keyWord { get; set; }
    }
}
