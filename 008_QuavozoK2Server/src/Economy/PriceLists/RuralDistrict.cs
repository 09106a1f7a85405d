/*
 * Manages rural districts and their links to geo zones and zip codes, calling a stored procedure
 * with OFF_Id first for each operation. Reads return DataSets. Saves, copies and link inserts
 * return the scalar converted by Util.CheckForNullInteger. Updates and deletes return the bool
 * from ExecuteNonQuery. Ordering can move a district one step with a direction flag, or by naming
 * a moved and a target district. The class also implements IChildK2ServerComponent, whose ParentId
 * here holds no state.
 */
using System.Data;
using System.Data.SqlClient;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.PriceLists
{
	public class RuralDistrict : DatabaseAccess, IChildK2ServerComponent
	{
        /// <summary>
        /// Returns false and makes no database call.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            return false;
        }
        /// <summary>
        /// Moves RDI_Id one step, and the up flag picks the direction sent to the procedure.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int RDI_Id, bool up)
        {
            return ExecuteNonQuery("k2_rdi_change_order", "OFF_Id", OFF_Id, "RDI_Id", RDI_Id, "up", up);

        }
        /// <summary>
        /// Sends both the moved and the target district ids. Only the type of the third argument,
        /// int here and bool above, decides which overload a call site binds to. For example,
        /// ChangeOrder(1, 5, true) binds above and ChangeOrder(1, 5, 7) binds here.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int moveRDI_Id, int targetRDI_Id)
        {
            return ExecuteNonQuery("k2_rdi_change_order_drag", "OFF_Id", OFF_Id, "moveRDI_Id", moveRDI_Id, "targetRDI_Id", targetRDI_Id);
        }
        /// <summary>
        /// True only when the converted integer from the check procedure equals 0, so a result of 3
        /// yields false. Delete does not call this itself, so callers must call it first if they
        /// need the check.
        /// </summary>
        public bool CheckDelete(int OFF_Id, int RDI_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_rdi_check_delete", "OFF_Id", OFF_Id, "RDI_Id", RDI_Id)) == 0;
        }
        public bool Delete(int OFF_Id, int RDI_Id)
        {
            return ExecuteNonQuery("k2_rdi_delete", "OFF_Id", OFF_Id, "RDI_Id", RDI_Id);
        }
        /// <summary>
        /// Filters by SEL_Id through the procedure ending in _old, while GetAllSingle and GetSingle
        /// take one RDI_Id.
        /// </summary>
        public DataSet GetAll(int OFF_Id, int SEL_Id)
        {
            return ExecuteDataSet("k2_rdi_get_all_old", "OFF_Id", OFF_Id, "SEL_Id", SEL_Id);
        }
        public DataSet GetAllSingle(int OFF_Id, int RDI_Id)
        {
            return ExecuteDataSet("k2_rdi_get_all_single", "OFF_Id", OFF_Id, "RDI_Id", RDI_Id);
        }

        //Interface functions
        public int ParentId
        {
            // Always reads 0, and the setter discards what is assigned, so no parent is stored.
            get
            {
                return 0;
            }
            set
            { }
        }
        public bool SetActive(int OFF_Id, int RDI_Id, bool RDI_Active)
        {
            return ExecuteNonQuery("k2_rdi_set_active", 
                "OFF_Id", OFF_Id, 
                "RDI_Id", RDI_Id, 
                "RDI_Active", RDI_Active);
        }
        public bool SetDefault(int OFF_Id, int RDI_Id)
        {
            return ExecuteNonQuery("k2_rdi_set_default", "OFF_Id", OFF_Id, "RDI_Id", RDI_Id);
        }
        public bool SetName(int OFF_Id, int RDI_Id, string RDI_Name)
        {
            return ExecuteNonQuery("k2_rdi_set_name", "OFF_Id", OFF_Id, "RDI_Id", RDI_Id, "RDI_Name", RDI_Name);
        }
        /// <summary>
        /// Sends the source RDI_Id and the target SEL_Id_To, and returns the copy procedure's
        /// scalar after conversion.
        /// </summary>
        public int Copy(int OFF_Id, int RDI_Id, int SEL_Id_To)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_rdi_copy",
                "OFF_Id", OFF_Id,
                "RDI_Id", RDI_Id,
                "SEL_Id_To", SEL_Id_To));
        }
        /// <summary>
        /// Passes RDI_Id together with SEL_Id, name and description, and returns the procedure's
        /// scalar after Util.CheckForNullInteger.
        /// </summary>
        public int Save(
            int OFF_Id,
            int RDI_Id,
            int SEL_Id,
            string RDI_Name,
            string RDI_Descr)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_rdi_save",
                "OFF_Id", OFF_Id,
                "RDI_Id", RDI_Id,
                "SEL_Id", SEL_Id,
                "RDI_Name", RDI_Name,
                "RDI_Descr", RDI_Descr));
        }
        public DataSet GetSingle(int OFF_Id, int RDI_Id)
        {
            return ExecuteDataSet("k2_rdi_get_single", "OFF_Id", OFF_Id, "RDI_Id", RDI_Id);
        }
        /// <summary>
        /// Geo zones are read for the pair RDI_Id and SEL_Id. Links are added by GZO_Id through
        /// SaveRuralDistrictGeoZone and removed by their own RDG_Id, not by the zone id.
        /// </summary>
        public DataSet GetAllGeoZones(int OFF_Id, int RDI_Id, int SEL_Id)
        {
            return ExecuteDataSet(
                "k2_rdi_get_all_geo_zones",
                "OFF_Id", OFF_Id,
                "RDI_Id", RDI_Id,
                "SEL_Id", SEL_Id);
        }
        public int SaveRuralDistrictGeoZone(int OFF_Id, int RDI_Id, int GZO_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar(
                "k2_rdi_save_rural_district_geo_zone",
                "OFF_Id", OFF_Id,
                "RDI_Id", RDI_Id,
                "GZO_Id", GZO_Id));
        }
        public bool DeleteRuralDistrictGeoZone(int OFF_Id, int RDG_Id)
        {
            return ExecuteNonQuery(
                "k2_rdi_delete_rural_district_geo_zone",
                "OFF_Id", OFF_Id, "RDG_Id", RDG_Id);
        }
        public DataSet GetAllRuralDistrictZipCodes(int OFF_Id, int RDI_Id)
        {
            return ExecuteDataSet(
                "k2_rdi_get_all_rural_district_zip_codes",
                "OFF_Id", OFF_Id, "RDI_Id", RDI_Id);
        }
        /// <summary>
        /// KeyWord and SearchMode are handed on as given, alongside COU_Id, RDI_Id and SEL_Id. No
        /// matching is done in this method.
        /// </summary>
        public DataSet GetAllZipCodes(int OFF_Id, int RDI_Id, int SEL_Id, int COU_Id, string KeyWord, string SearchMode)
        {
            return ExecuteDataSet(
                "k2_rdi_get_all_zip_codes",
                "OFF_Id", OFF_Id,
                "RDI_Id", RDI_Id,
                "SEL_Id", SEL_Id,
                "COU_Id", COU_Id,
                "KeyWord", KeyWord,
                "SearchMode", SearchMode);
        }
        /// <summary>
        /// The arguments zipCode and zipCity are sent under the names ZipCode and ZipCity. Removing
        /// the link later uses its RDZ_Id.
        /// </summary>
        public int SaveRuralDistrictZipCode(int OFF_Id, int RDI_Id, int COU_Id, string zipCode, string zipCity)
        {
            return Util.CheckForNullInteger(ExecuteScalar(
                "k2_rdi_save_rural_district_zip_code",
                "OFF_Id", OFF_Id,
                "RDI_Id", RDI_Id,
                "COU_Id", COU_Id,
                "ZipCode", zipCode,
                "ZipCity", zipCity));
        }
        public bool DeleteRuralDistrictZipCode(int OFF_Id, int RDZ_Id)
        {
            return ExecuteNonQuery(
                "k2_rdi_delete_rural_district_zip_code",
                "OFF_Id", OFF_Id, "RDZ_Id", RDZ_Id);
        }
	}
}
