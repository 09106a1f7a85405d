/*
 * Status rule for one route, holding up to four optional ids that are read from a DataRow.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class RouteStatusRule : ModelBase
    {
        /// <summary>
        /// RSR_Id and RSR_ROU_Id are required. Load unboxes them directly, so DBNull in either
        /// column throws InvalidCastException.
        /// </summary>
        public int RSR_Id { get; set; }
        public int RSR_ROU_Id { get; set; }
        public int? RSR_HUB_Id_First { get; set; }
        public int? RSR_STS_Id_Pickup { get; set; }
        public int? RSR_STS_Id_LineHaul { get; set; }
        public int? RSR_STS_Id_Delivery { get; set; }

        #region Methods

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RSR_Id = (int)dr["RSR_Id"];
            RSR_ROU_Id = (int)dr["RSR_ROU_Id"];
            // The four optional ids are int? and go through Util.CheckForNullableInteger instead
            // of a direct cast.
            RSR_HUB_Id_First = Util.CheckForNullableInteger(dr["RSR_HUB_Id_First"]);
            RSR_STS_Id_Pickup = Util.CheckForNullableInteger(dr["RSR_STS_Id_Pickup"]);
            RSR_STS_Id_LineHaul = Util.CheckForNullableInteger(dr["RSR_STS_Id_LineHaul"]);
            RSR_STS_Id_Delivery = Util.CheckForNullableInteger(dr["RSR_STS_Id_Delivery"]);
        }

        #endregion
    }
}
