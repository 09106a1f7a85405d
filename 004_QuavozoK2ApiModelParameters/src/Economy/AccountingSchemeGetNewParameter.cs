/*
 * Wraps just an OFF_Id, which is zero unless the caller assigns it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class AccountingSchemeGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}
