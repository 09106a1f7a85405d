using System.Collections.Generic;

namespace Quavozo.K2.Server.Registers
{
    using System.Data;

    using K2.Model;

    /// <summary>
    /// Data access for customer references, the web portal contacts with their login fields and
    /// permission flags. Every call is scoped by office id.
    /// </summary>
    public class CustomerReference : DatabaseAccess, IEditorDataAccess
    {
        #region GetNew

        /// <summary>
        /// Builds an unsaved reference for the given office and customer without a database call.
        /// </summary>
        public Model.CustomerReference GetNew(int OFF_Id, int CRE_CUS_Id)
        {
            Model.CustomerReference mod = new Model.CustomerReference();
            mod.OFF_Id = OFF_Id;

            mod.CRE_CUS_Id = CRE_CUS_Id;

            return mod;
        }

        #endregion

        #region SetDefault

        /// <summary>
        /// Sets the specified row as the default one and sets all the others to non-default
        /// </summary>
        /// <param name="OFF_Id">Office id, affects all rows</param>
        /// <param name="CRE_Id">Id of the reference to set as default</param>
        /// <param name="RemoveDefault">Indicates whether "set as default" shall be reset</param>
        /// <returns>An empty list</returns>
        public List<K2.Model.CustomerReference> SetDefault(int OFF_Id, int CRE_Id, bool RemoveDefault)
        {
            // RemoveDefault is passed through so the same procedure can either set or clear the
            // default. The data set is never read.
            DataSet ds = this.ExecuteDataSet(
                    "k2_cre_set_default",
                    "OFF_Id",
                    OFF_Id,
                    "CRE_Id",
                    CRE_Id,
                    "RemoveDefault",
                    RemoveDefault);
            // Always empty, whatever the procedure returned.
            return new List<K2.Model.CustomerReference>();

        }
        #endregion

        #region SetActive

        /// <summary>
        /// Sets the specified row as either active or non-active
        /// </summary>
        /// <param name="OFF_Id">Office id</param>
        /// <param name="CRE_Id">Id of the reference row</param>
        /// <param name="CRE_Active">New value for the column CRE_Active</param>
        /// <returns>bool indicating success</returns>
        public bool SetActive(int OFF_Id, int CRE_Id, bool CRE_Active)
        {

            return this.ExecuteNonQuery(
                   "k2_cre_set_active",
                   "OFF_Id",
                   OFF_Id,
                   "CRE_Id",
                   CRE_Id,
                   "CRE_Active",
                   CRE_Active);

        }
        #endregion

        #region Delete and Check Delete

        /// <summary>
        /// Check whether the reference is in use and can be deleted
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="CRE_Id">Reference Id</param>
        /// <returns>True if there are no active dependencies on the reference</returns>
        public bool CheckDelete(int OFF_Id, int CRE_Id)
        {
            // Only a scalar of exactly zero counts as free to delete.
            return
                    Utility.Util.CheckForNullInteger(
                                        ExecuteScalar("k2_cre_check_delete",
                                        "OFF_Id",
                                        OFF_Id,
                                        "CRE_Id",
                                        CRE_Id)) == 0;

        }

        /// <summary>
        /// Deletes the row unless it is in use somewhere
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="CRE_Id">Reference Id</param>
        /// <returns>True if successful</returns>
        public bool Delete(int OFF_Id, int CRE_Id)
        {
            // Does not call CheckDelete. Any in-use check is left to the caller or to the
            // procedure.
            return this.ExecuteNonQuery(
                     "k2_cre_delete",
                     "OFF_Id",
                     OFF_Id,
                     "CRE_Id",
                     CRE_Id);
        }

        #endregion

        #region ChangeOrder
        /// <summary>
        /// Move the specified row Up or Down
        /// </summary>
        /// <param name="OFF_Id">Office Id</param>
        /// <param name="CRE_Id">Row Id</param>
        /// <param name="Up">Indicates direction, true is up and false is down</param>
        /// <returns>True if successful</returns>
        public bool ChangeOrder(int OFF_Id, int CRE_Id, bool Up)
        {
            return this.ExecuteNonQuery("k2_cre_change_order",
                                                    "OFF_Id", OFF_Id,
                                                    "CRE_Id", CRE_Id,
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
            return this.ExecuteNonQuery("k2_cre_change_order_alpha",
                            "OFF_Id", OFF_Id,
                            "Falling", falling);
        }
        #endregion

        #region Search

        /// <summary>
        /// This is a search method used to list the search results in a grid
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="CRE_CUS_Id">Customer Id</param>
        /// <param name="activeOnly">Show active rows only</param>
        /// <returns>List of references</returns>
        public List<Model.CustomerReference> Search(int OFF_Id, int CRE_CUS_Id, bool activeOnly)
        {
            // The customer filter goes to the procedure parameter named CUS_Id, not CRE_CUS_Id as
            // in the save call.
            DataSet ds = ExecuteDataSet(
           "k2_cre_get_all",
           "OFF_Id",
           OFF_Id,
           "CUS_Id",
           CRE_CUS_Id,
            "ShowInactive",
           !activeOnly);
            return this.FillModelList(ds);
        }

        /// <summary>
        /// Transfers data from a DataSet to a List of Models.
        /// This is done instead of using a Load method on the model since the search query has generated aliases for some of the columns
        /// </summary>
        /// <param name="ds">DataSet with new References resulting from a search</param>
        /// <returns>List of References</returns>
        private List<Model.CustomerReference> FillModelList(DataSet ds)
        {
            List<K2.Model.CustomerReference> lst = new List<K2.Model.CustomerReference>();
            // Only the first result table is read. No rows gives an empty list.
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                Model.CustomerReference mod = new Model.CustomerReference();

                mod.LoadAsSearchResult(r);
                lst.Add(mod);
            }
            return lst;
        }
        #endregion

