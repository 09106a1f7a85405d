/*
 * Reads ShipmentType models and runs the per-record editor procedures, passing OFF_Id and, where
 * needed, the record's id as alternating name/value pairs to the DatabaseAccess base. Search fills
 * search-result models from every row of the first table. GetSingle fills one full model, or a
 * blank one for id 0. The editor methods return the base call's bool, except CheckDelete, which
 * compares a scalar with 0.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace Quavozo.K2.Server.Settings
{
    /// <summary>
    /// Access to shipment types for an office: read as a search list or as a single record, and
    /// the editor calls of IEditorDataAccess.
    /// </summary>
    public class ShipmentType : DatabaseAccess, IEditorDataAccess
    {
        public List<Model.ShipmentType> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_sty_get_all", new object[] { "OFF_Id", OFF_Id, "activeOnly", activeOnly });

            return FillModelList(ds);
        }
        private List<Model.ShipmentType> FillModelList(System.Data.DataSet ds)
        {
            var mods = new List<Model.ShipmentType>();

            foreach (System.Data.DataRow row in ds.Tables[0].Rows)
            {
                var mod = new Model.ShipmentType();

                mod.LoadAsSearchResult(row);

                mods.Add(mod);
            }

            return mods;
        }
        public Model.ShipmentType GetSingle(int OFF_Id, int STY_Id)
        {
            var ds = ExecuteDataSet("k2_sty_get_single", new object[] { "OFF_Id", OFF_Id, "STY_Id", STY_Id });

            var ShipmentType = new Model.ShipmentType();

            // For id 0 the fetched table is ignored and only OFF_Id is set; for any other id the
            // first table must have a row, or Rows[0] throws.
            if (STY_Id == 0)
            {
                ShipmentType.OFF_Id = OFF_Id;
            }
            else
            {
                ShipmentType.Load(ds.Tables[0].Rows[0]);
            }

            return ShipmentType;
        }
        public bool SetActive(int OFF_Id, int REG_Id, bool REG_Active)
        {
            // REG_Id is the shipment type's id (STY_Id), under the name that the API's parameters
            // give it here and in the calls below.
            return ExecuteNonQuery("k2_sty_set_active", new object[] { "OFF_Id", OFF_Id, "STY_Id", REG_Id, "STY_Active", REG_Active });
        }
        public bool CheckDelete(int OFF_Id, int REG_Id)
        {
            // Util.CheckForNullInteger converts the scalar, and true comes back only for 0; a
            // returned 1 blocks the delete.
            return Util.CheckForNullInteger(ExecuteScalar("k2_sty_check_delete", new object[] { "OFF_Id", OFF_Id, "STY_Id", REG_Id })) == 0;
        }
        public bool Delete(int OFF_Id, int REG_Id)
        {
            return ExecuteNonQuery("k2_sty_delete", new object[] { "OFF_Id", OFF_Id, "STY_Id", REG_Id });
        }
        public bool ChangeOrder(int OFF_Id, int REG_Id, bool up)
        {
            // The direction flag reaches the procedure as Up; the move itself is done in the
            // database, and the base call's bool is returned.
            return ExecuteNonQuery("k2_sty_change_order", new object[] { "OFF_Id", OFF_Id, "STY_Id", REG_Id, "Up", up });
        }
        public bool ChangeOrderAlpha(int OFF_Id, bool falling)
        {
            return ExecuteNonQuery("k2_sty_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "Falling", falling });
        }
    }
}
