/*
 * Drives resource crediting pricing through k2_rpr_* stored procedures, and every call is scoped
 * by OFF_Id. PreparePricingQueue sets up a queue in the database and returns its totals plus the
 * SUP_Id and SCO_Id pairs to work through. GetCreditingUnitsAndOrdersForQueuePricing takes one
 * such pair, while the auto-pricing call loads everything for OFF_Id. Both hand their DataSet to
 * LoadResourceCreditingData. The remaining members mark, archive or delete prices per crediting
 * unit, lock and unlock by SessionGuid, or refresh income and cost.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Model.Order;
using Quavozo.K2.Model.Specialized;
using Quavozo.K2.Server.Orders;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Economy.SupplierBills
{
    public class ResourceCrediting : DatabaseAccess
    {
        public bool DeleteManualResourceCreditingUnit(int OFF_Id, int RCU_Id)
        {
            return ExecuteNonQuery("k2_rpr_delete_manual_resource_crediting_unit",
                "OFF_Id", OFF_Id, "RCU_Id", RCU_Id);
        }

        public bool SetCreditingUnitPriced(int OFF_Id, int RCU_Id)
        {
            return ExecuteNonQuery("k2_rpr_set_crediting_unit_priced",
                "OFF_Id", OFF_Id, "RCU_Id", RCU_Id);
        }

        public bool SetCreditingUnitInactive(int OFF_Id, int RCU_Id)
        {
            return ExecuteNonQuery("k2_rpr_set_crediting_unit_inactive",
                "OFF_Id", OFF_Id, "RCU_Id", RCU_Id);
        }

        public Quavozo.K2.Model.Order.ResourceCreditingCalculatorUnitsAndDeliveries GetCreditingUnitsAndOrdersForAutoPricing(int OFF_Id)
        {
            var ds = ExecuteDataSet(600,
                "k2_rpr_get_crediting_units_and_orders_for_auto_pricing",
                "OFF_Id", OFF_Id);

            return LoadResourceCreditingData(ds);
        }

        /// <summary>
        /// Item1 holds TotalCreditUnitCount and MinimumParallellism from the first row of the first
        /// table. Item2 lists one (SUP_Id, SCO_Id) pair per row of the second table; for example,
        /// rows (5, 12) and (5, 14) give two entries.
        /// </summary>
        public Tuple<Tuple<int, int>, List<Tuple<int, int>>> PreparePricingQueue(int OFF_Id, int DEL_Id, int SPT_Id, bool incremental, bool resume = false)
        {
            try
            {
                var ds = ExecuteDataSet(1000,
                    "k2_rpr_prepare_pricing_queue", "OFF_Id", OFF_Id,
                    "DEL_Id", DEL_Id, "SPT_Id", SPT_Id, "Incremental", incremental, "Resume", resume);

                var ret = new Tuple<Tuple<int, int>, List<Tuple<int, int>>>(
                    new Tuple<int, int>(
                        (int)ds.Tables[0].Rows[0]["TotalCreditUnitCount"],
                        (int)ds.Tables[0].Rows[0]["MinimumParallellism"]), new List<Tuple<int, int>>());

                foreach (DataRow support in ds.Tables[1].Rows)
                {
                    ret.Item2.Add(new Tuple<int, int>(Util.CheckForNullInteger(support["SUP_Id"]),
                        Util.CheckForNullInteger(support["SCO_Id"])));
                }

                return ret;
            }
            catch (Exception e)
            {
                // Any failure, including a missing row or column, is logged and returned as (-1,
                // -1) with a null list, so callers must test Item1 before using Item2.
                Util.LogError(e);
                return new Tuple<Tuple<int, int>, List<Tuple<int, int>>>(new Tuple<int, int>(-1, -1), null);
            }
        }

        /// <summary>
        /// Takes one pair from PreparePricingQueue's Item2 list. The result goes through the same
        /// loader as the auto-pricing call.
        /// </summary>
        public ResourceCreditingCalculatorUnitsAndDeliveries GetCreditingUnitsAndOrdersForQueuePricing(int OFF_Id, int SUP_Id, int SCO_Id, bool doNotStartByDeletingPreviousPass)
        {
            var ds = ExecuteDataSet(600,
                "k2_rpr_get_crediting_units_and_orders_for_queue_pricing",
                "OFF_Id", OFF_Id, "SUP_Id", SUP_Id, "SCO_Id", SCO_Id, "DoNotStartByDeletingPreviousPass", doNotStartByDeletingPreviousPass);

            return LoadResourceCreditingData(ds);
        }

        public bool ArchiveManualPricesForCreditingUnit(int OFF_Id, int RCU_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar(600,
                "k2_rpr_archive_manual_prices_for_crediting_unit",
                "OFF_Id", OFF_Id, "RCU_Id", RCU_Id));
        }

        public bool DeletePricesForCreditingUnit(int OFF_Id, int RCU_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar(600,
                "k2_rpr_delete_prices_for_crediting_unit",
                "OFF_Id", OFF_Id, "RCU_Id", RCU_Id));
        }

        /// <summary>
        /// This call and ReleaseLock both key the lock by OFF_Id and SessionGuid. The force flag is
        /// passed through, and the procedure's DataSet is returned unread.
        /// </summary>
        public DataSet ApplyLock(int OFF_Id, string SessionGuid, string UserName, bool force)
        {
            return ExecuteDataSet("k2_rpr_apply_lock", "OFF_Id", OFF_Id,
                "SessionGuid", SessionGuid, "UserName", UserName, "Force", force);
        }

        public bool ReleaseLock(int OFF_Id, string SessionGuid)
        {
            return ExecuteNonQuery("k2_rpr_release_lock", "OFF_Id", OFF_Id, "SessionGuid", SessionGuid);
        }

        public int RefreshIncomeAndCost(int OFF_Id)
        {
            object o = ExecuteScalar(300, 0, "k2_rpr_refresh_income_and_cost", "OFF_Id", OFF_Id);
            // Only a boxed int counts as a result. Null, DBNull, or another numeric type such as
            // long or decimal all come back as -1.
            if (o is int)
                return (int)o;
            return -1;
        }

        public ResourceCreditingCalculatorUnitsAndDeliveries LoadResourceCreditingData(DataSet ds)
        {
            // A DataSet that Util.DataSetNothing rejects yields null rather than an empty object,
            // so callers of both Get methods must check for null.
            if (Util.DataSetNothing(ds)) return null;
            var ret = new ResourceCreditingCalculatorUnitsAndDeliveries();

            // Every table is scanned, not only the first, and only rows whose Data column holds
            // "RCU" become credit unit keys. Each table therefore needs a Data column, and a
            // DBNull there makes the string cast throw.
            foreach (DataTable frst in ds.Tables)
            {
                foreach (DataRow row in frst.Rows)
                {
                    if ((string)row["Data"] == "RCU")
                    {
                        var unit = new ResourcePricingCreditUnitKey();
                        unit.Load(row);
                        ret.ResourcePricingCreditUnitKeys.Add(unit);
                    }
                }
            }

            // Deliveries are read from the same DataSet, so one procedure result carries both the
            // credit units and the deliveries.
            ret.Deliveries = OrderDataStructure.LoadDeliveries(ds);
            return ret;
        }
    }
}
