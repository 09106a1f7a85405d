/*
 * Holds OFF_Id and APR_Id, two ints that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountingProjectGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int APR_Id { get; set; }
    }
}
