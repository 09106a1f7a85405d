/*
 * Runs one k2_acr_* stored procedure per accounting rule editor operation, passing OFF_Id to each,
 * and loads list rows through LoadAsSearchResult and single records through Load. GetSingle also
 * assembles a small object graph from three result tables: the rule, its price accounting groups
 * and those groups' accounts. It then links the groups into the rule's named slots. Save sends
 * only the rule's id and name and writes the returned id back onto the model.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy
{
    public class AccountingRule : DatabaseAccess, IEditorDataAccess
    {
        public Quavozo.K2.Model.AccountingRule GetNew(int OFF_Id)
        {
            var result = new Quavozo.K2.Model.AccountingRule();
            result.OFF_Id = OFF_Id;
            return result;
        }

        public bool SetActive(int OFF_Id, int ACR_Id, bool ACR_Active)
        {
            return ExecuteNonQuery("k2_acr_set_active",
                                    "OFF_Id", OFF_Id,
                                    "ACR_Id", ACR_Id,
                                    "ACR_Active", ACR_Active);
        }

        /// <summary>
        /// Deletable only when the count, after Util.CheckForNullInteger, is exactly 0.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int ACR_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_acr_check_delete",
                                            "OFF_Id", OFF_Id,
                                            "ACR_Id", ACR_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int ACR_Id)
        {
            return ExecuteNonQuery("k2_acr_delete",
                                    "OFF_Id", OFF_Id,
                                    "ACR_Id", ACR_Id);
        }

        public List<Quavozo.K2.Model.AccountingRule> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_acr_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        private List<Quavozo.K2.Model.AccountingRule> FillModelList(DataSet ds)
        {
            var result = new List<Quavozo.K2.Model.AccountingRule>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var entry = new Quavozo.K2.Model.AccountingRule();
                entry.LoadAsSearchResult(row);
                result.Add(entry);
            }
            return result;
        }

        public Quavozo.K2.Model.AccountingRule GetSingle(int OFF_Id, int ACR_Id)
        {
            // Groups are keyed by PAG_Id so that accounts and the rule's slots are all wired to
            // the same instances.
            var pagList = new Dictionary<int, PriceAccountingGroup>();
            DataSet ds = ExecuteDataSet("k2_acr_get_single", "OFF_Id", OFF_Id, "ACR_Id", ACR_Id);
            var result = new Quavozo.K2.Model.AccountingRule();
            // For ACR_Id 0 a blank rule with only OFF_Id is returned and none of the tables are
            // read.
            if (ACR_Id == 0)
            {
                result.OFF_Id = OFF_Id;
            }
            else
            {
                result.Load(ds.Tables[0].Rows[0]);
                //Load PAG:s
                foreach (DataRow row in ds.Tables[1].Rows)
                {
                    var pag = new PriceAccountingGroup();
                    pag.OFF_Id = OFF_Id;
                    pag.Load(row);
                    pagList[pag.PAG_Id] = pag;
                }
                // Table 2 holds accounts, each appended to the group named by its PAA_PAG_Id. That
                // group must have come from table 1, or the lookup throws KeyNotFoundException, so
                // groups have to be loaded first.
                foreach (DataRow row in ds.Tables[2].Rows)
                {
                    var paa = new PriceAccountingAccount();
                    paa.OFF_Id = OFF_Id;
                    paa.Load(row);
                    pagList[paa.PAA_PAG_Id].PriceAccountingAccounts.Add(paa);
                }
                // Each of the seven nullable ids is resolved against the same dictionary, so slots
                // with equal ids share one object. For example, with ACR_PAG_Id_Delivery = 5 and
                // ACR_PAG_Id_DeliveryCost = 5, Delivery and DeliveryCost are the same group with
                // one accounts list. A null id leaves the slot unset, and an id missing from table
                // 1 throws.
                if (result.ACR_PAG_Id_Delivery != null)
                {
                    result.Delivery = pagList[(int) result.ACR_PAG_Id_Delivery];
                }
                if (result.ACR_PAG_Id_FuelExtra != null)
                {
                    result.FuelExtra = pagList[(int) result.ACR_PAG_Id_FuelExtra];
                }
                if (result.ACR_PAG_Id_CurrencyExtra != null)
                {
                    result.CurrencyExtra = pagList[(int) result.ACR_PAG_Id_CurrencyExtra];
                }
                if (result.ACR_PAG_Id_Diff != null)
                {
                    result.Diff = pagList[(int) result.ACR_PAG_Id_Diff];
                }
                if (result.ACR_PAG_Id_DeliveryCost != null)
                {
                    result.DeliveryCost = pagList[(int)result.ACR_PAG_Id_DeliveryCost];
                }
                if (result.ACR_PAG_Id_FuelExtraCost != null)
                {
                    result.FuelExtraCost = pagList[(int)result.ACR_PAG_Id_FuelExtraCost];
                }
                if (result.ACR_PAG_Id_CurrencyExtraCost != null)
                {
                    result.CurrencyExtraCost = pagList[(int)result.ACR_PAG_Id_CurrencyExtraCost];
                }
                
            }
            return result;
        }


        public void Save(Quavozo.K2.Model.AccountingRule mod)
        {
            // Only OFF_Id, ACR_Id and ACR_Name are sent, so the group ids and loaded groups are
            // not part of this call. The scalar is unboxed to int and replaces mod.ACR_Id.
            mod.ACR_Id = (int)ExecuteScalar("k2_acr_save",
                                          "OFF_Id", mod.OFF_Id,
                                          "ACR_Id", mod.ACR_Id,
                                          "ACR_Name", mod.ACR_Name);
        }

        public bool ChangeOrder(int OFF_Id, int ACR_Id, bool Up)
        {
            return ExecuteNonQuery(
                "k2_acr_change_order",
                "OFF_Id", OFF_Id,
                "ACR_Id", ACR_Id,
                "Up", Up
                );
        }

        /// <summary>
        /// Takes no ACR_Id, so only OFF_Id and the Falling flag reach the procedure.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery(
                "k2_acr_change_order_alpha",
                "OFF_Id", OFF_Id,
                "Falling", falling
                );
        }
    }
}
