/*
 * Maps invoice items between Model.InvoiceItem and the k2_ini_* procedures. GetNew builds an
 * unsaved model, GetSingle and Search load one or many rows, and Save writes the model and takes
 * back its id. The remaining methods are single procedure calls scoped by OFF_Id.
 */
using Quavozo.K2.Model;
using System.Data;
using System.Collections.Generic;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class InvoiceItem : DatabaseAccess, IEditorDataAccess
    {
        public Model.InvoiceItem GetNew(int OFF_Id)
        {
            Model.InvoiceItem newDat = new Model.InvoiceItem();
            newDat.OFF_Id = OFF_Id;
            return newDat;
        }

        /// <summary>
        /// For INI_Id 0, the query result is ignored and a blank model with only OFF_Id set is
        /// returned. For any other id, the first row of the first table is loaded, so at least one
        /// row must come back.
        /// </summary>
        public Model.InvoiceItem GetSingle(int OFF_Id, int INI_Id)
        {
            DataSet ds = ExecuteDataSet("k2_ini_get_single", "OFF_Id", OFF_Id, "INI_Id", INI_Id);

            Model.InvoiceItem model = new Model.InvoiceItem();
            if(INI_Id == 0)
                model.OFF_Id = OFF_Id;
            else
                // Load model
                model.Load(ds.Tables[0].Rows[0]);
            return model;
        }

        public List<Model.InvoiceItem> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_ini_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        /// <summary>
        /// Maps only the first table, one model per row in row order; an empty table gives an empty
        /// list.
        /// </summary>
        private List<Model.InvoiceItem> FillModelList(DataSet ds)
        {
            List<Model.InvoiceItem> ret = new List<Model.InvoiceItem>();
            foreach(DataRow row in ds.Tables[0].Rows)
            {
                Model.InvoiceItem model = new Model.InvoiceItem();
                model.LoadAsSearchResult(row);
                ret.Add(model);
            }
            return ret;
        }

        

        public void Save(Model.InvoiceItem mod)
        {

            // Unlike the other Save methods here, this one also sends INI_Order and INI_Active, so
            // the stored order and active state come from the model. The returned id is cast to
            // int and written back into mod.INI_Id.
            mod.INI_Id = (int)ExecuteScalar("k2_ini_save",
                "OFF_Id", mod.OFF_Id,
                "INI_Id", mod.INI_Id,
                "INI_TAX_Id", mod.INI_TAX_Id,
                "INI_ACC_Id", mod.INI_ACC_Id,
                "INI_CCP_Id", mod.INI_CCP_Id,
                "INI_Order", mod.INI_Order,
                "INI_Name", mod.INI_Name,
                "INI_Descr", mod.INI_Descr,
                "INI_Active", mod.INI_Active);
        }
        public bool ChangeOrder(int OFF_Id, int INI_Id, bool Up)
        {
            return ExecuteNonQuery("k2_ini_change_order", "OFF_Id", OFF_Id, "INI_Id", INI_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_ini_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public bool SetActive(int OFF_Id, int INI_Id, bool INI_Active)
        {
            return ExecuteNonQuery("k2_ini_set_active", "OFF_Id", OFF_Id, "INI_Id", INI_Id, "INI_Active", INI_Active);
        }

        /// <summary>
        /// True only when the scalar, after Util.CheckForNullInteger, equals 0; any other value
        /// blocks deletion.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int INI_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ini_check_delete", "OFF_Id", OFF_Id, "INI_Id", INI_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int INI_Id)
        {
            return ExecuteNonQuery("k2_ini_delete", "OFF_Id", OFF_Id, "INI_Id", INI_Id);
        }
    }
}
