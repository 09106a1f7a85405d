/*
 * Editor data access for invoice number series, each with a name, description and a start and end
 * number. GetNew and GetSingle build model objects, and Search lists them through FillModelList.
 * The activation, deletion and ordering calls each wrap one stored procedure keyed by OFF_Id.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;

using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class InvoiceNumberSeries : DatabaseAccess, IEditorDataAccess
    {
        public Model.InvoiceNumberSeries GetNew(int OFF_Id)
        {
            Model.InvoiceNumberSeries ins = new Model.InvoiceNumberSeries();
            ins.OFF_Id = OFF_Id;

            return ins;
        }

        public List<Model.InvoiceNumberSeries> SetDefault(int OFF_Id, int INS_Id)
        {
            DataSet ds;
            ds = ExecuteDataSet("k2_ins_set_default",
                "OFF_Id", OFF_Id, "INS_Id", INS_Id);

            return new List<Model.InvoiceNumberSeries>();

        }        

        public bool SetActive(int OFF_Id, int INS_Id, bool INS_Active)
        {
            return ExecuteNonQuery("k2_ins_set_active",
                "OFF_Id", OFF_Id, "INS_Id", INS_Id, "INS_Active", INS_Active);
        }

        public bool CheckDelete(int OFF_Id, int INS_Id)
        {
            // A series can be deleted only when the checking procedure returns 0.
            return Util.CheckForNullInteger(ExecuteScalar("k2_ins_check_delete",
                "OFF_Id", OFF_Id, "INS_Id", INS_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int INS_Id)
        {
            return ExecuteNonQuery("k2_ins_delete",
                "OFF_Id", OFF_Id, "INS_Id", INS_Id);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_ins_change_order_alpha",
                "OFF_Id", OFF_Id, "Falling", falling);
        }

        public bool ChangeOrder(int OFF_Id, int INS_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_ins_change_order",
                "OFF_Id", OFF_Id, "INS_Id", INS_Id, "Up", Up);
        }

        public List<Model.InvoiceNumberSeries> Search(int OFF_Id, bool activeOnly)
        {
            // Unlike the interest-rate and payment-condition editors, activeOnly is sent as is
            // rather than inverted into ShowInactive.
            DataSet ds = ExecuteDataSet("k2_ins_get_all",
                    "OFF_Id", OFF_Id, "activeOnly", activeOnly);

            return FillModelList(ds);
        }

        private List<Model.InvoiceNumberSeries> FillModelList(DataSet ds)
        {
            List<Model.InvoiceNumberSeries> list = new List<Model.InvoiceNumberSeries>();
            // Each row of the first table becomes a model filled by LoadAsSearchResult.
            foreach(DataRow dr in ds.Tables[0].Rows)
            {
                Model.InvoiceNumberSeries ins = new Model.InvoiceNumberSeries();
                ins.LoadAsSearchResult(dr);
                list.Add(ins);
            }

            return list;
        }

        public Model.InvoiceNumberSeries GetSingle(int OFF_Id, int INS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_ins_get_single",
                "OFF_Id", OFF_Id, "INS_Id", INS_Id);

            Model.InvoiceNumberSeries ins = new Model.InvoiceNumberSeries();
            // An id of 0 yields a blank series carrying only OFF_Id, even though the query has
            // run. Otherwise the first row of the first table is loaded, and a missing row makes
            // Rows[0] throw.
            if (INS_Id == 0)
            {
                ins.OFF_Id = OFF_Id;
            } 
            else
            {
                ins.Load(ds.Tables[0].Rows[0]);
            }

            return ins;
        }

        public void Save(Model.InvoiceNumberSeries mod)
        {
            // The returned scalar becomes INS_Id, so a new series learns its id here. A null or
            // non-int scalar makes the unboxing cast throw.
            mod.INS_Id = (int)ExecuteScalar("k2_ins_save",
                    "OFF_Id", mod.OFF_Id, "INS_Id", mod.INS_Id, "INS_Name", mod.INS_Name, "INS_Descr", mod.INS_Descr, "INS_StartNo", mod.INS_StartNo, "INS_EndNo", mod.INS_EndNo);
        }

    }

}
