/*
 * Reads and writes notification type records through named commands inherited from DatabaseAccess.
 * Each call is scoped by OFF_Id and passes arguments as alternating name and value entries. Search
 * converts every row of the first returned table into a Model.NotificationType. GetSingle loads
 * one row, or returns a blank model when the id is 0. Save sends the name, the NOT_MET_Id and
 * NOT_PAT_Id references and the internet flag in one command, then writes the returned id back
 * onto the model.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    /// <summary>
    /// NotificationType
    /// </summary>
    public class NotificationType
        : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Creates the model in memory with only OFF_Id assigned, and makes no database call.
        /// </summary>
        public Model.NotificationType GetNew(int OFF_Id)
        {
            var model = new Model.NotificationType()
            {
                OFF_Id = OFF_Id,
            };
            
            return model;
        }

        //Hardcoded... they can't be changed
        public List<Model.NotificationType> SetDefault(int OFF_Id, int NOT_Id)
        { 
            var ds = ExecuteDataSet("k2_not_set_default", new object[] { "OFF_Id", OFF_Id
                                                                                , "NOT_Id", NOT_Id});

            return new List<Model.NotificationType>();
        }

        public bool SetActive(int OFF_Id, int NOT_Id, bool NOT_Active)
        {
            return ExecuteNonQuery("k2_not_set_active", new object[] { "OFF_Id", OFF_Id
                                                                        , "NOT_Id", NOT_Id
                                                                        , "NOT_Active", NOT_Active});
        }

        public bool CheckDelete(int OFF_Id, int NOT_Id)
        {
            // Only a value of exactly 0 from Util.CheckForNullInteger yields true. For example, a
            // scalar of 1 returns false. Delete does not run this check itself.
            return Util.CheckForNullInteger(ExecuteScalar("k2_not_check_delete", new object[] { "OFF_Id", OFF_Id
                                                                                                        , "NOT_Id", NOT_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int NOT_Id)
        {
            return ExecuteNonQuery("k2_not_delete", new object[] { "OFF_Id", OFF_Id
                                                                        , "NOT_Id", NOT_Id});
        }

        public bool ChangeOrder(int OFF_Id, int NOT_Id, bool Up)
        {
            // Up is forwarded as given, and the new order is decided by k2_not_change_order, not
            // here.
            return ExecuteNonQuery("k2_not_change_order", new object[] { "OFF_Id", OFF_Id
                                                                        , "NOT_Id", NOT_Id
                                                                            , "Up", Up});
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_not_change_order_alpha", new object[] { "OFF_Id", OFF_Id
                                                                        , "Falling", falling});
        }

        public List<Model.NotificationType> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_not_get_all", new object[] { "OFF_Id", OFF_Id
                                                                            , "activeOnly", activeOnly});

            return FillModelList(ds);
        }

        private List<Model.NotificationType> FillModelList(DataSet ds)
        {
            List<Model.NotificationType> list = new List<Model.NotificationType>();

            // The list preserves the row order of the first table, and a table with no rows gives
            // an empty list.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.NotificationType mod = new Model.NotificationType();
                mod.LoadAsSearchResult(dr);
                list.Add(mod);
            }
            return list;
        }

        public Model.NotificationType GetSingle(int OFF_Id, int NOT_Id)
        {
            var ds = ExecuteDataSet("k2_not_get_single", new object[] { "OFF_Id", OFF_Id
                                                                                , "NOT_Id", NOT_Id });

            var mod = new Model.NotificationType();

            // Id 0 still runs the query but skips its rows, so the new model carries only OFF_Id.
            // A nonzero id requires at least one row in the first table, because Rows[0] throws
            // IndexOutOfRangeException on an empty table.
            if (NOT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);
            }
            return mod;
        }

        /// <summary>
        /// The direct (int) cast requires k2_not_save to return a boxed int, and null or a
        /// different type throws. The assignment leaves the saved id on the caller's model, so a
        /// model sent with NOT_Id 0 leaves with the stored id.
        /// </summary>
        public void Save(Quavozo.K2.Model.NotificationType mod)
        {
            //save the main
            mod.NOT_Id = (int)ExecuteScalar("k2_not_save", new object[] { "OFF_Id", mod.OFF_Id
                                                                        , "NOT_Id", mod.NOT_Id
                                                                        , "NOT_MET_Id", mod.NOT_MET_Id
                                                                        , "NOT_PAT_Id", mod.NOT_PAT_Id
                                                                        , "NOT_Name", mod.NOT_Name
                                                                        , "NOT_AvailInternet", mod.NOT_AvailInternet});
        }
    }
}
