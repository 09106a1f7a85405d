/*
 * Holds an office id and a number string for a lookup request.
 */
namespace Quavozo.K2.Api.Model.Parameters.CTI
{
    public class LookupGetCustomerByTelephoneNumberParameter
    {
        public int OFF_Id { get; set; }
        public string number { get; set; }
    }
}
