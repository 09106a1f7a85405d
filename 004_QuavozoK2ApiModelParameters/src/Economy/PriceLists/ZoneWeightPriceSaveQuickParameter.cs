/*
 * Holds six integer identifiers, a decimal weight, a scale flag and a nullable decimal price, with
 * no validation.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ZoneWeightPriceSaveQuickParameter
    {
        public int OFF_Id { get; set; }
        public int PZW_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PVT_Id { get; set; }
        public int PZO_Id_From { get; set; }
        public int PZO_Id_To { get; set; }
        public decimal PZW_Weight { get; set; }
        public bool PZW_Scale { get; set; }
        /// <summary>
        /// Null stays distinct from 0, so an absent price can be told apart from a zero price.
        /// </summary>
        public Nullable<decimal> PZW_Price { get; set; }
    }
}
