/*
 * Carries an OFF_Id, an INH_Id and an IRT_Id, plus two flags, IncludeAccounting and
 * IncludeResource, each false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports.Queries
{
    public class InvoiceGetInvoiceDataParameter
    {
        public int OFF_Id { get; set; }
        public int INH_Id { get; set; }
        public int IRT_Id { get; set; }
        public bool IncludeAccounting { get; set; }
        public bool IncludeResource { get; set; }
    }
}
