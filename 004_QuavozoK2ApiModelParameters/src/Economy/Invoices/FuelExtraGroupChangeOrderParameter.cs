/*
 * Holds two integer identifiers and an Up flag, which is false when omitted.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class FuelExtraGroupChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int FEG_Id { get; set; }
        public bool Up { get; set; }
    }
}
