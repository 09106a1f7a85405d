/*
 * Carries the saved fields of a product: OFF_Id, PRO_Id, SEL_Id, its name, code and description,
 * and four size figures.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
        public int SEL_Id { get; set; }
        public string PRO_Name { get; set; }
        public string PRO_Code { get; set; }
        public string PRO_Descr { get; set; }
        /// <summary>
        /// PRO_Weight is a plain decimal that falls back to 0 if unset, while volume, area and load
        /// meters may be sent as null.
        /// </summary>
        public decimal PRO_Weight { get; set; }
        public Nullable<decimal> PRO_Volume { get; set; }
        public Nullable<decimal> PRO_Area { get; set; }
        public Nullable<decimal> PRO_LoadMeters { get; set; }
    }
}
