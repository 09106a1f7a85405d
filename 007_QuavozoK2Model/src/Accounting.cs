/*
 * Defines three model types, AccountingProject, AccountingRule and AccountingScheme, each filled
 * column by column from a DataRow and each setting the inherited OFF_Id. Every Load reads only
 * scalar columns. The PriceAccountingGroup navigation properties and the scheme's AccountingRules
 * list are never filled here, so the caller must attach them. AccountingRule.Load first runs the
 * lighter LoadAsSearchResult for four shared columns, then reads the remaining optional ids.
 * AccountingRule.HasValue then inspects the attached groups and the account ids to tell whether
 * the rule sets any target at all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// Project row with an id, a name and an active flag. Its two loaders share one code path, so
    /// unlike AccountingRule there is no lighter search variant.
    /// </summary>
    public class AccountingProject : ModelBase
    {
        public int APR_Id { get; set; }
        public string APR_Name { get; set; }
        public bool APR_Active { get; set; }

        public void LoadAsSearchResult(DataRow dr)
        {
            // Reverses the Account pattern: here the search loader calls the full Load, so a
            // search row must carry every column Load reads.
            this.Load(dr);
        }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.APR_Id = (int)dr["APR_Id"];
            // The direct string cast throws InvalidCastException if APR_Name is DBNull, so the
            // column must be non-null in any query feeding this method.
            this.APR_Name = (string)dr["APR_Name"];
            this.APR_Active = (bool)dr["APR_Active"];
        }
    }

    /// <summary>
    /// Rule row made mostly of optional ids, where a null id means that slot is not set. For the
    /// PAG slots, HasValue reads the PriceAccountingGroup objects further down rather than these
    /// int? keys.
    /// </summary>
    public class AccountingRule : ModelBase
    {
        public int ACR_Id { get; set; }
        /// <summary>
        /// Declared nullable, but the constructor defaults it to 1 and Load reads it with a plain
        /// int cast, so after either path it holds a value.
        /// </summary>
        public int? ACR_ART_Id { get; set; }
        public int? ACR_PAE_Id { get; set; }
        public int? ACR_ASC_Id { get; set; }
        public int? ACR_PAG_Id_Delivery { get; set; }
        public int? ACR_PAG_Id_FuelExtra { get; set; }
        public int? ACR_PAG_Id_CurrencyExtra { get; set; }
        public int? ACR_PAG_Id_Diff { get; set; }
        public int? ACR_ACC_Id_DirectExpense { get; set; }
        public int? ACR_PAG_Id_DeliveryCost { get; set; }
        public int? ACR_PAG_Id_FuelExtraCost { get; set; }
        public int? ACR_PAG_Id_CurrencyExtraCost { get; set; }
        public int? ACR_ACC_Id_DeliveryInternal { get; set; }
        public int? ACR_ACC_Id_FuelExtraInternal { get; set; }
        public int? ACR_ACC_Id_CurrencyExtraInternal { get; set; }
        public int? ACR_ACC_Id_DiffInternal { get; set; }
        public int? ACR_ACC_Id_DeliveryInternalReverse { get; set; }
        public int? ACR_ACC_Id_FuelExtraInternalReverse { get; set; }
        public int? ACR_ACC_Id_CurrencyExtraInternalReverse { get; set; }
        public int? ACR_ACC_Id_DiffInternalReverse { get; set; }
        /// <summary>
        /// The EU1 to EU5 ids come in four sets of five (plain, Cost, Internal, InternalReverse).
        /// HasValue checks all twenty, and any one non-zero id is enough.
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
        /// The ids from ACR_PCC_Id to ACR_STY_Id are loaded but not consulted by HasValue, so
        /// setting only these leaves HasValue false.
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
        public int? ACR_STY_Id { get; set; } = null;

        public int ACR_Order { get; set; }

        public string ACR_Name { get; set; }
        public bool ACR_Active { get; set; }
        /// <summary>
        /// IsDeleted is not read by either loader; it keeps whatever the caller assigns, false by
        /// default.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Load does not set these seven groups, and HasValue does not read the matching
        /// ACR_PAG_Id_* values. A rule with ACR_PAG_Id_Delivery = 5 but Delivery null therefore
        /// reports false unless another slot is set.
        /// </summary>
        public PriceAccountingGroup Delivery { get; set; }
        public PriceAccountingGroup FuelExtra { get; set; }
        public PriceAccountingGroup CurrencyExtra { get; set; }
        public PriceAccountingGroup Diff { get; set; }
        public PriceAccountingGroup DeliveryCost { get; set; }
        public PriceAccountingGroup FuelExtraCost { get; set; }
        public PriceAccountingGroup CurrencyExtraCost { get; set; }

        /// <summary>
        /// Defaults for a new rule: empty name, ACR_ART_Id and ACR_Order of 1, and active. Every
        /// other id starts null.
        /// </summary>
        public AccountingRule()
        {
            this.ACR_Name = string.Empty;
            this.ACR_ART_Id = 1;
            this.ACR_Order = 1;
            this.ACR_Active = true;
        }

        /// <summary>
        /// Reads only OFF_Id, ACR_Id, ACR_Name and ACR_Active, leaving all other ids at their
        /// constructor defaults. A DBNull in any of these four columns throws on the cast.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.ACR_Id = (int)dr["ACR_Id"];
            this.ACR_Name = (string)dr["ACR_Name"];
            this.ACR_Active = (bool)dr["ACR_Active"];
        }

        public void Load(DataRow dr)
        {
            // Runs first so the four shared columns are set by the same code as search results;
            // the lines after it fill the rest.
            this.LoadAsSearchResult(dr);
            this.ACR_ART_Id = (int)dr["ACR_ART_Id"];
            // Every optional id goes through Util.CheckForNullableInteger, so each of these
            // columns must exist in the row even when its value is null. A missing column makes
            // the DataRow indexer throw ArgumentException.
            this.ACR_PAE_Id = Util.CheckForNullableInteger(dr["ACR_PAE_Id"]);
            this.ACR_ASC_Id = Util.CheckForNullableInteger(dr["ACR_ASC_Id"]);
            this.ACR_PAG_Id_Delivery = Util.CheckForNullableInteger(dr["ACR_PAG_Id_Delivery"]);
            this.ACR_PAG_Id_FuelExtra = Util.CheckForNullableInteger(dr["ACR_PAG_Id_FuelExtra"]);
            this.ACR_PAG_Id_CurrencyExtra = Util.CheckForNullableInteger(dr["ACR_PAG_Id_CurrencyExtra"]);
            this.ACR_PAG_Id_Diff = Util.CheckForNullableInteger(dr["ACR_PAG_Id_Diff"]);

            this.ACR_ACC_Id_DirectExpense = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DirectExpense"]);

            this.ACR_PAG_Id_DeliveryCost = Util.CheckForNullableInteger(dr["ACR_PAG_Id_DeliveryCost"]);
            this.ACR_PAG_Id_FuelExtraCost = Util.CheckForNullableInteger(dr["ACR_PAG_Id_FuelExtraCost"]);
            this.ACR_PAG_Id_CurrencyExtraCost = Util.CheckForNullableInteger(dr["ACR_PAG_Id_CurrencyExtraCost"]);

            this.ACR_ACC_Id_DeliveryInternal = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DeliveryInternal"]);
            this.ACR_ACC_Id_FuelExtraInternal = Util.CheckForNullableInteger(dr["ACR_ACC_Id_FuelExtraInternal"]);
            this.ACR_ACC_Id_CurrencyExtraInternal = Util.CheckForNullableInteger(dr["ACR_ACC_Id_CurrencyExtraInternal"]);
            this.ACR_ACC_Id_DiffInternal = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DiffInternal"]);

            this.ACR_ACC_Id_DeliveryInternalReverse = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DeliveryInternalReverse"]);
            this.ACR_ACC_Id_FuelExtraInternalReverse = Util.CheckForNullableInteger(dr["ACR_ACC_Id_FuelExtraInternalReverse"]);
            this.ACR_ACC_Id_CurrencyExtraInternalReverse = Util.CheckForNullableInteger(dr["ACR_ACC_Id_CurrencyExtraInternalReverse"]);
            this.ACR_ACC_Id_DiffInternalReverse = Util.CheckForNullableInteger(dr["ACR_ACC_Id_DiffInternalReverse"]);

            this.ACR_EU1_Id = Util.CheckForNullableInteger(dr["ACR_EU1_Id"]);
            this.ACR_EU2_Id = Util.CheckForNullableInteger(dr["ACR_EU2_Id"]);
            this.ACR_EU3_Id = Util.CheckForNullableInteger(dr["ACR_EU3_Id"]);
            this.ACR_EU4_Id = Util.CheckForNullableInteger(dr["ACR_EU4_Id"]);
            this.ACR_EU5_Id = Util.CheckForNullableInteger(dr["ACR_EU5_Id"]);

            this.ACR_EU1_IdCost = Util.CheckForNullableInteger(dr["ACR_EU1_IdCost"]);
            this.ACR_EU2_IdCost = Util.CheckForNullableInteger(dr["ACR_EU2_IdCost"]);
            this.ACR_EU3_IdCost = Util.CheckForNullableInteger(dr["ACR_EU3_IdCost"]);
            this.ACR_EU4_IdCost = Util.CheckForNullableInteger(dr["ACR_EU4_IdCost"]);
            this.ACR_EU5_IdCost = Util.CheckForNullableInteger(dr["ACR_EU5_IdCost"]);

            this.ACR_EU1_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU1_IdInternal"]);
            this.ACR_EU2_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU2_IdInternal"]);
            this.ACR_EU3_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU3_IdInternal"]);
            this.ACR_EU4_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU4_IdInternal"]);
            this.ACR_EU5_IdInternal = Util.CheckForNullableInteger(dr["ACR_EU5_IdInternal"]);

            this.ACR_EU1_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU1_IdInternalReverse"]);
            this.ACR_EU2_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU2_IdInternalReverse"]);
            this.ACR_EU3_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU3_IdInternalReverse"]);
            this.ACR_EU4_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU4_IdInternalReverse"]);
            this.ACR_EU5_IdInternalReverse = Util.CheckForNullableInteger(dr["ACR_EU5_IdInternalReverse"]);


            this.ACR_PCC_Id = Util.CheckForNullableInteger(dr["ACR_PCC_Id"]);
            this.ACR_PAT_Id = Util.CheckForNullableInteger(dr["ACR_PAT_Id"]);
            this.ACR_PET_Id = Util.CheckForNullableInteger(dr["ACR_PET_Id"]);
            this.ACR_MAS_Id = Util.CheckForNullableInteger(dr["ACR_MAS_Id"]);
            this.ACR_CUS_Id = Util.CheckForNullableInteger(dr["ACR_CUS_Id"]);
            this.ACR_PVT_Id = Util.CheckForNullableInteger(dr["ACR_PVT_Id"]);
            this.ACR_PST_Id = Util.CheckForNullableInteger(dr["ACR_PST_Id"]);
            this.ACR_OFF_Id_Resource = Util.CheckForNullableInteger(dr["ACR_OFF_Id_Resource"]);
            this.ACR_EMP_Id = Util.CheckForNullableInteger(dr["ACR_EMP_Id"]);
            this.ACR_VHC_Id = Util.CheckForNullableInteger(dr["ACR_VHC_Id"]);
            this.ACR_SCO_Id = Util.CheckForNullableInteger(dr["ACR_SCO_Id"]);
            this.ACR_CON_Id = Util.CheckForNullableInteger(dr["ACR_CON_Id"]);
            this.ACR_PLI_Id = Util.CheckForNullableInteger(dr["ACR_PLI_Id"]);
            this.ACR_INI_Id = Util.CheckForNullableInteger(dr["ACR_INI_Id"]);
            this.ACR_BAT_Id = Util.CheckForNullableInteger(dr["ACR_BAT_Id"]);
            this.ACR_CPR_Id = Util.CheckForNullableInteger(dr["ACR_CPR_Id"]);
            this.ACR_APR_Id = Util.CheckForNullableInteger(dr["ACR_APR_Id"]);
            this.ACR_REG_Id = Util.CheckForNullableInteger(dr["ACR_REG_Id"]);
            this.ACR_ROU_Id = Util.CheckForNullableInteger(dr["ACR_ROU_Id"]);
            this.ACR_STY_Id = Util.CheckForNullableInteger(dr["ACR_STY_Id"]);
            // Read last with a direct cast, so ACR_Order needs a non-null value; a DBNull here
            // throws after the fields above are already set.
            this.ACR_Order = (int)dr["ACR_Order"];
        }



        /// <summary>
        /// Is any price accounting group or posting account specified ?
        /// </summary>
        public bool HasValue
        {
            // The checks run in a fixed sequence and return on the first hit, so their order
            // changes only speed, not the result. Each group is asked through its own HasValue
            // after a null guard. A plain id counts only when non-zero, since GetValueOrDefault(0)
            // maps null to 0. Example: all ids null and no groups attached except ACR_EU3_IdCost =
            // 7 gives true; set it to 0 and the result is false.
            get
            {
                if (this.Delivery != null && this.Delivery.HasValue)
                {
                    return true;
                }
                if (this.FuelExtra != null && this.FuelExtra.HasValue)
                {
                    return true;
                }
                if (this.CurrencyExtra != null && this.CurrencyExtra.HasValue)
                {
                    return true;
                }
                if (this.Diff != null && this.Diff.HasValue)
                {
                    return true;
                }
                if (this.DeliveryCost != null && this.DeliveryCost.HasValue)
                {
                    return true;
                }
                if (this.FuelExtraCost != null && this.FuelExtraCost.HasValue)
                {
                    return true;
                }
                if (this.CurrencyExtraCost != null && this.CurrencyExtraCost.HasValue)
                {
                    return true;
                }
                // From here the checks use raw ids rather than objects. Internal and reverse
                // accounts come in four kinds each: Delivery, FuelExtra, CurrencyExtra and Diff.
                if (this.ACR_ACC_Id_DeliveryInternal.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_ACC_Id_FuelExtraInternal.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_ACC_Id_CurrencyExtraInternal.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_ACC_Id_DiffInternal.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_ACC_Id_DeliveryInternalReverse.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_ACC_Id_FuelExtraInternalReverse.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_ACC_Id_CurrencyExtraInternalReverse.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_ACC_Id_DiffInternalReverse.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                // ACR_ACC_Id_DirectExpense has no group object, so its id alone decides.
                if (this.ACR_ACC_Id_DirectExpense.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU1_Id.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU2_Id.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU3_Id.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU4_Id.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU5_Id.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU1_IdCost.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU2_IdCost.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU3_IdCost.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU4_IdCost.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU5_IdCost.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU1_IdInternal.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU2_IdInternal.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU3_IdInternal.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU4_IdInternal.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU5_IdInternal.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU1_IdInternalReverse.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU2_IdInternalReverse.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU3_IdInternalReverse.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU4_IdInternalReverse.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                if (this.ACR_EU5_IdInternalReverse.GetValueOrDefault(0) != 0)
                {
                    return true;
                }
                // Reached only when no attached group has a value and all twenty-nine checked ids
                // are null or zero.
                return false;
            }
        }
    }

    /// <summary>
    /// Scheme row holding two required account ids, three optional fee groups and its list of
    /// rules. IsActive and IsDefault are inherited from ModelBase.
    /// </summary>
    public class AccountingScheme : ModelBase
    {
        public int ASC_Id { get; set; }
        /// <summary>
        /// Plain int, so a scheme always names a direct-expense account and a round-amount account.
        /// Compare AccountingRule, where ACR_ACC_Id_DirectExpense is optional.
        /// </summary>
        public int ASC_ACC_Id_DirectExpense { get; set; }
        public int ASC_ACC_Id_RoundAmount { get; set; }
        /// <summary>
        /// The three optional PAG ids pair with the AdminFee, ReminderFee and LatePaymentInterest
        /// objects below, which Load does not fill.
        /// </summary>
        public int? ASC_PAG_Id_AdminFee { get; set; }
        public int? ASC_PAG_Id_ReminderFee { get; set; }
        public int? ASC_PAG_Id_LatePaymentInterest { get; set; }
        public int ASC_Order { get; set; }
        public string ASC_Name { get; set; }
        public string ASC_Descr { get; set; }

        //navigation properties

        public PriceAccountingGroup AdminFee { get; set; }

        public PriceAccountingGroup ReminderFee { get; set; }

        public PriceAccountingGroup LatePaymentInterest { get; set; }

        /// <summary>
        /// Load never fills this list; the constructor starts it empty so callers can add rules
        /// without a null check.
        /// </summary>
        public List<AccountingRule> AccountingRules { get; set; }

        public AccountingScheme()
        {
            this.ASC_Name = "";
            this.ASC_Descr = "";
            this.AccountingRules = new List<AccountingRule>();
            // New schemes start active; Load overwrites this from ASC_Active.
            this.IsActive = true;
        }

        public void Load(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.ASC_Id = (int)dr["ASC_Id"];
            this.ASC_ACC_Id_DirectExpense = (int)dr["ASC_ACC_Id_DirectExpense"];
            this.ASC_ACC_Id_RoundAmount = (int)dr["ASC_ACC_Id_RoundAmount"];
            // These three read through Util.CheckForNullInteger, a different helper from the
            // CheckForNullableInteger used by AccountingRule.
            this.ASC_PAG_Id_AdminFee = Util.CheckForNullInteger(dr["ASC_PAG_Id_AdminFee"]);
            this.ASC_PAG_Id_ReminderFee = Util.CheckForNullInteger(dr["ASC_PAG_Id_ReminderFee"]);
            this.ASC_PAG_Id_LatePaymentInterest = Util.CheckForNullInteger(dr["ASC_PAG_Id_LatePaymentInterest"]);
            this.ASC_Order = (int)dr["ASC_Order"];
            // ASC_Name and ASC_Descr use direct casts, so a DBNull in either throws instead of
            // falling back to the constructor's empty strings.
            this.ASC_Name = (string)dr["ASC_Name"];
            this.ASC_Descr = (string)dr["ASC_Descr"];
            // Convert.ToBoolean accepts any IConvertible column type, so ASC_Default may be stored
            // as an integer (1 gives true). ASC_Active, just below, needs a real bool and throws
            // otherwise. A DBNull in either column throws.
            this.IsDefault = Convert.ToBoolean(dr["ASC_Default"]);
            this.IsActive = (bool)dr["ASC_Active"];
        }
    }
}
