/*
 * Editor data access for invoice payment conditions, each with a name, a number of days and a flag
 * for counting from the last day of the month. It offers load, list, activate, delete and save
 * calls, each wrapping one stored procedure. Its two ordering methods throw instead, so conditions
 * cannot be reordered through this class.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class InvoicePaymentCondition : DatabaseAccess, IEditorDataAccess
    {
        public Model.InvoicePaymentCondition GetNew(int OFF_Id)
        {
            Model.InvoicePaymentCondition ipc = new Model.InvoicePaymentCondition();
            ipc.OFF_Id = OFF_Id;

            return ipc;
        }

        public List<Model.InvoicePaymentCondition> SetDefault(int OFF_Id, int IPC_Id)
        {
            DataSet ds;
            ds = ExecuteDataSet("k2_ipc_set_default",
                "OFF_Id", OFF_Id, "IPC_Id", IPC_Id);

            return new List<Model.InvoicePaymentCondition>();

        }        

        public bool SetActive(int OFF_Id, int IPC_Id, bool IPC_Active)
        {
            return ExecuteNonQuery("k2_ipc_set_active",
                "OFF_Id", OFF_Id, "IPC_Id", IPC_Id, "IPC_Active", IPC_Active);
        }

        public bool CheckDelete(int OFF_Id, int IPC_Id)
        {
            // Deletion is allowed only when the checking procedure returns 0.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ipc_check_delete",
                "OFF_Id", OFF_Id, "IPC_Id", IPC_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int IPC_Id)
        {
            return ExecuteNonQuery("k2_ipc_delete",
                "OFF_Id", OFF_Id, "IPC_Id", IPC_Id);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            // Both ordering calls throw NotSupportedException on every call, so a caller that
            // reorders editor entries must not use them for payment conditions.
            throw new NotSupportedException();
        }

        public bool ChangeOrder(int OFF_Id, int IPC_Id, bool Up)
        {
            throw new NotSupportedException();
        }

        public List<Model.InvoicePaymentCondition> Search(int OFF_Id, bool activeOnly)
        {
            // As for interest rates, the flag is inverted: activeOnly true is sent as ShowInactive
            // false.
            DataSet ds = ExecuteDataSet("k2_ipc_get_all",
                    "OFF_Id", OFF_Id, "ShowInactive", !activeOnly);

            return FillModelList(ds);
        }

        private List<Model.InvoicePaymentCondition> FillModelList(DataSet ds)
        {
            List<Model.InvoicePaymentCondition> list = new List<Model.InvoicePaymentCondition>();
            foreach(DataRow dr in ds.Tables[0].Rows)
            {
                Model.InvoicePaymentCondition ipc = new Model.InvoicePaymentCondition();
                ipc.LoadAsSearchResult(dr);
                list.Add(ipc);
            }

            return list;
        }

        public Model.InvoicePaymentCondition GetSingle(int OFF_Id, int IPC_Id)
        {
            DataSet ds = ExecuteDataSet("k2_ipc_get_single",
                "OFF_Id", OFF_Id, "IPC_Id", IPC_Id);

            Model.InvoicePaymentCondition ipc = new Model.InvoicePaymentCondition();
            // An id of 0 yields a blank condition carrying only OFF_Id. Otherwise the first row of
            // the first table is loaded, and a missing row makes Rows[0] throw.
            if (IPC_Id == 0)
            {
                ipc.OFF_Id = OFF_Id;
            } 
            else
            {
                ipc.Load(ds.Tables[0].Rows[0]);
            }

            return ipc;
        }

        public void Save(Model.InvoicePaymentCondition mod)
        {
            // The returned scalar becomes IPC_Id, giving a new condition its id. A null or non-int
            // scalar makes the unboxing cast throw.
            mod.IPC_Id = (int)ExecuteScalar("k2_ipc_save",
                    "OFF_Id", mod.OFF_Id, "IPC_Id", mod.IPC_Id, "IPC_Name", mod.IPC_Name, 
                    "IPC_Days", mod.IPC_Days, "IPC_CountFromLastDayOfMonth", mod.IPC_CountFromLastDayOfMonth);
        }

    }

}
