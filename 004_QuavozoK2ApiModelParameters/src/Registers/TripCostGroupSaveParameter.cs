/*
 * Wraps one TripCostGroup in mod, which stays null until assigned.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TripCostGroupSaveParameter
    {
        public TripCostGroup mod { get; set; }
    }
}
