/*
 * Loads, searches and saves route groups and their route links through stored procedures,
 * following the same pattern as the route data access. GetSingle reads a header table plus a
 * second table of route links. Save writes the header, takes back its id and then applies each
 * link's SaveAction. Each link that is written or deleted is reset to SaveActions.Nothing, so
 * calling Save again on the same object does not repeat that write.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
    public class RouteGroup : DatabaseAccess, IEditorDataAccess
    {
        #region IEditorDataAccess Members

        public Quavozo.K2.Model.RouteGroup GetNew(int OFF_Id)
        {
            return new Quavozo.K2.Model.RouteGroup { OFF_Id = OFF_Id };
        }

        public List<Quavozo.K2.Model.RouteGroup> SetDefault(int OFF_Id, int ROG_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_rog_set_default", "OFF_Id", OFF_Id, "ROG_Id", ROG_Id);
            return new List<Quavozo.K2.Model.RouteGroup>();
        }

        public bool SetActive(int OFF_Id, int ROG_Id, bool ROG_Active)
        {
            return this.ExecuteNonQuery("k2_rog_set_active", "OFF_Id", OFF_Id, "ROG_Id", ROG_Id, "ROG_Active", ROG_Active);
        }

        public bool CheckDelete(int OFF_Id, int ROG_Id)
        {
            // Deletion is allowed only when the checked scalar is exactly zero; Delete does not
            // run this check.
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_rog_check_delete", "OFF_Id", OFF_Id, "ROG_Id", ROG_Id)) == 0;
        }

        public bool Delete(int OFF_Id, int ROG_Id)
        {
            return this.ExecuteNonQuery("k2_rog_delete", "OFF_Id", OFF_Id, "ROG_Id", ROG_Id);
        }

        public bool ChangeOrder(int OFF_Id, int ROG_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_rog_change_order", "OFF_Id", OFF_Id, "ROG_Id", ROG_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_rog_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        public List<Quavozo.K2.Model.RouteGroup> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = this.ExecuteDataSet(
                "k2_rog_get_all",
                "OFF_Id", OFF_Id,
                "ShowInactive", !activeOnly);

            return FillModelList(ds);
        }

        private List<Quavozo.K2.Model.RouteGroup> FillModelList(DataSet ds)
        {
            List<Quavozo.K2.Model.RouteGroup> result = new List<Quavozo.K2.Model.RouteGroup>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Quavozo.K2.Model.RouteGroup mod = new Quavozo.K2.Model.RouteGroup();
                mod.LoadAsSearchResult(dr);

                result.Add(mod);
            }

            return result;
        }

        public Quavozo.K2.Model.RouteGroup GetSingle(int OFF_Id, int ROG_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_rog_get_single", 
                "OFF_Id", OFF_Id,
                "ROG_Id", ROG_Id
                );
            Quavozo.K2.Model.RouteGroup mod = new Quavozo.K2.Model.RouteGroup();

            // Id 0 is a new group: only the office id is set and the first table is skipped. The
            // second table must still be present, since it is read regardless.
            if (ROG_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                // For a non-zero id, an empty header table makes Rows[0] throw.
                mod.Load(ds.Tables[0].Rows[0]);
            }

            //subtables:
            foreach (DataRow dr in ds.Tables[1].Rows)
            {
                RouteRouteGroup rrg = new RouteRouteGroup();
                rrg.Load(dr);
                mod.RouteRouteGroups.Add(rrg);
            }

            return mod;
        }

        public void Save(Quavozo.K2.Model.RouteGroup mod)
        {
            // The (int) cast throws if no id comes back. For a new group (id 0) the returned id
            // replaces it before the links need it.
            mod.ROG_Id = (int)this.ExecuteScalar("k2_rog_save",
                "OFF_Id", mod.OFF_Id,
                "ROG_Id", mod.ROG_Id,
                "ROG_ACM_Id", mod.ROG_ACM_Id,
                "ROG_Code", mod.ROG_Code,
                "ROG_Name", mod.ROG_Name,
                "ROG_Descr", mod.ROG_Descr
                );

            foreach (RouteRouteGroup rrg in mod.RouteRouteGroups)
            {
                // Every link is tied to this group, including links with no pending action.
                rrg.RRG_ROG_Id = mod.ROG_Id;
                switch (rrg.SaveAction)
                {
                    case Model.ModelBase.SaveActions.Save:
                        // The route side comes from the link itself and the group side from the
                        // header just saved. RRG_Id takes the returned id, so a new link (id 0)
                        // comes back with the id the procedure returns.
                        rrg.RRG_Id = (int)ExecuteScalar(
                            "k2_rrg_save_route_route_groups",
                            "OFF_Id", rrg.OFF_Id,
                            "RRG_Id", rrg.RRG_Id,
                            "RRG_ROU_Id", rrg.RRG_ROU_Id,
                            "RRG_ROG_Id", mod.ROG_Id
                            );
                        // Resetting the action means a second Save skips this link instead of
                        // writing it again.
                        rrg.SaveAction = Model.ModelBase.SaveActions.Nothing;
                        break;
                    case Model.ModelBase.SaveActions.Delete:
                        ExecuteNonQuery("k2_rrg_delete_route_route_groups", "OFF_Id", rrg.OFF_Id, "RRG_Id", rrg.RRG_Id);
                        // The key is cleared so the object no longer refers to the removed row;
                        // the action is reset for the same reason as above.
                        rrg.RRG_Id = 0;
                        rrg.SaveAction = Model.ModelBase.SaveActions.Nothing;
                        break;
                }
            }
        }

        #endregion
    }
}
