/*
 * Reads and writes accounting schemes and their accounting rules through stored procedures called
 * with helpers inherited from DatabaseAccess. Saving a scheme runs in a fixed order: the three fee
 * groups are saved first through AccountingGroup so their ids can go on the scheme row; then the
 * scheme row is saved; then each rule that belongs to a scheme gets the new scheme id and is saved
 * or deleted. Reading runs the other way. GetSingle and GetRuleFromParentAndAccountingType fetch
 * rule, group and account tables, and LoadAccountingRules joins them by group id. Callers
 * therefore depend on the table order of each result set.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using System.Collections.Generic;
using System.Data;
using System;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    /// <summary>
    /// Every method except the constructor passes OFF_Id to its stored procedure. The boolean
    /// methods return whatever ExecuteNonQuery reports.
    /// </summary>
    public class AccountingScheme : DatabaseAccess, IEditorDataAccess<K2.Model.AccountingScheme>
    {
        /// <summary>
        /// The up flag goes straight to the procedure, which does the actual reordering.
        /// </summary>
        public Boolean ChangeOrder(int OFF_Id, int itemId, bool up)
        {
            return this.ExecuteNonQuery("k2_asc_change_order",
                "OFF_Id", OFF_Id, "ASC_Id", itemId, "Up", up);
        }


        /// <summary>
        /// The falling flag picks the direction of the alphabetical reorder done by the procedure.
        /// </summary>
        public Boolean ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_asc_change_order_alpha",
                "OFF_Id", OFF_Id, "Falling", falling);
        }


        /// <summary>
        /// No database check is made here, so every scheme id is reported as deletable.
        /// AccountsReceivableGroup.CheckDelete asks the database instead.
        /// </summary>
        public Boolean CheckDelete(int OFF_Id, int itemId)
        {
            return true;
        }


        public Boolean Delete(int OFF_Id, int itemId)
        {
            return this.ExecuteNonQuery("k2_asc_delete",
                "OFF_Id", OFF_Id, "ASC_Id", itemId);
        }


        public Boolean SetActive(int OFF_Id, int itemId, bool active)
        {
            return this.ExecuteNonQuery("k2_asc_set_active",
                "OFF_Id", OFF_Id, "ASC_Id", itemId, "ASC_Active", active);
        }


        /// <summary>
        /// Save dereferences AdminFee, ReminderFee, LatePaymentInterest and AccountingRules without
        /// null checks. A model from GetNew or GetSingle works because both fill them in.
        /// </summary>
        public void Save(K2.Model.AccountingScheme model)
        {
            AccountingGroup accountingGroup = new AccountingGroup();
            // Each fee group is given the scheme's OFF_Id before it is saved, and the id returned
            // by AccountingGroup.Save is written on the scheme. The scheme row below can then
            // refer to groups that exist.
            model.AdminFee.OFF_Id = model.OFF_Id;
            model.ASC_PAG_Id_AdminFee = accountingGroup.Save(model.AdminFee, false);
            model.ReminderFee.OFF_Id = model.OFF_Id;
            model.ASC_PAG_Id_ReminderFee = accountingGroup.Save(model.ReminderFee, false);
            model.LatePaymentInterest.OFF_Id = model.OFF_Id;
            model.ASC_PAG_Id_LatePaymentInterest = accountingGroup.Save(model.LatePaymentInterest, false);
            // The scalar is the scheme id, new or existing. The cast needs the procedure to return
            // an int; a null result would throw before any rule is saved.
            model.ASC_Id = (int)this.ExecuteScalar("k2_asc_save",
                "OFF_Id", model.OFF_Id, "ASC_Id", model.ASC_Id, "ASC_Name", model.ASC_Name, "ASC_Descr", model.ASC_Descr,
                "ACC_Id_RoundAmount", model.ASC_ACC_Id_RoundAmount, "ACC_Id_DirectExpense", model.ASC_ACC_Id_DirectExpense,
                "PAG_Id_AdminFee", model.ASC_PAG_Id_AdminFee, "PAG_Id_ReminderFee", model.ASC_PAG_Id_ReminderFee, "PAG_Id_LatePaymentInterest", model.ASC_PAG_Id_LatePaymentInterest
                );
            
            foreach (K2.Model.AccountingRule rule in model.AccountingRules)
            {
                // Rules tied to some other kind of parent are skipped. A rule goes on only when
                // ACR_PAE_Id is Scheme, null or 0. For example, a Customer rule is skipped, while
                // a null one passes because GetValueOrDefault(0) gives 0.
                if (rule.ACR_PAE_Id != (int)PAE_PriceAccountingType.Scheme && rule.ACR_PAE_Id.GetValueOrDefault(0) != 0)
                {
                    continue;
                }
                // The scheme id is assigned only after the scheme row is saved, so rules of a
                // brand-new scheme point at the id just returned.
                rule.ACR_ASC_Id = model.ASC_Id;
                // Passing true lets rules that have no values, or that are flagged deleted, be
                // removed instead of stored.
                this.Save(rule, true);
            }
        }


        /// <summary>
        /// The attached price accounting groups are saved first so their ids are current. Then the
        /// rule row is saved or deleted according to nullable, HasValue and IsDeleted. The result
        /// always comes back through model.ACR_Id, never through the return value.
        /// </summary>
        public int Save(K2.Model.AccountingRule model, bool nullable)
        {
            AccountingGroup ag = new AccountingGroup();
            // Only groups that are present are saved. A null group leaves its ACR_PAG_Id field as
            // it was.
            if (model.Delivery != null)
                model.ACR_PAG_Id_Delivery = ag.Save(model.Delivery, false);
            if (model.FuelExtra != null)
                model.ACR_PAG_Id_FuelExtra = ag.Save(model.FuelExtra, false);
            if (model.CurrencyExtra != null)
                model.ACR_PAG_Id_CurrencyExtra = ag.Save(model.CurrencyExtra, false);
            if (model.Diff != null)
                model.ACR_PAG_Id_Diff = ag.Save(model.Diff, false);

            if (model.DeliveryCost != null)
                model.ACR_PAG_Id_DeliveryCost = ag.Save(model.DeliveryCost, false);
            if (model.FuelExtraCost != null)
                model.ACR_PAG_Id_FuelExtraCost = ag.Save(model.FuelExtraCost, false);
            if (model.CurrencyExtraCost != null)
                model.ACR_PAG_Id_CurrencyExtraCost = ag.Save(model.CurrencyExtraCost, false);
            
            // The row is written when nullable is false, whatever its content. With nullable true
            // it is written only if HasValue is set and IsDeleted is false. For example, nullable
            // true with IsDeleted true takes the delete branch.
            if (!nullable || (model.HasValue && model.IsDeleted == false))
            {
                // OFF_Id, ACR_Id, ACR_ART_Id and ACR_Name are passed as they are. Every other id,
                // and the order, goes through NullIfZeroOrEmpty.
                int _id = (int)this.ExecuteScalar("k2_asc_save_rule",
                    "OFF_Id", model.OFF_Id, "ACR_Id", model.ACR_Id, "ACR_ART_Id", model.ACR_ART_Id, 
                    "ACR_PAE_Id", this.NullIfZeroOrEmpty(model.ACR_PAE_Id), "ACR_ASC_Id", this.NullIfZeroOrEmpty(model.ACR_ASC_Id),
                    "ACR_PAG_Id_Delivery", this.NullIfZeroOrEmpty(model.ACR_PAG_Id_Delivery), 
                    "ACR_PAG_Id_FuelExtra", this.NullIfZeroOrEmpty(model.ACR_PAG_Id_FuelExtra), 
                    "ACR_PAG_Id_CurrencyExtra", this.NullIfZeroOrEmpty(model.ACR_PAG_Id_CurrencyExtra),
                    "ACR_PAG_Id_Diff", this.NullIfZeroOrEmpty(model.ACR_PAG_Id_Diff),
                    "ACR_ACC_Id_DirectExpense", this.NullIfZeroOrEmpty(model.ACR_ACC_Id_DirectExpense),
                    "ACR_PAG_Id_DeliveryCost", this.NullIfZeroOrEmpty(model.ACR_PAG_Id_DeliveryCost), 
                    "ACR_PAG_Id_FuelExtraCost", this.NullIfZeroOrEmpty(model.ACR_PAG_Id_FuelExtraCost), 
                    "ACR_PAG_Id_CurrencyExtraCost", this.NullIfZeroOrEmpty(model.ACR_PAG_Id_CurrencyExtraCost),
                    "ACR_ACC_Id_DeliveryInternal", this.NullIfZeroOrEmpty(model.ACR_ACC_Id_DeliveryInternal),
                    "ACR_ACC_Id_FuelExtraInternal", this.NullIfZeroOrEmpty(model.ACR_ACC_Id_FuelExtraInternal),
                    "ACR_ACC_Id_CurrencyExtraInternal", this.NullIfZeroOrEmpty(model.ACR_ACC_Id_CurrencyExtraInternal),
                    "ACR_ACC_Id_DiffInternal", this.NullIfZeroOrEmpty(model.ACR_ACC_Id_DiffInternal),
                    "ACR_ACC_Id_DeliveryInternalReverse", this.NullIfZeroOrEmpty(model.ACR_ACC_Id_DeliveryInternalReverse),
                    "ACR_ACC_Id_FuelExtraInternalReverse", this.NullIfZeroOrEmpty(model.ACR_ACC_Id_FuelExtraInternalReverse),
                    "ACR_ACC_Id_CurrencyExtraInternalReverse", this.NullIfZeroOrEmpty(model.ACR_ACC_Id_CurrencyExtraInternalReverse),
                    "ACR_ACC_Id_DiffInternalReverse", this.NullIfZeroOrEmpty(model.ACR_ACC_Id_DiffInternalReverse),
                    "ACR_EU1_Id", this.NullIfZeroOrEmpty(model.ACR_EU1_Id), "ACR_EU2_Id", this.NullIfZeroOrEmpty(model.ACR_EU2_Id), "ACR_EU3_Id", this.NullIfZeroOrEmpty(model.ACR_EU3_Id),
                    "ACR_EU4_Id", this.NullIfZeroOrEmpty(model.ACR_EU4_Id), "ACR_EU5_Id", this.NullIfZeroOrEmpty(model.ACR_EU5_Id),
                    "ACR_EU1_IdCost", this.NullIfZeroOrEmpty(model.ACR_EU1_IdCost), "ACR_EU2_IdCost", this.NullIfZeroOrEmpty(model.ACR_EU2_IdCost),
                    "ACR_EU3_IdCost", this.NullIfZeroOrEmpty(model.ACR_EU3_IdCost),
                    "ACR_EU4_IdCost", this.NullIfZeroOrEmpty(model.ACR_EU4_IdCost), "ACR_EU5_IdCost", this.NullIfZeroOrEmpty(model.ACR_EU5_IdCost),
                    "ACR_EU1_IdInternal", this.NullIfZeroOrEmpty(model.ACR_EU1_IdInternal), "ACR_EU2_IdInternal", this.NullIfZeroOrEmpty(model.ACR_EU2_IdInternal),
                    "ACR_EU3_IdInternal", this.NullIfZeroOrEmpty(model.ACR_EU3_IdInternal),
                    "ACR_EU4_IdInternal", this.NullIfZeroOrEmpty(model.ACR_EU4_IdInternal), "ACR_EU5_IdInternal", this.NullIfZeroOrEmpty(model.ACR_EU5_IdInternal),
                    "ACR_EU1_IdInternalReverse", this.NullIfZeroOrEmpty(model.ACR_EU1_IdInternalReverse), "ACR_EU2_IdInternalReverse", this.NullIfZeroOrEmpty(model.ACR_EU2_IdInternalReverse),
                    "ACR_EU3_IdInternalReverse", this.NullIfZeroOrEmpty(model.ACR_EU3_IdInternalReverse),
                    "ACR_EU4_IdInternalReverse", this.NullIfZeroOrEmpty(model.ACR_EU4_IdInternalReverse), "ACR_EU5_IdInternalReverse", this.NullIfZeroOrEmpty(model.ACR_EU5_IdInternalReverse),
                    "ACR_PCC_Id", this.NullIfZeroOrEmpty(model.ACR_PCC_Id), "ACR_PAT_Id", this.NullIfZeroOrEmpty(model.ACR_PAT_Id),
                    "ACR_PET_Id", this.NullIfZeroOrEmpty(model.ACR_PET_Id), "ACR_MAS_Id", this.NullIfZeroOrEmpty(model.ACR_MAS_Id),
                    "ACR_CUS_Id", this.NullIfZeroOrEmpty(model.ACR_CUS_Id), "ACR_PVT_Id", this.NullIfZeroOrEmpty(model.ACR_PVT_Id),
                    "ACR_PST_Id", this.NullIfZeroOrEmpty(model.ACR_PST_Id),
                    "ACR_OFF_Id_Resource", this.NullIfZeroOrEmpty(model.ACR_OFF_Id_Resource), "ACR_EMP_Id", this.NullIfZeroOrEmpty(model.ACR_EMP_Id), "ACR_VHC_Id", this.NullIfZeroOrEmpty(model.ACR_VHC_Id),
                    "ACR_SCO_Id", this.NullIfZeroOrEmpty(model.ACR_SCO_Id), "ACR_CON_Id", this.NullIfZeroOrEmpty(model.ACR_CON_Id), "ACR_PLI_Id", this.NullIfZeroOrEmpty(model.ACR_PLI_Id),
                    "ACR_INI_Id", this.NullIfZeroOrEmpty(model.ACR_INI_Id), "ACR_BAT_Id", this.NullIfZeroOrEmpty(model.ACR_BAT_Id), "ACR_CPR_Id", this.NullIfZeroOrEmpty(model.ACR_CPR_Id),
                    "ACR_APR_Id", this.NullIfZeroOrEmpty(model.ACR_APR_Id), "ACR_REG_Id", this.NullIfZeroOrEmpty(model.ACR_REG_Id), "ACR_ROU_Id", this.NullIfZeroOrEmpty(model.ACR_ROU_Id),
                    "ACR_STY_Id", this.NullIfZeroOrEmpty(model.ACR_STY_Id), "ACR_Order", this.NullIfZeroOrEmpty(model.ACR_Order), "ACR_Name", model.ACR_Name
                );
                // A zero result leaves the model's previous ACR_Id in place rather than clearing
                // it.
                if(_id != 0)
                {
                    model.ACR_Id = _id;
                }
            }
            else
            {
                // A rule with ACR_Id 0 was never stored, so there is nothing to delete.
                if (model.ACR_Id != 0)
                {
                    // The id is reset to 0 only when the delete succeeds. After that the model no
                    // longer refers to the removed row.
                    if (this.ExecuteNonQuery("k2_asc_delete_rule", "OFF_Id", model.OFF_Id, "ACR_Id", model.ACR_Id))
                        model.ACR_Id = 0;
                }
            }

            // This is always 0. Callers must read model.ACR_Id to get the stored id.
            return 0;
        }


        /// <summary>
        /// Only the scheme row is loaded: no rules, and no fee groups beyond what Load reads. An
        /// empty first table makes Rows[0] throw.
        /// </summary>
        public K2.Model.AccountingScheme GetSingleForSearchResult(int OFF_Id, int Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_asc_get_all_single", "OFF_Id", OFF_Id, "ASC_Id", Id);
            K2.Model.AccountingScheme result = new K2.Model.AccountingScheme();
            result.Load(ds.Tables[0].Rows[0]);
            return result;
        }


        /// <summary>
        /// All three fee groups and an empty rule list are filled in so Save can dereference them
        /// straight away.
        /// </summary>
        public K2.Model.AccountingScheme GetNew(int OFF_Id)
        {
            K2.Model.AccountingScheme result = new K2.Model.AccountingScheme();
            result.OFF_Id = OFF_Id;
            result.AdminFee = new PriceAccountingGroup();
            result.ReminderFee = new PriceAccountingGroup();
            result.LatePaymentInterest = new PriceAccountingGroup();
            result.AccountingRules = new List<K2.Model.AccountingRule>();

            return result;
        }


        /// <summary>
        /// Builds one scheme per row of the first table, without rules or fee group objects.
        /// showInactive is passed to the procedure unchanged.
        /// </summary>
        public IEnumerable<K2.Model.AccountingScheme> Search(int OFF_Id, bool showInactive)
        {
            List<K2.Model.AccountingScheme> result = new List<K2.Model.AccountingScheme>();
            DataSet ds = this.ExecuteDataSet("k2_asc_get_all", "OFF_Id", OFF_Id, "ShowInactive", showInactive);
            foreach(DataRow dr in ds.Tables[0].Rows)
            {
                K2.Model.AccountingScheme accRule = new K2.Model.AccountingScheme();
                accRule.Load(dr);
                result.Add(accRule);
            }

            return result;
        }
        
        public AccountingScheme()
            : base()
        {
        }
        
        /// <summary>
        /// The procedure runs even for Id 0, and tables 1 to 3 are indexed either way. The result
        /// set must therefore always hold four tables: scheme, rules, groups and accounts.
        /// </summary>
        public K2.Model.AccountingScheme GetSingle(int OFF_Id, int Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_asc_get_single", "OFF_Id", OFF_Id, "ASC_Id", Id);
            K2.Model.AccountingScheme result = new K2.Model.AccountingScheme();
            // For Id 0 no scheme row is read. Only OFF_Id is set, so the model behaves as a new
            // scheme.
            if (Id == 0)
            {
                result.OFF_Id = OFF_Id;
            }
            else
            {
                result.Load(ds.Tables[0].Rows[0]);
            }
            // Besides building the rule list, this sets AdminFee, ReminderFee and
            // LatePaymentInterest on result when a loaded group's id matches the scheme's fee
            // group ids.
            result.AccountingRules = this.LoadAccountingRules(OFF_Id, result, ds.Tables[1], ds.Tables[2], ds.Tables[3]);
            
            // Any fee group not found in the loaded groups is replaced by an empty one carrying
            // the scheme's OFF_Id, so Save never meets a null fee.
            if (result.AdminFee == null) result.AdminFee = new PriceAccountingGroup() { OFF_Id = result.OFF_Id };
            if (result.ReminderFee == null) result.ReminderFee = new PriceAccountingGroup() { OFF_Id = result.OFF_Id };
            if (result.LatePaymentInterest == null) result.LatePaymentInterest = new PriceAccountingGroup() { OFF_Id = result.OFF_Id };

            return result;
        }
        
        /// <summary>
        /// Finds the single rule for one parent of the given kind and target, or returns null. The
        /// parent id goes into exactly one of the filter ids and all the others stay 0.
        /// </summary>
        public K2.Model.AccountingRule GetRuleFromParentAndAccountingType(int OFF_Id, int ParentId, PAE_PriceAccountingType PAE_Id,
                                                                 ART_AccountingRuleTarget ART_Id)
        {
            int PCC_Id = 0;
            int PAT_Id = 0;
            int PET_Id = 0;
            int MAS_Id = 0;
            int CUS_Id = 0;
            int PVT_Id = 0;
            int PST_Id = 0;
            int OFF_Id_Resource = 0;
            int EMP_Id = 0;
            int VHC_Id = 0;
            int SCO_Id = 0;
            int CON_Id = 0;
            int PLI_Id = 0;
            int ASC_Id = 0;
            int INI_Id = 0;
            int BAT_Id = 0;
            int CPR_Id = 0;
            int APR_Id = 0;
            int REG_Id = 0;
            int ROU_Id = 0;
            int STY_Id = 0;
            try
            {
                // Example: Customer with ParentId 42 sets CUS_Id to 42 and leaves every other id
                // at 0. Vehicle, Employee and Subcontractor also set OFF_Id_Resource to OFF_Id. A
                // kind with no case here sends all ids as 0.
                switch (PAE_Id)
                {
                    case PAE_PriceAccountingType.Activity:
                        PCC_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.Vehicle:
                        OFF_Id_Resource = OFF_Id;
                        VHC_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.Vessel:
                        MAS_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.Customer:
                        CUS_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.ProductCategory:
                        PVT_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.PickupFuel:
                        PST_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.Employee:
                        OFF_Id_Resource = OFF_Id;
                        EMP_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.Subcontractor:
                        OFF_Id_Resource = OFF_Id;
                        SCO_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.Container:
                        CON_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.PortalLine:
                        PLI_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.Article:
                        PAT_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.Extra:
                        PET_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.Scheme:
                        ASC_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.Individual:
                        INI_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.Battelfleet:
                        BAT_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.CostPlace:
                        CPR_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.AddressPlace:
                        APR_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.ShipRegister:
                        REG_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.Route:
                        ROU_Id = ParentId;
                        break;
                    case PAE_PriceAccountingType.SeatrainType:
                        STY_Id = ParentId;
                        break;
                }
                DataSet accountingRulesDataSet = this.ExecuteDataSet("k2_acr_get_single_by_parent",
                                                                    "OFF_Id", OFF_Id, "ART_Id", ART_Id, "PAE_Id", PAE_Id,
                                                                    "PCC_Id", PCC_Id, "PAT_Id", PAT_Id, "PET_Id", PET_Id,
                                                                    "MAS_Id", MAS_Id, "CUS_Id", CUS_Id, "PVT_Id", PVT_Id,
                                                                    "PST_Id", PST_Id, "OFF_Id_Resource", OFF_Id_Resource,
                                                                    "EMP_Id", EMP_Id, "VHC_Id", VHC_Id, "SCO_Id", SCO_Id,
                                                                    "CON_Id", CON_Id, "PLI_Id", PLI_Id, "ASC_Id", ASC_Id,
                                                                    "INI_Id", INI_Id, "BAT_Id", BAT_Id, "CPR_Id", CPR_Id,
                                                                    "APR_Id", APR_Id, "REG_Id", REG_Id, "ROU_Id", ROU_Id, 
                                                                    "STY_Id", STY_Id);
                // A data set that Util.DataSetEmpty reports as empty means no rule matched.
                if (Util.DataSetEmpty(accountingRulesDataSet))
                {
                    return null;
                }
                else
                {
                    // A null scheme is passed, so no fee groups are assigned and only the rule
                    // list is built. Only the first rule is returned. If the rule table has no
                    // rows, [0] throws and the catch below returns null.
                    return this.LoadAccountingRules(OFF_Id, null, accountingRulesDataSet.Tables[0],
                                                    accountingRulesDataSet.Tables[1], accountingRulesDataSet.Tables[2])[0];
                }

            }
            catch (Exception e)
            {
                // Database errors, missing rows and broken group links all end as a logged error
                // and null. Callers cannot tell "not found" from "failed".
                Util.LogError(e);
                return null;
            }
        }
        
        /// <summary>
        /// Works in three passes over tables in a fixed order. Groups are indexed by PAG_Id, rules
        /// are linked to those groups, and accounts are then added to their groups. The group
        /// objects are shared by reference, so accounts added last also show up on rules and scheme
        /// fees linked earlier.
        /// </summary>
        private List<K2.Model.AccountingRule> LoadAccountingRules(int OFF_Id, K2.Model.AccountingScheme accountingScheme,
            DataTable dtACR, DataTable dtPAG, DataTable dtPAA)
        {
            List<K2.Model.AccountingRule> result = new List<K2.Model.AccountingRule>();
            // If two group rows share a PAG_Id, the later row replaces the earlier one.
            Dictionary<int, PriceAccountingGroup> paTemp = new Dictionary<int, PriceAccountingGroup>();
            foreach (DataRow dr in dtPAG.Rows)
            {
                PriceAccountingGroup pa = new PriceAccountingGroup();
                pa.OFF_Id = OFF_Id;
                pa.Load(dr);
                paTemp[pa.PAG_Id] = pa;
                if (accountingScheme != null)
                {
                    // A scheme's fee ids are matched against each group as it is read. A fee whose
                    // group is absent stays unset, and GetSingle fills it afterwards.
                    if (accountingScheme.ASC_PAG_Id_AdminFee.GetValueOrDefault() == pa.PAG_Id)
                        accountingScheme.AdminFee = pa;
                    if (accountingScheme.ASC_PAG_Id_LatePaymentInterest.GetValueOrDefault() == pa.PAG_Id)
                        accountingScheme.LatePaymentInterest = pa;
                    if (accountingScheme.ASC_PAG_Id_ReminderFee.GetValueOrDefault() == pa.PAG_Id)
                        accountingScheme.ReminderFee = pa;
                }
            }
            // A rule that names a group id missing from dtPAG makes the dictionary lookup throw
            // KeyNotFoundException.
            foreach (DataRow dr in dtACR.Rows)
            {
                K2.Model.AccountingRule adapter = new K2.Model.AccountingRule();
                adapter.Load(dr);
                if (adapter.ACR_PAG_Id_Delivery.HasValue)
                    adapter.Delivery = paTemp[adapter.ACR_PAG_Id_Delivery.Value];
                if (adapter.ACR_PAG_Id_FuelExtra.HasValue)
                    adapter.FuelExtra = paTemp[adapter.ACR_PAG_Id_FuelExtra.Value];
                if (adapter.ACR_PAG_Id_CurrencyExtra.HasValue)
                    adapter.CurrencyExtra = paTemp[adapter.ACR_PAG_Id_CurrencyExtra.Value];
                if (adapter.ACR_PAG_Id_Diff.HasValue)
                    adapter.Diff = paTemp[adapter.ACR_PAG_Id_Diff.Value];

                if (adapter.ACR_PAG_Id_DeliveryCost.HasValue)
                    adapter.DeliveryCost = paTemp[adapter.ACR_PAG_Id_DeliveryCost.Value];
                if (adapter.ACR_PAG_Id_FuelExtraCost.HasValue)
                    adapter.FuelExtraCost = paTemp[adapter.ACR_PAG_Id_FuelExtraCost.Value];
                if (adapter.ACR_PAG_Id_CurrencyExtraCost.HasValue)
                    adapter.CurrencyExtraCost = paTemp[adapter.ACR_PAG_Id_CurrencyExtraCost.Value];

                result.Add(adapter);
            }
            // This pass must come after the groups are indexed, because each account is placed by
            // its PAA_PAG_Id.
            foreach (DataRow dr in dtPAA.Rows)
            {
                PriceAccountingAccount pa = new PriceAccountingAccount();
                pa.OFF_Id = OFF_Id;
                pa.Load(dr);
                // An account whose group was not loaded throws here.
                paTemp[pa.PAA_PAG_Id].PriceAccountingAccounts.Add(pa);
            }
            
            return result;
        }

        /// <summary>
        /// The procedure's result set is ignored, so this always returns an empty list.
        /// </summary>
        public List<K2.Model.AccountingScheme> SetDefault(int OFF_Id, int ASC_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_asc_set_default", "OFF_Id", OFF_Id, "ASC_Id", ASC_Id);
            return new List<K2.Model.AccountingScheme>();
        }
    }
}
