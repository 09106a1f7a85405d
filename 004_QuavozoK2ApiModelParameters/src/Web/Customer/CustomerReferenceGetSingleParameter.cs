
/*
 * Carries the same three integer keys as the delete parameter, here to fetch one reference.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Customer
{
    public class CustomerReferenceGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int CRE_Id { get; set; }
        public int CUS_Id { get; set; }
    }
}
