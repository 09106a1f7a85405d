using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
    /// <summary>
    /// Route lookups for automatic dispatch. Each method returns the DataSet from the procedure
    /// unchanged, and per the summaries, table 0 holds the routes and table 1 holds the route items
    /// and stops.
    /// </summary>
    public class AutoDispatch : DatabaseAccess
    {
        /// <summary>
        /// Searches for all scheduled direct routes from reload to reload
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="COU_Id_From">From country</param>
        /// <param name="ZipCode_From">From zip code</param>
        /// <param name="City_From">From city</param>
        /// <param name="COU_Id_To">To country</param>
        /// <param name="ZipCode_To">To zip code</param>
        /// <param name="City_To">To city</param>
        /// <returns>ds(ROU_Id), ds1(ROI_Id, STO_Id)</returns>
        public DataSet GetScheduledDirectRoutes(int OFF_Id,
                                                int COU_Id_From, string ZipCode_From, string City_From,
                                                int COU_Id_To, string ZipCode_To, string City_To)
        {
            // The scheduled variants take no date, unlike GetDirectRoutes, which filters by
            // ROU_Date and instanceDays.
            return ExecuteDataSet("k2_ods_auto_get_scheduled_direct_routes",
                                  "OFF_Id", OFF_Id,
                                  "COU_Id_From", COU_Id_From,
                                  "ZipCode_From", ZipCode_From,
                                  "City_From", City_From,
                                  "COU_Id_To", COU_Id_To,
                                  "ZipCode_To", ZipCode_To,
                                  "City_To", City_To);
        }

        /// <summary>
        /// Searches for all scheduled pickup routes
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="COU_Id">Country</param>
        /// <param name="ZipCode">Zip code</param>
        /// <param name="City">City</param>
        /// <returns>ds(ROU_Id, SUP_Id), ds1(ROI_Id, STO_Id)</returns>
        public DataSet GetScheduledPickupRoutes(int OFF_Id, int COU_Id, string ZipCode, string City)
        {
            // Table 0 also carries SUP_Id, so a caller can tell which carrier runs each pickup
            // route.
            return ExecuteDataSet("k2_ods_auto_get_scheduled_pickup_routes",
                                  "OFF_Id", OFF_Id,
                                  "COU_Id", COU_Id,
                                  "ZipCode", ZipCode,
                                  "City", City);
        }

        /// <summary>
        /// Searches for scheduled routes from reload to customer
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="COU_Id">Country</param>
        /// <param name="ZipCode">Zip code</param>
        /// <param name="City">City</param>
        /// <returns>ds(ROU_Id, CUS_Id), ds1(ROI_Id, STO_Id)</returns>
        public DataSet GetScheduledDeliveryRoutes(int OFF_Id, int COU_Id, string ZipCode, string City)
        {
            // Table 0 carries CUS_Id next to the route, so the caller knows the customer each
            // delivery route reaches.
            return ExecuteDataSet("k2_ods_auto_get_scheduled_delivery_routes",
                                  "OFF_Id", OFF_Id,
                                  "COU_Id", COU_Id,
                                  "ZipCode", ZipCode,
                                  "City", City);
        }

        /// <summary>
        /// Searches for all schedules line haul routes
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <returns>ds (ROU_Id), ds1 (ROI_Id, STO_Id)</returns>
        public DataSet GetScheduledLineHaulRoutes(int OFF_Id)
        {
            // Only the office is sent, because line haul routes are not tied to an address.
            return ExecuteDataSet("k2_ods_auto_get_scheduled_line_haul_routes",
                                  "OFF_Id", OFF_Id);
        }

        /// <summary>
        /// Searches for all direct routes from reload to reload
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="ROU_Date">Route date</param>
        /// <param name="instanceDays">Days between routes</param>
        /// <param name="COU_Id_From">From country</param>
        /// <param name="ZipCode_From">From zip code</param>
        /// <param name="City_From">From city</param>
        /// <param name="COU_Id_To">To country</param>
        /// <param name="ZipCode_To">To zip code</param>
        /// <param name="City_To">To city</param>
        /// <returns>ds(ROU_Id), ds1(ROI_Id, STO_Id)</returns>
        public DataSet GetDirectRoutes(int OFF_Id, DateTime ROU_Date, int instanceDays,
                                       int COU_Id_From, string ZipCode_From, string City_From,
                                       int COU_Id_To, string ZipCode_To, string City_To)
        {
            // ROU_Date and instanceDays define the date window of route instances; the address
            // pair then narrows it to routes between the two reloads.
            return ExecuteDataSet("k2_ods_auto_get_direct_routes",
                                  "OFF_Id", OFF_Id,
                                  "ROU_Date", ROU_Date,
                                  "instanceDays", instanceDays,
                                  "COU_Id_From", COU_Id_From,
                                  "ZipCode_From", ZipCode_From,
                                  "City_From", City_From,
                                  "COU_Id_To", COU_Id_To,
                                  "ZipCode_To", ZipCode_To,
                                  "City_To", City_To);
        }

        /// <summary>
        /// Searches for pickup routes
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="COU_Id">Country</param>
        /// <param name="ROU_Date">Route date</param>
        /// <param name="instanceDays">Days between routes</param>
        /// <param name="ZipCode">Zip code</param>
        /// <param name="City">City</param>
        /// <returns>ds(ROU_Id, SUP_Id), ds1(ROI_Id, STO_Id)</returns>
        public DataSet GetPickupRoutes(int OFF_Id, int COU_Id, DateTime ROU_Date, int instanceDays, string ZipCode, string City)
        {
            // The argument order differs from GetDirectRoutes: the country comes before the date
            // here, but the named parameters keep the mapping correct.
            return ExecuteDataSet("k2_ods_auto_get_pickup_routes",
                                  "OFF_Id", OFF_Id,
                                  "COU_Id", COU_Id,
                                  "ROU_Date", ROU_Date,
                                  "instanceDays", instanceDays,
                                  "ZipCode", ZipCode,
                                  "City", City);
        }

        /// <summary>
        /// Searches for routes from reload to a customer
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="COU_Id">Country</param>
        /// <param name="ROU_Date">Route date</param>
        /// <param name="instanceDays">Days between routes</param>
        /// <param name="ZipCode">Zip code</param>
        /// <param name="City">City</param>
        /// <returns>ds(ROU_Id, CUS_Id), ds1(ROI_Id, STO_Id)</returns>
        public DataSet GetDeliveryRoutes(int OFF_Id, int COU_Id, DateTime ROU_Date, int instanceDays, string ZipCode, string City)
        {
            // This mirrors GetPickupRoutes, with CUS_Id in place of SUP_Id in table 0.
            return ExecuteDataSet("k2_ods_auto_get_delivery_routes",
                                  "OFF_Id", OFF_Id,
                                  "COU_Id", COU_Id,
                                  "ROU_Date", ROU_Date,
                                  "instanceDays", instanceDays,
                                  "ZipCode", ZipCode,
                                  "City", City);
        }

        /// <summary>
        /// Gets all line haul routes
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="ROU_Date">Route date</param>
        /// <param name="instanceDays">Days between routes</param>
        /// <returns>(ROU_Id), ds1(ROI_Id, STO_Id)</returns>
        public DataSet GetLineHaulRoutes(int OFF_Id, DateTime ROU_Date, int instanceDays)
        {
            // This is the dated counterpart of GetScheduledLineHaulRoutes.
            return ExecuteDataSet("k2_ods_auto_get_line_haul_routes",
                                  "OFF_Id", OFF_Id,
                                  "ROU_Date", ROU_Date,
                                  "instanceDays", instanceDays);
        }

        /// <summary>
        /// Searches for basic route
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="ROU_Id">Route</param>
        /// <returns>ds</returns>
        public DataSet GetRoute(int OFF_Id, int ROU_Id)
        {
            // This returns the route header for one ROU_Id in the raw DataSet.
            return ExecuteDataSet("k2_ods_auto_get_route",
                                  "OFF_Id", OFF_Id,
                                  "ROU_Id", ROU_Id);
        }
    }
}
