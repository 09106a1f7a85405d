/*
 * Sends the stored-procedure calls for zone collections to k2_pzc_ procedures, plus one geo-zone
 * sync through k2_pzo_sync_geo_zones. Each call is built as an object array of alternating
 * parameter names and values and handed to an inherited DatabaseAccess method. Save and Copy turn
 * a scalar into an int with Util.CheckForNullInteger, lookups return the DataSet as received, and
 * changes return the bool from ExecuteNonQuery. Every call that reaches the database passes OFF_Id
 * first. Tariff-level lookups are keyed by SEL_Id and collection-level ones by PZC_Id.
 */
using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    public class PriceZoneCollection : DatabaseAccess, IChildK2ServerComponent
    {
        #region selectors
		//-------------------------------------------------------------------------
		/// <summary>
        /// Set parent for this componenet. Value has no meaning in this case, provided as
        /// an interface for common sets
        /// </summary>
        public int ParentId
        {
            get
            {
                // Always 0, because assignments are discarded by the empty setter.
                return 0;
            }
            set
            {
                ;
            }
        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// Change zone collection name
        /// </summary>
        /// <param name="PZC_Id">zone collection id</param>
        /// <param name="PZC_Name">zone collection name</param>
        /// <returns>true/false</returns>
        public bool SetName(int OFF_Id, int PZC_Id, string PZC_Name)
        {
            // Only the id and the new name are sent, and the bool from ExecuteNonQuery is returned
            // unchanged.
            return ExecuteNonQuery("k2_pzc_set_name", new object[] { "OFF_Id", OFF_Id , "PZC_Id", PZC_Id, "PZC_Name", PZC_Name });
        }

        /// <summary>
		/// Return record corresponding to a given zone collection id. Used in context of management form opening
		/// </summary>
		/// <param name="PZC_Id">zone collection id</param>
		/// <returns>dataset containing the requested record</returns>
		public DataSet GetAllSingle(int OFF_Id, int PZC_Id)
        {
            // all the relevant sets
            return this.ExecuteDataSet("k2_pzc_get_all_single", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id });
        }

        /// <summary>
        /// Return sinle item
        /// </summary>
        /// <returns>dataset containing the requested record</returns>
        public DataSet GetSingle(int OFF_Id, int PZC_Id)
        {
            return this.ExecuteDataSet("k2_pzc_get_single", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id });
        }

        #endregion

        /// <summary>
        /// Save record to database
        /// </summary>
        /// <returns></returns>

        public int Save(int OFF_Id, 
            int PZC_Id,
            int SEL_Id,
            int GZC_Id,
            int TCO_Id,
            string PZC_Name)
        {
            // Sends the tariff (SEL_Id), geo zone collection (GZC_Id) and TCO_Id links together
            // with the name in one call. The trailing comma after PZC_Name is legal in a C# array
            // initializer and adds no element.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pzc_save",
                new object[] { "OFF_Id", OFF_Id,
                    "PZC_Id", PZC_Id,
                    "SEL_Id", SEL_Id,
                    "GZC_Id", GZC_Id,
                    "TCO_Id", TCO_Id,
                    "PZC_Name", PZC_Name,
                }));
        }

        public bool CheckDelete(int OFF_Id, int PZC_Id )
        {
            // True only when the UseCount output of k2_pzc_check_delete, converted by
            // Util.CheckForNullBool, is false. Delete below does not consult it.
            return !Util.CheckForNullBool(ExecuteNonQueryParameterResult("k2_pzc_check_delete", "UseCount",
            new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id }));
        }

        public bool Delete(int OFF_Id, int PZC_Id)
        {
            return ExecuteNonQuery("k2_pzc_delete",
            new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id });
        }

        public bool ChangeOrderAlpha(int OFF_Id, int x)
        {
            return false; ;
        }


        public bool ChangeOrder(int OFF_Id, int PZC_Id, bool Up)
        {
            // The Up flag is passed as is, and the actual move is done by k2_pzc_change_order.
            return ExecuteNonQuery("k2_pzc_change_order", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id, "Up", Up });
        }

        public bool SetActive(int OFF_Id, int PZC_Id, bool PZC_Active)
        {
            return ExecuteNonQuery("k2_pzc_set_active", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id, "PZC_Active", PZC_Active });
        }

        public bool SetDefault(int OFF_Id, int PZC_Id)
        {
            return ExecuteNonQuery("k2_pzc_set_default",
             new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id });
        }

        public int Copy(int OFF_Id, int PZC_Id, int SEL_Id_To)
        {
            // Copies one collection into tariff SEL_Id_To and returns the converted scalar,
            // whereas CopyRoot copies from one tariff to another and returns only a bool.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pzc_copy",
             new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id, "SEL_Id_To", SEL_Id_To }));
        }

        public DataSet GetAllGeoZoneCollections(int OFF_Id, int SEL_Id)
        {
            // This and GetAllTariffCollections are both keyed by tariff SEL_Id, the same id Save
            // sends alongside GZC_Id and TCO_Id.
            return this.ExecuteDataSet("k2_pzc_get_all_geo_zone_collections", new object[] { "OFF_Id", OFF_Id, "SEL_Id", SEL_Id });
        }

        public DataSet GetAllTariffCollections(int OFF_Id, int SEL_Id)
        {
            return this.ExecuteDataSet("k2_pzc_get_all_tariff_collections", new object[] { "OFF_Id", OFF_Id, "SEL_Id", SEL_Id });
        }

        public DataSet GetFreeGeoZones(int OFF_Id, int PZC_Id)
        {
            // Unlike the two lookups above, this one is keyed by the collection's PZC_Id.
            return this.ExecuteDataSet("k2_pzc_get_free_geo_zones", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id });
        }
        public DataSet GetAll(int OFF_Id, int SEL_Id)
        {
            return this.ExecuteDataSet("k2_pzc_get_all_old", new object[] { "OFF_Id", OFF_Id, "SEL_Id", SEL_Id });
        }

        public bool CopyRoot(int OFF_Id, int SEL_Id_From, int SEL_Id_To)
        {
            return this.ExecuteNonQuery("k2_pzc_copy_root", new object[] { "OFF_Id", OFF_Id, "SEL_Id_From", SEL_Id_From, "SEL_Id_To", SEL_Id_To });
        }

        public bool ChangeOrderDrag(int OFF_Id, int PZC_Id_Move, int PZC_Id_Target)
        {
            return false;
        }

        public bool SyncGeoZOne(int OFF_Id, int PZC_Id, int PZC_GZC_Id)
        {
            // Calls a k2_pzo procedure rather than a k2_pzc one, and sends the PZC_GZC_Id argument
            // under the parameter name GZC_Id, so the procedure sees it by that name.
            return ExecuteNonQuery("k2_pzo_sync_geo_zones", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id, "GZC_Id", PZC_GZC_Id });
        }
    }
}
