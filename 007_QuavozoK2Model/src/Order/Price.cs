/*
 * Holds one stored price record as a flat object and fills it from a DataRow. Load copies each
 * column into the property of the same name. It unboxes columns behind non-nullable properties
 * with a direct cast and passes optional ones through Quavozo.Utility.Util helpers. It then calls
 * the inherited SetOriginalValues<Price>() as its last step. The amounts come in three parallel
 * sets, suffixed _Pricelist, _Standard and _Customer, and each set is paired with its own
 * PRI_CUR_Id_* field. Callers construct the object, call Load for a row and then read the
 * properties.
 */
using Quavozo.Utility;
using System;

namespace Quavozo.K2.Model.Order
{
    /// <summary>
    /// Derives from Model.ModelBase, which supplies the OFF_Id member and SetOriginalValues used by
    /// Load. There is no constructor, so every property keeps its type default (0, null, false,
    /// DateTime.MinValue or a null string) until Load runs.
    /// </summary>
    public class Price : Model.ModelBase
    {



        /// <summary>
        /// Non-nullable, so Load unboxes PRI_Id with a direct int cast and the row must carry a
        /// non-null Int32 there.
        /// </summary>
        public int PRI_Id { get; set; }
        public int PRI_PTY_Id { get; set; }
        public int PRI_PLI_Id { get; set; }
        public int PRI_DEL_Id { get; set; }
        /// <summary>
        /// The nullable ids from here through PRI_PCC_Id are read in Load through
        /// Util.CheckForNullableInteger instead of a cast, so code using them must check HasValue
        /// before reading Value.
        /// </summary>
        public int? PRI_ADR_Id { get; set; }
        public int? PRI_HUB_Id { get; set; }
        public int? PRI_SHI_Id { get; set; }
        public int? PRI_PAS_Id { get; set; }
        public int? PRI_PEX_Id { get; set; }
        public int? PRI_DEX_Id { get; set; }
        public int? PRI_PIT_Id { get; set; }
        public int? PRI_DPR_Id { get; set; }
        public int? PRI_DCO_Id { get; set; }
        public int? PRI_RPU_Id { get; set; }
        public int? PRI_INR_Id { get; set; }
        public int? PRI_RRO_Id { get; set; }
        public int? PRI_SBR_OFF_Id { get; set; }
        public int? PRI_SBR_Id { get; set; }
        public int? PRI_RCU_Id { get; set; }
        public int? PRI_PCC_Id { get; set; }
        /// <summary>
        /// PRI_PMO_Id and PRI_PPT_Id are plain int again and are unboxed directly in Load, unlike
        /// the nullable run just above.
        /// </summary>
        public int PRI_PMO_Id { get; set; }
        public int PRI_PPT_Id { get; set; }
        public int? PRI_USR_Id { get; set; }
        /// <summary>
        /// One currency id per amount set: the _Pricelist, _Standard and _Customer amounts below
        /// each pair with the matching id here, and all three are required ints.
        /// </summary>
        public int PRI_CUR_Id_Pricelist { get; set; }
        public int PRI_CUR_Id_Standard { get; set; }
        public int PRI_CUR_Id_Customer { get; set; }
        public int PRI_TAX_Id { get; set; }
        public int PRI_RPC_Id { get; set; }
        /// <summary>
        /// Only string property; it has no initializer, so it is null on a fresh instance until
        /// Load sets it through Util.CheckForNullableString.
        /// </summary>
        public string PRI_UnitName { get; set; }
        public decimal? PRI_UnitQuantity { get; set; }
        /// <summary>
        /// Four non-nullable decimal rates, each unboxed directly from its column in Load.
        /// </summary>
        public decimal PRI_PFactorOffTime { get; set; }
        public decimal PRI_FuelExtraRate { get; set; }
        public decimal PRI_CurrencyExtraRate { get; set; }
        public decimal PRI_TaxRate { get; set; }
        /// <summary>
        /// Pricelist amount set: UnitPrice and UnitPriceResource are nullable and the other six are
        /// not. The same eight-field shape repeats for Standard and Customer.
        /// </summary>
        public decimal? PRI_UnitPrice_Pricelist { get; set; }
        public decimal PRI_Price_Pricelist { get; set; }
        public decimal PRI_Tax_Pricelist { get; set; }
        public decimal PRI_Charity_Pricelist { get; set; }
        public decimal PRI_KickBack_Pricelist { get; set; }
        public decimal PRI_Discount_Pricelist { get; set; }
        public decimal? PRI_UnitPriceResource_Pricelist { get; set; }
        public decimal PRI_ResourceValue_Pricelist { get; set; }
        /// <summary>
        /// Standard amount set, with the same nullability pattern as the Pricelist set, paired with
        /// PRI_CUR_Id_Standard.
        /// </summary>
        public decimal? PRI_UnitPrice_Standard { get; set; }
        public decimal PRI_Price_Standard { get; set; }
        public decimal PRI_Tax_Standard { get; set; }
        public decimal PRI_Charity_Standard { get; set; }
        public decimal PRI_KickBack_Standard { get; set; }
        public decimal PRI_Discount_Standard { get; set; }
        public decimal? PRI_UnitPriceResource_Standard { get; set; }
        public decimal PRI_ResourceValue_Standard { get; set; }
        /// <summary>
        /// Customer amount set, paired with PRI_CUR_Id_Customer.
        /// </summary>
        public decimal? PRI_UnitPrice_Customer { get; set; }
        public decimal PRI_Price_Customer { get; set; }
        public decimal PRI_Tax_Customer { get; set; }
        public decimal PRI_Charity_Customer { get; set; }
        public decimal PRI_KickBack_Customer { get; set; }
        public decimal PRI_Discount_Customer { get; set; }
        public decimal? PRI_UnitPriceResource_Customer { get; set; }
        public decimal PRI_ResourceValue_Customer { get; set; }
        /// <summary>
        /// Both dates are non-nullable and unboxed directly in Load, so a null in either column
        /// makes Load throw.
        /// </summary>
        public DateTime PRI_CreateDate { get; set; }
        public DateTime PRI_CurrencyDate { get; set; }
        /// <summary>
        /// Flags are unboxed with a direct bool cast, so the column must hold a boxed Boolean, not
        /// an integer 0 or 1, or the cast fails.
        /// </summary>
        public bool PRI_NoFuelExtra { get; set; }
        public bool PRI_NoCurrencyExtra { get; set; }





