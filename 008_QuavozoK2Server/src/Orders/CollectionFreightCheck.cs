using Quavozo.K2.Model.Order;
using static Quavozo.K2.Model.Orders.CollectionFreightCheck;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
    /// <summary>
    /// Data access for checking collected freight against incoming invoices.
    /// </summary>
    public class CollectionFreightCheck : DatabaseAccess
    {
        /// <summary>
        /// Retrieves all modeled shipments with attachment based on search mode
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="Mode">Search mode</param>
        /// <param name="SearchString">Search string</param>
        /// <param name="DateFrom">From date</param>
        /// <param name="DateTo">To date</param>
        /// <param name="IncludeCreated">Include shipments that has a incoming invoice created where this shipment is on</param>
        /// <param name="IncludeInvoiced">Include shipments that has a incoming invoice posted where this shipment is on</param>
        /// <returns>List of Deliveries</returns>
        public List<Delivery> GetAll(int OFF_Id, SearchMode Mode, string SearchString, DateTime DateFrom, DateTime DateTo, bool IncludeCreated, bool IncludeInvoiced)
        {
            // The enum name is upper-cased before sending, so the procedure compares against
            // upper-case mode names. Renaming an enum member changes the value sent.
            DataSet ds = ExecuteDataSet("k2_cfc_get_all",
                                        "OFF_Id", OFF_Id,
                                        "Mode", Mode.ToString().ToUpper(),
                                        "SearchString", SearchString,
                                        "DateFrom", DateFrom,
                                        "DateTo", DateTo,
                                        "IncludeCreated", IncludeCreated,
                                        "IncludeInvoiced", IncludeInvoiced);

            return OrderDataStructure.LoadDeliveries(ds);
        }
    }
}
