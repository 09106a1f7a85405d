/*
 * Holds four integer identifiers with no logic; any left unassigned reads as zero, not null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class AutomaticPaymentPayWithPredefinedBillAdditionParameter
    {

        public int OFF_Id { get; set; }
        public int INH_Id { get; set; }
        public int USR_Id { get; set; }
        public int ASC_Id { get; set; }
    }
}
