/*
 * Serves terminal printing: hub, printing place and per-user printer setting lookups come back as
 * raw DataSets, while print requests are turned into PrintRequest models. Requests are fetched by
 * hub, printing place and delay, or singly by id. They can be marked started or handled, each mark
 * returning the DateTime the procedure gives back, and deleted by id. Deliveries for a request
 * batch are parsed by OrderDataStructure.LoadDeliveries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Quavozo.K2.Model;
using System.Windows.Forms;
using Quavozo.K2.Model.Order;

namespace Quavozo.K2.Server.Orders
{
    public class TerminalPrinting : DatabaseAccess
    {
        public DataSet GetHubs(int OFF_Id)
        {
            return ExecuteDataSet("k2_ter_get_hubs", "OFF_Id", OFF_Id);
        }

        public List<PrintRequest> GetPrintRequests(int OFF_Id, int PRQ_HUB_Id, int PRQ_TPP_Id, int delay)
        {
            DataSet ds = ExecuteDataSet("k2_ter_get_print_requests", "OFF_Id", OFF_Id, "PRQ_HUB_Id", PRQ_HUB_Id, "PRQ_TPP_Id", PRQ_TPP_Id, "delay", delay);
            return FillModelList(ds);
        }

        public Boolean SaveTerminalPrinterSettings(
            int OFF_Id,
            int USR_Id,
            int HUB_Id,
            int TPP_Id,
            int TPP_REP_Id_Label,
            int TPP_REP_Id_FreightBill,
            int TPP_REP_Id_SortLabel,
            String TPP_LabelPrinter,
            String TPP_FreightBillPrinter,
            String TPP_SortLabelPrinter,
            String TPP_AssignmentListPrinter)
        {
            // Labels, freight bills and sort labels each get a report id and a printer name; the
            // assignment list gets only a printer name. All of them go to the procedure in one
            // call.
            return ExecuteNonQuery(
                "k2_ter_save_printer_settings",
                "OFF_Id",
                 OFF_Id,
                 "USR_Id",
                 USR_Id,
                "HUB_Id",
                HUB_Id,
                 "TPP_Id",
                 TPP_Id,
                 "TPP_REP_Id_Label",
                 TPP_REP_Id_Label,
                 "TPP_REP_Id_FreightBill",
                 TPP_REP_Id_FreightBill,
                 "TPP_REP_Id_SortLabel",
                 TPP_REP_Id_SortLabel,
                 "TPP_LabelPrinter",
                 TPP_LabelPrinter,
                 "TPP_FreightBillPrinter",
                 TPP_FreightBillPrinter,
                 "TPP_SortLabelPrinter",
                 TPP_SortLabelPrinter,
                 "TPP_AssignmentListPrinter",
                 TPP_AssignmentListPrinter
                 );
        }

        public DateTime SetHandled(PrintRequest prq)
        {
            // The scalar is cast straight to DateTime, so a null or DBNull result throws instead
            // of yielding a default.
            return (DateTime)(ExecuteScalar("k2_ter_set_print_request_handled", "OFF_Id", prq.OFF_Id, "PRQ_Id", prq.PRQ_Id));
        }

        public DateTime SetStarted(PrintRequest prq)
        {
            // Same cast as SetHandled, with the same failure when no date is returned.
            return (DateTime)(ExecuteScalar("k2_ter_set_print_request_started", "OFF_Id", prq.OFF_Id, "PRQ_Id", prq.PRQ_Id));
        }

        public void Delete(PrintRequest prq)
        {
            // Delegates to DeletePrintRequest with the request's own office and id.
            DeletePrintRequest(prq.OFF_Id, prq.PRQ_Id);
        }

        public DataSet GetTerminalPrinterSettings(int OFF_Id, int USR_Id)
        {
            return ExecuteDataSet("k2_ter_get_printer_settings_single", "OFF_Id", OFF_Id, "USR_Id", USR_Id);
        }

        public DataSet GetPrintingPlaces(int OFF_Id, int HUB_Id)
        {
            return ExecuteDataSet("k2_tpp_get_places", "OFF_Id", OFF_Id, "HUB_Id", HUB_Id);
        }

        public void DeletePrintRequest(int OFF_Id, int PRQ_Id)
        {
            ExecuteNonQuery("k2_ter_delete_print_request", "OFF_Id", OFF_Id, "PRQ_Id", PRQ_Id);
        }

        private List<PrintRequest> FillModelList(DataSet ds)
        {
            List<PrintRequest> result = new List<PrintRequest>();
            // A null DataSet gives an empty list.
            if (ds != null)
            {
                // Rows from every table are read, not just the first, so a procedure returning
                // several tables yields one combined list.
                foreach (DataTable dt in ds.Tables)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        result.Add(new PrintRequest().Load(dr));
                    }
                }
            }
            return result;
        }

        public PrintRequest GetSingle(int OFF_Id, int PRQ_Id)
        {
            DataSet ds = ExecuteDataSet("k2_ter_print_request_get_single", "OFF_Id", OFF_Id, "PRQ_Id", PRQ_Id);
            // SingleOrDefault gives null when no row comes back, and throws if more than one row
            // comes back across all tables.
            return FillModelList(ds).SingleOrDefault();

        }


        public List<Delivery> GetDeliveriesFromBatchId(int OFF_Id, int PRQ_BatchId)
        {
            return OrderDataStructure.LoadDeliveries(ExecuteDataSet("k2_ter_print_get_deliveries_by_batch_id", "OFF_Id", OFF_Id, "PRQ_BatchId", PRQ_BatchId));
        }
    }
}
