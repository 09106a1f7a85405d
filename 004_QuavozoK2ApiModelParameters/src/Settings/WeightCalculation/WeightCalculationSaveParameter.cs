/*
 * Wraps one WeightCalculation model as mod, which stays null until it is assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.WeightCalculation
{
    public class WeightCalculationSaveParameter
    {
        public Quavozo.K2.Model.WeightCalculation mod { get; set; }
    }
}
