/*
 * Holds six integer identifiers, an integer quantity, a scale flag and a nullable decimal price,
 * with no validation.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ZoneProductPriceSaveQuickParameter
    {
        public int OFF_Id { get; set; }
        public int PZR_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PRO_Id { get; set; }
        public int PZO_Id_From { get; set; }
        public int PZO_Id_To { get; set; }
        public int PZR_Quantity { get; set; }
        public bool PZR_Scale { get; set; }
        /// <summary>
        /// Null stays distinct from 0, so an absent price can be told apart from a zero price.
        /// </summary>
        public Nullable<decimal> PZR_Price { get; set; }
    }
}
