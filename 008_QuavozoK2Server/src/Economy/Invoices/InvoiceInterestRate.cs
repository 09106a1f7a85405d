/*
 * Editor data access for invoice interest rates, each with a name, description, interest, reminder
 * fee and a tax id for that fee. GetNew and GetSingle build model objects, and Search lists them
 * through FillModelList. SetActive, CheckDelete, Delete and the two ordering calls each map to one
 * stored procedure keyed by OFF_Id.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;

using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class InvoiceInterestRate : DatabaseAccess, IEditorDataAccess
    {
        public Model.InvoiceInterestRate GetNew(int OFF_Id)
        {
            Model.InvoiceInterestRate iir = new Model.InvoiceInterestRate();
            iir.OFF_Id = OFF_Id;

            return iir;
        }

        public List<Model.InvoiceInterestRate> SetDefault(int OFF_Id, int IIR_Id)
        {
            DataSet ds;
            ds = ExecuteDataSet("k2_iir_set_default",
                "OFF_Id", OFF_Id, "IIR_Id", IIR_Id);

            return new List<Model.InvoiceInterestRate>();

        }        

        public bool SetActive(int OFF_Id, int IIR_Id, bool IIR_Active)
        {
            return ExecuteNonQuery("k2_iir_set_active",
                "OFF_Id", OFF_Id, "IIR_Id", IIR_Id, "IIR_Active", IIR_Active);
        }

        public bool CheckDelete(int OFF_Id, int IIR_Id)
        {
            // Deletion is allowed only when the checking procedure returns 0.
            return Util.CheckForNullInteger(ExecuteScalar("k2_iir_check_delete",
                "OFF_Id", OFF_Id, "IIR_Id", IIR_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int IIR_Id)
        {
            return ExecuteNonQuery("k2_iir_delete",
                "OFF_Id", OFF_Id, "IIR_Id", IIR_Id);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_iir_change_order_alpha",
                "OFF_Id", OFF_Id, "Falling", falling);
        }

        public bool ChangeOrder(int OFF_Id, int IIR_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_iir_change_order",
                "OFF_Id", OFF_Id, "IIR_Id", IIR_Id, "Up", Up);
        }

        public List<Model.InvoiceInterestRate> Search(int OFF_Id, bool activeOnly)
        {
            // The flag is inverted here: activeOnly true is sent as ShowInactive false, so
            // inactive rates are requested only when activeOnly is false.
            DataSet ds = ExecuteDataSet("k2_iir_get_all",
                    "OFF_Id", OFF_Id, "ShowInactive", !activeOnly);

            return FillModelList(ds);
        }

        private List<Model.InvoiceInterestRate> FillModelList(DataSet ds)
        {
            List<Model.InvoiceInterestRate> list = new List<Model.InvoiceInterestRate>();
            // Each row of the first table becomes a model filled by LoadAsSearchResult.
            foreach(DataRow dr in ds.Tables[0].Rows)
            {
                Model.InvoiceInterestRate iir = new Model.InvoiceInterestRate();
                iir.LoadAsSearchResult(dr);
                list.Add(iir);
            }

            return list;
        }

        public Model.InvoiceInterestRate GetSingle(int OFF_Id, int IIR_Id)
        {
            DataSet ds = ExecuteDataSet("k2_iir_get_single",
                "OFF_Id", OFF_Id, "IIR_Id", IIR_Id);

            Model.InvoiceInterestRate iir = new Model.InvoiceInterestRate();
            // An id of 0 yields a blank rate carrying only OFF_Id, and the query result is not
            // read. Otherwise the first row of the first table is loaded, and a missing row makes
            // Rows[0] throw.
            if (IIR_Id == 0)
            {
                iir.OFF_Id = OFF_Id;
            } 
            else
            {
                iir.Load(ds.Tables[0].Rows[0]);
            }

            return iir;
        }

        public void Save(Model.InvoiceInterestRate mod)
        {
            // The procedure's scalar becomes the model's id, so a rate saved with id 0 gets its
            // new id written back. A null or non-int scalar makes the unboxing cast throw.
            mod.IIR_Id = (int)ExecuteScalar("k2_iir_save",
                    "OFF_Id", mod.OFF_Id, "IIR_Id", mod.IIR_Id, "IIR_TAX_Id_ReminderFee", mod.IIR_TAX_Id_ReminderFee ,
                    "IIR_Name", mod.IIR_Name, "IIR_Descr", mod.IIR_Descr, "IIR_Interest", mod.IIR_Interest, "IIR_ReminderFee", mod.IIR_ReminderFee);
        }

    }

}
