/*
 * Holds two integer identifiers in settable properties, each zero until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class AutomaticPaymentGetAutoPaymentCandidateParameter
    {
        public int OFF_Id { get; set; }
        public int INH_Id { get; set; }
    }
}
