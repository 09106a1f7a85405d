/*
 * Holds two integer identifiers, OFF_Id and INP_Id, each zero unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class AutomaticPaymentGetAutoPaymentCandidatesParameter
    {
        public int OFF_Id { get; set; }
        public int INP_Id { get; set; }
    }
}
