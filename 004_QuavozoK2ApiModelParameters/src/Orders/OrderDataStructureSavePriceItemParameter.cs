/*
 * Mutable holder for OFF_Id, the members of one PIT_ record and an EDT_Id, with no constructor,
 * logic or validation. Most references are plain int and read 0 when unset, while three are
 * nullable. Quantities, prices, factors and amounts are all nullable decimals, so null can stand
 * apart from 0. Every flag is a plain bool that reads false when unset.
 */
using System;
using System.Web;


namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSavePriceItemParameter
    {
        public int OFF_Id { get; set; }
        public int PIT_Id { get; set; }
        /// <summary>
        /// PIT_PIT_Id and PIT_PIT_Id_Combination are two distinct int members, and each reads 0
        /// when unset.
        /// </summary>
        public int PIT_PIT_Id { get; set; }
        public int PIT_PIT_Id_Combination { get; set; }
        public int PIT_DEL_Id { get; set; }
        public int PIT_SHI_Id { get; set; }
        public int PIT_PCC_Id { get; set; }
        public int PIT_PCC_Id_MainItem { get; set; }
        public int PIT_PIY_Id { get; set; }
        public int PIT_PRG_Id { get; set; }
        /// <summary>
        /// Only these three ids are nullable; the other int ids cannot express absence.
        /// </summary>
        public int? PIT_TAX_Id { get; set; }
        public int? PIT_RPC_Id { get; set; }
        public int? PIT_ACR_Id { get; set; }
        public int PIT_USR_Id { get; set; }
        public int PIT_RPS_Id { get; set; }
        public int PIT_MAS_Id { get; set; }
        /// <summary>
        /// The Unit1 and Unit2 ids share their names with PIT_Unit1Quantity and PIT_Unit2Quantity
        /// below, but the type does not link them.
        /// </summary>
        public int PIT_PCU_Id_Unit1 { get; set; }
        public int PIT_PCU_Id_Unit2 { get; set; }
        public int PIT_RCU_Id { get; set; }
        public int PIT_DIS_Id { get; set; }
        public int PIT_REG_Id { get; set; }
        public int PIT_DEO_Id { get; set; }
        public int PIT_DCO_Id { get; set; }
        public int PIT_TCG_Id { get; set; }
        public string PIT_Descr { get; set; }
        /// <summary>
        /// Eight numbered ExtraId strings, each reading null when unset.
        /// </summary>
        public string PIT_ExtraId1 { get; set; }
        public string PIT_ExtraId2 { get; set; }
        public string PIT_ExtraId3 { get; set; }
        public string PIT_ExtraId4 { get; set; }
        public string PIT_ExtraId5 { get; set; }
        public string PIT_ExtraId6 { get; set; }
        public string PIT_ExtraId7 { get; set; }
        public string PIT_ExtraId8 { get; set; }
        public string PIT_ContractorInvoiceNo { get; set; }
        public string PIT_ExternalId { get; set; }
        public string PIT_ExternalGuid { get; set; }
        /// <summary>
        /// Each decimal from here through PIT_ContractorExpectedCost is nullable.
        /// </summary>
        public decimal? PIT_Quantity { get; set; }
        public decimal? PIT_Unit1Quantity { get; set; }
        public decimal? PIT_Unit2Quantity { get; set; }
        public decimal? PIT_UnitPrice { get; set; }
        public decimal? PIT_UnitPriceResource { get; set; }
        public decimal? PIT_FixedPrice { get; set; }
        public decimal? PIT_FixedPriceResource { get; set; }
        public decimal? PIT_DiscountFactor { get; set; }
        public decimal? PIT_DiscountAmount { get; set; }
        public decimal? PIT_KickBackFactor { get; set; }
        public decimal? PIT_KickBackAmount { get; set; }
        public decimal? PIT_ContractorExpectedCost { get; set; }
        /// <summary>
        /// The only date member in this type, and it is nullable, so an unset invoice date reads
        /// null.
        /// </summary>
        public DateTime? PIT_ContractorInvoiceDate { get; set; }
        public bool PIT_NoFuelExtra { get; set; }
        public bool PIT_NoFuelExtraResource { get; set; }
        public bool PIT_NoCurrencyExtra { get; set; }
        public bool PIT_ConstructionService { get; set; }
        public bool PIT_NotResourceConstructionService { get; set; }
        public bool PIT_Invoice { get; set; }
        public bool PIT_Credit { get; set; }
        /// <summary>
        /// Each ManualEdit flag names a value above, such as PIT_UnitPrice, but the type itself
        /// does not tie a flag to its value.
        /// </summary>
        public bool PIT_ManualEditUnitPrice { get; set; }
        public bool PIT_ManualEditUnitPriceResource { get; set; }
        public bool PIT_ManualEditFixedPrice { get; set; }
        public bool PIT_ManualEditFixedPriceResource { get; set; }
        public bool PIT_ManualEditQuantity { get; set; }
        public bool PIT_ManualEditUnit1Quantity { get; set; }
        public bool PIT_ManualEditDiscountFactor { get; set; }
        public bool PIT_ManualEditDiscountAmount { get; set; }
        public bool PIT_ManualEditKickBackFactor { get; set; }
        public bool PIT_ManualEditKickBackAmount { get; set; }
        public bool PIT_ManualEditUnit2Quantity { get; set; }
        public bool PIT_ManualEditContractorExpectedCost { get; set; }
        /// <summary>
        /// General flag with no value member of matching name.
        /// </summary>
        public bool PIT_ManualEdit { get; set; }
        public bool PIT_ContractorInvoiceDone { get; set; }
        public bool PIT_Automatic { get; set; }
        /// <summary>
        /// The only member besides OFF_Id without the PIT_ prefix, and it reads 0 when unset.
        /// </summary>
        public int EDT_Id { get; set; }
    }
}
