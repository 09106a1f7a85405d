/*
 * Gives the dispatch settings access to the columns of a window, keyed by SWK_Id and tied to a
 * window by SWW_Id. Each method forwards its ids to one stored procedure and returns the
 * procedure's DataSet, success flag or scalar. The copy methods take either one column plus a
 * target window, or a source and a target window. The save methods send some ids through the
 * inherited NullIfZeroOrEmpty and return the scalar through Util.CheckForNullInteger.
 */
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Settings.DispatchSettings
{
    public class WindowColumn : DatabaseAccess, IChildK2ServerComponent
    {
        #region IChildK2ServerComponent Members

        /// <summary>
        /// Satisfies IChildK2ServerComponent: reads always give 0 and assignments are discarded.
        /// </summary>
        public int ParentId
        {
            get { return 0; }
            set { }
        }
        #endregion

        #region Public Functions

        public bool CopyRoot(int OFF_Id, int SWW_Id_From, int SWW_Id_To)
        {
            return ExecuteNonQuery("k2_ds_swk_copy_root", "OFF_Id", OFF_Id, "SWW_Id_From", SWW_Id_From, "SWW_Id_To", SWW_Id_To);
        }
        public bool InsertColumn(int OFF_Id, int SWC_Id, int SWW_Id)
        {
            return ExecuteNonQuery("k2_ds_swk_insert_column", "OFF_Id", OFF_Id, "SWC_Id", SWC_Id, "SWW_Id", SWW_Id);
        }
        public bool CopySingle(int OFF_Id, int SWK_Id, int SWW_Id)
        {
            return ExecuteNonQuery("k2_ds_swk_copy_single", "OFF_Id", OFF_Id, "SWK_Id", SWK_Id, "SWW_Id", SWW_Id);
        }
        public bool ChangeOrderAlpha(int OFF_Id, int x)
        {
            return false;
        }
        /// <summary>
        /// Sends the column to move and the column it is dropped on. The new position is worked out
        /// by the procedure, not here.
        /// </summary>
        public bool ChangeOrderDrag(int OFF_Id, int SWK_Id_Move, int SWK_Id_Target)
        {
            return ExecuteNonQuery("k2_ds_swk_change_order_drag", "OFF_Id", OFF_Id, "SWK_Id_Move", SWK_Id_Move, "SWK_Id_Target", SWK_Id_Target);
        }
        public bool SetName(int OFF_Id, int SWK_Id, string SWK_Name)
        {
            return ExecuteNonQuery("k2_ds_swk_set_name", "OFF_Id", OFF_Id, "SWK_Id", SWK_Id, "SWK_Name", SWK_Name);
        }
        public DataSet GetAllColumns(int OFF_Id)
        {
            return ExecuteDataSet("k2_ds_swk_get_all_columns", "OFF_Id", OFF_Id);
        }
        public DataSet GetAllColorTypes(int OFF_Id)
        {
            return ExecuteDataSet("k2_ds_swk_get_all_color_types", "OFF_Id", OFF_Id);
        }
        public DataSet GetAll(int OFF_Id, int SWW_Id)
        {
            return ExecuteDataSet("k2_ds_swk_get_all", "OFF_Id", OFF_Id, "SWW_Id", SWW_Id);
        }
        public DataSet GetAllSingle(int OFF_Id, int SWK_Id)
        {
            return ExecuteDataSet("k2_ds_swk_get_all_single", "OFF_Id", OFF_Id, "SWK_Id", SWK_Id);
        }
        public bool SetActive(int OFF_Id, int x, bool y)
        {
            return false;
        }
        public bool SetDefault(int OFF_Id, int SWK_Id)
        {
            return ExecuteNonQuery("k2_ds_swk_set_default", "OFF_Id", OFF_Id, "SWK_Id", SWK_Id);
        }
        public DataSet GetSingle(int OFF_Id, int SWK_Id)
        {
            return ExecuteDataSet("k2_ds_swk_get_single", "OFF_Id", OFF_Id, "SWK_Id", SWK_Id);
        }
        /// <summary>
        /// The up flag selects the direction, and the procedure applies the reorder.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int SWK_Id, bool up)
        {
            return ExecuteNonQuery("k2_ds_swk_change_order", "OFF_Id", OFF_Id, "SWK_Id", SWK_Id, "up", up);
        }
        /// <summary>
        /// Inverts the procedure's result after Util.CheckForNullBool, so a converted true gives
        /// false and a converted false gives true.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int SWK_Id)
        {
            return !Util.CheckForNullBool(ExecuteScalar("k2_ds_swk_check_delete", "OFF_Id", OFF_Id, "SWK_Id", SWK_Id));
        }
        public bool Delete(int OFF_Id, int SWK_Id)
        {
            return ExecuteNonQuery("k2_ds_swk_delete", "OFF_Id", OFF_Id, "SWK_Id", SWK_Id);
        }
        /// <summary>
        /// SWK_SWU_Id is the only id here that is wrapped in NullIfZeroOrEmpty. The other ids, the
        /// width, the colors and the flags go to the procedure as given, and the return value is
        /// the scalar after Util.CheckForNullInteger.
        /// </summary>
        public int Save(int OFF_Id, int SWK_Id, int SWK_SWW_Id, int SWK_SWC_Id, int SWK_SWU_Id, int SWK_Width,
            int SWK_FallbackForeColor, int SWK_FallbackBackColor, string SWK_DisplayName, bool SWK_SortDescending, string SWK_StringFormat)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ds_swk_save", "OFF_Id", OFF_Id, "SWK_Id", SWK_Id, "SWK_SWW_Id", SWK_SWW_Id,
                "SWK_SWC_Id", SWK_SWC_Id, "SWK_SWU_Id", NullIfZeroOrEmpty(SWK_SWU_Id), "SWK_Width", SWK_Width,"SWK_FallbackForeColor",SWK_FallbackForeColor,"SWK_FallbackBackColor",SWK_FallbackBackColor,
                "SWK_DisplayName",SWK_DisplayName,"SWK_SortDescending",SWK_SortDescending,"SWK_StringFormat",SWK_StringFormat));
        }
        /// <summary>
        /// USR_Id is wrapped in NullIfZeroOrEmpty before it is sent, while SWK_Id and SWK_Width are
        /// sent as given. The scalar after Util.CheckForNullInteger is the return value.
        /// </summary>
        public int SaveWidth(int OFF_Id, int SWK_Id, int SWK_Width, int USR_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ds_swk_save_width", "OFF_Id", OFF_Id, "SWK_Id", SWK_Id,
                "SWK_Width", SWK_Width, "USR_Id", NullIfZeroOrEmpty(USR_Id)));
        }
        /// <summary>
        /// Stores a sort position and direction for the column, wrapping USR_Id in
        /// NullIfZeroOrEmpty as SaveWidth does.
        /// </summary>
        public int SaveSortOrder(int OFF_Id, int SWK_Id, int SCW_SortOrder, bool SCW_SortDescending, int USR_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_ds_swk_save_sort_order", "OFF_Id", OFF_Id, "SWK_Id", SWK_Id,
                "SCW_SortOrder", SCW_SortOrder, "SCW_SortDescending", SCW_SortDescending, "USR_Id", NullIfZeroOrEmpty(USR_Id)));
        }
        #endregion
    }
}
