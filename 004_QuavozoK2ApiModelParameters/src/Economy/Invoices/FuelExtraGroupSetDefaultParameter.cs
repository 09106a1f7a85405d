/*
 * Holds two integer identifiers with no behavior beyond get and set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class FuelExtraGroupSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int FEG_Id { get; set; }
    }
}
