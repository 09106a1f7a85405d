using Quavozo.K2.Model;
using Quavozo.Utility;
using System.Data;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    /// <summary>
    /// Data access for price zones, which belong to a zone collection (PZC) rather than directly to
    /// a tariff.
    /// </summary>
    public class PriceZone : DatabaseAccess, IChildK2ServerComponent
    {
        //-------------------------------------------------------------------------
        /// <summary>
        /// Set parent for this componenet. Value has no meaning in this case, provided as
        /// an interface for common sets
        /// </summary>
        public int ParentId
        {
            // Always returns 0 and is kept only for IChildK2ServerComponent.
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
        /// Change price zone name
        /// </summary>
        /// <param name="PZO_Id">price zone id</param>
        /// <param name="PZO_Name">price zone name</param>
        /// <returns>true/false</returns>
        public bool SetName(int OFF_Id, int PZO_Id, string PZO_Name)
        {
            // Pairs must alternate name and value.
            return ExecuteNonQuery("k2_pzo_set_name" ,
                                                   new object[] { "OFF_Id", OFF_Id,
                                                                                    "PZO_Id" , PZO_Id,
                                                                                    "PZO_Name" , PZO_Name});
        }
        #endregion

        #region selectors

        /// <summary>
		/// Return record corresponding to a given price zone id. Used in context of management form opening
		/// </summary>
		/// <param name="PZO_Id">price zone id</param>
		/// <returns>dataset containing the requested record</returns>
		public DataSet GetAllSingle(int OFF_Id, int PZO_Id)
        {
            // all the relevant sets
            return this.ExecuteDataSet("k2_pzo_get_all_single", new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id });
        }

        /// <summary>
        /// Return sinle item
        /// </summary>
        /// <returns>dataset containing the requested record</returns>
        public DataSet GetSingle(int OFF_Id, int PZO_Id)
        {
            // Returns a single zone; GetAllSingle calls a separate procedure.
            return this.ExecuteDataSet("k2_pzo_get_single", new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id });
        }

        #endregion

        #region CRUD

        /// <summary>
        /// PZO_PZC_Id places the zone in its zone collection. Returns the id from the procedure.
        /// </summary>
        public int Save(
            int OFF_Id, 
            int PZO_Id,
            int PZO_PZC_Id,
            string PZO_Code,
            string PZO_Name)
        {

            return Util.CheckForNullInteger(ExecuteScalar("k2_pzo_save",
                new object[] {

                    "OFF_Id", OFF_Id,
                    "PZO_Id", PZO_Id,
                    "PZO_PZC_Id", PZO_PZC_Id,
                    "PZO_Code", PZO_Code,
                    "PZO_Name", PZO_Name,
                }));
        }

        public bool CheckDelete(int OFF_Id, int PZO_Id)
        {
            // Unlike the other classes, this reads the first column returned by the procedure
            // instead of the UseCount output parameter. The result is still negated, so true means
            // the zone may be deleted.
            return !Util.CheckForNullBool(ExecuteScalar("k2_pzo_check_delete",
            new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id }));
        }

        public bool Delete(int OFF_Id, int PZO_Id)
        {
            return ExecuteNonQuery("k2_pzo_delete",
            new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id });
        }

        public bool UnassignGeoZone(int OFF_Id, int GZO_Id, int PZC_Id)
        {
            // Takes the zone collection, not the zone, so the geo zone is removed by collection.
            return ExecuteNonQuery("k2_pzo_unassign_geo_zone",
            new object[] { "OFF_Id", OFF_Id, "GZO_Id", GZO_Id, "PZC_Id", PZC_Id });
        }

        public int AssignGeoZone(int OFF_Id, int GZO_Id, int PZO_Id)
        {
            // Returns the value produced by the procedure as an int.
            return Util.CheckForNullInteger (ExecuteScalar("k2_pzo_assign_geo_zone",
            new object[] { "OFF_Id", OFF_Id, "GZO_Id", GZO_Id, "PZO_Id", PZO_Id }));
        }

        public DataSet GetContainedGeoZones (int OFF_Id, int PZO_Id)
        {
            return ExecuteDataSet("k2_pzo_get_contained_geo_zones",
                new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id });
        }

        #endregion

        #region order

        /// <summary>
        /// The only ChangeOrderAlpha in these classes that calls a procedure. It orders all zones
        /// of collection PZC_Id by name, not a single item.
        /// </summary>
        public bool ChangeOrderAlpha(int OFF_Id, int PZC_Id)
        {
            return ExecuteNonQuery("k2_pzo_change_order_alpha", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id });
        }


        /// <summary>
        /// Up chooses the direction of a one-step move.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int PZO_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pzo_change_order", new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id, "Up", Up });
        }

        #endregion

        #region activation

        public bool SetActive(int OFF_Id, int PZO_Id, bool PZO_Active)
        {
            return ExecuteNonQuery("k2_pzo_set_active", new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id, "PZO_Active", PZO_Active });
        }

        #endregion

        #region default

        /// <summary>
        /// Set/unset default record
        /// </summary>
        /// <param name="PZO_Id">price zone id</param>
        /// <returns>true/false</returns>
        public bool SetDefault(int OFF_Id, int PZO_Id)
        {
            // Only the id is passed; the procedure handles the default.
            return ExecuteNonQuery("k2_pzo_set_default",
             new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id });
        }

        #endregion

        #region copy

        /// <summary>
        /// Copy record to a given entry. The copying process takes also all related information
        /// </summary>
        /// <param name="PZO_Id">source price zone</param>
        /// <param name="PZC_Id_To">destination zone collection</param>
        /// <returns></returns>
        public int Copy(int OFF_Id, int PZO_Id, int PZC_Id_To)
        {
            // Copies the zone into collection PZC_Id_To, not into a tariff, and returns the new
            // id.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pzo_copy",
             new object[] { "OFF_Id", OFF_Id, "PZO_Id", PZO_Id , "PZC_Id_To", PZC_Id_To}));
        }

        public DataSet GetAll(int OFF_Id, int PZC_Id)
        {
            return this.ExecuteDataSet("k2_pzo_get_all_old", new object[] { "OFF_Id", OFF_Id, "PZC_Id", PZC_Id });
        }

        /// <summary>
        /// Copy root section
        /// </summary>
        /// <param name="OFF_Id">office id</param>
        /// <param name="PZC_Id_From">source zone collection</param>
        /// <param name="PZC_Id_To">destination zone collection</param>
        /// <returns></returns>
        public bool CopyRoot(int OFF_Id, int PZC_Id_From, int PZC_Id_To)
        {
            // Source and target here are zone collections, not tariffs.
            return this.ExecuteNonQuery("k2_pzo_copy_root", new object[] { "OFF_Id", OFF_Id, "PZC_Id_From", PZC_Id_From, "PZC_Id_To", PZC_Id_To });
        }

        public bool ChangeOrderDrag(int OFF_Id, int PZO_Id_Move, int PZO_Id_Target)
        {
            // Moves PZO_Id_Move to the position of PZO_Id_Target.
            return this.ExecuteNonQuery("k2_pzo_change_order_drag", new object[] { "OFF_Id", OFF_Id, "PZO_Id_Move", PZO_Id_Move, "PZO_Id_Target", PZO_Id_Target });
        }
        #endregion
    }

}
