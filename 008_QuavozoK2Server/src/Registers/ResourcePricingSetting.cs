/*
 * Loads and saves resource pricing settings for one office, each holding a list of office
 * pricings, with service type factors under each pricing. GetSingle builds the three levels from
 * the three tables of one query and joins factors to pricings by ORP_Id. GetNew is GetSingle with
 * id 0, so a new setting still receives the pricing and factor rows. Save walks the same tree
 * top-down: setting, then each pricing, then each factor, handing each returned id to the next
 * level before writing it. Each pricing's and factor's SaveAction decides whether it is written,
 * deleted or left alone.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    public class ResourcePricingSetting : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Delegates to GetSingle with id 0, so the new setting carries whatever office pricings
        /// and factors the query returns for that case.
        /// </summary>
        public Model.ResourcePricingSetting GetNew(int OFF_Id)
        {
            Model.ResourcePricingSetting mod = GetSingle(OFF_Id, 0);
            return mod;
        }

        /// <summary>
        /// Runs the set-default command; the returned list is always new and empty.
        /// </summary>
        public List<Model.ResourcePricingSetting> SetDefault(int OFF_Id, int RPS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_rps_set_default"
                , "OFF_Id", OFF_Id
                , "RPS_Id", RPS_Id);
            return new List<Model.ResourcePricingSetting>();
        }

        public bool SetActive(int OFF_Id, int RPS_Id, bool RPS_Active)
        {
            return ExecuteNonQuery("k2_rps_set_active", "OFF_Id", OFF_Id, "RPS_Id", RPS_Id, "RPS_Active", RPS_Active);
        }

        public bool CheckDelete(int OFF_Id, int RPS_Id)
        {
            // True only when the check command's scalar, after Util.CheckForNullInteger, is 0.
            return Util.CheckForNullInteger(ExecuteScalar("k2_rps_check_delete", "OFF_Id", OFF_Id, "RPS_Id", RPS_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int RPS_Id)
        {
            return ExecuteNonQuery("k2_rps_delete", "OFF_Id", OFF_Id, "RPS_Id", RPS_Id);
        }

        public bool ChangeOrder(int OFF_Id, int RPS_Id, bool Up)
        {
            return ExecuteNonQuery("k2_rps_change_order", "OFF_Id", OFF_Id, "RPS_Id", RPS_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_rps_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Model.ResourcePricingSetting> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_rps_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        List<Model.ResourcePricingSetting> FillModelList(DataSet ds)
        {
            List<Model.ResourcePricingSetting> list = new List<Model.ResourcePricingSetting>();
            // Only the first table is read here; pricings and factors are loaded only by
            // GetSingle.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Model.ResourcePricingSetting mod = new Model.ResourcePricingSetting();
                mod.LoadAsSearchResult(row);
                list.Add(mod);
            }
            return list;
        }

        public Model.ResourcePricingSetting GetSingle(int OFF_Id, int RPS_Id)
        {
            DataSet ds = ExecuteDataSet("k2_rps_get_single", "OFF_Id", OFF_Id, "RPS_Id", RPS_Id);
            Model.ResourcePricingSetting mod = new Model.ResourcePricingSetting();
            // Id 0 sets only OFF_Id on the setting, while any other id loads it from the first
            // table's first row, which must exist or Rows[0] throws. Tables 1 and 2 are read in
            // both cases.
            if (RPS_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            foreach (DataRow rowORP in ds.Tables[1].Rows)
            {
                Model.OfficeResourcePricing orp = new Model.OfficeResourcePricing();
                // A null ORP_Id marks an office with no pricing yet; only its office keys are set,
                // leaving ORP_Id 0 so the save treats it as new when its action is Save.
                if (rowORP["ORP_Id"] != System.DBNull.Value)
                {
                    orp.Load(rowORP);
                }
                else
                {
                    orp.OFF_Id = (int)rowORP["OFF_Id"];
                    orp.ORP_OFF_Id = (int)rowORP["ORP_OFF_Id"];
                }
                mod.OfficeResourcePricings.Add(orp);
            }
            // Each factor goes to the first pricing whose ORP_Id equals its RPF_ORP_Id, and the
            // break stops the search there. With pricings 5 and 7, a factor with RPF_ORP_Id 7
            // joins the second, and one with 9 matches none and is not kept. A factor with
            // RPF_ORP_Id 0 joins the first pricing left at ORP_Id 0 by a null row.
            foreach (DataRow rowRPT in ds.Tables[2].Rows)
            {
                Model.ResourcePriceServiceTypeFactor rpt = new Model.ResourcePriceServiceTypeFactor();
                rpt.Load(rowRPT);
                foreach (Model.OfficeResourcePricing orpToSet in mod.OfficeResourcePricings)
                {
                    if (orpToSet.ORP_Id == rpt.RPF_ORP_Id)
                    {
                        orpToSet.ResourcePriceServiceTypeFactors.Add(rpt);
                        break;
                    }
                }
            }

            return mod;
        }

        public void Save(Model.ResourcePricingSetting mod)
        {
            // The setting is saved first so that RPS_Id holds the returned value before any
            // pricing is linked to it. A null or non-int scalar throws, and then nothing below
            // runs.
            mod.RPS_Id = (int)ExecuteScalar("k2_rps_save"
                   , "OFF_Id", mod.OFF_Id
                   , "RPS_Id", mod.RPS_Id
                   , "RPS_Name", mod.RPS_Name
                   );
            foreach (OfficeResourcePricing orp in mod.OfficeResourcePricings)
            {
                // Every pricing gets the setting's id, including one that is not written below.
                orp.ORP_RPS_Id = mod.RPS_Id;
                // Only pricings marked Save are written; others keep their ids and still pass those
                // ids to their factors.
                if (orp.SaveAction == Model.ModelBase.SaveActions.Save)
                {
                    // ORP_Id comes back from the scalar, so a pricing sent with 0 holds the
                    // returned value before its factors are linked.
                    orp.ORP_Id = (int)ExecuteScalar("k2_rps_save_office_resource_pricing"
                           , "OFF_Id", orp.OFF_Id
                           , "ORP_Id", orp.ORP_Id
                           , "ORP_RPS_Id", orp.ORP_RPS_Id
                           , "ORP_OFF_Id", orp.ORP_OFF_Id
                           , "ORP_PLI_Id", orp.ORP_PLI_Id
                           , "ORP_TAX_Id", orp.ORP_TAX_Id
                           , "ORP_ACC_Id", orp.ORP_ACC_Id
                           , "ORP_FeeFactor", orp.ORP_FeeFactor
                           , "ORP_MinimumPrice", orp.ORP_MinimumPrice
                           , "ORP_MaximumPrice", orp.ORP_MaximumPrice
                           , "ORP_CopyCustomerPriceIfNoPrice", orp.ORP_CopyCustomerPriceIfNoPrice
                           , "ORP_AlwaysUseCustomerVAT", orp.ORP_AlwaysUseCustomerVAT
                           );
                }
                foreach (ResourcePriceServiceTypeFactor rpt in orp.ResourcePriceServiceTypeFactors)
                {
                    // Every factor takes the pricing's current ORP_Id, so after a new pricing is
                    // saved its factors carry the returned id.
                    rpt.RPF_ORP_Id = orp.ORP_Id;
                    // Only factors marked Save or Delete reach the database. A new factor takes the
                    // pricing's ORP_OFF_Id and ORP_Id.
                    if (rpt.SaveAction == Model.ModelBase.SaveActions.Save)
                    {
                        rpt.RPF_Id = (int)ExecuteScalar("k2_rps_save_service_type_factor"
                               , "OFF_Id", orp.OFF_Id
                               , "RPF_Id", rpt.RPF_Id
                               , "RPF_ORP_OFF_Id", orp.ORP_OFF_Id
                               , "RPF_ORP_Id", orp.ORP_Id
                               , "RPF_CUS_Id", rpt.RPF_CUS_Id
                               , "RPF_PST_Id", rpt.RPF_PST_Id
                               , "RPF_PVT_Id", rpt.RPF_PVT_Id
                               , "RPF_FeeFactor", rpt.RPF_FeeFactor
                               , "RPF_MinimumPrice", rpt.RPF_MinimumPrice
                               , "RPF_MaximumPrice", rpt.RPF_MaximumPrice
                               , "RPF_CreditPartInterval", rpt.RPF_CreditPartInterval
                               , "RPF_Order", rpt.RPF_Order
                               );
                    }
                    // A factor marked Delete is removed using its own OFF_Id, whereas the save
                    // above sends the pricing's OFF_Id. Its RPF_Id is then reset to 0, but the
                    // object stays in the list. Factors under pricings not marked Save are still
                    // saved or deleted.
                    if (rpt.SaveAction == Model.ModelBase.SaveActions.Delete)
                    {
                        ExecuteNonQuery("k2_rps_delete_service_type_factor", "OFF_Id", rpt.OFF_Id, "RPF_Id", rpt.RPF_Id);
                        rpt.RPF_Id = 0;
                    }
                }
            }
        }

    }
}
