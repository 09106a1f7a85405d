using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace Quavozo.K2.Server.Settings
{
    /// <summary>
    /// Read access to shipment types for an office, as a search list or as a single record.
    /// </summary>
    public class ShipmentType : DatabaseAccess
    {
        public List<Model.ShipmentType> Search(int OFF_Id, bool activeOnly)
        {
            var ds = ExecuteDataSet("k2_sty_get_all", new object[] { "OFF_Id", OFF_Id });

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

            // Id 0 gives a blank record for the office without reading the result. Any other id
            // must return a row, or Rows[0] throws.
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
    }
}
