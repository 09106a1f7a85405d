/*
 * Carries OFF_Id, PCC_Id, a decimal PFP_Price that falls back to 0 when unset, and an optional
 * PFP_PriceResource that may be null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class StaticPriceSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public decimal PFP_Price { get; set; }
        public Nullable<decimal> PFP_PriceResource { get; set; }
    }
}
