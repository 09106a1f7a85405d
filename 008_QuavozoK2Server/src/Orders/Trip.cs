/*
 * Wraps the trip stored procedures for an office: searching, reading one trip, saving, setting the
 * active flag, checking whether a delete is allowed, and deleting. Reads return raw DataSets
 * rather than models. Save returns the trip id taken from the procedure's scalar result.
 */
using System;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Orders
{
    public class Trip : DatabaseAccess
    {
        public DataSet GetAll(int OFF_Id, DateTime dateFrom, DateTime dateTo, string KeyWord, Quavozo.K2.Model.Orders.Trip.TripSearchModes SearchType, bool ShowInactive)
        {
            // This stays null for any TripSearchModes value not handled below, so the procedure
            // then receives no search mode.
            string SearchTypeResult = null;

            switch (SearchType)
            {
                case Quavozo.K2.Model.Orders.Trip.TripSearchModes.All:
                    SearchTypeResult = "ALL";
                    break;

                case Quavozo.K2.Model.Orders.Trip.TripSearchModes.Name:
                    SearchTypeResult = "NAME";
                    break;

                case Quavozo.K2.Model.Orders.Trip.TripSearchModes.Code:
                    SearchTypeResult = "CODE";
                    break;
            }

            // ShowInactive is passed as given here, not negated as in the route search.
            return ExecuteDataSet("k2_tri_get_all", "OFF_Id", OFF_Id, "DateFrom", dateFrom, "DateTo", dateTo, "SearchText", KeyWord, "SearchMode", SearchTypeResult, "ShowInactive", ShowInactive);
        }

        public DataSet GetSingle(int OFF_Id, int TRI_Id)
        {
            return ExecuteDataSet("k2_tri_get_single", "OFF_Id", OFF_Id, "TRI_Id", TRI_Id);
        }

        public int Save(
            int OFF_Id,
            int TRI_Id,
            int TRI_TST_Id,
            int TRI_OFF_Id_Resource,
            int TRI_EMP_Id,
            int TRI_VHC_Id,
            int TRI_SCO_Id,
            int TRI_VHC_Id_Trailer,
            string TRI_Code,
            string TRI_Name,
            string TRI_FinalDestination,
            string TRI_ReleaseCode,
            DateTime TRI_StartDate,
            DateTime TRI_EndDate,
            bool TRI_Completed)
        {
            // The returned scalar goes through Util.CheckForNullInteger to become the method's int
            // result. For a new trip (TRI_Id 0), this is how the caller gets the id back from the
            // procedure.
            return Util.CheckForNullInteger(ExecuteScalar("k2_tri_save",
                "OFF_Id", OFF_Id,
                "TRI_Id", TRI_Id,
                "TRI_TST_Id", NullIfZeroOrEmpty(TRI_TST_Id),
                "TRI_OFF_Id_Resource", TRI_OFF_Id_Resource,
                "TRI_EMP_Id", TRI_EMP_Id,
                "TRI_VHC_Id", TRI_VHC_Id,
                "TRI_SCO_Id", TRI_SCO_Id,
                "TRI_VHC_Id_Trailer", TRI_VHC_Id_Trailer,
                "TRI_Code", TRI_Code,
                "TRI_Name", TRI_Name,
                "TRI_FinalDestination", TRI_FinalDestination,
                "TRI_ReleaseCode", TRI_ReleaseCode,
                "TRI_StartDate", TRI_StartDate,
                "TRI_EndDate", NullIfZeroOrEmpty(TRI_EndDate),
                "TRI_Completed", TRI_Completed));
        }

        public bool SetActive(int OFF_Id, int TRI_Id, bool TRI_Active)
        {
            return ExecuteNonQuery("k2_tri_set_active", "OFF_Id", OFF_Id, "TRI_Id", TRI_Id, "TRI_Active", TRI_Active);
        }

        public DataSet GetAllSingle(int OFF_Id, int TRI_Id)
        {
            return ExecuteDataSet("k2_tri_get_all_single", "OFF_Id", OFF_Id, "TRI_Id", TRI_Id);
        }

        public bool CheckDelete(int OFF_Id, int TRI_Id)
        {
            // This uses <= 0 rather than == 0, so a negative result also allows deletion. Delete
            // does not call this check.
            return (Util.CheckForNullInteger(ExecuteScalar("k2_tri_check_delete", "OFF_Id", OFF_Id, "TRI_Id", TRI_Id)) <= 0);
        }

        public bool Delete(int OFF_Id, int TRI_Id)
        {
            return ExecuteNonQuery("k2_tri_delete", "OFF_Id", OFF_Id, "TRI_Id", TRI_Id);
        }
    }
}
