using System.Collections.Generic;

namespace Quavozo.K2.Server.Registers
{
    using System.Data;

    using K2.Model;

    /// <summary>
    /// Data access for customer projects. Every call runs one stored procedure and passes the
    /// office id, so each read and write is scoped to a single office.
    /// </summary>
    public class CustomerProject : DatabaseAccess, IEditorDataAccess
    {
        #region GetNew

        /// <summary>
        /// Builds an unsaved project for the given office and customer without touching the
        /// database. Only these two fields are filled here.
        /// </summary>
        public Model.CustomerProject GetNew(int OFF_Id, int CPR_CUS_Id)
        {
            Model.CustomerProject mod = new Model.CustomerProject();
            mod.OFF_Id = OFF_Id;

            mod.CPR_CUS_Id = CPR_CUS_Id;

            return mod;
        }

        #endregion

        #region SetDefault

        /// <summary>
        /// Sets the specified row as the default one and sets all the others to non-default
        /// </summary>
        /// <param name="OFF_Id">Office id, affects all rows</param>
        /// <param name="CPR_Id">Id of the project to set as default</param>
        /// <returns>An empty list</returns>
        public List<K2.Model.CustomerProject> SetDefault(int OFF_Id, int CPR_Id)
        {
            // The returned data set is never read. The procedure is run only for its effect on the
            // default flags.
            DataSet ds = this.ExecuteDataSet(
                    "k2_cpr_set_default",
                    "OFF_Id",
                    OFF_Id,
                    "CPR_Id",
                    CPR_Id);
            // Always empty, whatever the procedure returned, so callers have to reload the list to
            // see the new default.
            return new List<K2.Model.CustomerProject>();
        }
        #endregion

        #region SetActive

        /// <summary>
        /// Sets the specified row as either active or non-active
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="CPR_Id">Id of the project row</param>
        /// <param name="CPR_Active">New value for the column CPR_Active</param>
        /// <returns>bool indicating success</returns>
        public bool SetActive(int OFF_Id, int CPR_Id, bool CPR_Active)
        {
            return this.ExecuteNonQuery(
                   "k2_cpr_set_active",
                   "OFF_Id",
                   OFF_Id,
                   "CPR_Id",
                   CPR_Id,
                   "CPR_Active",
                   CPR_Active);
        }
        #endregion

        #region Delete and Check Delete

        /// <summary>
        /// Check whether the project is in use and can be deleted
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="CPR_Id">Project Id</param>
        /// <returns>True if there are no active dependencies on the project</returns>
        public bool CheckDelete(int OFF_Id, int CPR_Id)
        {
            // Only a scalar of exactly zero counts as free to delete. Any other count blocks the
            // delete.
            return
                    Utility.Util.CheckForNullInteger(
                                        ExecuteScalar("k2_cpr_check_delete",
                                        "OFF_Id",
                                        OFF_Id,
                                        "CPR_Id",
                                        CPR_Id)) == 0;

        }

        /// <summary>
        /// Deletes the row unless it is in use somewhere
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="CPR_Id">Project Id</param>
        /// <returns>True if successful</returns>
        public bool Delete(int OFF_Id, int CPR_Id)
        {
            // This does not call CheckDelete first. Any in-use test before deleting is left to the
            // caller or to the procedure.
            return this.ExecuteNonQuery(
                     "k2_cpr_delete",
                     "OFF_Id",
                     OFF_Id,
                     "CPR_Id",
                     CPR_Id);
        }

        #endregion

        #region ChangeOrder
        /// <summary>
        /// Move the specified row Up or Down
        /// </summary>
        /// <param name="OFF_Id">Office Id</param>
        /// <param name="CPR_Id">Row Id</param>
        /// <param name="Up">Indicates direction, true is up and false is down</param>
        /// <returns>True if successful</returns>
        public bool ChangeOrder(int OFF_Id, int CPR_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_cpr_change_order",
                                                    "OFF_Id", OFF_Id,
                                                    "CPR_Id", CPR_Id,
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
            return this.ExecuteNonQuery("k2_cpr_change_order_alpha",
                            "OFF_Id", OFF_Id,
                            "Falling", falling);
        }
        #endregion

        #region Search

