/*
 * Carries a rural district weight price row: OFF_Id, PRW_Id, PCC_Id, RDI_Id, a weight, a scale
 * flag and a price. The price may be null, but the weight cannot and falls back to 0 when unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class RuralDistrictWeightPriceSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PRW_Id { get; set; }
        public int PCC_Id { get; set; }
        public int RDI_Id { get; set; }
        public decimal PRW_Weight { get; set; }
        public bool PRW_Scale { get; set; }
        public Nullable<decimal> PRW_Price { get; set; }
    }
}
