/*
 * Editor data access for currency extra groups, where a group owns CurrencyExtraRate entries and
 * each rate owns CurrencyExtraRateRule entries. GetSingle rebuilds this three-level tree from
 * three result tables. Save writes it back top-down, handing each parent's id to its children. The
 * remaining methods toggle active state, check and perform deletion, reorder entries and list
 * groups through FillModelList.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace Quavozo.K2.Server.Economy.Invoices {
    public class CurrencyExtraGroup : DatabaseAccess, IEditorDataAccess {
        public Model.CurrencyExtraGroup GetNew(int OFF_Id) {
            Model.CurrencyExtraGroup ceg = new Model.CurrencyExtraGroup();
            ceg.OFF_Id = OFF_Id;

            return ceg;
        }

        public List<Model.CurrencyExtraGroup> SetDefault(int OFF_Id, int CEG_Id) {
            DataSet ds;
            ds = ExecuteDataSet("k2_ceg_set_default",
                "OFF_Id", OFF_Id, "CEG_Id", CEG_Id);

            return new List<Model.CurrencyExtraGroup>();
        }

        public bool SetActive(int OFF_Id, int CEG_Id, bool CEG_Active) {
            return ExecuteNonQuery("k2_ceg_set_active",
                "OFF_Id", OFF_Id, "CEG_Id", CEG_Id, "CEG_Active", CEG_Active);
        }

        public bool CheckDelete(int OFF_Id, int CEG_Id) {
            // Deletion is allowed only when the checking procedure's integer result is 0; any
            // other value blocks it.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ceg_check_delete",
                "OFF_Id", OFF_Id, "CEG_Id", CEG_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int CEG_Id) {
            return ExecuteNonQuery("k2_ceg_delete",
                "OFF_Id", OFF_Id, "CEG_Id", CEG_Id);
        }

        public bool ChangeOrder(int OFF_Id, int CEG_Id, bool Up) {
            return this.ExecuteNonQuery("k2_ceg_change_order",
                "OFF_Id", OFF_Id, "CEG_Id", CEG_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling) {
            return this.ExecuteNonQuery("k2_ceg_change_order_alpha",
                "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Model.CurrencyExtraGroup> Search(int OFF_Id, bool activeOnly) {
            DataSet ds = ExecuteDataSet("k2_ceg_get_all",
                    "OFF_Id", OFF_Id, "activeOnly", activeOnly);

            return FillModelList(ds);
        }

        private List<Model.CurrencyExtraGroup> FillModelList(DataSet ds) {
            List<Model.CurrencyExtraGroup> list = new List<Model.CurrencyExtraGroup>();
            // Each row of the first table becomes a group loaded with LoadAsSearchResult; no rates
            // or rules are added here.
            foreach (DataRow dr in ds.Tables[0].Rows) {
                Model.CurrencyExtraGroup ceg = new Model.CurrencyExtraGroup();
                ceg.LoadAsSearchResult(dr);
                list.Add(ceg);
            }

            return list;
        }

        public Model.CurrencyExtraGroup GetSingle(int OFF_Id, int CEG_Id) {
            DataSet ds = ExecuteDataSet("k2_ceg_get_single",
                "OFF_Id", OFF_Id, "CEG_Id", CEG_Id);

            Model.CurrencyExtraGroup ceg = new Model.CurrencyExtraGroup();
            // An id of 0 means a new group. The query has already run, but its result is ignored
            // and only OFF_Id is set.
            if (CEG_Id == 0) {
                ceg.OFF_Id = OFF_Id;
            }
            else {
                // Table 0 holds the group row, table 1 its rates and table 2 the rules of all
                // those rates. A nonzero id with no group row makes Rows[0] throw.
                ceg.Load(ds.Tables[0].Rows[0]);

                foreach (DataRow dr in ds.Tables[1].Rows) {
                    CurrencyExtraRate cer = new CurrencyExtraRate();
                    cer.Load(dr);
                    ceg.CurrencyExtraRates.Add(cer);
                }

                // Each rule is attached to the first rate whose CER_Id equals its CRR_CER_Id; for
                // example, a rule with CRR_CER_Id 7 goes under the rate with CER_Id 7. A rule
                // whose rate is not in table 1 is dropped.
                foreach (DataRow dr in ds.Tables[2].Rows) {
                    CurrencyExtraRateRule crr = new CurrencyExtraRateRule();
                    crr.Load(dr);
                    foreach (CurrencyExtraRate cer in ceg.CurrencyExtraRates) {
                        if (cer.CER_Id == crr.CRR_CER_Id) {
                            cer.CurrencyExtraRateRules.Add(crr);
                            break;
                        }
                    }
                }
            }

            return ceg;
        }

        public void Save(Model.CurrencyExtraGroup mod) {
            // The group is saved first because its returned id, which is new for a group saved
            // with id 0, must be copied into every rate before the rates are written. A null or
            // non-int scalar makes the unboxing cast throw.
            mod.CEG_Id = (int)ExecuteScalar("k2_ceg_save",
                    "OFF_Id", mod.OFF_Id, "CEG_Id", mod.CEG_Id,
                    "CEG_Name", mod.CEG_Name, "CEG_Descr", mod.CEG_Descr);

            foreach (CurrencyExtraRate cer in mod.CurrencyExtraRates) {
                cer.CER_CEG_Id = mod.CEG_Id;

                // Save writes the rate and keeps the id it returns, and Delete removes it and
                // resets CER_Id to 0. Any other action leaves the rate untouched, but its rules
                // are still processed.
                switch (cer.SaveAction) {
                    case CurrencyExtraRate.SaveActions.Save:
                        cer.CER_Id = (int)ExecuteScalar("k2_ceg_save_rate",
                            "OFF_Id", mod.OFF_Id, "CER_Id", cer.CER_Id, "CER_ceg_Id", cer.CER_CEG_Id,
                            "CER_DateFrom", cer.CER_DateFrom, "CER_Rate", cer.CER_Rate);
                        break;
                    case CurrencyExtraRate.SaveActions.Delete:
                        this.ExecuteNonQuery("k2_ceg_delete_rate",
                            "OFF_Id", cer.OFF_Id, "CER_Id", cer.CER_Id);

                        cer.CER_Id = 0;
                        break;
                    default:
                        break;
                }

                foreach (CurrencyExtraRateRule crr in cer.CurrencyExtraRateRules) {
                    // The rate's id is copied only after the rate's own save, so rules under a
                    // newly inserted rate receive its fresh id.
                    crr.CRR_CER_Id = cer.CER_Id;

                    switch (crr.SaveAction) {
                        case CurrencyExtraRateRule.SaveActions.Save:
                            crr.CRR_Id = (int)ExecuteScalar("k2_ceg_save_rate_rule",
                                "OFF_Id", mod.OFF_Id, "CRR_Id", crr.CRR_Id, "CRR_CER_Id", crr.CRR_CER_Id, "CRR_PLI_Id", crr.CRR_PLI_Id, "CRR_PST_Id", crr.CRR_PST_Id,
                                "CRR_PVT_Id", crr.CRR_PVT_Id, "CRR_PCC_Id", crr.CRR_PCC_Id, "CRR_COU_Id_Sender", crr.CRR_COU_Id_Sender, "CRR_COU_Id_Receiver", crr.CRR_COU_Id_Receiver,
                                "CRR_Rate", crr.CRR_Rate);
                            break;
                        case CurrencyExtraRateRule.SaveActions.Delete:
                            this.ExecuteNonQuery("k2_ceg_delete_rate_rule",
                                "OFF_Id", crr.OFF_Id, "CRR_Id", crr.CRR_Id);

                            crr.CRR_Id = 0;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

    }
}
