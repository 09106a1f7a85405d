using System.Collections.Generic;

namespace Quavozo.K2.Server.Registers
{
    using System.Data;

    using K2.Model;

    /// <summary>
    /// Data access for project numbers, which belong to a customer and a project. Every call is
    /// scoped by office id.
    /// </summary>
    public class CustomerProjectNumber : DatabaseAccess, IEditorDataAccess
    {
        #region GetNew

        /// <summary>
        /// Sets only the office. Customer and project stay at their defaults until set elsewhere.
        /// </summary>
        public Model.CustomerProjectNumber GetNew(int OFF_Id)
        {
            Model.CustomerProjectNumber mod = new Model.CustomerProjectNumber();
            mod.OFF_Id = OFF_Id;

            return mod;
        }
        /// <summary>
        /// Overload that also ties the new number to a customer and a project.
        /// </summary>
        public Model.CustomerProjectNumber GetNew(int OFF_Id, int CPN_CUS_Id, int CPN_CPR_Id)
        {
            Model.CustomerProjectNumber mod = new Model.CustomerProjectNumber();
            mod.OFF_Id = OFF_Id;

            mod.CPN_CUS_Id = CPN_CUS_Id;
            mod.CPN_CPR_Id = CPN_CPR_Id;
            return mod;
        }
        #endregion

        #region SetDefault

        /// <summary>
        /// Sets the specified row as the default one and sets all the others to non-default
        /// </summary>
        /// <param name="OFF_Id">Office id, affects all rows</param>
        /// <param name="CPN_Id">Id of the project number to set as default</param>
        /// <returns>An empty list</returns>
        public List<K2.Model.CustomerProjectNumber> SetDefault(int OFF_Id, int CPN_Id)
        {
            // The data set is never read. The procedure is run only to move the default flag.
            DataSet ds = this.ExecuteDataSet(
                    "k2_cpn_set_default",
                    "OFF_Id",
                    OFF_Id,
                    "CPN_Id",
                    CPN_Id);
            // Always empty, so callers have to reload to see the change.
            return new List<K2.Model.CustomerProjectNumber>();
        }
        #endregion

        #region SetActive

        /// <summary>
        /// Sets the specified row as either active or non-active
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="CPN_Id">Id of the project number row</param>
        /// <param name="CPN_Active">New value for the column CPN_Active</param>
        /// <returns>bool indicating success</returns>
        public bool SetActive(int OFF_Id, int CPN_Id, bool CPN_Active)
        {
            return this.ExecuteNonQuery(
                   "k2_cpn_set_active",
                   "OFF_Id",
                   OFF_Id,
                   "CPN_Id",
                   CPN_Id,
                   "CPN_Active",
                   CPN_Active);
        }
        #endregion

        #region Delete and Check Delete

        /// <summary>
        /// Check whether the project number is in use and can be deleted
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="CPN_Id">Project number Id</param>
        /// <returns>True if there are no active dependencies on the project number</returns>
        public bool CheckDelete(int OFF_Id, int CPN_Id)
        {
            // Only a scalar of exactly zero allows the delete.
            return
                    Utility.Util.CheckForNullInteger(
                                        ExecuteScalar("k2_cpn_check_delete",
                                        "OFF_Id",
                                        OFF_Id,
                                        "CPN_Id",
                                        CPN_Id)) == 0;

        }

        /// <summary>
        /// Deletes the row unless it is in use somewhere
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="CPN_Id">Project number Id</param>
        /// <returns>True if successful</returns>
        public bool Delete(int OFF_Id, int CPN_Id)
        {
            // CheckDelete is not called here. Any in-use test is left to the caller or to the
            // procedure.
            return this.ExecuteNonQuery(
                     "k2_cpn_delete",
                     "OFF_Id",
                     OFF_Id,
                     "CPN_Id",
                     CPN_Id);
        }

        #endregion

