/*
 * Reads and saves supplier bill summary export records (SSU_) for an office, turning k2_ssu_
 * result rows into Quavozo.K2.Model.SupplierBillSummaryExport objects through Load. Save sends
 * only the id, the encoding and the transform template, along with the model's own OFF_Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.SupplierBills.Exports
{
    public class SupplierBillSummaryExport : DatabaseAccess
    {
        /// <summary>
        /// For SSU_Id 0 the query result is ignored and only OFF_Id is set; any other id needs a
        /// first row, or Rows[0] throws.
        /// </summary>
        public Quavozo.K2.Model.SupplierBillSummaryExport GetSingle(Int32 OFF_Id, Int32 SSU_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_ssu_get_single", new object[] { "OFF_Id", OFF_Id, "SSU_Id", SSU_Id });
            Quavozo.K2.Model.SupplierBillSummaryExport retMod = new Quavozo.K2.Model.SupplierBillSummaryExport();
            if (SSU_Id == 0)
            {
                retMod.OFF_Id = OFF_Id;
            }
            else
            {
                retMod.Load(ds.Tables[0].Rows[0]);
            }
            return retMod;
        }

        /// <summary>
        /// All four values come from mod, including OFF_Id, and the scalar is returned through
        /// Util.CheckForNullInteger.
        /// </summary>
        public Int32 Save(Int32 OFF_Id, Model.SupplierBillSummaryExport mod)
        {
            return Util.CheckForNullInteger(
                this.ExecuteScalar("k2_ssu_save",
                new object[]{
                     "OFF_Id", mod.OFF_Id 
                    ,"SSU_Id", mod.SSU_Id 
                    ,"SSU_Encoding", mod.SSU_Encoding 
                    ,"SSU_TransformTemplate", mod.SSU_TransformTemplate 
                }));
        }

        /// <summary>
        /// Returns null, not an empty list, when Util.DataSetNothing(ds) is true; otherwise returns
        /// one model per row of the first table.
        /// </summary>
        public List<Model.SupplierBillSummaryExport> GetAll(Int32 OFF_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_ssu_get_all",
                new object[] { 
                "OFF_Id", OFF_Id 
            });
            if (Util.DataSetNothing(ds))
                return null;
            return LoadModels(ds.Tables[0]);
        }

        /// <summary>
        /// Loads each row into a new model in table order; an empty table yields an empty list.
        /// </summary>
        private List<Model.SupplierBillSummaryExport> LoadModels(DataTable dt)
        {
            List<Model.SupplierBillSummaryExport> cols = new List<Model.SupplierBillSummaryExport>();
            foreach (DataRow dr in dt.Rows)
            {
                Model.SupplierBillSummaryExport mod = new Model.SupplierBillSummaryExport();
                mod.Load(dr);
                cols.Add(mod);
            }
            return cols;
        }
    }
}
