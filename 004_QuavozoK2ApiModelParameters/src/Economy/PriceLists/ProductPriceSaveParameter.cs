/*
 * Carries a product price row to save: OFF_Id, PCC_Id, PRO_Id, a quantity, a scale flag and a
 * price that may be null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductPriceSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public int PRO_Id { get; set; }
        public int PPR_Quantity { get; set; }
        public bool PPR_Scale { get; set; }
        public Nullable<decimal> PPR_Price { get; set; }
    }
}
