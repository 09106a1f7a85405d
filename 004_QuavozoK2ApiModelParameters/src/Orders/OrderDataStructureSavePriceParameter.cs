/*
 * Mutable holder for OFF_Id and the members of one PRI_ record, with no logic or checks. Four
 * references are enums from Quavozo.K2.Model.Tables and the rest are plain int ids. Money values
 * come in three parallel sets suffixed _Pricelist, _Standard and _Customer, each with the same
 * eight members. Those suffixes also appear on the three PRI_CUR_Id_ members.
 */
using Quavozo.K2.Model.Tables;
using System;
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSavePriceParameter
    {
        public int OFF_Id { get; set; }
        public int PRI_Id { get; set; }
        /// <summary>
        /// Non-nullable enum, so it reads the enum's 0 value when unset, as do PRI_PMO_Id,
        /// PRI_PPT_Id and PRI_RPC_Id below.
        /// </summary>
        public PTY_PriceType PRI_PTY_Id { get; set; }
        public int PRI_PLI_Id { get; set; }
        public int PRI_DEL_Id { get; set; }
        public int PRI_ADR_Id { get; set; }
        public int PRI_HUB_Id { get; set; }
        public int PRI_SHI_Id { get; set; }
        public int PRI_PAS_Id { get; set; }
        public int PRI_PEX_Id { get; set; }
        public int PRI_DEX_Id { get; set; }
        public int PRI_PIT_Id { get; set; }
        public int PRI_DPR_Id { get; set; }
        public int PRI_DCO_Id { get; set; }
        public int PRI_RPU_Id { get; set; }
        public int PRI_RCU_Id { get; set; }
        public int PRI_PCC_Id { get; set; }
        public PMO_PriceMode PRI_PMO_Id { get; set; }
        public PPT_PricePriceType PRI_PPT_Id { get; set; }
        public int PRI_USR_Id { get; set; }
        /// <summary>
        /// Three currency ids, one for each suffix used by the price sets below.
        /// </summary>
        public int PRI_CUR_Id_Pricelist { get; set; }
        public int PRI_CUR_Id_Standard { get; set; }
        public int PRI_CUR_Id_Customer { get; set; }
        public int PRI_TAX_Id { get; set; }
        public RPC_ResourcePriceCopyMode PRI_RPC_Id { get; set; }
        public string PRI_UnitName { get; set; }
        public decimal? PRI_UnitQuantity { get; set; }
        /// <summary>
        /// Factor and rates are non-nullable decimals, so an unset rate reads 0 rather than
        /// missing.
        /// </summary>
        public decimal PRI_PFactorOffTime { get; set; }
        public decimal PRI_FuelExtraRate { get; set; }
        public decimal PRI_CurrencyExtraRate { get; set; }
        public decimal PRI_TaxRate { get; set; }
        /// <summary>
        /// In each set only the unit price and the resource unit price are nullable; the other six
        /// read 0 when unset.
        /// </summary>
        public decimal? PRI_UnitPrice_Pricelist { get; set; }
        public decimal PRI_Price_Pricelist { get; set; }
        public decimal PRI_Tax_Pricelist { get; set; }
        public decimal PRI_Charity_Pricelist { get; set; }
        public decimal PRI_KickBack_Pricelist { get; set; }
        public decimal PRI_Discount_Pricelist { get; set; }
        public decimal? PRI_UnitPriceResource_Pricelist { get; set; }
        public decimal PRI_ResourceValue_Pricelist { get; set; }
        public decimal? PRI_UnitPrice_Standard { get; set; }
        public decimal PRI_Price_Standard { get; set; }
        public decimal PRI_Tax_Standard { get; set; }
        public decimal PRI_Charity_Standard { get; set; }
        public decimal PRI_KickBack_Standard { get; set; }
        public decimal PRI_Discount_Standard { get; set; }
        public decimal? PRI_UnitPriceResource_Standard { get; set; }
        public decimal PRI_ResourceValue_Standard { get; set; }
        public decimal? PRI_UnitPrice_Customer { get; set; }
        public decimal PRI_Price_Customer { get; set; }
        public decimal PRI_Tax_Customer { get; set; }
        public decimal PRI_Charity_Customer { get; set; }
        public decimal PRI_KickBack_Customer { get; set; }
        public decimal PRI_Discount_Customer { get; set; }
        public decimal? PRI_UnitPriceResource_Customer { get; set; }
        public decimal PRI_ResourceValue_Customer { get; set; }
        /// <summary>
        /// The only date member, and it reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime PRI_CurrencyDate { get; set; }
        /// <summary>
        /// Plain bools here, unlike the nullable fuel and currency flags in the add-service save
        /// parameter.
        /// </summary>
        public bool PRI_NoFuelExtra { get; set; }
        public bool PRI_NoCurrencyExtra { get; set; }
    }
}
