/*
 * Holds one price item row in typed properties and loads it from a DataRow. The constructor seeds
 * the description, the eight extra ids and the contractor invoice number with empty strings. Load
 * then overwrites every stored property, in the order foreign keys, strings, decimals and the
 * date, then flags, and finally calls SetOriginalValues so that call sees the loaded state.
 * Non-nullable properties are read with plain casts and nullable ones through Util helpers, so
 * each property's type fixes whether its column may be DBNull.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Order
{
    /// <summary>
    /// OFF_Id is not declared here, so it comes from ModelBase or a type above it;
    /// SetOriginalValues is called on this instance typed as PriceItem.
    /// </summary>
    public class PriceItem : ModelBase
    {
        /// <summary>
        /// The non-nullable int ids (PIT_Id, PIT_PCC_Id, PIT_PIY_Id, PIT_USR_Id, PIT_DIS_Id) must
        /// be non-null in every row, while the int? ones are read through CheckForNullableInteger.
        /// </summary>
        public int PIT_Id { get; set; }
        public int? PIT_PIT_Id { get; set; }
        public int? PIT_PIT_Id_Combination { get; set; }
        public int? PIT_DEL_Id { get; set; }
        public int? PIT_SHI_Id { get; set; }
        public int PIT_PCC_Id { get; set; }
        public int? PIT_PCC_Id_MainItem { get; set; }
        public int PIT_PIY_Id { get; set; }
        public int? PIT_TAX_Id { get; set; }
        public int? PIT_RPC_Id { get; set; }
        public int? PIT_ACR_Id { get; set; }
        public int PIT_USR_Id { get; set; }
        public int? PIT_RPS_Id { get; set; }
        public int? PIT_MAS_Id { get; set; }
        public int? PIT_PCU_Id_Unit1 { get; set; }
        public int? PIT_PCU_Id_Unit2 { get; set; }
        public int? PIT_PRG_Id { get; set; }
        public int? PIT_RCU_Id { get; set; }
        public int PIT_DIS_Id { get; set; }
        public int? PIT_REG_Id { get; set; }
        public int? PIT_DEO_Id { get; set; }
        public int? PIT_DCO_Id { get; set; }
        public int? PIT_TCG_Id { get; set; }

        /// <summary>
        /// PIT_ExternalId and PIT_ExternalGuid get no constructor default, so on a new instance
        /// they are null while the other strings are empty.
        /// </summary>
        public string PIT_ExternalId { get; set; }
        public string PIT_ExternalGuid { get; set; }
        public string PIT_Descr { get; set; }
        public string PIT_ExtraId1 { get; set; }
        public string PIT_ExtraId2 { get; set; }
        public string PIT_ExtraId3 { get; set; }
        public string PIT_ExtraId4 { get; set; }
        public string PIT_ExtraId5 { get; set; }
        public string PIT_ExtraId6 { get; set; }
        public string PIT_ExtraId7 { get; set; }
        public string PIT_ExtraId8 { get; set; }

        public string PIT_ContractorInvoiceNo { get; set; }

        /// <summary>
        /// Quantities, prices, discounts and kickback values are all nullable decimals read through
        /// CheckForNullableDecimal, so callers must handle null as well as zero.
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

        public DateTime? PIT_ContractorInvoiceDate { get; set; }

        /// <summary>
        /// Every flag is a non-nullable bool read by a plain cast, so each flag column must be
        /// non-null in the row.
        /// </summary>
        public bool PIT_NoFuelExtra { get; set; }
        public bool PIT_NoFuelExtraResource { get; set; }
        public bool PIT_NoCurrencyExtra { get; set; }
        public bool PIT_ConstructionService { get; set; }
        public bool PIT_NotResourceConstructionService { get; set; }
        public bool PIT_Credit { get; set; }
        public bool PIT_Invoice { get; set; }
        public bool PIT_ManualEditUnitPrice { get; set; }
        public bool PIT_ManualEditUnitPriceResource { get; set; }
        public bool PIT_ManualEditFixedPrice { get; set; }
        public bool PIT_ManualEditFixedPriceResource { get; set; }
        public bool PIT_ManualEditQuantity { get; set; }
        public bool PIT_ManualEditUnit1Quantity { get; set; }
        public bool PIT_ManualEditUnit2Quantity { get; set; }
        public bool PIT_ManualEditDiscountFactor { get; set; }
        public bool PIT_ManualEditDiscountAmount { get; set; }
        public bool PIT_ManualEditKickBackFactor { get; set; }
        public bool PIT_ManualEditKickBackAmount { get; set; }
        public bool PIT_ManualEditContractorExpectedCost { get; set; }
        /// <summary>
        /// PIT_ManualEdit is read from its own column like the specific ManualEdit flags; Load does
        /// not derive it from them.
        /// </summary>
        public bool PIT_ManualEdit { get; set; }
        public bool PIT_ContractorInvoiceDone { get; set; }
        public bool PIT_Automatic { get; set; }

        // Extra properties not stored in the database
        public Guid tmpGuid { get; set; }

        /// <summary>
        /// Sets the text defaults only; every id, amount and flag starts at its type's default (0,
        /// null or false) until Load runs.
        /// </summary>
        public PriceItem()
        {
            PIT_Descr = "";
            PIT_ExtraId1 = "";
            PIT_ExtraId2 = "";
            PIT_ExtraId3 = "";
            PIT_ExtraId4 = "";
            PIT_ExtraId5 = "";
            PIT_ExtraId6 = "";
            PIT_ExtraId7 = "";
            PIT_ExtraId8 = "";
            PIT_ContractorInvoiceNo = "";
            PIT_ExtraId1 = string.Empty;
            PIT_ExtraId2 = string.Empty;
            PIT_ExtraId3 = string.Empty;
            PIT_ExtraId4 = string.Empty;
            PIT_ExtraId5 = string.Empty;
            PIT_ExtraId6 = string.Empty;
            PIT_ExtraId7 = string.Empty;
            PIT_ExtraId8 = string.Empty;
            PIT_ContractorInvoiceNo = string.Empty;
        }

        /// <summary>
        /// Requires a row holding every column named below: a missing column throws
        /// ArgumentException from the indexer, and a DBNull in a cast column throws
        /// InvalidCastException. On a throw, properties set before that line keep their new values,
        /// later ones keep their old values, and SetOriginalValues is not reached.
        /// </summary>
        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PIT_Id = (int)dr["PIT_Id"];
            PIT_PIT_Id = Util.CheckForNullableInteger(dr["PIT_PIT_Id"]);
            PIT_PIT_Id_Combination = Util.CheckForNullableInteger(dr["PIT_PIT_Id_Combination"]);
            PIT_DEL_Id = Util.CheckForNullableInteger(dr["PIT_DEL_Id"]);
            PIT_SHI_Id = Util.CheckForNullableInteger(dr["PIT_SHI_Id"]);
            PIT_PCC_Id = (int)dr["PIT_PCC_Id"];
            PIT_PCC_Id_MainItem = Util.CheckForNullableInteger(dr["PIT_PCC_Id_MainItem"]);
            PIT_PIY_Id = (int)dr["PIT_PIY_Id"];
            PIT_TAX_Id = Util.CheckForNullableInteger(dr["PIT_TAX_Id"]);
            PIT_RPC_Id = Util.CheckForNullableInteger(dr["PIT_RPC_Id"]);
            PIT_ACR_Id = Util.CheckForNullableInteger(dr["PIT_ACR_Id"]);
            PIT_USR_Id = (int)dr["PIT_USR_Id"];
            PIT_RPS_Id = Util.CheckForNullableInteger(dr["PIT_RPS_Id"]);
            PIT_MAS_Id = Util.CheckForNullableInteger(dr["PIT_MAS_Id"]);
            PIT_PCU_Id_Unit1 = Util.CheckForNullableInteger(dr["PIT_PCU_Id_Unit1"]);
            PIT_PCU_Id_Unit2 = Util.CheckForNullableInteger(dr["PIT_PCU_Id_Unit2"]);
            PIT_PRG_Id = Util.CheckForNullableInteger(dr["PIT_PRG_Id"]);
            PIT_RCU_Id = Util.CheckForNullableInteger(dr["PIT_RCU_Id"]);
            PIT_DIS_Id = (int)dr["PIT_DIS_Id"];
            PIT_REG_Id = Util.CheckForNullableInteger(dr["PIT_REG_Id"]);
            PIT_DEO_Id = Util.CheckForNullableInteger(dr["PIT_DEO_Id"]);
            PIT_DCO_Id = Util.CheckForNullableInteger(dr["PIT_DCO_Id"]);
            PIT_TCG_Id = Util.CheckForNullableInteger(dr["PIT_TCG_Id"]);

            // All strings except PIT_ExternalGuid use plain casts, so a DBNull in any of them,
            // including PIT_ExternalId, throws; the constructor's empty defaults are replaced by
            // whatever the row holds.
            PIT_Descr = (string)dr["PIT_Descr"];
            PIT_ExtraId1 = (string)dr["PIT_ExtraId1"];
            PIT_ExtraId2 = (string)dr["PIT_ExtraId2"];
            PIT_ExtraId3 = (string)dr["PIT_ExtraId3"];
            PIT_ExtraId4 = (string)dr["PIT_ExtraId4"];
            PIT_ExtraId5 = (string)dr["PIT_ExtraId5"];
            PIT_ExtraId6 = (string)dr["PIT_ExtraId6"];
            PIT_ExtraId7 = (string)dr["PIT_ExtraId7"];
            PIT_ExtraId8 = (string)dr["PIT_ExtraId8"];
            PIT_ContractorInvoiceNo = (string)dr["PIT_ContractorInvoiceNo"];
            PIT_ExternalId = (string)dr["PIT_ExternalId"];
            // Only this string goes through CheckForNullString instead of a cast.
            PIT_ExternalGuid = Util.CheckForNullString(dr["PIT_ExternalGuid"]);

            // Amounts are read as stored, as System.Decimal values; nothing here rounds or
            // recalculates them.
            PIT_Quantity = Util.CheckForNullableDecimal(dr["PIT_Quantity"]);
            PIT_Unit1Quantity = Util.CheckForNullableDecimal(dr["PIT_Unit1Quantity"]);
            PIT_Unit2Quantity = Util.CheckForNullableDecimal(dr["PIT_Unit2Quantity"]);
            PIT_UnitPrice = Util.CheckForNullableDecimal(dr["PIT_UnitPrice"]);
            PIT_UnitPriceResource = Util.CheckForNullableDecimal(dr["PIT_UnitPriceResource"]);
            PIT_FixedPrice = Util.CheckForNullableDecimal(dr["PIT_FixedPrice"]);
            PIT_FixedPriceResource = Util.CheckForNullableDecimal(dr["PIT_FixedPriceResource"]);
            PIT_DiscountFactor = Util.CheckForNullableDecimal(dr["PIT_DiscountFactor"]);
            PIT_DiscountAmount = Util.CheckForNullableDecimal(dr["PIT_DiscountAmount"]);
            PIT_KickBackFactor = Util.CheckForNullableDecimal(dr["PIT_KickBackFactor"]);
            PIT_KickBackAmount = Util.CheckForNullableDecimal(dr["PIT_KickBackAmount"]);
            PIT_ContractorExpectedCost = Util.CheckForNullableDecimal(dr["PIT_ContractorExpectedCost"]);
            // The contractor invoice date is the only date and is read as a nullable DateTime
            // through CheckForNullableDate.
            PIT_ContractorInvoiceDate = Util.CheckForNullableDate(dr["PIT_ContractorInvoiceDate"]);

            // Flags are read in declaration order; a new flag needs both a property above and a
            // line here, or it keeps its default after every load.
            PIT_NoFuelExtra = (bool)dr["PIT_NoFuelExtra"];
            PIT_NoFuelExtraResource = (bool)dr["PIT_NoFuelExtraResource"];
            PIT_NoCurrencyExtra = (bool)dr["PIT_NoCurrencyExtra"];
            PIT_ConstructionService = (bool)dr["PIT_ConstructionService"];
            PIT_NotResourceConstructionService = (bool)dr["PIT_NotResourceConstructionService"];
            PIT_Credit = (bool)dr["PIT_Credit"];
            PIT_Invoice = (bool)dr["PIT_Invoice"];
            PIT_ManualEditUnitPrice = (bool)dr["PIT_ManualEditUnitPrice"];
            PIT_ManualEditUnitPriceResource = (bool)dr["PIT_ManualEditUnitPriceResource"];
            PIT_ManualEditFixedPrice = (bool)dr["PIT_ManualEditFixedPrice"];
            PIT_ManualEditFixedPriceResource = (bool)dr["PIT_ManualEditFixedPriceResource"];
            PIT_ManualEditQuantity = (bool)dr["PIT_ManualEditQuantity"];
            PIT_ManualEditUnit1Quantity = (bool)dr["PIT_ManualEditUnit1Quantity"];
            PIT_ManualEditUnit2Quantity = (bool)dr["PIT_ManualEditUnit2Quantity"];
            PIT_ManualEditDiscountFactor = (bool)dr["PIT_ManualEditDiscountFactor"];
            PIT_ManualEditDiscountAmount = (bool)dr["PIT_ManualEditDiscountAmount"];
            PIT_ManualEditKickBackFactor = (bool)dr["PIT_ManualEditKickBackFactor"];
            PIT_ManualEditKickBackAmount = (bool)dr["PIT_ManualEditKickBackAmount"];
            PIT_ManualEditContractorExpectedCost = (bool)dr["PIT_ManualEditContractorExpectedCost"];
            PIT_ManualEdit = (bool)dr["PIT_ManualEdit"];
            PIT_ContractorInvoiceDone = (bool)dr["PIT_ContractorInvoiceDone"];
            PIT_Automatic = (bool)dr["PIT_Automatic"];

            // Runs last, after every stored property is set, so it sees the loaded values; keep
            // any new property reads above it.
            this.SetOriginalValues<PriceItem>();
        }
    }
}
