/*
 * Stores a position report and reads an office's polygon zones, each through one stored-procedure
 * call on the inherited ExecuteDataSet.
 */
namespace Quavozo.K2.Server.Dispatching
{
    using System;
    using System.Data;
    using Quavozo.K2.Server;
    using Model = Quavozo.K2.Model;

    public class PositionLog : DatabaseAccess
    {
        public DataSet UpdatePosition(
            int OFF_Id,
            int POL_Id,
            int POL_WSE_Id,
            int POL_EMP_Id,
            int POL_VHC_Id,
            int POL_SHI_Id,
            int POL_GZO_Id,
            decimal POL_Longitude,
            decimal POL_Latitude,
            decimal POL_Altitude,
            decimal POL_Direction,
            decimal POL_Speed,
            DateTime POL_Time)
        {
            // Each measurement is clamped before sending: Math.Max raises it to the lower bound,
            // then Math.Min caps it at the upper bound. For example, a longitude of 181.5 becomes
            // 180, a latitude of -95 becomes -90, a speed of -3 becomes 0 and a direction of 370
            // becomes 360. Out-of-range input is pinned, never rejected.
            return ExecuteDataSet(
                "k2_sw_pol_update_position",
                "OFF_Id", OFF_Id,
                "POL_Id", POL_Id,
                "POL_WSE_Id", POL_WSE_Id,
                "POL_EMP_Id", POL_EMP_Id,
                "POL_VHC_Id", POL_VHC_Id,
                "POL_SHI_Id", POL_SHI_Id,
                "POL_GZO_Id", POL_GZO_Id,
                "POL_Longitude", Math.Min(180, Math.Max(-180, POL_Longitude)),
                "POL_Latitude", Math.Min(90, Math.Max(-90, POL_Latitude)),
                "POL_Altitude", Math.Min(999999, Math.Max(0, POL_Altitude)),
                "POL_Direction", Math.Min(360, Math.Max(0, POL_Direction)),
                "POL_Speed", Math.Min(9999, Math.Max(0, POL_Speed)),
                "POL_Time " ,POL_Time);                                
        }

        public DataSet GetPolygonZones(int OFF_Id)
        {
            return ExecuteDataSet(
                "k2_sw_pol_get_polygon_zones",
                "OFF_Id", OFF_Id);
        }
    }
}
