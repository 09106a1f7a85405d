/*
 * Carries OFF_Id and APR_Id as settable ints, with no checks applied.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountingProjectDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int APR_Id { get; set; }
    }
}
