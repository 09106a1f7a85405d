/*
 * Sends create, read, update, ordering, activation, default and copy requests for vehicle types to
 * stored procedures whose names start with k2_pvt_. Each database call builds an object array of
 * alternating parameter names and values and hands it to a method inherited from DatabaseAccess.
 * It returns that method's result: a bool from ExecuteNonQuery, a DataSet from ExecuteDataSet, or
 * an int made from ExecuteScalar by Util.CheckForNullInteger. Every procedure call passes OFF_Id
 * as its first pair, followed by the record, tariff (SEL) or target ids. The class declares no
 * fields, so nothing is carried from one call to the next inside it.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class PriceVehicleType : DatabaseAccess, IChildK2ServerComponent
    {
        //-------------------------------------------------------------------------
        /// <summary>
        /// Set parent for this componenet. Value has no meaning in this case, provided as
        /// an interface for common sets
        /// </summary>
        public int ParentId
        {
            // Always 0, because the setter below drops whatever is assigned, so reading ParentId
            // after setting it still yields 0.
            get
            {
                return 0;
            }
            set
            {
                ;
            }
        }

        //-------------------------------------------------------------------------
        #region changes

        /// <summary>
        /// Change vehicle type name
        /// </summary>
        /// <param name="PVT_Id">vehicle type id</param>
        /// <param name="PVT_Name">vehicle type name</param>
        /// <returns>true/false</returns>
        public bool SetName(int OFF_Id, int PVT_Id, string PVT_Name)
        {
            // The new name is sent as its own PVT_Name value next to PVT_Id, so a rename needs no
            // other fields, and the bool comes straight from ExecuteNonQuery.
            return ExecuteNonQuery("k2_pvt_set_name", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id, "PVT_Name", PVT_Name });
        }

        #endregion

        #region selectors

        /// <summary>
		/// Return record corresponding to a given vehicle type id. Used in context of management form opening
		/// </summary>
		/// <param name="PVT_Id">vehicle type id</param>
		/// <returns>dataset containing the requested record</returns>
		public DataSet GetAllSingle(int OFF_Id, int PVT_Id)
        {
            // Takes the same OFF_Id/PVT_Id pair as GetSingle but calls k2_pvt_get_all_single, so
            // the two return whatever their own procedures select.
            return this.ExecuteDataSet("k2_pvt_get_all_single", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id });
        }

        /// <summary>
        /// Return single item
        /// </summary>
        /// <returns>dataset containing the requested record</returns>
        public DataSet GetSingle(int OFF_Id, int PVT_Id)
        {
            return this.ExecuteDataSet("k2_pvt_get_single", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id });
        }

        #endregion

        #region CRUD

        /// <summary>
        /// Covers both the descriptive fields and the vehicle measures. The nullable ints (weights,
        /// axle count, dimensions, cylinder capacity, height above front axle) go into the array as
        /// they are, so a null is not turned into 0 at this level.
        /// </summary>
        public int Save(
            int OFF_Id,
            int PVT_Id,
            int PVT_SEL_Id,
            string PVT_Code,
            string PVT_Name,
            string PVT_Descr,
            string PVT_VehicleProfile,
            int PVT_Color,
            int PVT_BackgroundColor,
            bool PVT_AvailInternet,
            int PVT_TEV_Id,
            int PVT_EMC_Id,
            int? PVT_TotalWeight,
            int? PVT_AxleWeight,
            int? PVT_NumberOfAxles,
            int? PVT_Height,
            int? PVT_Length,
            int? PVT_Width,
            int? PVT_CylinderCapacity,
            int? PVT_HeightAboveFrontAxle,
            bool PVT_ParticleFilterInstalled)
        {

            // Each name sits directly before its value, so adding a field means adding both
            // entries together; otherwise every later name and value shift out of step. The scalar
            // result is turned into an int by Util.CheckForNullInteger.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pvt_save",
                new object[] {

                    "OFF_Id", OFF_Id,
                    "PVT_Id", PVT_Id,
                    "PVT_SEL_Id", PVT_SEL_Id,
                    "PVT_Code", PVT_Code,
                    "PVT_Name", PVT_Name,
                    "PVT_Descr", PVT_Descr,
                    "PVT_VehicleProfile", PVT_VehicleProfile,
                    "PVT_Color", PVT_Color,
                    "PVT_BackgroundColor", PVT_BackgroundColor,
                    "PVT_AvailInternet", PVT_AvailInternet,
                    "PVT_TEV_Id", PVT_TEV_Id,
                    "PVT_EMC_Id", PVT_EMC_Id,
                    "PVT_TotalWeight", PVT_TotalWeight,
                    "PVT_AxleWeight", PVT_AxleWeight,
                    "PVT_NumberOfAxles", PVT_NumberOfAxles,
                    "PVT_Height", PVT_Height,
                    "PVT_Length", PVT_Length,
                    "PVT_Width", PVT_Width,
                    "PVT_CylinderCapacity", PVT_CylinderCapacity,
                    "PVT_HeightAboveFrontAxle", PVT_HeightAboveFrontAxle,
                    "PVT_ParticleFilterInstalled", PVT_ParticleFilterInstalled
                }));
        }

        public bool CheckDelete(int OFF_Id, int PVT_Id)
        {
            // Reads the UseCount output of k2_pvt_check_delete, converts it with
            // Util.CheckForNullBool and negates it, so a value that converts to false yields true
            // and one that converts to true yields false. Delete below makes no such check itself.
            return !Util.CheckForNullBool(ExecuteNonQueryParameterResult("k2_pvt_check_delete", "UseCount",
            new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id }));
        }

        public bool Delete(int OFF_Id, int PVT_Id)
        {
            return ExecuteNonQuery("k2_pvt_delete",
            new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id });
        }

        #endregion

        #region order

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            return false; ;
        }


        public bool ChangeOrder(int OFF_Id, int PVT_Id, bool Up)
        {
            // Up is forwarded as given, and how far and past which record the vehicle type moves
            // is left to k2_pvt_change_order.
            return ExecuteNonQuery("k2_pvt_change_order", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id, "Up", Up });
        }

        #endregion

        #region activation

        public bool SetActive(int OFF_Id, int PVT_Id, bool PVT_Active)
        {
            // PVT_Active is sent as given, so the same method both activates and deactivates.
            return ExecuteNonQuery("k2_pvt_set_active", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id, "PVT_Active", PVT_Active });
        }

        #endregion

        #region default

        /// <summary>
        /// Set/unset default record
        /// </summary>
        /// <param name="PVT_Id">vehicle type id</param>
        /// <returns>true/false</returns>
        public bool SetDefault(int OFF_Id, int PVT_Id)
        {
            // Only the id is sent, with no on/off flag, so whether this sets or clears the default
            // is decided by k2_pvt_set_default.
            return ExecuteNonQuery("k2_pvt_set_default",
             new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id });
        }

        #endregion

        #region copy

        /// <summary>
        /// Copy record to a given entry. The copying process takes also all related information
        /// </summary>
        /// <param name="PVT_Id">source vehicle type</param>
        /// <param name="SEL_Id_To">destination tariff</param>
        /// <returns></returns>
        public int Copy(int OFF_Id, int PVT_Id, int SEL_Id_To)
        {
            // Copies one vehicle type into tariff SEL_Id_To and returns the k2_pvt_copy scalar
            // converted to int. CopyRoot below works from a whole source tariff instead and
            // returns only a bool.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pvt_copy",
             new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id, "SEL_Id_To", SEL_Id_To }));
        }

        #endregion

        public bool SetAllowedServiceType(int OFF_Id, int PVT_Id, int PST_Id, bool Allow)
        {
            // Allow decides the direction of the change for the PVT_Id/PST_Id pair.
            // PriceServiceType.SetAllowedVehicleType takes the same kind of pair from the
            // service-type side through k2_pst_set_allowed_vehicle_type.
            return ExecuteNonQuery("k2_pvt_set_allowed_service_type", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id, "PST_Id", PST_Id, "Allow", Allow });
        }

        public DataSet GetAllowedServiceTypes(int OFF_Id, int PVT_Id)
        {
            // Keyed by one vehicle type, unlike GetAllServiceTypes below, which is keyed by a
            // tariff SEL_Id.
            return this.ExecuteDataSet("k2_pvt_get_allowed_service_types", new object[] { "OFF_Id", OFF_Id, "PVT_Id", PVT_Id });
        }

        public DataSet GetAllServiceTypes(int OFF_Id, int SEL_Id)
        {
            return this.ExecuteDataSet("k2_pvt_get_all_service_types", new object[] { "OFF_Id", OFF_Id, "SEL_Id", SEL_Id });
        }


        public DataSet GetAll(int OFF_Id, int SEL_Id)
        {
            // Uses the same OFF_Id/SEL_Id key as GetAllServiceTypes but calls a different
            // procedure, k2_pvt_get_all_old.
            return this.ExecuteDataSet("k2_pvt_get_all_old", new object[] { "OFF_Id", OFF_Id, "SEL_Id", SEL_Id });
        }

        /// <summary>
        /// Copy root section
        /// </summary>
        /// <param name="OFF_Id">office id</param>
        /// <param name="SEL_Id_From">source tariff</param>
        /// <param name="SEL_Id_To">destination tariff</param>
        /// <returns></returns>
        public bool CopyRoot(int OFF_Id, int SEL_Id_From, int SEL_Id_To)
        {
            // Takes two tariff ids and no vehicle type id, so the source set is chosen by
            // SEL_Id_From and not by any single PVT_Id.
            return this.ExecuteNonQuery("k2_pvt_copy_root", new object[] { "OFF_Id", OFF_Id, "SEL_Id_From", SEL_Id_From, "SEL_Id_To", SEL_Id_To});
        }

        public bool ChangeOrderDrag(int OFF_Id, int PVT_Id_Move, int PVT_Id_Target)
        {
            // PVT_Id_Move is the record being moved and PVT_Id_Target the one it is placed
            // against. The final position is worked out in k2_pvt_change_order_drag.
            return ExecuteNonQuery("k2_pvt_change_order_drag", new object[] { "OFF_Id", OFF_Id, "PVT_Id_Move", PVT_Id_Move, "PVT_Id_Target", PVT_Id_Target });
        }
    }
}
