/*
 * Customer search modes for price discounts: CustomerCode is 1, so OrganisationNumber is 4.
 */
namespace Quavozo.K2.Model.Economy.PriceLists
{
    public class PriceDiscountSearchCustomers
    {
        public enum SearchModes
        {
            CustomerCode = 1,
            Name,
            Street,
            OrganisationNumber,
        }
    }
}