        #region ChangeOrder
        /// <summary>
        /// Move the specified row Up or Down
        /// </summary>
        /// <param name="OFF_Id">Office Id</param>
        /// <param name="CPN_Id">Row Id</param>
        /// <param name="Up">Indicates direction, true is up and false is down</param>
        /// <returns>True if successful</returns>
        public bool ChangeOrder(int OFF_Id, int CPN_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_cpn_change_order",
                                                    "OFF_Id", OFF_Id,
                                                    "CPN_Id", CPN_Id,
                                                    "Up", Up);

        }

        /// <summary>
        /// Change the sort order to alphabetical order according to the selection on the front end
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="falling">Indicates direction, true is up and false is down</param>
        /// <returns>True if successful</returns>
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return this.ExecuteNonQuery("k2_cpn_change_order_alpha",
                            "OFF_Id", OFF_Id,
                            "Falling", falling);
        }
        #endregion

        #region Search

        /// <summary>
        /// This is a search method used to list the search results in a grid
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="CPN_CUS_Id">Customer Id</param>
        /// <param name="CPN_CPR_Id">Project Id</param>
        /// <returns>List of project numbers</returns>
        public List<Model.CustomerProjectNumber> Search(int OFF_Id, int CPN_CUS_Id, int CPN_CPR_Id)
        {
            // Filters by customer and project. Unlike the other registers, there is no active-only
            // flag here.
            DataSet ds = ExecuteDataSet(
           "k2_cpn_get_all",
           "OFF_Id",
           OFF_Id,
           "CPN_CUS_Id",
           CPN_CUS_Id,
           "CPN_CPR_Id",
           CPN_CPR_Id);
            return this.FillModelList(ds);
        }

        /// <summary>
        /// Transfers data from a DataSet to a List of Models.
        /// </summary>
        /// <param name="ds">DataSet with project numbers resulting from a search</param>
        /// <returns>List of project numbers</returns>
        private List<Model.CustomerProjectNumber> FillModelList(DataSet ds)
        {
            List<K2.Model.CustomerProjectNumber> lst = new List<K2.Model.CustomerProjectNumber>();
            // Rows are loaded with the plain Load, not LoadAsSearchResult, so the procedure's
            // column names have to match what Load reads. An empty first table gives an empty
            // list.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                Model.CustomerProjectNumber mod = new Model.CustomerProjectNumber();

                mod.Load(r);
                lst.Add(mod);
            }
            return lst;
        }
        #endregion

        #region GetSingle

        public Model.CustomerProjectNumber GetSingle(int OFF_Id, int CPN_Id, int CPN_CUS_Id, int CPN_CPR_Id)
        {
            // Runs even for a zero id, where the result is discarded.
            DataSet ds = this.ExecuteDataSet(
                        "k2_cpn_get_single",
                        "OFF_Id", OFF_Id,
                                 "CPN_Id", CPN_Id);

            K2.Model.CustomerProjectNumber mod = new Model.CustomerProjectNumber();

            // Zero id means a new number. Office, customer and project come from the arguments
            // instead of the database.
            if (CPN_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
                mod.CPN_CUS_Id = CPN_CUS_Id;
                mod.CPN_CPR_Id = CPN_CPR_Id;
            }
            else
            {
                // Throws IndexOutOfRangeException when a nonzero id has no matching row.
                mod.Load(ds.Tables[0].Rows[0]);
            }

            return mod;
        }
        #endregion

        #region Save
        public void Save(Model.CustomerProjectNumber mod)
        {
            // The scalar from the procedure becomes CPN_Id. It must be an int, or the cast throws.
            mod.CPN_Id = (int)ExecuteScalar(
                    "k2_cpn_save",
                    "OFF_Id", mod.OFF_Id,
            "CPN_Id", mod.CPN_Id,
            "CPN_CUS_Id", mod.CPN_CUS_Id,
            "CPN_CPR_Id", mod.CPN_CPR_Id,
            "CPN_Name", mod.CPN_Name);
        }
        #endregion


    }
}
