/*
 * Holds OFF_Id and a falling flag, which is false when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class BillAdditionTypeChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }
}
