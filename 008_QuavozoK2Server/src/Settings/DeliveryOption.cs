/*
 * Reads and writes delivery option records through named database commands from DatabaseAccess.
 * Every call is scoped by OFF_Id and passes arguments as alternating name and value entries.
 * Search maps each row of the first returned table to a Model.DeliveryOption through
 * LoadAsSearchResult. GetSingle maps one row through Load, or returns a blank model for id 0. Save
 * sends the whole model, including its availability and colour fields, in a single command and
 * writes the returned id back onto the model. No child rows are read or saved here.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings
{
    /// <summary>
    /// DeliveryOption
    /// </summary>
    public class DeliveryOption
        : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Only OFF_Id is set, and nothing is read from or written to the database.
        /// </summary>
        public Model.DeliveryOption GetNew(int OFF_Id)
        {
            var model = new Model.DeliveryOption()
            {
                OFF_Id = OFF_Id,
            };
            
            return model;
        }

        //Hardcoded... they can't be changed
        public List<Model.DeliveryOption> SetDefault(int OFF_Id, int DEO_Id)
        { 
            var ds = ExecuteDataSet("k2_deo_set_default", new object[] { "OFF_Id", OFF_Id
                                                                                , "DEO_Id", DEO_Id});

            return new List<Model.DeliveryOption>();
        }

        public bool SetActive(int OFF_Id, int DEO_Id, bool DEO_Active)
        {
            return ExecuteNonQuery("k2_deo_set_active", new object[] { "OFF_Id", OFF_Id
                                                                        , "DEO_Id", DEO_Id
                                                                        , "DEO_Active", DEO_Active});
        }

        public bool CheckDelete(int OFF_Id, int DEO_Id)
        {
            // Returns true only when the scalar, passed through Util.CheckForNullInteger, is
            // exactly 0, so any nonzero count blocks deletion. Delete does not consult this check.
            return Util.CheckForNullInteger(ExecuteScalar("k2_deo_check_delete", new object[] { "OFF_Id", OFF_Id
                                                                                                        , "DEO_Id", DEO_Id })) == 0;
        }

        public bool Delete(int OFF_Id, int DEO_Id)
        {
            return ExecuteNonQuery("k2_deo_delete", new object[] { "OFF_Id", OFF_Id
                                                                        , "DEO_Id", DEO_Id});
        }

        public bool ChangeOrder(int OFF_Id, int DEO_Id, bool Up)
        {
            // The Up flag goes to k2_deo_change_order as is, and the move itself is done by that
            // command.
            return ExecuteNonQuery("k2_deo_change_order", new object[] { "OFF_Id", OFF_Id
                                                                        , "DEO_Id", DEO_Id
                                                                            , "Up", Up});
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            // The falling argument is sent under the name "Falling", with a capital F.
            return ExecuteNonQuery("k2_deo_change_order_alpha", new object[] { "OFF_Id", OFF_Id
                                                                        , "Falling", falling});
        }

        public List<Model.DeliveryOption> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_deo_get_all", new object[] { "OFF_Id", OFF_Id
                                                                            , "activeOnly", activeOnly});

            return FillModelList(ds);
        }

        private List<Model.DeliveryOption> FillModelList(DataSet ds)
        {
            List<Model.DeliveryOption> list = new List<Model.DeliveryOption>();

            // Each row of the first table becomes one search-result model. Tables beyond the first
            // are ignored.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.DeliveryOption mod = new Model.DeliveryOption();
                mod.LoadAsSearchResult(dr);
                list.Add(mod);
            }
            return list;
        }

        public Model.DeliveryOption GetSingle(int OFF_Id, int DEO_Id)
        {
            var ds = ExecuteDataSet("k2_deo_get_single", new object[] { "OFF_Id", OFF_Id
                                                                                , "DEO_Id", DEO_Id });

            var mod = new Model.DeliveryOption();

            // For id 0, the k2_deo_get_single query is still executed, but its rows are not used.
            // The model gets only OFF_Id. For a nonzero id, the first table must hold at least one
            // row, or Rows[0] throws IndexOutOfRangeException. Unlike the damage type reader, no
            // second table is read.
            if (DEO_Id == 0)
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
        /// The cast to int unboxes the scalar directly, so k2_deo_save must return an int value,
        /// and null or another numeric type throws. Because the result is assigned to mod.DEO_Id,
        /// the caller's model holds the stored id once the call returns.
        /// </summary>
        public void Save(Quavozo.K2.Model.DeliveryOption mod)
        {
            //save the main
            mod.DEO_Id = (int)ExecuteScalar("k2_deo_save", new object[] { "OFF_Id", mod.OFF_Id
                                                                        , "DEO_Id", mod.DEO_Id
                                                                        , "DEO_Name", mod.DEO_Name
                                                                        , "DEO_Code", mod.DEO_Code
                                                                        , "DEO_AvailableForOrder", mod.DEO_AvailableForOrder
                                                                        , "DEO_AvailableForVehicle", mod.DEO_AvailableForVehicle
                                                                        , "DEO_AvailableForEmployee", mod.DEO_AvailableForEmployee
                                                                        , "DEO_AvailableForSubcontractor", mod.DEO_AvailableForSubcontractor
                                                                        , "DEO_AvailableForDispatch", mod.DEO_AvailableForDispatch
                                                                        , "DEO_AvailInternet", mod.DEO_AvailInternet
                                                                        , "DEO_ExpectsCompletion", mod.DEO_ExpectsCompletion
                                                                        , "DEO_SetReadyForInvoicingOnCompletion", mod.DEO_SetReadyForInvoicingOnCompletion
                                                                        , "DEO_Foreground", mod.DEO_Foreground
                                                                        , "DEO_Background", mod.DEO_Background
                                                                        , "DEO_Descr", mod.DEO_Descr});
        }
    }
}
