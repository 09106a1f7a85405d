/*
 * Holds OFF_Id and ASC_Id, two ints that start at 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountingSchemeSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int ASC_Id { get; set; }
    }
}
