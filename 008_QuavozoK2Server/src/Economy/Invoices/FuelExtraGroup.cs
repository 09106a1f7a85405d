/*
 * Loads and saves fuel extra groups through the k2_feg_* procedures, including a three-level tree:
 * a group owns FuelExtraRate items, and each rate owns FuelExtraRateRule items. GetSingle rebuilds
 * the tree from three result tables, attaching each rule to the rate whose FER_Id matches its
 * FRR_FER_Id. Save walks the tree top-down: it writes the group first so its id can be stamped on
 * every rate, then writes each rate before its rules so each rule receives its rate's id. Children
 * are written or deleted according to their SaveAction, and the remaining methods are single
 * procedure calls scoped by OFF_Id.
 */
using Quavozo.K2.Model;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class FuelExtraGroup : DatabaseAccess, IEditorDataAccess
    {
        #region IEditorDataAccess
        public Model.FuelExtraGroup GetNew(int OFF_Id)
        {
            Model.FuelExtraGroup newDat = new Model.FuelExtraGroup();
            newDat.OFF_Id = OFF_Id;
            return newDat;
        }

        /// <summary>
        /// Sends no default flag, unlike the customer interval version. The list returned is always
        /// new and empty.
        /// </summary>
        public List<Model.FuelExtraGroup> SetDefault(int OFF_Id, int FEG_Id)
        {
            DataSet ds = ExecuteDataSet("k2_feg_set_default", "OFF_Id", OFF_Id, "FEG_Id", FEG_Id);
            List<Model.FuelExtraGroup> ret = new List<Model.FuelExtraGroup>();
            return ret;
        }

        public bool SetActive(int OFF_Id, int FEG_Id, bool FEG_Active)
        {
            return ExecuteNonQuery("k2_feg_set_active", "OFF_Id", OFF_Id, "FEG_Id", FEG_Id, "FEG_Active", FEG_Active);
        }

        /// <summary>
        /// True only when the scalar, after Util.CheckForNullInteger, equals 0.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int FEG_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_feg_check_delete", "OFF_Id", OFF_Id, "FEG_Id", FEG_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int FEG_Id)
        {
            return ExecuteNonQuery("k2_feg_delete", "OFF_Id", OFF_Id, "FEG_Id", FEG_Id);
        }

        public bool ChangeOrder(int OFF_Id, int FEG_Id, bool Up)
        {
            return ExecuteNonQuery("k2_feg_change_order", "OFF_Id", OFF_Id, "FEG_Id", FEG_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_feg_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Model.FuelExtraGroup> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_feg_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        /// <summary>
        /// Maps only the first table, one model per row in row order.
        /// </summary>
        private List<Model.FuelExtraGroup> FillModelList(DataSet ds)
        {
            List<Model.FuelExtraGroup> ret = new List<Model.FuelExtraGroup>();
            foreach(DataRow row in ds.Tables[0].Rows)
            {
                Model.FuelExtraGroup model = new Model.FuelExtraGroup();
                model.LoadAsSearchResult(row);
                ret.Add(model);
            }
            return ret;
        }

        /// <summary>
        /// For an id other than 0, the procedure's tables are read by position: table 0 holds the
        /// group row, table 1 the rates and table 2 the rules. For id 0, a blank model with only
        /// OFF_Id set is returned.
        /// </summary>
        public Model.FuelExtraGroup GetSingle(int OFF_Id, int FEG_Id)
        {
            DataSet ds = ExecuteDataSet("k2_feg_get_single", "OFF_Id", OFF_Id, "FEG_Id", FEG_Id);

            Model.FuelExtraGroup model = new Model.FuelExtraGroup();
            if(FEG_Id == 0)
                model.OFF_Id = OFF_Id;
            else
            {
                // Load model
                model.Load(ds.Tables[0].Rows[0]);

                // Create FuelExtraRate's
                foreach(DataRow row in ds.Tables[1].Rows)
                {
                    Model.FuelExtraRate newRate = new Model.FuelExtraRate();
                    newRate.Load(row);
                    model.FuelExtraRates.Add(newRate);
                }

                // Create FuelExtraRateRule's and add them to the appropriate FuelExtraRate
                foreach(DataRow row in ds.Tables[2].Rows)
                {
                    // Each rule goes to the first rate with a matching id. For example, with rates
                    // 5 and 7, a rule with FRR_FER_Id 7 is added to rate 7, while a rule with 9
                    // matches nothing and is dropped.
                    Model.FuelExtraRateRule newRule = new Model.FuelExtraRateRule();
                    newRule.Load(row);

                    foreach(Model.FuelExtraRate rate in model.FuelExtraRates)
                    {
                        if(rate.FER_Id == newRule.FRR_FER_Id)
                        {
                            rate.FuelExtraRateRules.Add(newRule);
                            break;
                        }
                    }
                }
            }

            return model;
        }

        public void Save(Model.FuelExtraGroup mod)
        {
            // The group is saved first because its id, which may be newly assigned, is needed by
            // every rate below.
            mod.FEG_Id = (int)ExecuteScalar("k2_feg_save", "OFF_Id", mod.OFF_Id, "FEG_Id", mod.FEG_Id, "FEG_Name", mod.FEG_Name, "FEG_Descr", mod.FEG_Descr);

            // Handle FuelExtraRate's
            foreach(FuelExtraRate rate in mod.FuelExtraRates)
            {
                // Every rate is stamped with the group id, whatever its SaveAction.
                rate.FER_FEG_Id = mod.FEG_Id;

                // Only Save and Delete reach the database. Rates with any other SaveAction are
                // left untouched, but their rules are still processed below.
                switch(rate.SaveAction)
                {
                    case Model.ModelBase.SaveActions.Save:
                        // The returned id is written back before the rules loop, so rules of a
                        // newly created rate receive the real id rather than 0.
                        rate.FER_Id = (int)ExecuteScalar("k2_feg_save_rate", "OFF_Id", mod.OFF_Id, "FER_Id", rate.FER_Id, "FER_FEG_Id", rate.FER_FEG_Id, "FER_DateFrom", rate.FER_DateFrom, "FER_Rate", rate.FER_Rate);
                        break;
                    case Model.ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_feg_delete_rate", "OFF_Id", rate.OFF_Id, "FER_Id", rate.FER_Id);
                        // After a delete, the id is reset to 0, so the rules loop below stamps 0
                        // as FRR_FER_Id on that rate's rules.
                        rate.FER_Id = 0;
                        break;
                }

                // Handle FuelExtraRateRule's
                foreach(FuelExtraRateRule rule in rate.FuelExtraRateRules)
                {
                    // Takes the rate's current id, which is 0 if the rate was deleted just above.
                    rule.FRR_FER_Id = rate.FER_Id;

                    switch(rule.SaveAction)
                    {
                        case Model.ModelBase.SaveActions.Save:
                            // The returned id is written back into the rule, so a new rule leaves
                            // Save with its assigned id.
                            rule.FRR_Id = (int)ExecuteScalar("k2_feg_save_rate_rule", "OFF_Id", mod.OFF_Id, "FRR_Id", rule.FRR_Id, "FRR_FER_Id", rule.FRR_FER_Id, "FRR_PLI_Id", rule.FRR_PLI_Id, "FRR_PST_Id", rule.FRR_PST_Id,
                                                             "FRR_PVT_Id", rule.FRR_PVT_Id, "FRR_PCC_Id", rule.FRR_PCC_Id, "FRR_COU_Id_Sender", rule.FRR_COU_Id_Sender, "FRR_COU_Id_Receiver", rule.FRR_COU_Id_Receiver, "FRR_Rate", rule.FRR_Rate);
                            break;
                        case Model.ModelBase.SaveActions.Delete:
                            ExecuteNonQuery("k2_feg_delete_rate_rule", "OFF_Id", rule.OFF_Id, "FRR_Id", rule.FRR_Id);
                            rule.FRR_Id = 0;
                            break;
                    }
                }
            }
        }
        #endregion
    }
}
