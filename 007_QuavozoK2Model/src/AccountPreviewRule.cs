/*
 * Holds one account preview rule as a flat set of nullable integer ids and boolean flags, filled
 * in one pass by Load from a DataRow whose column names match the property names. Thirty-six of
 * the ids, from PAA_ACC_Id_Delivery through ACR_EU5_IdInternalReverse, each have a bool partner
 * with the same name plus Applied; the remaining ids have no partner. AccountPreviewSummary
 * exposes a list of these rules in its Rules property, and its own Load leaves that list empty.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// The class has no constructor, so until Load runs every id is null, every flag is false, and
    /// both ACR_Order and NewOrder are null.
    /// </summary>
    public class AccountPreviewRule
    {
        /// <summary>
        /// OFF_Id is a plain nullable property declared on this class, since the class has no base
        /// type, unlike the ModelBase models in this namespace.
        /// </summary>
        public int? OFF_Id{ get; set; }
        public int? ACR_Id { get; set; }
        public int? TAX_Id { get; set; }
        public int? ACR_ART_Id { get; set; }
        public int? ACR_PAE_Id { get; set; }
        public int? ACR_ASC_Id { get; set; }
        /// <summary>
        /// Starts the block of thirty-six ids that are matched one to one, by name, with the
        /// Applied flags declared further down. Adding an id to this block means adding its flag, a
        /// Load line for each of them, and both columns to the DataRow.
        /// </summary>
        public int? PAA_ACC_Id_Delivery { get; set; }
        public int? PAA_ACC_Id_FuelExtra { get; set; }
        public int? PAA_ACC_Id_CurrencyExtra { get; set; }
        public int? PAA_ACC_Id_Diff { get; set; }
        public int? ACR_ACC_Id_DirectExpense { get; set; }
        public int? PAA_ACC_Id_DeliveryCost { get; set; }
        public int? PAA_ACC_Id_FuelExtraCost { get; set; }
        public int? PAA_ACC_Id_CurrencyExtraCost { get; set; }
        public int? ACR_ACC_Id_DeliveryInternal { get; set; }
        public int? ACR_ACC_Id_FuelExtraInternal { get; set; }
        public int? ACR_ACC_Id_CurrencyExtraInternal { get; set; }
        public int? ACR_ACC_Id_DiffInternal { get; set; }
        public int? ACR_ACC_Id_DeliveryInternalReverse { get; set; }
        public int? ACR_ACC_Id_FuelExtraInternalReverse { get; set; }
        public int? ACR_ACC_Id_CurrencyExtraInternalReverse { get; set; }
        public int? ACR_ACC_Id_DiffInternalReverse { get; set; }
        /// <summary>
        /// The EU1 to EU5 ids come in four sets of five: plain, Cost, Internal and InternalReverse.
        /// The account ids above follow the same pattern, except that Diff has no Cost variant and
        /// DirectExpense has a single id.
        /// </summary>
        public int? ACR_EU1_Id { get; set; }
        public int? ACR_EU2_Id { get; set; }
        public int? ACR_EU3_Id { get; set; }
        public int? ACR_EU4_Id { get; set; }
        public int? ACR_EU5_Id { get; set; }
        public int? ACR_EU1_IdCost { get; set; }
        public int? ACR_EU2_IdCost { get; set; }
        public int? ACR_EU3_IdCost { get; set; }
        public int? ACR_EU4_IdCost { get; set; }
        public int? ACR_EU5_IdCost { get; set; }
        public int? ACR_EU1_IdInternal { get; set; }
        public int? ACR_EU2_IdInternal { get; set; }
        public int? ACR_EU3_IdInternal { get; set; }
        public int? ACR_EU4_IdInternal { get; set; }
        public int? ACR_EU5_IdInternal { get; set; }
        public int? ACR_EU1_IdInternalReverse { get; set; }
        public int? ACR_EU2_IdInternalReverse { get; set; }
        public int? ACR_EU3_IdInternalReverse { get; set; }
        public int? ACR_EU4_IdInternalReverse { get; set; }
        public int? ACR_EU5_IdInternalReverse { get; set; }
        /// <summary>
        /// From here to ACR_ROU_Id the ids have no Applied partner; Load reads them the same way as
        /// the ids above.
        /// </summary>
        public int? ACR_PCC_Id { get; set; }
        public int? ACR_PAT_Id { get; set; }
        public int? ACR_PET_Id { get; set; }
        public int? ACR_MAS_Id { get; set; }
        public int? ACR_CUS_Id { get; set; }
        public int? ACR_PVT_Id { get; set; }
        public int? ACR_PST_Id { get; set; }
        public int? ACR_OFF_Id_Resource { get; set; }
        public int? ACR_EMP_Id { get; set; }
        public int? ACR_VHC_Id { get; set; }
        public int? ACR_SCO_Id { get; set; }
        public int? ACR_CON_Id { get; set; }
        public int? ACR_PLI_Id { get; set; }
        public int? ACR_INI_Id { get; set; }
        public int? ACR_BAT_Id { get; set; }
        public int? ACR_CPR_Id { get; set; }
        public int? ACR_APR_Id { get; set; }
        public int? ACR_REG_Id { get; set; }
        public int? ACR_ROU_Id { get; set; }
        /// <summary>
        /// ACR_Order is read from its own column, and NewOrder from another, so the two can differ
        /// and neither is derived from the other in this class.
        /// </summary>
        public int? ACR_Order { get; set; }
        /// <summary>
        /// Unlike the ids, the flags are non-nullable bool, so each flag column must hold a real
        /// boolean: Load unboxes them with a direct cast.
        /// </summary>
        public bool PAA_ACC_Id_DeliveryApplied{ get; set; }
        public bool PAA_ACC_Id_FuelExtraApplied{ get; set; }
        public bool PAA_ACC_Id_CurrencyExtraApplied{ get; set; }
        public bool PAA_ACC_Id_DiffApplied{ get; set; }
        public bool ACR_ACC_Id_DirectExpenseApplied { get; set; }
        public bool PAA_ACC_Id_DeliveryCostApplied{ get; set; }
        public bool PAA_ACC_Id_FuelExtraCostApplied{ get; set; }
        public bool PAA_ACC_Id_CurrencyExtraCostApplied{ get; set; }
        public bool ACR_ACC_Id_DeliveryInternalApplied{ get; set; }
        public bool ACR_ACC_Id_FuelExtraInternalApplied{ get; set; }
        public bool ACR_ACC_Id_CurrencyExtraInternalApplied{ get; set; }
        public bool ACR_ACC_Id_DiffInternalApplied{ get; set; }
        public bool ACR_ACC_Id_DeliveryInternalReverseApplied{ get; set; }
        public bool ACR_ACC_Id_FuelExtraInternalReverseApplied{ get; set; }
        public bool ACR_ACC_Id_CurrencyExtraInternalReverseApplied{ get; set; }
        public bool ACR_ACC_Id_DiffInternalReverseApplied{ get; set; }
        public bool ACR_EU1_IdApplied{ get; set; }
        public bool ACR_EU2_IdApplied{ get; set; }
        public bool ACR_EU3_IdApplied{ get; set; }
        public bool ACR_EU4_IdApplied{ get; set; }
        public bool ACR_EU5_IdApplied{ get; set; }
        public bool ACR_EU1_IdCostApplied{ get; set; }
        public bool ACR_EU2_IdCostApplied{ get; set; }
        public bool ACR_EU3_IdCostApplied{ get; set; }
        public bool ACR_EU4_IdCostApplied{ get; set; }
        public bool ACR_EU5_IdCostApplied{ get; set; }
        public bool ACR_EU1_IdInternalApplied{ get; set; }
        public bool ACR_EU2_IdInternalApplied{ get; set; }
        public bool ACR_EU3_IdInternalApplied{ get; set; }
        public bool ACR_EU4_IdInternalApplied{ get; set; }
        public bool ACR_EU5_IdInternalApplied{ get; set; }
        public bool ACR_EU1_IdInternalReverseApplied{ get; set; }
        public bool ACR_EU2_IdInternalReverseApplied{ get; set; }
        public bool ACR_EU3_IdInternalReverseApplied{ get; set; }
        public bool ACR_EU4_IdInternalReverseApplied{ get; set; }
        public bool ACR_EU5_IdInternalReverseApplied{ get; set; }
        public int? NewOrder { get; set; }
        /// <summary>
        /// Applied comes from its own column and is not computed from the thirty-six per-account
        /// flags.
        /// </summary>
        public bool Applied { get; set; }
        /// <summary>
        /// Reads every column by name. If any listed column is missing from the row's table, the
        /// DataRow indexer throws ArgumentException and nothing is rolled back. Properties assigned
        /// before the failing column keep their new values, and later ones keep their old values.
        /// </summary>
        public void Load(DataRow dr)
        {
            // Each id and both order values pass through Util.CheckForNullableInteger rather than
            // a cast, which is how they reach int? properties.
            OFF_Id = Util.CheckForNullableInteger(dr["OFF_Id"]);
            ACR_Id = Util.CheckForNullableInteger(dr["ACR_Id"]);
            TAX_Id = Util.CheckForNullableInteger(dr["TAX_Id"]);
            // Like the other ids, this one is read through the nullable helper, so a DBNull in
            // ACR_ART_Id stays null.
            ACR_ART_Id = Util.CheckForNullableInteger(dr["ACR_ART_Id"]);
            ACR_PAE_Id = Util.CheckForNullableInteger(dr["ACR_PAE_Id"]);
            ACR_ASC_Id = Util.CheckForNullableInteger(dr["ACR_ASC_Id"]);
            PAA_ACC_Id_Delivery = Util.CheckForNullableInteger(dr["PAA_ACC_Id_Delivery"]);
            PAA_ACC_Id_FuelExtra = Util.CheckForNullableInteger(dr["PAA_ACC_Id_FuelExtra"]);
            PAA_ACC_Id_CurrencyExtra = Util.CheckForNullableInteger(dr["PAA_ACC_Id_CurrencyExtra"]);
            PAA_ACC_Id_Diff = Util.CheckForNullableInteger(dr["PAA_ACC_Id_Diff"]);
            ACR_ACC_Id_DirectExpense = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DirectExpense"]);
            PAA_ACC_Id_DeliveryCost = Util.CheckForNullableInteger(dr["PAA_ACC_Id_DeliveryCost"]);
            PAA_ACC_Id_FuelExtraCost = Util.CheckForNullableInteger(dr["PAA_ACC_Id_FuelExtraCost"]);
            PAA_ACC_Id_CurrencyExtraCost = Util.CheckForNullableInteger(dr["PAA_ACC_Id_CurrencyExtraCost"]);
            ACR_ACC_Id_DeliveryInternal = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DeliveryInternal"]);
            ACR_ACC_Id_FuelExtraInternal = Util.CheckForNullableInteger(dr["ACR_ACC_Id_FuelExtraInternal"]);
            ACR_ACC_Id_CurrencyExtraInternal = Util.CheckForNullableInteger(dr["ACR_ACC_Id_CurrencyExtraInternal"]);
            ACR_ACC_Id_DiffInternal = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DiffInternal"]);
            ACR_ACC_Id_DeliveryInternalReverse = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DeliveryInternalReverse"]);
            ACR_ACC_Id_FuelExtraInternalReverse = Util.CheckForNullableInteger(dr["ACR_ACC_Id_FuelExtraInternalReverse"]);
            ACR_ACC_Id_CurrencyExtraInternalReverse = Util.CheckForNullableInteger(dr["ACR_ACC_Id_CurrencyExtraInternalReverse"]);
            ACR_ACC_Id_DiffInternalReverse = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DiffInternalReverse"]);
            ACR_EU1_Id = Util.CheckForNullableInteger(dr["ACR_EU1_Id"]);
            ACR_EU2_Id = Util.CheckForNullableInteger(dr["ACR_EU2_Id"]);
            ACR_EU3_Id = Util.CheckForNullableInteger(dr["ACR_EU3_Id"]);
            ACR_EU4_Id = Util.CheckForNullableInteger(dr["ACR_EU4_Id"]);
            ACR_EU5_Id = Util.CheckForNullableInteger(dr["ACR_EU5_Id"]);
            ACR_EU1_IdCost = Util.CheckForNullableInteger(dr["ACR_EU1_IdCost"]);
            ACR_EU2_IdCost = Util.CheckForNullableInteger(dr["ACR_EU2_IdCost"]);
            ACR_EU3_IdCost = Util.CheckForNullableInteger(dr["ACR_EU3_IdCost"]);
            ACR_EU4_IdCost = Util.CheckForNullableInteger(dr["ACR_EU4_IdCost"]);
            ACR_EU5_IdCost = Util.CheckForNullableInteger(dr["ACR_EU5_IdCost"]);
            ACR_EU1_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU1_IdInternal"]);
            ACR_EU2_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU2_IdInternal"]);
            ACR_EU3_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU3_IdInternal"]);
            ACR_EU4_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU4_IdInternal"]);
            ACR_EU5_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU5_IdInternal"]);
            ACR_EU1_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU1_IdInternalReverse"]);
            ACR_EU2_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU2_IdInternalReverse"]);
            ACR_EU3_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU3_IdInternalReverse"]);
            ACR_EU4_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU4_IdInternalReverse"]);
            ACR_EU5_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU5_IdInternalReverse"]);
            ACR_PCC_Id = Util.CheckForNullableInteger(dr["ACR_PCC_Id"]);
            ACR_PAT_Id = Util.CheckForNullableInteger(dr["ACR_PAT_Id"]);
            ACR_PET_Id = Util.CheckForNullableInteger(dr["ACR_PET_Id"]);
            ACR_MAS_Id = Util.CheckForNullableInteger(dr["ACR_MAS_Id"]);
            ACR_CUS_Id = Util.CheckForNullableInteger(dr["ACR_CUS_Id"]);
            ACR_PVT_Id = Util.CheckForNullableInteger(dr["ACR_PVT_Id"]);
            ACR_PST_Id = Util.CheckForNullableInteger(dr["ACR_PST_Id"]);
            ACR_OFF_Id_Resource = Util.CheckForNullableInteger(dr["ACR_OFF_Id_Resource"]);
            ACR_EMP_Id = Util.CheckForNullableInteger(dr["ACR_EMP_Id"]);
            ACR_VHC_Id = Util.CheckForNullableInteger(dr["ACR_VHC_Id"]);
            ACR_SCO_Id = Util.CheckForNullableInteger(dr["ACR_SCO_Id"]);
            ACR_CON_Id = Util.CheckForNullableInteger(dr["ACR_CON_Id"]);
            ACR_PLI_Id = Util.CheckForNullableInteger(dr["ACR_PLI_Id"]);
            ACR_INI_Id = Util.CheckForNullableInteger(dr["ACR_INI_Id"]);
            ACR_BAT_Id = Util.CheckForNullableInteger(dr["ACR_BAT_Id"]);
            ACR_CPR_Id = Util.CheckForNullableInteger(dr["ACR_CPR_Id"]);
            ACR_APR_Id = Util.CheckForNullableInteger(dr["ACR_APR_Id"]);
            ACR_REG_Id = Util.CheckForNullableInteger(dr["ACR_REG_Id"]);
            ACR_ROU_Id = Util.CheckForNullableInteger(dr["ACR_ROU_Id"]);
            ACR_Order = Util.CheckForNullableInteger(dr["ACR_Order"]);
            // The thirty-six flag columns are unboxed with (bool). This throws
            // InvalidCastException when the value is DBNull or any type other than System.Boolean,
            // such as an int 0 or 1. A failing flag leaves the later flags, NewOrder and Applied
            // unset by this call.
            PAA_ACC_Id_DeliveryApplied = (bool)dr["PAA_ACC_Id_DeliveryApplied"];
            PAA_ACC_Id_FuelExtraApplied = (bool)dr["PAA_ACC_Id_FuelExtraApplied"];
            PAA_ACC_Id_CurrencyExtraApplied = (bool)dr["PAA_ACC_Id_CurrencyExtraApplied"];
            PAA_ACC_Id_DiffApplied = (bool)dr["PAA_ACC_Id_DiffApplied"];
            ACR_ACC_Id_DirectExpenseApplied = (bool)dr["ACR_ACC_Id_DirectExpenseApplied"];
            PAA_ACC_Id_DeliveryCostApplied = (bool)dr["PAA_ACC_Id_DeliveryCostApplied"];
            PAA_ACC_Id_FuelExtraCostApplied = (bool)dr["PAA_ACC_Id_FuelExtraCostApplied"];
            PAA_ACC_Id_CurrencyExtraCostApplied = (bool)dr["PAA_ACC_Id_CurrencyExtraCostApplied"];
            ACR_ACC_Id_DeliveryInternalApplied = (bool)dr["ACR_ACC_Id_DeliveryInternalApplied"];
            ACR_ACC_Id_FuelExtraInternalApplied = (bool)dr["ACR_ACC_Id_FuelExtraInternalApplied"];
            ACR_ACC_Id_CurrencyExtraInternalApplied = (bool)dr["ACR_ACC_Id_CurrencyExtraInternalApplied"];
            ACR_ACC_Id_DiffInternalApplied = (bool)dr["ACR_ACC_Id_DiffInternalApplied"];
            ACR_ACC_Id_DeliveryInternalReverseApplied = (bool)dr["ACR_ACC_Id_DeliveryInternalReverseApplied"];
            ACR_ACC_Id_FuelExtraInternalReverseApplied = (bool)dr["ACR_ACC_Id_FuelExtraInternalReverseApplied"];
            ACR_ACC_Id_CurrencyExtraInternalReverseApplied = (bool)dr["ACR_ACC_Id_CurrencyExtraInternalReverseApplied"];
            ACR_ACC_Id_DiffInternalReverseApplied = (bool)dr["ACR_ACC_Id_DiffInternalReverseApplied"];
            ACR_EU1_IdApplied = (bool)dr["ACR_EU1_IdApplied"];
            ACR_EU2_IdApplied = (bool)dr["ACR_EU2_IdApplied"];
            ACR_EU3_IdApplied = (bool)dr["ACR_EU3_IdApplied"];
            ACR_EU4_IdApplied = (bool)dr["ACR_EU4_IdApplied"];
            ACR_EU5_IdApplied = (bool)dr["ACR_EU5_IdApplied"];
            ACR_EU1_IdCostApplied = (bool)dr["ACR_EU1_IdCostApplied"];
            ACR_EU2_IdCostApplied = (bool)dr["ACR_EU2_IdCostApplied"];
            ACR_EU3_IdCostApplied = (bool)dr["ACR_EU3_IdCostApplied"];
            ACR_EU4_IdCostApplied = (bool)dr["ACR_EU4_IdCostApplied"];
            ACR_EU5_IdCostApplied = (bool)dr["ACR_EU5_IdCostApplied"];
            ACR_EU1_IdInternalApplied = (bool)dr["ACR_EU1_IdInternalApplied"];
            ACR_EU2_IdInternalApplied = (bool)dr["ACR_EU2_IdInternalApplied"];
            ACR_EU3_IdInternalApplied = (bool)dr["ACR_EU3_IdInternalApplied"];
            ACR_EU4_IdInternalApplied = (bool)dr["ACR_EU4_IdInternalApplied"];
            ACR_EU5_IdInternalApplied = (bool)dr["ACR_EU5_IdInternalApplied"];
            ACR_EU1_IdInternalReverseApplied = (bool)dr["ACR_EU1_IdInternalReverseApplied"];
            ACR_EU2_IdInternalReverseApplied = (bool)dr["ACR_EU2_IdInternalReverseApplied"];
            ACR_EU3_IdInternalReverseApplied = (bool)dr["ACR_EU3_IdInternalReverseApplied"];
            ACR_EU4_IdInternalReverseApplied = (bool)dr["ACR_EU4_IdInternalReverseApplied"];
            ACR_EU5_IdInternalReverseApplied = (bool)dr["ACR_EU5_IdInternalReverseApplied"];
            // NewOrder is read after all the flags, so it is only assigned when every flag column
            // has unboxed successfully.
            NewOrder = Util.CheckForNullableInteger(dr["NewOrder"]);
            // Applied is the one flag read with Convert.ToBoolean, so an integer or a
            // "True"/"False" string also works: a value of 1 yields true and 0 yields false.
            // DBNull still throws InvalidCastException here.
            Applied = Convert.ToBoolean(dr["Applied"]);
        }
    }
}