        /// <summary>
        /// Copies one row into this object, so the row must contain every named column, since the
        /// DataRow indexer throws ArgumentException for an unknown name. A DBNull, or a value of
        /// another boxed type, in any directly cast column throws InvalidCastException. Because the
        /// assignments run top to bottom, that leaves the object partly filled.
        /// </summary>
        public void Load(System.Data.DataRow dr)
        {

            // OFF_Id is the inherited ModelBase member, set first alongside the PRI_ columns.
            this.OFF_Id = (int)dr["OFF_Id"];
            this.PRI_Id = (int)dr["PRI_Id"];
            this.PRI_PTY_Id = (int)dr["PRI_PTY_Id"];
            this.PRI_PLI_Id = (int)dr["PRI_PLI_Id"];
            this.PRI_DEL_Id = (int)dr["PRI_DEL_Id"];
            // Optional columns go through Util helpers instead of a cast, since unboxing
            // DBNull.Value to int? also throws InvalidCastException.
            this.PRI_ADR_Id = Util.CheckForNullableInteger(dr["PRI_ADR_Id"]);
            this.PRI_HUB_Id = Util.CheckForNullableInteger(dr["PRI_HUB_Id"]);
            this.PRI_SHI_Id = Util.CheckForNullableInteger(dr["PRI_SHI_Id"]);
            this.PRI_PAS_Id = Util.CheckForNullableInteger(dr["PRI_PAS_Id"]);
            this.PRI_PEX_Id = Util.CheckForNullableInteger(dr["PRI_PEX_Id"]);
            this.PRI_DEX_Id = Util.CheckForNullableInteger(dr["PRI_DEX_Id"]);
            this.PRI_PIT_Id = Util.CheckForNullableInteger(dr["PRI_PIT_Id"]);
            this.PRI_DPR_Id = Util.CheckForNullableInteger(dr["PRI_DPR_Id"]);
            this.PRI_DCO_Id = Util.CheckForNullableInteger(dr["PRI_DCO_Id"]);
            this.PRI_RPU_Id = Util.CheckForNullableInteger(dr["PRI_RPU_Id"]);
            this.PRI_INR_Id = Util.CheckForNullableInteger(dr["PRI_INR_Id"]);
            this.PRI_RRO_Id = Util.CheckForNullableInteger(dr["PRI_RRO_Id"]);
            this.PRI_SBR_OFF_Id = Util.CheckForNullableInteger(dr["PRI_SBR_OFF_Id"]);
            this.PRI_SBR_Id = Util.CheckForNullableInteger(dr["PRI_SBR_Id"]);
            this.PRI_RCU_Id = Util.CheckForNullableInteger(dr["PRI_RCU_Id"]);
            this.PRI_PCC_Id = Util.CheckForNullableInteger(dr["PRI_PCC_Id"]);

            // Back to required columns. A direct cast needs an exact boxed Int32, so a bigint or
            // smallint column would throw even when its value is non-null.
            this.PRI_PMO_Id = (int)dr["PRI_PMO_Id"];
            this.PRI_PPT_Id = (int)dr["PRI_PPT_Id"];
            this.PRI_USR_Id = Util.CheckForNullableInteger(dr["PRI_USR_Id"]);
            this.PRI_CUR_Id_Pricelist = (int)dr["PRI_CUR_Id_Pricelist"];
            this.PRI_CUR_Id_Standard = (int)dr["PRI_CUR_Id_Standard"];
            this.PRI_CUR_Id_Customer = (int)dr["PRI_CUR_Id_Customer"];
            this.PRI_TAX_Id = (int)dr["PRI_TAX_Id"];
            this.PRI_RPC_Id = (int)dr["PRI_RPC_Id"];
            this.PRI_UnitName = Util.CheckForNullableString(dr["PRI_UnitName"]);
            this.PRI_UnitQuantity = Util.CheckForNullableDecimal(dr["PRI_UnitQuantity"]);
            // Direct decimal unboxing works only when the column's boxed value is a decimal; a
            // float or double column fails the cast.
            this.PRI_PFactorOffTime = (decimal)dr["PRI_PFactorOffTime"];
            this.PRI_FuelExtraRate = (decimal)dr["PRI_FuelExtraRate"];
            this.PRI_CurrencyExtraRate = (decimal)dr["PRI_CurrencyExtraRate"];
            this.PRI_TaxRate = (decimal)dr["PRI_TaxRate"];
            // Each set's UnitPrice and UnitPriceResource go through CheckForNullableDecimal,
            // matching their decimal? properties, while the other six amounts are cast directly.
            this.PRI_UnitPrice_Pricelist = Util.CheckForNullableDecimal(dr["PRI_UnitPrice_Pricelist"]);
            this.PRI_Price_Pricelist = (decimal)dr["PRI_Price_Pricelist"];
            this.PRI_Tax_Pricelist = (decimal)dr["PRI_Tax_Pricelist"];
            this.PRI_Charity_Pricelist = (decimal)dr["PRI_Charity_Pricelist"];
            this.PRI_KickBack_Pricelist = (decimal)dr["PRI_KickBack_Pricelist"];
            this.PRI_Discount_Pricelist = (decimal)dr["PRI_Discount_Pricelist"];
            this.PRI_UnitPriceResource_Pricelist = Util.CheckForNullableDecimal(dr["PRI_UnitPriceResource_Pricelist"]);
            this.PRI_ResourceValue_Pricelist = (decimal)dr["PRI_ResourceValue_Pricelist"];
            this.PRI_UnitPrice_Standard = Util.CheckForNullableDecimal(dr["PRI_UnitPrice_Standard"]);
            this.PRI_Price_Standard = (decimal)dr["PRI_Price_Standard"];
            this.PRI_Tax_Standard = (decimal)dr["PRI_Tax_Standard"];
            this.PRI_Charity_Standard = (decimal)dr["PRI_Charity_Standard"];
            this.PRI_KickBack_Standard = (decimal)dr["PRI_KickBack_Standard"];
            this.PRI_Discount_Standard = (decimal)dr["PRI_Discount_Standard"];
            this.PRI_UnitPriceResource_Standard = Util.CheckForNullableDecimal(dr["PRI_UnitPriceResource_Standard"]);
            this.PRI_ResourceValue_Standard = (decimal)dr["PRI_ResourceValue_Standard"];
            this.PRI_UnitPrice_Customer = Util.CheckForNullableDecimal(dr["PRI_UnitPrice_Customer"]);
            this.PRI_Price_Customer = (decimal)dr["PRI_Price_Customer"];
            this.PRI_Tax_Customer = (decimal)dr["PRI_Tax_Customer"];
            this.PRI_Charity_Customer = (decimal)dr["PRI_Charity_Customer"];
            this.PRI_KickBack_Customer = (decimal)dr["PRI_KickBack_Customer"];
            this.PRI_Discount_Customer = (decimal)dr["PRI_Discount_Customer"];
            this.PRI_UnitPriceResource_Customer = Util.CheckForNullableDecimal(dr["PRI_UnitPriceResource_Customer"]);
            this.PRI_ResourceValue_Customer = (decimal)dr["PRI_ResourceValue_Customer"];
            this.PRI_CreateDate = (DateTime)dr["PRI_CreateDate"];
            this.PRI_CurrencyDate = (DateTime)dr["PRI_CurrencyDate"];
            this.PRI_NoFuelExtra = (bool)dr["PRI_NoFuelExtra"];
            this.PRI_NoCurrencyExtra = (bool)dr["PRI_NoCurrencyExtra"];

            // Runs last so it sees the fully loaded object, so any assignment added below this
            // line happens after that call.
            this.SetOriginalValues<Price>();

        }



    }



}
