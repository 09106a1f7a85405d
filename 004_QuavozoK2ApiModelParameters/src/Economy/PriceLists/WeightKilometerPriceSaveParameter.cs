/*
 * Holds three integer identifiers, a Scale flag, two nullable decimal prices and a non-nullable
 * decimal weight and distance.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class WeightKilometerPriceSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PVT_Id { get; set; }
        public bool Scale { get; set; }
        /// <summary>
        /// Nullable, so null and 0 are separate states here, unlike weight and distance, which read
        /// as 0 when unset.
        /// </summary>
        public Nullable<decimal> PWP_Price { get; set; }
        public Nullable<decimal> PWP_PriceResource { get; set; }
        public decimal PWP_Weight { get; set; }
        public decimal PWP_distance { get; set; }
    }
}
