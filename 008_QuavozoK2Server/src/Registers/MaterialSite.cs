/*
 * Reads and writes the material sites of an office through stored procedures, passing parameters
 * as alternating name/value arrays to the inherited DatabaseAccess helpers. Searches turn the
 * first result table into search-result models, while GetSingle also fills the site's price
 * collection calculation mappings from a second table. Save writes the site first and its mappings
 * after, because each mapping takes the site id that the first save returns.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class MaterialSite : DatabaseAccess, IEditorDataAccess
    {
        public Quavozo.K2.Model.MaterialSite GetNew(int OFF_Id)
        {
            Quavozo.K2.Model.MaterialSite mod = new Quavozo.K2.Model.MaterialSite();
            mod.OFF_Id = OFF_Id;
            return mod;
        }

        public List<Quavozo.K2.Model.MaterialSite> SetDefault(int OFF_Id, int MAS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_mas_set_default", new object[] { "OFF_Id", OFF_Id, "MAS_Id", MAS_Id });
            return new List<Quavozo.K2.Model.MaterialSite>();
        }

        public bool SetActive(int OFF_Id, int MAS_Id, bool MAS_Active)
        {
            return ExecuteNonQuery("k2_mas_set_active", new object[] { "OFF_Id", OFF_Id, "MAS_Id", MAS_Id, "MAS_Active", MAS_Active });
        }

        public bool CheckDelete(int OFF_Id, int MAS_Id)
        {
            // True only when the check value, after Util.CheckForNullInteger, is 0; a value of 2,
            // for example, refuses deletion.
            return (Util.CheckForNullInteger(ExecuteScalar("k2_mas_check_delete", new object[] { "OFF_Id", OFF_Id, "MAS_Id", MAS_Id })) == 0);
        }

        public bool Delete(int OFF_Id, int MAS_Id)
        {
            return ExecuteNonQuery("k2_mas_delete", new object[] { "OFF_Id", OFF_Id, "MAS_Id", MAS_Id });
        }

        public bool ChangeOrder(int OFF_Id, int MAS_Id, bool Up)
        {
            return ExecuteNonQuery("k2_mas_change_order", new object[] { "OFF_Id", OFF_Id, "MAS_Id", MAS_Id, "Up", Up });
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_mas_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }

        public List<Quavozo.K2.Model.MaterialSite> Search(Int32 OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_mas_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });
            return FillModelList(ds);
        }

        private List<Quavozo.K2.Model.MaterialSite> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.MaterialSite> lcReturnValue = new List<Quavozo.K2.Model.MaterialSite>();

            // Each row of the first table becomes one model through LoadAsSearchResult, so an
            // empty table gives an empty list.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.MaterialSite mod = new Quavozo.K2.Model.MaterialSite();
                mod.LoadAsSearchResult(dr);
                lcReturnValue.Add(mod);
            }
            return lcReturnValue;
        }


        public Quavozo.K2.Model.MaterialSite GetSingle(int OFF_Id, int MAS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_mas_get_single", new object[] { "OFF_Id", OFF_Id, "MAS_Id", MAS_Id });
            Quavozo.K2.Model.MaterialSite mod = new Quavozo.K2.Model.MaterialSite();
            // An id of 0 means a new site: no site row is read and only the office id is set. A
            // nonzero id needs a row in the first table, or Rows[0] throws.
            if (MAS_Id == 0)
                mod.OFF_Id = OFF_Id;
            else
                mod.Load(ds.Tables[0].Rows[0]);
            // The second table is read in both cases, so the procedure must return two tables;
            // each of its rows becomes a mapping in the site's collection.
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                Quavozo.K2.Model.MaterialSitePriceCollectionCalculation mapMod = new Model.MaterialSitePriceCollectionCalculation();
                mapMod.Load(dr);
                mod.MaterialSitePriceCollectionCalculations.Add(mapMod);
            }
            return mod;
        }

        public void Save(Quavozo.K2.Model.MaterialSite mod)
        {
            if(mod.MAS_Code==null)
            {
                mod.MAS_Code = "";
            }
            // The scalar must unbox to Int32 and replaces MAS_Id. This has to come before the
            // loop, which copies that id into every mapping.
            mod.MAS_Id = (Int32)ExecuteScalar("k2_mas_save", new object[] {
                "OFF_Id", mod.OFF_Id,
                "MAS_Id", mod.MAS_Id,
                "MAS_Descr", mod.MAS_Descr,
                "MAS_Name", mod.MAS_Name,
                "MAS_Code", mod.MAS_Code});
            foreach (Quavozo.K2.Model.MaterialSitePriceCollectionCalculation mappingMod in mod.MaterialSitePriceCollectionCalculations)
            {
                mappingMod.MAP_MAS_Id = mod.MAS_Id;
                // Only Save and Delete reach the database; any other SaveActions value leaves the
                // mapping untouched, and handled mappings stay in the collection.
                switch (mappingMod.SaveAction)
                {
                    case Model.ModelBase.SaveActions.Save:
                        mappingMod.MAP_Id = (Int32)ExecuteScalar("k2_map_save", new object[] {
                        "OFF_Id", mappingMod.OFF_Id,
                        "MAP_Id", mappingMod.MAP_Id,
                        "MAP_MAS_Id", mappingMod.MAP_MAS_Id,
                        "MAP_PCC_Id", mappingMod.MAP_PCC_Id});
                        break;

                    case Model.ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_map_delete", new object[] {
                        "OFF_Id", mappingMod.OFF_Id,
                        "MAP_Id", mappingMod.MAP_Id});
                        break;
                }
            }
        }


    }
}
