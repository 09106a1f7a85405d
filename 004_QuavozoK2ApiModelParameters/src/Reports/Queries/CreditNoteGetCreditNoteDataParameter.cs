/*
 * Carries an OFF_Id and SBI_Id plus an IncludeAccounting flag; an unset flag reads as false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Reports.Queries
{
    public class CreditNoteGetCreditNoteDataParameter
    {
        public int OFF_Id { get; set; }
        public int SBI_Id { get; set; }
        public bool IncludeAccounting { get; set; }
    }
}
