/*
 * Handles admin fee groups through stored procedures keyed by OFF_Id: listing, single reads,
 * one-step and drag reordering, activation, default choice, renaming, saving and deleting.
 * GetAllCurrencies and GetAllTaxRates read the currency and tax-rate lists. Save takes a currency
 * id and a tax id along with the group name.
 */
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices.InvoiceAdminFees
{
    public class InvoiceAdminFeeGroup : DatabaseAccess, IChildK2ServerComponent
    {
        /// <summary>
        /// ParentId always reads 0 and the setter discards the value.
        /// </summary>
        public int ParentId { get => 0; set => _ = value; }

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            return false;
        }

        /// <summary>
        /// up is passed under the lower-case parameter name up as the direction of a one-step move.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int IAG_Id, bool up)
        {
            return ExecuteNonQuery("k2_iag_change_order",
                "OFF_Id", OFF_Id,
                "IAG_Id", IAG_Id,
                "up", up);
        }

        /// <summary>
        /// Sends the moved group and the target group in one call; the procedure works out the new
        /// positions.
        /// </summary>
        public bool ChangeOrderDrag(int OFF_Id, int MoveIAG_Id, int TargetIAG_Id)
        {
            return ExecuteNonQuery("k2_iag_change_order_drag",
                "OFF_Id", OFF_Id,
                "MoveIAG_Id", MoveIAG_Id,
                "TargetIAG_Id", TargetIAG_Id);
        }

        /// <summary>
        /// Deletion is allowed only when the count is exactly 0.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int IAG_Id)
        {
            var cnt = Util.CheckForNullInteger(ExecuteScalar("k2_iag_check_delete",
                "OFF_Id", OFF_Id,
                "IAG_Id", IAG_Id));
            return cnt == 0;
        }

        public bool Delete(int OFF_Id, int IAG_Id)
        {
            return ExecuteNonQuery("k2_iag_delete",
                "OFF_Id", OFF_Id,
                "IAG_Id", IAG_Id);
        }

        /// <summary>
        /// NoUse is not sent to the procedure, so the result depends only on OFF_Id.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int NoUse)
        {
            var dataSet = ExecuteDataSet("k2_iag_get_all",
                "OFF_Id", OFF_Id);
            return dataSet;
        }

        public DataSet GetAllCurrencies(int OFF_Id)
        {
            var dataSet = ExecuteDataSet("k2_iag_get_all_currencies",
                "OFF_Id", OFF_Id);
            return dataSet;
        }

        public DataSet GetAllTaxRates(int OFF_Id)
        {
            var dataSet = ExecuteDataSet("k2_iag_get_all_tax_rates",
                "OFF_Id", OFF_Id);
            return dataSet;
        }

        public DataSet GetAllSingle(int OFF_Id, int IAG_Id)
        {
            return ExecuteDataSet("k2_iag_get_all_single",
                "OFF_Id", OFF_Id,
                "IAG_Id", IAG_Id);
        }

        /// <summary>
        /// IAG_Active is passed as given; the bool result comes from ExecuteNonQuery.
        /// </summary>
        public bool SetActive(int OFF_Id, int IAG_Id, bool IAG_Active)
        {
            return ExecuteNonQuery("k2_iag_set_active",
                "OFF_Id", OFF_Id,
                "IAG_Id", IAG_Id,
                "IAG_Active", IAG_Active);
        }

        public bool SetDefault(int OFF_Id, int IAG_Id)
        {
            return ExecuteNonQuery("k2_iag_set_default",
                "OFF_Id", OFF_Id,
                "IAG_Id", IAG_Id);
        }

        /// <summary>
        /// Sends only the id and the new name, without the currency and tax ids that Save takes.
        /// </summary>
        public bool SetName(int OFF_Id, int IAG_Id, string IAG_Name)
        {
            return ExecuteNonQuery("k2_iag_set_name",
                    "OFF_Id", OFF_Id,
                    "IAG_Id", IAG_Id,
                    "IAG_Name", IAG_Name);
        }

        /// <summary>
        /// The ids and name go out as given; the returned scalar passes through
        /// Util.CheckForNullInteger and comes back as an int.
        /// </summary>
        public int Save(int OFF_Id, int IAG_Id, int IAG_CUR_Id, int IAG_TAX_Id, string IAG_Name)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_iag_save",
                "OFF_Id", OFF_Id,
                "IAG_Id", IAG_Id,
                "IAG_CUR_Id", IAG_CUR_Id,
                "IAG_TAX_Id", IAG_TAX_Id,
                "IAG_Name", IAG_Name));
        }

        public DataSet GetSingle(int OFF_Id, int IAG_Id)
        {
            return ExecuteDataSet("k2_iag_get_single",
                "OFF_Id", OFF_Id,
                "IAG_Id", IAG_Id);
        }
    }
}
