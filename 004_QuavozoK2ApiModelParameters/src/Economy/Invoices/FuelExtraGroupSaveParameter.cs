/*
 * Wraps one FuelExtraGroup instance in the mod property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class FuelExtraGroupSaveParameter
    {
        public Quavozo.K2.Model.FuelExtraGroup mod { get; set; }
    }
}
