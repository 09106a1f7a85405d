/*
 * Reads and writes delivery creation types for one office through stored procedures, each call
 * passing the office id along with the item id. Search and GetSingle turn result rows into model
 * objects. Save writes a model and stores the returned id back on it. The other calls toggle,
 * check, delete or reorder rows and pass the procedure's result straight back.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Registers
{
    /// <summary>
    /// Data access for delivery creation types: search, single read and save, and the editor calls
    /// of IEditorDataAccess.
    /// </summary>
    public class DeliveryCreateType : DatabaseAccess, IEditorDataAccess
    {
        public List<Model.DeliveryCreateType> Search(int OFF_Id, bool activeOnly)
        {
            DataSet rs = ExecuteDataSet("k2_dct_get_all", "OFF_Id", OFF_Id, "activeOnly", activeOnly);
            return FillModelList(rs);
        }

        List<Model.DeliveryCreateType> FillModelList(DataSet ds)
        {
            var _rtn = new List<Model.DeliveryCreateType>();

            // Only the first table is read, and each row becomes one model through
            // LoadAsSearchResult, so an empty table gives an empty list rather than null.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Model.DeliveryCreateType mod = new Model.DeliveryCreateType();
                mod.LoadAsSearchResult(dr);
                _rtn.Add(mod);
            }

            return _rtn;
        }

        public Model.DeliveryCreateType GetSingle(int OFF_Id, int DCT_Id)
        {
            DataSet rs = ExecuteDataSet("k2_dct_get_single", "OFF_Id", OFF_Id, "DCT_Id", DCT_Id);
            Model.DeliveryCreateType mod = new Model.DeliveryCreateType();
            // An id of 0 means a new item: the procedure still runs, but its result is ignored and
            // the model gets only the office id. For a non-zero id the first row is loaded, and if
            // no row comes back, Rows[0] throws.
            if (DCT_Id == 0)
            {
                mod.OFF_Id = OFF_Id;
            }
            else
            {
                mod.Load(rs.Tables[0].Rows[0]);
            }
            return mod;
        }

        public void Save(Model.DeliveryCreateType mod)
        {
            // The scalar must be an int, and its value replaces DCT_Id, so a model saved with id 0
            // ends up holding the id the procedure returned. A null or non-int result throws on
            // the cast.
            mod.DCT_Id = (int)ExecuteScalar("k2_dct_save", "OFF_Id", mod.OFF_Id, "DCT_Id", mod.DCT_Id, "DCT_Name", mod.DCT_Name, "DCT_Descr", mod.DCT_Descr, "DCT_Color", mod.DCT_Color);
        }

        public bool SetActive(int OFF_Id, int itemId, bool active)
        {
            return ExecuteNonQuery("k2_dct_set_active", "OFF_Id", OFF_Id, "DCT_Id", itemId, "DCT_Active", active);
        }

        public bool CheckDelete(int OFF_Id, int itemId)
        {
            // True only when the procedure's scalar, after Util.CheckForNullInteger, equals 0.
            return Util.CheckForNullInteger(ExecuteScalar("k2_dct_check_delete", "OFF_Id", OFF_Id, "DCT_Id", itemId)) == 0;
        }

        public bool Delete(int OFF_Id, int itemId)
        {
            return ExecuteNonQuery("k2_dct_delete", "OFF_Id", OFF_Id, "DCT_Id", itemId);
        }

        public bool ChangeOrder(int OFF_Id, int itemId, bool up)
        {
            return ExecuteNonQuery("k2_dct_change_order", "OFF_Id", OFF_Id, "DCT_Id", itemId, "Up", up);
        }

        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_dct_change_order_alpha", "OFF_Id", OFF_Id, "Falling", falling);
        }
    }
}
