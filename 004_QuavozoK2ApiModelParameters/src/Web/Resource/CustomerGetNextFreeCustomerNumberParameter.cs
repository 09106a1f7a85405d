
/*
 * Holds a lone OFF_Id as the whole input of this next-number lookup.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Resource
{
    public class CustomerGetNextFreeCustomerNumberParameter
    {
        public int OFF_Id { get; set; }
    }
}
