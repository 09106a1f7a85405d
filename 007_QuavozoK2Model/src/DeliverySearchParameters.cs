/*
 * Search-parameter type that adds nothing to ModelBase beyond an empty constructor.
 */
namespace Quavozo.K2.Model
{
    public class DeliverySearchParameters : ModelBase
    {
        public DeliverySearchParameters()
        {

        }
    }
}
