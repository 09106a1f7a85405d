using Quavozo.K2.Model.Order;
using Quavozo.K2.Model.Specialized;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
    /// <summary>
    /// Data access for building consignments from shipments and finding existing ones.
    /// </summary>
    public class ConsignmentPicker : DatabaseAccess
    {
        /// <summary>
        /// Searches Consignment
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="CUS_Id">Customer</param>
        /// <param name="SCO_Id">Service condition</param>
        /// <param name="EMP_Id">Employee</param>
        /// <param name="VHC_Id">Vehicle</param>
        /// <param name="fromDate">From date</param>
        /// <param name="untilDate">Until date</param>
        /// <param name="searchMode">Search mode</param>
        /// <param name="id">Delivery ID</param>
        /// <returns>List of Delivery</returns>
        public List<Delivery> SearchConsignments(int OFF_Id, int CUS_Id, int SCO_Id, int EMP_Id, int VHC_Id,
                                                 DateTime? fromDate, DateTime? untilDate, string searchMode, int? id)
        {
            // The nullable dates and DEL_Id are passed through as they are, so a null means the
            // filter is not set. SearchMode is a free string that the procedure must recognise.
            DataSet ds = ExecuteDataSet("k2_cpi_search_consignments",
                                        "OFF_Id", OFF_Id,
                                        "CUS_Id", CUS_Id,
                                        "SCO_Id", SCO_Id,
                                        "EMP_Id", EMP_Id,
                                        "VHC_Id", VHC_Id,
                                        "FromDate", fromDate,
                                        "UntilDate", untilDate,
                                        "SearchMode", searchMode,
                                        "DEL_Id", id);

            //load and return
            return OrderDataStructure.LoadDeliveries(ds);
        }

        /// <summary>
        /// Retrieves a list of candidates with shipments for creating a consignment
        /// </summary>
        /// <param name="OFF_Id">Office</param>
        /// <param name="dateFrom">Pickup date from</param>
        /// <param name="dateTo">Pickup date to</param>
        /// <param name="SUP_Id">Foreign Carrier</param>
        /// <param name="SCO_Id">Service condition</param>
        /// <param name="excludeNotToBeCredited">Excludes shipments that are not to be credited directly</param>
        public List<ConsignmentShipment> GetCandidatesForAutoConsignment(int OFF_Id, DateTime dateFrom, DateTime dateTo, int SUP_Id, int SCO_Id, bool excludeNotToBeCredited)
        {
            DataSet ds = ExecuteDataSet("k2_cpi_get_candidates_for_auto_consignment",
                                        "OFF_Id", OFF_Id,
                                        "DateFrom", dateFrom,
                                        "DateTo", dateTo,
                                        "SUP_Id", SUP_Id,
                                        "SCO_Id", SCO_Id,
                                        "ExcludeNotToBeCredited", excludeNotToBeCredited);

            // An empty result returns a new empty list rather than null, so callers can iterate
            // without a null check.
            if (Util.DataSetEmpty(ds))
            {
                return new List<ConsignmentShipment>();
            }

            // The list capacity is preset to the row count, so the list never has to grow while
            // loading.
            List<ConsignmentShipment> retList = new List<ConsignmentShipment>(ds.Tables[0].Rows.Count);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ConsignmentShipment o = new ConsignmentShipment();
                // LoadCandidate reads the candidate columns of the row;
                // GetDispatchingConsignmentsForPeriod uses LoadConsignmentParent on the same model
                // type instead.
                o.LoadCandidate(dr);
                retList.Add(o);
            }

            return retList;
        }

        /// <summary>
        /// Sets shipment to not be credited from auto consignment
        /// </summary>
        public bool SetShipmentNotToBeCreditedFromAutoConsignment(int OFF_Id, int SHI_Id, int USR_Id)
        {
            // The USR_Id is sent with the change, so the procedure knows which user set the flag.
            return ExecuteNonQuery("k2_cpi_set_shipment_not_to_be_credited_from_auto_consignment",
                                   "OFF_Id", OFF_Id,
                                   "SHI_Id", SHI_Id,
                                   "USR_Id", USR_Id);
        }

        /// <summary>
        /// Retrieves a list of ConsignmentShipment classes that have open parents in the given period
        /// </summary>
        public List<ConsignmentShipment> GetDispatchingConsignmentsForPeriod(int OFF_Id, DateTime dateFrom, DateTime dateTo)
        {
            DataSet ds = ExecuteDataSet("k2_cpi_get_dispatching_consignments_for_period",
                                        "OFF_Id", OFF_Id,
                                        "DateFrom", dateFrom,
                                        "DateTo", dateTo);

            // This uses the same empty-result rule as GetCandidatesForAutoConsignment: the result
            // is an empty list, never null.
            if (Util.DataSetEmpty(ds))
            {
                return new List<ConsignmentShipment>();
            }

            List<ConsignmentShipment> retList = new List<ConsignmentShipment>(ds.Tables[0].Rows.Count);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ConsignmentShipment o = new ConsignmentShipment();
                // Each row here describes the open parent consignment, so it is loaded with
                // LoadConsignmentParent.
                o.LoadConsignmentParent(dr);
                retList.Add(o);
            }

            return retList;
        }
    }
}
