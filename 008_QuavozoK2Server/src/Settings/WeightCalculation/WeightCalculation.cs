/*
 * Editor data access for weight calculations through k2_wca_* procedures scoped by OFF_Id. Search
 * and GetSingle build models with Load. Save writes names, factors, flags and rounding rule set
 * links and takes back the id. The rest check, delete, activate, set the default and reorder by
 * id. GetNew builds an unsaved model in memory only.
 */
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;


namespace Quavozo.K2.Server.Settings.WeightCalculation
{
    using K2 = Quavozo.K2.Model;

    public class WeightCalculation : DatabaseAccess, IEditorDataAccess
    {
        public K2.WeightCalculation GetNew(int OFF_Id)
        {
            K2.WeightCalculation ret = new K2.WeightCalculation();
            ret.OFF_Id = OFF_Id;
            return ret;
        }

        /// <summary>
        /// ActiveOnly is forwarded to the procedure. Unlike the RoundingRuleSet and
        /// ExternalDataTransport searches, each row is filled with Load rather than
        /// LoadAsSearchResult.
        /// </summary>
        public List<K2.WeightCalculation> Search(int OFF_Id, bool ActiveOnly)
        {
            DataSet ds = ExecuteDataSet("k2_wca_get_all", "OFF_Id", OFF_Id, "ActiveOnly", ActiveOnly);
            List<K2.WeightCalculation> list = new List<K2.WeightCalculation>();
            foreach (DataRow dw in ds.Tables[0].Rows)
            {
                K2.WeightCalculation wca = new K2.WeightCalculation();
                wca.Load(dw);
                list.Add(wca);
            }
            return list;
        }

        /// <summary>
        /// The query runs for every id. For WCA_Id 0 its result is not read, and a blank model
        /// holding only OFF_Id is returned. For any other id, the first row of the first table is
        /// loaded and must exist.
        /// </summary>
        public K2.WeightCalculation GetSingle(int OFF_Id, int WCA_Id)
        {
            DataSet ds = ExecuteDataSet("k2_wca_get_single", "OFF_Id", OFF_Id, "WCA_Id", WCA_Id);
            K2.WeightCalculation wca = new K2.WeightCalculation();

            if (WCA_Id == 0) // nytt objekt
                wca.OFF_Id = OFF_Id;
            else
            {
                wca.Load(ds.Tables[0].Rows[0]);
            }
            return wca;
        }

        public void Save(K2.WeightCalculation mod)
        {
            // The returned scalar replaces WCA_Id, so a new calculation (WCA_Id 0) gets its stored
            // id. WCA_RRS_Id is sent unchanged, while the eight other rounding rule set ids and
            // WCA_LRS_Id go through NullIfZeroOrLessOrEmpty first. The factors and the
            // IndividualCalculationExtra values pass as they are.
            mod.WCA_Id = (int)ExecuteScalar("k2_wca_save",
                "OFF_Id", mod.OFF_Id,
                "WCA_Id", mod.WCA_Id,
                "WCA_RRS_Id", mod.WCA_RRS_Id,
                "WCA_RRS_Id_VolumeWeight", NullIfZeroOrLessOrEmpty(mod.WCA_RRS_Id_VolumeWeight),
                "WCA_RRS_Id_PalletWeight", NullIfZeroOrLessOrEmpty(mod.WCA_RRS_Id_PalletWeight),
                "WCA_RRS_Id_LoadMeterWeight", NullIfZeroOrLessOrEmpty(mod.WCA_RRS_Id_LoadMeterWeight),
                "WCA_RRS_Id_ExtraDimension1Weight", NullIfZeroOrLessOrEmpty(mod.WCA_RRS_Id_ExtraDimension1Weight),
                "WCA_RRS_Id_ExtraDimension2Weight", NullIfZeroOrLessOrEmpty(mod.WCA_RRS_Id_ExtraDimension2Weight),
                "WCA_RRS_Id_ExtraDimension3Weight", NullIfZeroOrLessOrEmpty(mod.WCA_RRS_Id_ExtraDimension3Weight),
                "WCA_RRS_Id_ExtraDimension4Weight", NullIfZeroOrLessOrEmpty(mod.WCA_RRS_Id_ExtraDimension4Weight),
                "WCA_RRS_Id_ExtraDimension5Weight", NullIfZeroOrLessOrEmpty(mod.WCA_RRS_Id_ExtraDimension5Weight),
                "WCA_LRS_Id", NullIfZeroOrLessOrEmpty(mod.WCA_LRS_Id),
                "WCA_Name", mod.WCA_Name,
                "WCA_Descr", mod.WCA_Descr,
                "WCA_VolumeFactor", mod.WCA_VolumeFactor,
                "WCA_PalletFactor", mod.WCA_PalletFactor,
                "WCA_LoadMeterFactor", mod.WCA_LoadMeterFactor,
                "WCA_ExtraDimension1Factor", mod.WCA_ExtraDimension1Factor,
                "WCA_ExtraDimension2Factor", mod.WCA_ExtraDimension2Factor,
                "WCA_ExtraDimension3Factor", mod.WCA_ExtraDimension3Factor,
                "WCA_ExtraDimension4Factor", mod.WCA_ExtraDimension4Factor,
                "WCA_ExtraDimension5Factor", mod.WCA_ExtraDimension5Factor,
                "WCA_IndividualCalculationExtra1", mod.WCA_IndividualCalculationExtra1,
                "WCA_IndividualCalculationExtra2", mod.WCA_IndividualCalculationExtra2,
                "WCA_IndividualCalculationExtra3", mod.WCA_IndividualCalculationExtra3,
                "WCA_IndividualCalculationExtra4", mod.WCA_IndividualCalculationExtra4,
                "WCA_IndividualCalculationExtra5", mod.WCA_IndividualCalculationExtra5,
                "WCA_Active", mod.WCA_Active
                );
        }

        public bool CheckDelete(int OFF_Id, int WCA_Id)
        {
            // True only when the integer Util.CheckForNullInteger makes from the procedure's
            // scalar equals 0. Delete does not call this itself.
            return Utility.Util.CheckForNullInteger(ExecuteScalar("k2_wca_check_delete",
                "OFF_Id", OFF_Id, "WCA_Id", WCA_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int WCA_Id)
        {
            return ExecuteNonQuery("k2_wca_delete", "OFF_Id", OFF_Id, "WCA_Id", WCA_Id);
        }

        public bool SetActive(int OFF_Id, int WCA_Id, bool WCA_Active)
        {
            // The flag is sent under the parameter name Active, not WCA_Active.
            return ExecuteNonQuery("k2_wca_set_active", 
                "OFF_Id", OFF_Id, 
                "WCA_Id", WCA_Id,
                "Active", WCA_Active);
        }

        public List<K2.WeightCalculation> SetDefault(int OFF_Id, int WCA_Id)
        {
            DataSet ds = ExecuteDataSet("k2_wca_set_default", "OFF_Id", OFF_Id, "WCA_Id", WCA_Id);
            return new List<K2.WeightCalculation>();
        }

        public bool ChangeOrder(int OFF_Id, int itemId, bool up)
        {
            // itemId goes to the procedure as WCA_Id, and up chooses the direction of the move.
            return ExecuteNonQuery("k2_wca_change_order", "OFF_Id", OFF_Id, "WCA_Id", itemId, "Up", up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            // Reorders all calculations of the OFF_Id in one call, with falling choosing the
            // direction.
            return ExecuteNonQuery("k2_wca_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }
    }
}
