/*
 * Holds two integer identifiers and a FEG_Active flag, each at its default when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class FuelExtraGroupSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int FEG_Id { get; set; }
        public bool FEG_Active { get; set; }
    }
}
