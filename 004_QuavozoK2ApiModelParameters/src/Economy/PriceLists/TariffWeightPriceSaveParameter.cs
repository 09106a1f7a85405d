/*
 * Holds five integer identifiers, a decimal weight, a scale flag and a nullable decimal price.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffWeightPriceSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PTA_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PVT_Id { get; set; }
        public int TAR_Id { get; set; }
        public decimal PTA_Weight { get; set; }
        public bool PTA_Scale { get; set; }
        /// <summary>
        /// Null is distinct from 0 here, so an absent price and a price of 0 stay separate states.
        /// </summary>
        public Nullable<decimal> PTA_Price { get; set; }
    }
}
