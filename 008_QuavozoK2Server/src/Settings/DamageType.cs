/*
 * Reads and writes damage type records through named database commands inherited from
 * DatabaseAccess. Every call passes OFF_Id, and arguments go in as alternating name and value
 * entries. Search and GetSingle turn DataSet rows into Model.DamageType objects, and GetSingle
 * also attaches event rows from a second table. Save writes the main record first and stores the
 * returned id on the model. Only then does it hand each attached event to a DamageTypeEvent
 * carrying that id, so the events of a record that was just created are linked to it.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    /// <summary>
    /// DamageType
    /// </summary>
    public class DamageType
        : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Builds the model in memory only, with just OFF_Id set; no database command runs.
        /// </summary>
        public Model.DamageType GetNew(int OFF_Id)
        {
            var model = new Model.DamageType()
            {
                OFF_Id = OFF_Id,
            };
            
            return model;
        }

        //Hardcoded... they can't be changed
        public List<Model.DamageType> SetDefault(int OFF_Id, int DAT_Id)
        { 
            var ds = ExecuteDataSet("k2_dat_set_default", new object[] { "OFF_Id", OFF_Id
                                                                                , "DAT_Id", DAT_Id});

            return new List<Model.DamageType>();
        }

        public bool SetActive(int OFF_Id, int DAT_Id, bool DAT_Active)
        {
            return ExecuteNonQuery("k2_dat_set_active", new object[] { "OFF_Id", OFF_Id
                                                                        , "DAT_Id", DAT_Id
                                                                        , "DAT_Active", DAT_Active});
        }

        public bool CheckDelete(int OFF_Id, int DAT_Id)
        {
            // True only when the scalar, after Util.CheckForNullInteger, equals 0, so a result of
            // 2 gives false. Delete does not call this itself, so the caller has to make the check
            // first.
            return Util.CheckForNullInteger(ExecuteScalar("k2_dat_check_delete", new object[] { "OFF_Id", OFF_Id
                                                                                                        , "DAT_Id", DAT_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int DAT_Id)
        {
            return ExecuteNonQuery("k2_dat_delete", new object[] { "OFF_Id", OFF_Id
                                                                        , "DAT_Id", DAT_Id});
        }

        public bool ChangeOrder(int OFF_Id, int DAT_Id, bool Up)
        {
            // The Up flag is passed through unchanged, and no position is computed in this method.
            return ExecuteNonQuery("k2_dat_change_order", new object[] { "OFF_Id", OFF_Id
                                                                        , "DAT_Id", DAT_Id
                                                                            , "Up", Up});
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_dat_change_order_alpha", new object[] { "OFF_Id", OFF_Id
                                                                        , "Falling", falling});
        }

        public List<Model.DamageType> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_dat_get_all", new object[] { "OFF_Id", OFF_Id
                                                                            , "activeOnly", activeOnly});

            return FillModelList(ds);
        }

        private List<Model.DamageType> FillModelList(DataSet ds)
        {
            List<Model.DamageType> list = new List<Model.DamageType>();

            // Builds one model per row of the first table, in the order the command returns them.
            // An empty table gives an empty list.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.DamageType mod = new Model.DamageType();
                mod.LoadAsSearchResult(dr);
                list.Add(mod);
            }
            return list;
        }

        public Model.DamageType GetSingle(int OFF_Id, int DAT_Id)
        {
            
            var ds = ExecuteDataSet("k2_dat_get_single", new object[] { "OFF_Id", OFF_Id
                                                                                , "DAT_Id", DAT_Id });

            var mod = new Model.DamageType();

            // An id of 0 means a new record. The query still runs, but its result is ignored and
            // only OFF_Id is set. Any other id needs at least one row in the first table, or
            // Rows[0] throws IndexOutOfRangeException. It also needs a second table for the
            // events.
            if (DAT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(ds.Tables[0].Rows[0]);

                //add the events
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    mod.AddDamageTypeEvents(dr);
                }
            }

            return mod;
        }

        /// <summary>
        /// The unboxing cast requires k2_dat_save to return a boxed int, and a null or any other
        /// type throws. The id is written back before the events loop runs. So if a record saved
        /// with DAT_Id 0 comes back as 57, every event gets DTE_DAT_Id 57.
        /// </summary>
        public void Save(Quavozo.K2.Model.DamageType mod)
        {
            //save the main
            mod.DAT_Id = (int)ExecuteScalar("k2_dat_save", new object[] { "OFF_Id", mod.OFF_Id
                                                                        , "DAT_Id", mod.DAT_Id
                                                                        , "DAT_Name", mod.DAT_Name
                                                                        , "DAT_Descr", mod.DAT_Descr
                                                                        , "DAT_EmailAlert", mod.DAT_EmailAlert
                                                                        , "DAT_ForceComment", mod.DAT_ForceComment});
            // One DamageTypeEvent instance is reused for every event in the loop.
            var dte = new DamageTypeEvent();
            //save the events
            foreach (var sub in mod.DamageTypeEvents)
            {
                sub.DTE_DAT_Id = mod.DAT_Id;
                dte.Update(sub);
            }
        }
    }
}
