using Quavozo.K2.Model;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Settings.Messages
{
    /// <summary>
    /// Message groups for an office, plus the report each message type in a group uses. Groups are
    /// read into K2.Model.MessageGroup objects, and types into MessageType objects.
    /// </summary>
    public class MessageGroup : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Get new
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <returns></returns>
        public K2.Model.MessageGroup GetNew(int OFF_Id)
        {
            K2.Model.MessageGroup model = new K2.Model.MessageGroup();
            model.OFF_Id = OFF_Id;
            return model;
        }

        /// <summary>
        /// Update setting as default
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="MEG_Id">Mesage group id</param>
        public List<K2.Model.MessageGroup> SetDefault(int OFF_Id, int MEG_Id)
        {
            // The result of the procedure is not read, and the method always returns an empty
            // list. Callers should reload the groups if they need the new default state.
            DataSet returnDataSet = ExecuteDataSet("k2_meg_set_default", "OFF_Id", OFF_Id, "MEG_Id", MEG_Id);
            return new List<K2.Model.MessageGroup>();
        }

        /// <summary>
        /// Update message group as active
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="MEG_Id">Mesage group id</param>
        /// <param name="MEG_Active">Active state</param>
        public bool SetActive(int OFF_Id, int MEG_Id, bool MEG_Active)
        {
            return this.ExecuteNonQuery("k2_meg_set_active", "OFF_Id", OFF_Id, "MEG_Id", MEG_Id, "MEG_Active", MEG_Active);
        }

        /// <summary>
        /// Check if message group can be deleted
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="MEG_Id">Mesage group id</param>
        public bool CheckDelete(int OFF_Id, int MEG_Id)
        {
            // Unlike the order settings check, only an exact 0 counts as deletable here. A null
            // result becomes 0 and so also allows the delete.
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_meg_check_delete", "OFF_Id", OFF_Id, "MEG_Id", MEG_Id)) == 0;
        }

        /// <summary>
        /// Delete message group
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="MEG_Id">Mesage group id</param>
        public bool Delete(int OFF_Id, int MEG_Id)
        {
            return this.ExecuteNonQuery("k2_meg_delete", "OFF_Id", OFF_Id, "MEG_Id", MEG_Id);
        }

        /// <summary>
        /// Update order of message group
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="MEG_Id">Mesage group id</param>
        /// <param name="Up"></param>
        /// <returns></returns>
        public bool ChangeOrder(int OFF_Id, int MEG_Id, bool Up)
        {
            return ExecuteNonQuery(
                "k2_meg_change_order",
                "OFF_Id", OFF_Id, "MEG_Id", MEG_Id, "Up", Up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery(
                "k2_meg_change_order_alpha",
                "OFF_Id", OFF_Id, "Falling", falling);
        }

        /// <summary>
        /// Get all items for the overview
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <returns></returns>
        public List<K2.Model.MessageGroup> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = ExecuteDataSet("k2_meg_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(ds);
        }

        /// <summary>
        /// Assumes the first table holds one row per group. Each row is loaded with
        /// LoadAsSearchResult, which may fill fewer fields than Load does.
        /// </summary>
        private List<K2.Model.MessageGroup> FillModelList(DataSet ds)
        {
            List<K2.Model.MessageGroup> lArtF = new List<K2.Model.MessageGroup>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                K2.Model.MessageGroup mSearch = new K2.Model.MessageGroup();
                mSearch.LoadAsSearchResult(dr);
                lArtF.Add(mSearch);
            }
            return lArtF;
        }

        /// <summary>
        /// Get single item
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="MEG_Id">Message id</param>
        /// <returns></returns>
        public K2.Model.MessageGroup GetSingle(int OFF_Id, int MEG_Id)
        {
            DataSet ds = ExecuteDataSet("k2_meg_get_single", "OFF_Id", OFF_Id, "MEG_Id", MEG_Id);
            K2.Model.MessageGroup model = new K2.Model.MessageGroup();
            // Id 0 means a new group, so no row is read. The procedure is still called before
            // this, but for any other id the first row must exist, or Rows[0] throws.
            if (MEG_Id == 0)
            {
                model.OFF_Id = OFF_Id;
            }
            else
            {
                model.Load(ds.Tables[0].Rows[0]);
            }
            return model;
        }

        /// <summary>
        /// Save model
        /// </summary>
        /// <param name="mod">model with provided settings</param>
        public void Save(K2.Model.MessageGroup mod)
        {
            // The cast needs a non-null boxed int from the procedure. For a new group, where
            // MEG_Id is 0, the model takes the id that was created, so a later save updates the
            // row instead of adding another one.
            mod.MEG_Id = (int)ExecuteScalar("k2_meg_save",
                "OFF_Id", mod.OFF_Id,
                "MEG_Id", mod.MEG_Id,
                "MEG_Name", mod.MEG_Name);
        }

        /// <summary>
        /// Get message types belonging to the group
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="MEG_Id">Message group Id</param>
        /// <returns></returns>
        public List<MessageType> GetRows(int OFF_Id, int MEG_Id)
        {
            var models = new List<MessageType>();
            var ds = ExecuteDataSet("k2_met_get_all", "OFF_Id", OFF_Id, "MEG_Id", MEG_Id);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var model = new MessageType();
                model.Load(dr);
                // MES_REP_Id and MES_Id can be null when a message type has no stored link yet.
                // Both then become 0.
                model.LoadREP_Id(Util.CheckForNullInteger(dr["MES_REP_Id"]), Util.CheckForNullInteger(dr["MES_Id"]));
                models.Add(model);
            }

            return models;
        }

        /// <summary>
        /// Get the report linked to a message type
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="MEG_Id">Message group Id</param>
        /// <param name="MET_Id">Message type Id</param>
        /// <returns></returns>
        public Tuple<int, int> GetREPId(int OFF_Id, int MEG_Id, int MET_Id)
        {
            var result = ExecuteDataSet(
                "k2_met_get_single",
                "OFF_Id", OFF_Id, "MEG_Id", MEG_Id, "MET_Id", MET_Id
                );

            // If there are no tables or no rows, the method returns (0, 0) rather than throwing.
            // Item1 is the report id and Item2 is the MES_Id.
            if (result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
            {
                return new Tuple<int, int>(Util.CheckForNullInteger(result.Tables[0].Rows[0]["MES_REP_Id"]), Util.CheckForNullInteger(result.Tables[0].Rows[0]["MES_Id"]));
            }

            return new Tuple<int, int>(0, 0);
        }

        /// <summary>
        /// Save messages types belonging to the group
        /// </summary>
        /// <param name="models">Enumeration of message types</param>
        /// <param name="MEG_Id">Message group Id</param>
        public void SaveRows(IList<MessageType> models, int MEG_Id)
        {
            foreach (var model in models)
            {
                // Each type is saved on its own call, with no shared transaction, so a failure
                // partway leaves the earlier rows saved. The new MES_Id is written back to each
                // model so that a repeat save updates it.
                model.MES_Id = (int)ExecuteScalar("k2_mes_save",
                  "OFF_Id", model.OFF_Id,
                  "MES_Id", model.MES_Id,
                  "MEG_Id", MEG_Id,
                  "MET_Id", model.MET_Id,
                  "REP_Id", model.MES_REP_Id);
            }
        }
    }
}