        /// <summary>
        /// This is a search method used to list the search results in a grid
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="CPR_CUS_Id">Customer Id</param>
        /// <param name="activeOnly">Show active rows only</param>
        /// <returns>List of projects</returns>
        public List<Model.CustomerProject> Search(int OFF_Id, int CPR_CUS_Id, bool activeOnly)
        {
            // Uses the same procedure as GetAll, so both return rows mapped the same way through
            // FillModelList.
            DataSet ds = ExecuteDataSet(
           "k2_cpr_get_all",
           "OFF_Id",
           OFF_Id,
           "CPR_CUS_Id",
           CPR_CUS_Id,
            "ShowInactive",
           !activeOnly);
            return this.FillModelList(ds);
        }

        /// <summary>
        /// Transfers data from a DataSet to a List of Models.
        /// This is done instead of using a Load method on the model since the search query has generated aliases for some of the columns
        /// </summary>
        /// <param name="ds">DataSet with new Projects resulting from a search</param>
        /// <returns>List of Projects</returns>
        private List<Model.CustomerProject> FillModelList(DataSet ds)
        {
            List<K2.Model.CustomerProject> lst = new List<K2.Model.CustomerProject>();
            // Only the first result table is read. An empty table gives an empty list, never null.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                Model.CustomerProject mod = new Model.CustomerProject();

                mod.LoadAsSearchResult(r);
                lst.Add(mod);
            }
            return lst;
        }
        #endregion

        #region GetSingle

        public Model.CustomerProject GetSingle(int OFF_Id, int CPR_Id, int CPR_CUS_Id)
        {
            // The procedure runs even when CPR_Id is zero, but its result is then ignored.
            DataSet ds = this.ExecuteDataSet(
                        "k2_cpr_get_single",
                        "OFF_Id", OFF_Id,
                                 "CPR_Id", CPR_Id);

            K2.Model.CustomerProject mod = new Model.CustomerProject();

            // An id of zero means a new project. A blank model carrying only office and customer
            // is returned.
            if (CPR_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
                mod.CPR_CUS_Id = CPR_CUS_Id;
            }
            else
            {
                // A nonzero id with no matching row makes Rows[0] throw IndexOutOfRangeException.
                mod.Load(ds.Tables[0].Rows[0]);
            }

            return mod;
        }

        public List<Model.CustomerProject> GetAll(int OFF_Id, int CPR_CUS_Id, bool showInactive)
        {
            var ds = this.ExecuteDataSet(
                         "k2_cpr_get_all",
                         "OFF_Id",
                         OFF_Id,
                         "CPR_CUS_Id",
                         CPR_CUS_Id,
                         "ShowInactive",
                         showInactive);

            return FillModelList(ds);
        }
        #endregion

        #region Save
        public void Save(Model.CustomerProject mod)
        {
            // The procedure's scalar is written back as the project id, so after saving the model
            // holds the id the database returned. The result must be an int; a null or other type
            // makes the unboxing cast throw.
            mod.CPR_Id = (int)ExecuteScalar(
                    "k2_cpr_save",
                    "OFF_Id", mod.OFF_Id,
        "CPR_Id",mod.CPR_Id,
        "CPR_CUS_Id",mod.CPR_CUS_Id,
        "CPR_CII_Id",mod.CPR_CII_Id,
        "CPR_IPC_Id",mod.CPR_IPC_Id,
        "CPR_PLI_Id",mod.CPR_PLI_Id,
        "CPR_COU_Id",mod.CPR_COU_Id,
        "CPR_Name",mod.CPR_Name,
        "CPR_Code",mod.CPR_Code,
        "CPR_Descr",mod.CPR_Descr,
        "CPR_Company",mod.CPR_Company,
        "CPR_AddrLine1",mod.CPR_AddrLine1,
        "CPR_AddrLine2",mod.CPR_AddrLine2,
        "CPR_AddrLine3",mod.CPR_AddrLine3,
        "CPR_Street",mod.CPR_Street,
        "CPR_StreetNo",mod.CPR_StreetNo,
        "CPR_ZipCode",mod.CPR_ZipCode,
        "CPR_City",mod.CPR_City,
        "CPR_State",mod.CPR_State,
        "CPR_EntreCode",mod.CPR_EntreCode,
        "CPR_Phone1",mod.CPR_Phone1,
        "CPR_Phone2",mod.CPR_Phone2,
        "CPR_FaxNo",mod.CPR_FaxNo,
        "CPR_EmailAddress",mod.CPR_EmailAddress,
        "CPR_Active",mod.CPR_Active,
        "CPR_Default",mod.CPR_Default);
        }
        #endregion

    }
}
