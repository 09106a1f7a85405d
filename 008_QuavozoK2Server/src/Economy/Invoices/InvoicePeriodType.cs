/*
 * Builds, loads, lists and saves invoice period type models for one office through stored
 * procedures. GetSingle fills the model from the first result table and its region number series
 * from the second. Search loads each row in search-result form. Save writes the type first, then
 * stamps the returned id on every region number series before saving those marked for saving.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class InvoicePeriodType : DatabaseAccess
    {
        /// <summary>
        /// Creates a new empty IPT
        /// </summary>
        public K2.Model.InvoicePeriodType GetNew(Int32 OFF_Id)
        {
            K2.Model.InvoicePeriodType mod = new K2.Model.InvoicePeriodType();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        /// <summary>
        /// Get single IPT - if ID 0 fill empty model
        /// </summary>
        public K2.Model.InvoicePeriodType GetSingle(Int32 OFF_Id, Int32 IPT_Id)
        {
            // The procedure runs even when IPT_Id is 0; its result is then ignored and only the
            // office id is set on the model.
            DataSet ds = ExecuteDataSet("k2_ipt_get_single", "OFF_Id", OFF_Id,
                                                      "IPT_Id", IPT_Id);

            K2.Model.InvoicePeriodType mod = new K2.Model.InvoicePeriodType();

            if (IPT_Id == 0) // Store office id in new model
                mod.OFF_Id = OFF_Id;
            else
            {
                // Requires at least one row in the first table; if the id matches nothing, Rows[0]
                // throws.
                mod.Load(ds.Tables[0].Rows[0]);

                // Each row of the second table becomes one region number series appended to the
                // model's collection.
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    Model.InvoiceTypeRegionNumberSeries RIS_Mod = new K2.Model.InvoiceTypeRegionNumberSeries();
                    RIS_Mod.Load(dr);
                    mod.InvoiceTypeRegionNumberSeries.Add(RIS_Mod);
                }
            }

            return mod;
        }

        /// <summary>
        /// Returns a list of models
        /// </summary>
        public List<K2.Model.InvoicePeriodType> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_ipt_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);

            return FillModelList(ds);
        }

        /// <summary>
        /// Loads the resultset into a list of models
        /// </summary>
        private List<K2.Model.InvoicePeriodType> FillModelList(DataSet ds)
        {
            List<K2.Model.InvoicePeriodType> modList = new List<K2.Model.InvoicePeriodType>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                K2.Model.InvoicePeriodType mod = new K2.Model.InvoicePeriodType();
                // Rows are loaded with LoadAsSearchResult, not the Load that GetSingle uses.
                mod.LoadAsSearchResult(dr);
                modList.Add(mod);
            }
            return modList;
        }
        
        /// <summary>
        /// Save a Invoice Period Type and he region numbers that refers to it
        /// </summary>
        /// <param name="mod"></param>
        public void Save(K2.Model.InvoicePeriodType mod)
        {
            // The scalar from k2_ipt_save is written back to IPT_Id before the loop below needs
            // it. A null result makes the cast throw, and then no series are saved.
            mod.IPT_Id = (int)ExecuteScalar("k2_ipt_save",
                "OFF_Id", mod.OFF_Id,
                "IPT_Id", mod.IPT_Id,
                "IPT_INS_Id", mod.IPT_INS_Id,
                "IPT_Name", mod.IPT_Name,
                "IPT_ArchivePrefix", mod.IPT_ArchivePrefix,
                "IPT_InvoiceText", mod.IPT_InvoiceText);

            // Save region specific numberseries
            foreach (K2.Model.InvoiceTypeRegionNumberSeries mris in mod.InvoiceTypeRegionNumberSeries)
            {
                // Set before the SaveAction check, so every series row, saved or not, points at
                // the id just returned.
                mris.RIS_IPT_Id = mod.IPT_Id;
                K2.Model.ModelBase.SaveActions action = mris.SaveAction;
                // Only rows marked Save are written; a row with any other action is left untouched
                // by this loop.
                if (action == K2.Model.ModelBase.SaveActions.Save)
                    SaveInvoiceTypeRegionNumberSeries(mris);               
            }
        }

        /// <summary>
        /// Save Invoice Type Region Number Series
        /// </summary>
        private void SaveInvoiceTypeRegionNumberSeries(Model.InvoiceTypeRegionNumberSeries ris)
        {
            // The returned id is stored on the row so a later save passes it again; as in Save, a
            // null result makes the cast throw.
            ris.RIS_Id = (int)ExecuteScalar("k2_ipt_save_region_invoice_number_serie",
                "OFF_Id", ris.OFF_Id,
                "RIS_Id", ris.RIS_Id,
                "RIS_IPT_Id", ris.RIS_IPT_Id,
                "RIS_REG_Id", ris.RIS_REG_Id,
                "RIS_INS_Id", ris.RIS_INS_Id);
        }
    }
}
