/*
 * Gives the dispatch settings access to the status filters of a window, keyed by SWT_Id and tied
 * to a window by SWW_Id. Each method forwards its arguments to one stored procedure. Lookups
 * return the procedure's DataSet, updates return its success flag, and Save returns the scalar id
 * through Util.CheckForNullInteger. The getters that take only OFF_Id return office-wide lists
 * such as statuses, hubs, offices and shipment types. Copying works either from one filter into a
 * window, or from window SWW_Id_From into window SWW_Id_To.
 */
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings.DispatchSettings
{
    public class WindowStatus : DatabaseAccess, IChildK2ServerComponent
    {
        #region IChildK2ServerComponent Members

        /// <summary>
        /// Matches ParentId in the column and target components: reads always give 0 and
        /// assignments are ignored.
        /// </summary>
        public int ParentId
        {
            get { return 0; }
            set { }
        }
        #endregion

        #region Public Functions

        public bool CopySingle(int OFF_Id, int SWT_Id, int SWW_Id)
        {
            return ExecuteNonQuery("k2_ds_swt_copy_single", "OFF_Id", OFF_Id, "SWT_Id", SWT_Id, "SWW_Id", SWW_Id);
        }
        public bool CopyRoot(int OFF_Id, int SWW_Id_From, int SWW_Id_To)
        {
            return ExecuteNonQuery("k2_ds_swt_copy_root", "OFF_Id", OFF_Id, "SWW_Id_From", SWW_Id_From, "SWW_Id_To", SWW_Id_To);
        }
        public bool SetName(int OFF_Id, int SWT_Id, string SWT_Name)
        {
            return ExecuteNonQuery("k2_ds_swt_set_name", "OFF_Id", OFF_Id, "SWT_Id", SWT_Id, "SWT_Name", SWT_Name);
        }
        public DataSet GetAllPriceServiceTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_ds_swt_get_all_price_service_types", "OFF_Id", OFF_Id);
        }
        public DataSet GetAllHubs(int OFF_Id)
        {
            return ExecuteDataSet("k2_ds_swt_get_all_hubs", "OFF_Id", OFF_Id);
        }
        public DataSet GetAllPriceVehicleTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_ds_swt_get_all_price_vehicle_types","OFF_Id",OFF_Id);
        }
        public DataSet GetAllOffices(int OFF_Id)
        {
            return ExecuteDataSet("k2_ds_swt_get_all_offices", "OFF_Id", OFF_Id);
        }
        public DataSet GetAllStatuses(int OFF_Id)
        {
            return ExecuteDataSet("k2_ds_swt_get_all_statuses", "OFF_Id", OFF_Id);
        }
        public DataSet GetAllShipmentTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_ds_swt_get_all_shipment_types", "OFF_Id", OFF_Id);
        }
        /// <summary>
        /// Returns the filters of window SWW_Id as the procedure's DataSet, whereas GetAllSingle
        /// and GetSingle take a single filter id.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int SWW_Id)
        {
            return ExecuteDataSet("k2_ds_swt_get_all", "OFF_Id", OFF_Id, "SWW_Id", SWW_Id);
        }
        public DataSet GetAllSingle(int OFF_Id, int SWT_Id)
        {
            return ExecuteDataSet("k2_ds_swt_get_all_single", "OFF_Id", OFF_Id, "SWT_Id", SWT_Id);
        }
        public bool SetActive(int OFF_Id, int x, bool y)
        {
            return false;
        }
        public bool SetDefault(int OFF_Id, int x)
        {
            return false;
        }
        public DataSet GetSingle(int OFF_Id, int SWT_Id)
        {
            return ExecuteDataSet("k2_ds_swt_get_single", "OFF_Id", OFF_Id, "SWT_Id", SWT_Id);
        }
        public bool ChangeOrderAlpha(int OFF_Id, int x)
        {
            return false;
        }
        public bool ChangeOrder(int OFF_Id, int x, bool up)
        {
            return false;
        }
        /// <summary>
        /// Negates the procedure's result after Util.CheckForNullBool, so a converted false returns
        /// true and a converted true returns false.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int SWT_Id)
        {
            return !Util.CheckForNullBool(ExecuteScalar("k2_ds_swt_check_delete", "OFF_Id", OFF_Id, "SWT_Id", SWT_Id));
        }
        public bool Delete(int OFF_Id, int SWT_Id)
        {
            return ExecuteNonQuery("k2_ds_swt_delete", "OFF_Id", OFF_Id, "SWT_Id", SWT_Id);
        }
        /// <summary>
        /// Of all the ids here, only SWT_STY_Id goes through NullIfZeroOrEmpty, and every other id
        /// is sent exactly as passed. Each hub is given as an office id plus a hub id, so From, To
        /// and Any each take two arguments. The name and the four flags follow, and the scalar
        /// after Util.CheckForNullInteger is returned.
        /// </summary>
        public int Save(int OFF_Id, int SWT_Id, int SWT_SWW_Id, int SWT_STS_Id, int SWT_STS_Id_Delivery, int SWT_STY_Id,
            int SWT_PVT_Id, int SWT_PST_Id, int SWT_REG_Id, int SWT_TRA_Id, int SWT_CUS_Id, int SWT_SCO_Id,
            int SWT_HUB_OFF_Id_From, int SWT_HUB_Id_From, int SWT_HUB_OFF_Id_To, int SWT_HUB_Id_To, int SWT_HUB_OFF_Id_Any, int SWT_HUB_Id_Any,
            string SWT_Name,
            bool SWT_Past, bool SWT_Present, bool SWT_Future, bool SWT_IncludeIncompleteDeliveryOptions)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ds_swt_save", 
                "OFF_Id", OFF_Id, "SWT_Id", SWT_Id, "SWT_SWW_Id", SWT_SWW_Id, "SWT_STS_Id", SWT_STS_Id, "SWT_STS_Id_Delivery", SWT_STS_Id_Delivery, "SWT_STY_Id", NullIfZeroOrEmpty(SWT_STY_Id), 
                "SWT_PVT_Id", SWT_PVT_Id, "SWT_PST_Id", SWT_PST_Id, "SWT_REG_Id", SWT_REG_Id, "SWT_TRA_Id", SWT_TRA_Id, "SWT_CUS_Id", SWT_CUS_Id, "SWT_SCO_Id", SWT_SCO_Id,
                "SWT_HUB_OFF_Id_From", SWT_HUB_OFF_Id_From, "SWT_HUB_Id_From", SWT_HUB_Id_From, "SWT_HUB_OFF_Id_To", SWT_HUB_OFF_Id_To, "SWT_HUB_Id_To", SWT_HUB_Id_To,
                 "SWT_HUB_OFF_Id_Any", SWT_HUB_OFF_Id_Any, "SWT_HUB_Id_Any", SWT_HUB_Id_Any,
                "SWT_Name", SWT_Name, "SWT_Past", SWT_Past, "SWT_Present", SWT_Present, "SWT_Future", SWT_Future, "SWT_IncludeIncompleteDeliveryOptions", SWT_IncludeIncompleteDeliveryOptions));
        }
        #endregion
    }
}
