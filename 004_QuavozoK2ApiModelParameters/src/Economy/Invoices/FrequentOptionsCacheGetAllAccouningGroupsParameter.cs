/*
 * Holds one integer identifier, OFF_Id, which is zero until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class FrequentOptionsCacheGetAllAccouningGroupsParameter
    {
        public int OFF_Id { get; set; }
    }
}
