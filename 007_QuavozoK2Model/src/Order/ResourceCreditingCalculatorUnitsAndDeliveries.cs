/*
 * Pairs a list of ResourcePricingCreditUnitKey values with a list of Delivery objects, both
 * created empty in the constructor, so callers can add to them at once without null checks.
 */
using System.Collections.Generic;
using Quavozo.K2.Model.Specialized;

namespace Quavozo.K2.Model.Order
{
    public class ResourceCreditingCalculatorUnitsAndDeliveries : ModelBase
    {
        public List<ResourcePricingCreditUnitKey> ResourcePricingCreditUnitKeys { get; set; }
        public List<Quavozo.K2.Model.Order.Delivery> Deliveries { get; set; }
        public ResourceCreditingCalculatorUnitsAndDeliveries() : base()
        {
            this.ResourcePricingCreditUnitKeys = new List<ResourcePricingCreditUnitKey>();
            this.Deliveries = new List<Quavozo.K2.Model.Order.Delivery>();
        }
    }
}