        #region GetSingle

        public Model.CustomerReference GetSingle(int OFF_Id, int CRE_Id, int CRE_CUS_Id)
        {
            // Runs even for a zero id, where the result is ignored.
            DataSet ds = this.ExecuteDataSet(
                        "k2_cre_get_single",
                        "OFF_Id", OFF_Id,
                                 "CRE_Id", CRE_Id);

            K2.Model.CustomerReference mod = new Model.CustomerReference();

            // Zero id means a new reference. Only office and customer are set, from the arguments.
            if (CRE_Id == 0)
            {
                mod.OFF_Id = OFF_Id;

                mod.CRE_CUS_Id = CRE_CUS_Id;
            }
            else
            {
                // A nonzero id with no matching row makes Rows[0] throw IndexOutOfRangeException.
                mod.Load(ds.Tables[0].Rows[0]);
            }

            return mod;
        }
        #endregion

        #region Save
        public void Save(Model.CustomerReference mod)
        {
            // Every field, including the password fields, is passed exactly as it sits on the
            // model, with no conversion in this layer. The returned scalar becomes CRE_Id; a null
            // or non-int result makes the cast throw.
            mod.CRE_Id = (int)ExecuteScalar(
                    "k2_cre_save",
                    "OFF_Id", mod.OFF_Id,
        "CRE_Id",mod.CRE_Id,
        "CRE_CUS_Id",mod.CRE_CUS_Id,
        "CRE_MEG_Id",mod.CRE_MEG_Id,
        "CRE_IOS_Id",mod.CRE_IOS_Id,
        "CRE_WSS_Id",mod.CRE_WSS_Id,
        "CRE_Name",mod.CRE_Name,
        "CRE_EmailAddress",mod.CRE_EmailAddress,
        "CRE_Password",mod.CRE_Password,
        "CRE_ExternalUsername",mod.CRE_ExternalUsername,
        "CRE_ExternalPassword",mod.CRE_ExternalPassword,
        "CRE_Phone",mod.CRE_Phone,
        "CRE_MobilePhone",mod.CRE_MobilePhone,
        "CRE_AutomaticInternetOrderMessage",mod.CRE_AutomaticInternetOrderMessage,
        "CRE_ExtraOrderConfirmationEmail",mod.CRE_ExtraOrderConfirmationEmail,
        "CRE_NumberOfDaysToAddToDate",mod.CRE_NumberOfDaysToAddToDate,
        "CRE_ManualOrderDate",mod.CRE_ManualOrderDate,
        "CRE_AllowOrder",mod.CRE_AllowOrder,
        "CRE_AllowCalculatePrice",mod.CRE_AllowCalculatePrice,
        "CRE_AllowMultiOrder",mod.CRE_AllowMultiOrder,
        "CRE_AllowSearch",mod.CRE_AllowSearch,
        "CRE_AllowAddresses",mod.CRE_AllowAddresses,
        "CRE_AllowChangeOrder",mod.CRE_AllowChangeOrder,
        "CRE_AllowInvoices",mod.CRE_AllowInvoices,
        "CRE_AllowPOD",mod.CRE_AllowPOD,
        "CRE_AllowMap",mod.CRE_AllowMap,
        "CRE_AllowSettings",mod.CRE_AllowSettings,
        "CRE_AllowUsers",mod.CRE_AllowUsers,
        "CRE_AllowArrivingDeparting",mod.CRE_AllowArrivingDeparting,
        "CRE_ShowPrices",mod.CRE_ShowPrices,
        "CRE_PreferSMS",mod.CRE_PreferSMS,
        "CRE_InetUser",mod.CRE_InetUser);
        }
        #endregion


    }
}
