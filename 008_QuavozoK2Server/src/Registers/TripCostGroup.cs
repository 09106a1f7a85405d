namespace Quavozo.K2.Server.Registers
{
    using System.Data;
    using System.Collections.Generic;

    using Quavozo.Utility;

    using Quavozo.K2.Model;



    /// <summary>
    /// Class handling trip cost groups
    /// </summary>
    public class TripCostGroup : DatabaseAccess, IEditorDataAccess
    {
        /// <summary>
        /// Return an object only with the default value.
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <returns>A new object with default values</returns>
        public Model.TripCostGroup GetNew(int OFF_Id)
        {
            Model.TripCostGroup returnObject = new Model.TripCostGroup();
            returnObject.OFF_Id = OFF_Id;
            return returnObject;
        }


        /// <summary>
        /// Change Active status.
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="TCG_Id">Trip Cost Group Identity</param>
        /// <param name="TCG_Active">New status</param>
        /// <returns></returns>
        public bool SetActive(int OFF_Id, int TCG_Id, bool TCG_Active)
        {
            return ExecuteNonQuery("k2_tcg_set_active", "OFF_Id", OFF_Id, "TCG_Id", TCG_Id, "TCG_Active", TCG_Active);
        }


        /// <summary>
        /// Checks if the data is deletable
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="TCG_Id">Trip Cost Group Identity</param>
        public bool CheckDelete(int OFF_Id, int TCG_Id)
        {
            // The group counts as deletable only when the scalar converts to exactly 0. For
            // example, 1 gives false.
            return Util.CheckForNullInteger(ExecuteScalar("k2_tcg_check_delete",
                "OFF_Id",
                OFF_Id,
                "TCG_Id",
                TCG_Id)) == 0;
        }


        /// <summary>
        /// Delete the Trip Cost Group
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="TCG_Id">Trip Cost Group Identity</param>
        public bool Delete(int OFF_Id, int TCG_Id)
        {
            // This does not run CheckDelete first. Callers that need that guard must call it
            // themselves.
            return ExecuteNonQuery("k2_tcg_delete",
                "OFF_Id",
                OFF_Id,
                "TCG_Id",
                TCG_Id);
        }


        /// <summary>
        /// Move the Trip Cost Group one step up or down
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="itemId">Trip Cost Group Identity</param>
        /// <param name="up">Direction of the move</param>
        public bool ChangeOrder(int OFF_Id, int itemId, bool up)
        {
            return ExecuteNonQuery("k2_tcg_change_order", "OFF_Id", OFF_Id, "TCG_Id", itemId, "Up", up);
        }


        /// <summary>
        /// Order the Trip Cost Groups alphabetically
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="falling">Descending order</param>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_tcg_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }

        /// <summary>
        /// Return a Search object
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="activeOnly">Return only acitve</param>
        public List<Model.TripCostGroup> Search(int OFF_Id, bool activeOnly)
        {
            DataSet ds = this.ExecuteDataSet("k2_tcg_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return this.FillModelList(ds);
        }


        /// <summary>
        /// Fills the datalist with data.
        /// </summary>
        /// <param name="ds">The Dataset in the stored procedure.</param>
        private List<Model.TripCostGroup> FillModelList(DataSet ds)
        {
            List<Model.TripCostGroup> returnList = new List<Model.TripCostGroup>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.TripCostGroup tripCostGroup = new Model.TripCostGroup();
                tripCostGroup.LoadAsSearchResult(dr);
                returnList.Add(tripCostGroup);
            }

            return returnList;
        }


        /// <summary>
        /// Return a single Trip Cost Group
        /// </summary>
        /// <param name="OFF_Id">Organisation Entity Identity</param>
        /// <param name="TCG_Id">Trip Cost Group Identity</param>
        public Model.TripCostGroup GetSingle(int OFF_Id, int TCG_Id)
        {
            DataSet ds = this.ExecuteDataSet("k2_tcg_get_single", "OFF_Id", OFF_Id, "TCG_Id", TCG_Id);

            Model.TripCostGroup returnMod = new Model.TripCostGroup();

            // An identity of 0 yields an empty model carrying only OFF_Id, and the query result is
            // ignored.
            if (TCG_Id == 0)
            {
                returnMod.OFF_Id = OFF_Id; //no identity: return an empty object
            }
            else
            {
                // A non-zero identity must return a parent row, or Rows[0] throws. There is no
                // placeholder fallback.
                returnMod.Load(ds.Tables[0].Rows[0]); //Parent row
            }

            return returnMod;
        }


        /// <summary>
        /// Saves the trip cost group
        /// </summary>
        /// <param name="mod">Model</param>
        public void Save(Model.TripCostGroup mod)
        {
            // The procedure is sent an empty string here, never a null code.
            if (mod.TCG_Code == null) mod.TCG_Code = "";

            // The returned identity replaces TCG_Id, so a new group carries its identity
            // afterwards. The procedure must return an int, or the cast throws.
            mod.TCG_Id = (int)ExecuteScalar("k2_tcg_save",
                "OFF_Id",
                mod.OFF_Id,
                "TCG_Id",
                mod.TCG_Id,
                "TCG_Name",
                mod.TCG_Name,
                "TCG_Code",
                mod.TCG_Code);
        }
    }
}
