
/*
 * Holds the two integer keys that scope a customer reference listing.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class CustomerReferenceGetAllParameter
    {
        public int OFF_Id { get; set; }

        public int CUS_Id { get; set; }
    }
}
