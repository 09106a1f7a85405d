/*
 * Marks one delivery of an office as missed or trashed for a given user. Each method makes one
 * named database call and returns the boolean from ExecuteNonQuery.
 */
using Quavozo.K2.Model.Orders;
using Quavozo.Utility;
using System;

namespace Quavozo.K2.Server.Orders
{
    public class Trash : DatabaseAccess
    {
        public bool MissDelivery(int OFF_Id, int DEL_Id, int USR_Id, Nullable<decimal> DEL_MissedFactor)
        {
            return ExecuteNonQuery("k2_qtd_miss_delivery", new object[]
            {
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id,
                "USR_Id", USR_Id,
                "DEL_MissedFactor", DEL_MissedFactor
            });
        }

        /// <summary>
        /// Only the combination id goes through NullIfZeroOrEmpty. The other ids and ApplyFee are
        /// sent unchanged.
        /// </summary>
        public bool TrashDelivery(int OFF_Id, int DEL_Id, int DEL_DEL_Id_Combination, int USR_Id, bool ApplyFee)
        {
            return ExecuteNonQuery("k2_qtd_trash_delivery", new object[]
            {
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id,
                "DEL_DEL_Id_Combination", NullIfZeroOrEmpty(DEL_DEL_Id_Combination),
                "USR_Id", USR_Id,
                "ApplyFee", ApplyFee
            });
        }
    }
}
