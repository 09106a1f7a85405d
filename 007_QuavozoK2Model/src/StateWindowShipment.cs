/*
 * Empty model type adding nothing to ModelBase beyond a parameterless constructor.
 */
namespace Quavozo.K2.Model
{
    public class StateWindowShipment : ModelBase
    {
        public StateWindowShipment()
        {
        }
    }
}
