/*
 * Loads, searches and saves routes and their child rows through stored procedures, using the
 * Execute helpers inherited from DatabaseAccess. GetSingle reads one DataSet: its first table is
 * the route header, and the next three tables fill the auto-dispatch rule lists, the route group
 * links and the status rules. Save works the other way, writing the header first and then each
 * child collection. Each child row carries a SaveAction flag that decides whether Save writes it,
 * deletes it or leaves it alone. The remaining methods each wrap a single procedure keyed by
 * office and route id.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
    public class Route : DatabaseAccess, IEditorDataAccess
    {
        #region IEditorDataAccess Members

        public Quavozo.K2.Model.Route GetNew(int OFF_Id)
        {
            return new Quavozo.K2.Model.Route { OFF_Id = OFF_Id };
        }

        public List<Quavozo.K2.Model.Route> SetDefault(int OFF_Id, int ROU_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_rou_set_default", "OFF_Id", OFF_Id, "ROU_Id", ROU_Id);
            return new List<Quavozo.K2.Model.Route>();
        }

        public bool SetActive(int OFF_Id, int ROU_Id, bool ROU_Active)
        {
            return this.ExecuteNonQuery("k2_rou_set_active", "OFF_Id", OFF_Id, "ROU_Id", ROU_Id, "ROU_Active", ROU_Active);
        }

        public bool CheckDelete(int OFF_Id, int ROU_Id)
        {
            // Deletion is allowed only when the checked scalar is exactly zero; Delete does not
            // run this check itself.
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_rou_check_delete", "OFF_Id", OFF_Id, "ROU_Id", ROU_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int ROU_Id)
        {
            return this.ExecuteNonQuery("k2_rou_delete", "OFF_Id", OFF_Id, "ROU_Id", ROU_Id);
        }

        public bool ChangeOrder(int OFF_Id, int ROU_Id, bool Up)
        {
            // Up only selects the direction of the move; the reordering itself happens in the
            // procedure.
            return this.ExecuteNonQuery("k2_rou_change_order", "OFF_Id", OFF_Id, "ROU_Id", ROU_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_rou_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Quavozo.K2.Model.Route> Search(int OFF_Id, string searchText, DateTime? fromDate, DateTime? toDate, string searchMode, bool activeOnly)
        {
            DataSet ds = this.ExecuteDataSet(
                "k2_rou_get_all",
                "OFF_Id", OFF_Id,
                "KeyWord", searchText,
                "FromDate", fromDate,
                "ToDate", toDate,
                "SearchMode", searchMode,
                "ShowInactive", !activeOnly);

            return FillModelList(ds);
        }

        private List<Quavozo.K2.Model.Route> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.Route> result = new List<Quavozo.K2.Model.Route>();

            // Only the first result table is read; an empty table yields an empty list, never
            // null.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.Route route = new Quavozo.K2.Model.Route();
                route.LoadAsSearchResult(dr);

                result.Add(route);
            }

            return result;
        }

        public Quavozo.K2.Model.Route GetSingle(int OFF_Id, int ROU_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_rou_get_single", "OFF_Id", OFF_Id, "ROU_Id", ROU_Id);
            Quavozo.K2.Model.Route mod = new Quavozo.K2.Model.Route();

            // Id 0 stands for a new route: the header table is skipped and only the office id is
            // set. The procedure is still called, though, and tables 1 to 3 are read anyway, so
            // they must exist even then.
            if (ROU_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                // For a non-zero id the first table must hold at least one row, or Rows[0] throws.
                mod.Load(ds.Tables[0].Rows[0]);
            }

            //subtables:
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                AutoDispatchRule rule = new AutoDispatchRule();
                rule.Load(dr);
                // AUD_AUT_Id picks the list pair (1 for the From lists, 2 for the To lists) and
                // AUD_HUB_Id picks zip (0) or terminal (anything else). For example, AUT 2 with
                // HUB 7 lands in ToTerminalAutoDispatchRules. A row with any other AUT value
                // matches no branch and is dropped, so Save never sees it.
                if (rule.AUD_AUT_Id == 1 && rule.AUD_HUB_Id == 0)
                {
                    mod.FromZipAutoDispatchRules.Add(rule);
                }
                else if (rule.AUD_AUT_Id == 2 && rule.AUD_HUB_Id == 0)
                {
                    mod.ToZipAutoDispatchRules.Add(rule);
                }
                else if (rule.AUD_AUT_Id == 1 && rule.AUD_HUB_Id != 0)
                {
                    mod.FromTerminalAutoDispatchRules.Add(rule);
                }
                else if (rule.AUD_AUT_Id == 2 && rule.AUD_HUB_Id != 0)
                {
                    mod.ToTerminalAutoDispatchRules.Add(rule);
                }
            }
            // Route-to-group links come from the third table and status rules from the fourth.
            foreach (DataRow dr in ds.Tables[2].Rows)
            {
                RouteRouteGroup rule = new RouteRouteGroup();
                rule.Load(dr);
                mod.RouteRouteGroups.Add(rule);
            }
            foreach (DataRow dr in ds.Tables[3].Rows)
            {
                RouteStatusRule rule = new RouteStatusRule();
                rule.Load(dr);
                mod.RouteStatusRules.Add(rule);
            }

            return mod;
        }

        /// <summary>
        /// The header is saved first because every child row needs the ROU_Id it returns; a new
        /// route comes back with its assigned id. The (int) cast throws if the procedure returns no
        /// value. For child rows, only Save and Delete reach the database.
        /// </summary>
        public void Save(Quavozo.K2.Model.Route mod)
        {
            mod.ROU_Id = (int)this.ExecuteScalar("k2_rou_save",
            "OFF_Id", mod.OFF_Id,
            "ROU_Id", mod.ROU_Id,
            "ROU_ROT_Id", mod.ROU_ROT_Id,
            "ROU_OSC_Id", mod.ROU_OSC_Id,
            "ROU_REG_Id", mod.ROU_REG_Id,
            "ROU_WCA_Id", mod.ROU_WCA_Id,
            "ROU_WSE_OFF_Id", mod.ROU_WSE_OFF_Id,
            "ROU_WSE_Id", mod.ROU_WSE_Id,
            "ROU_PST_Id", mod.ROU_PST_Id,

            "ROU_STS_Id_Pickup", mod.ROU_STS_Id_Pickup,
            "ROU_OFF_Id_Pickup", mod.ROU_OFF_Id_Pickup,
            "ROU_EMP_Id_Pickup", mod.ROU_EMP_Id_Pickup,
            "ROU_VHC_Id_Pickup", mod.ROU_VHC_Id_Pickup,
            "ROU_SCO_Id_Pickup", mod.ROU_SCO_Id_Pickup,
            "ROU_STS_Id_LineHaul", mod.ROU_STS_Id_LineHaul,
            "ROU_OFF_Id_LineHaul", mod.ROU_OFF_Id_LineHaul,
            "ROU_EMP_Id_LineHaul", mod.ROU_EMP_Id_LineHaul,
            "ROU_VHC_Id_LineHaul", mod.ROU_VHC_Id_LineHaul,
            "ROU_SCO_Id_LineHaul", mod.ROU_SCO_Id_LineHaul,
            "ROU_STS_Id_Delivery", mod.ROU_STS_Id_Delivery,
            "ROU_OFF_Id_Delivery", mod.ROU_OFF_Id_Delivery,
            "ROU_EMP_Id_Delivery", mod.ROU_EMP_Id_Delivery,
            "ROU_VHC_Id_Delivery", mod.ROU_VHC_Id_Delivery,
            "ROU_SCO_Id_Delivery", mod.ROU_SCO_Id_Delivery,

            "ROU_ScheduledTemplate", mod.ROU_ScheduledTemplate,
            "ROU_SharingPoints", mod.ROU_SharingPoints,

            "ROU_VolumeWeightFactor", mod.ROU_VolumeWeightFactor,
            "ROU_AreaWeightFactor", mod.ROU_AreaWeightFactor,
            "ROU_LoadMeterWeightFactor", mod.ROU_LoadMeterWeightFactor,
            "ROU_ExtraDimension1WeightFactor", mod.ROU_ExtraDimension1WeightFactor,
            "ROU_ExtraDimension2WeightFactor", mod.ROU_ExtraDimension2WeightFactor,
            "ROU_ExtraDimension3WeightFactor", mod.ROU_ExtraDimension3WeightFactor,
            "ROU_ExtraDimension4WeightFactor", mod.ROU_ExtraDimension4WeightFactor,
            "ROU_ExtraDimension5WeightFactor", mod.ROU_ExtraDimension5WeightFactor,

            "ROU_Date", mod.ROU_Date,
            "ROU_Name", mod.ROU_Name,
            "ROU_Descr", mod.ROU_Descr);

            // The four lists are merged so that one loop handles them all. The save call passes
            // AUD_AUT_Id and AUD_HUB_Id itself, so the list a rule sits in does not change what is
            // written.
            List<AutoDispatchRule> autodispatchrules = new List<AutoDispatchRule>();
            autodispatchrules.AddRange(mod.FromZipAutoDispatchRules);
            autodispatchrules.AddRange(mod.FromTerminalAutoDispatchRules);
            autodispatchrules.AddRange(mod.ToZipAutoDispatchRules);
            autodispatchrules.AddRange(mod.ToTerminalAutoDispatchRules);
            foreach (AutoDispatchRule rule in autodispatchrules)
            {
                // Every rule gets the route id, even one with no pending action, so the children
                // of a new route point at the id just returned.
                rule.AUD_ROU_Id = mod.ROU_Id;
                switch (rule.SaveAction)
                {
                    case Model.ModelBase.SaveActions.Save:
                        // The returned id replaces AUD_Id, so a new rule (id 0) comes back with
                        // the id the procedure gives it. As with the header, the cast throws on a
                        // null result. AUD_Like, AUD_Start, AUD_Stop and AUD_City go through
                        // NullIfZeroOrEmpty, while AUD_Time and AUD_PlusDays are sent unchanged.
                        rule.AUD_Id = (int)this.ExecuteScalar("k2_rou_save_auto_dispatch_rule",
                        "OFF_Id", rule.OFF_Id,
                        "AUD_Id", rule.AUD_Id,
                        "AUD_ROU_Id", rule.AUD_ROU_Id,
                        "AUD_AUT_Id", rule.AUD_AUT_Id,
                        "AUD_HUB_Id", rule.AUD_HUB_Id,
                        "AUD_COU_Id", rule.AUD_COU_Id,
                        "AUD_Like", NullIfZeroOrEmpty(rule.AUD_Like),
                        "AUD_Start", NullIfZeroOrEmpty(rule.AUD_Start),
                        "AUD_Stop", NullIfZeroOrEmpty(rule.AUD_Stop),
                        "AUD_City", NullIfZeroOrEmpty(rule.AUD_City),
                        "AUD_Time", rule.AUD_Time,
                        "AUD_PlusDays", rule.AUD_PlusDays);
                        break;
                    case Model.ModelBase.SaveActions.Delete:
                        this.ExecuteNonQuery("k2_rou_delete_auto_dispatch_rule",
                        "OFF_Id", rule.OFF_Id,
                        "AUD_Id", rule.AUD_Id);
                        // Clearing the id leaves the object without the deleted row's key.
                        rule.AUD_Id = 0;
                        break;
                }
            }

            foreach (RouteRouteGroup rrg in mod.RouteRouteGroups)
            {
                // This is set before the switch; the save call below passes mod.ROU_Id directly,
                // so both the object and the written row refer to the current route.
                rrg.RRG_ROU_Id = mod.ROU_Id;
                switch (rrg.SaveAction)
                {
                    case Model.ModelBase.SaveActions.Save:
                        // This is the same link procedure that RouteGroup.Save uses, called here
                        // from the route side, so the group id comes from the link row itself.
                        rrg.RRG_Id = (int)ExecuteScalar("k2_rrg_save_route_route_groups",
                            "OFF_Id", rrg.OFF_Id,
                            "RRG_Id", rrg.RRG_Id,
                            "RRG_ROU_Id", mod.ROU_Id,
                            "RRG_ROG_Id", rrg.RRG_ROG_Id
                            );
                        break;
                    case Model.ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_rrg_delete_route_route_groups", "OFF_Id", rrg.OFF_Id, "RRG_Id", rrg.RRG_Id);
                        rrg.RRG_Id = 0;
                        break;
                }
            }

            foreach (RouteStatusRule rrg in mod.RouteStatusRules)
            {
                // The save call reads RSR_ROU_Id back from the object, so this assignment must
                // come before the switch.
                rrg.RSR_ROU_Id = mod.ROU_Id;
                switch (rrg.SaveAction)
                {
                    case Model.ModelBase.SaveActions.Save:
                        rrg.RSR_Id = (int)ExecuteScalar("k2_rou_save_route_status_rule",
                            "OFF_Id", rrg.OFF_Id,
                            "RSR_Id", rrg.RSR_Id,
                            "RSR_ROU_Id", rrg.RSR_ROU_Id,
                            "RSR_HUB_Id_First", rrg.RSR_HUB_Id_First,
                            "RSR_STS_Id_Pickup", rrg.RSR_STS_Id_Pickup,
                            "RSR_STS_Id_LineHaul", rrg.RSR_STS_Id_LineHaul,
                            "RSR_STS_Id_Delivery", rrg.RSR_STS_Id_Delivery
                            );
                        break;
                    case Model.ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_rou_delete_route_status_rule", "OFF_Id", rrg.OFF_Id, "RSR_Id", rrg.RSR_Id);
                        rrg.RSR_Id = 0;
                        break;
                }
            }
        }

        #endregion
    }
}
