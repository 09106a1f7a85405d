/*
 * Request objects for terminal printing: reading hubs, print requests, printing places and
 * per-user printer settings, saving those settings, and marking or removing print requests. Most
 * classes pass ids. TerminalPrintingSetHandledParameter and TerminalPrintingDeleteParameter pass a
 * whole PrintRequest, while TerminalPrintingDeletePrintRequestParameter names one by PRQ_Id.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class TerminalPrintingGetHubsParameter
    {
        public int OFF_Id { get; set; }
    }
    public class TerminalPrintingGetPrintRequestsParameter
    {
        public int OFF_Id { get; set; }
        public int PRQ_HUB_Id { get; set; }
        public int PRQ_TPP_Id { get; set; }
        /// <summary>
        /// delay is a bare int, and the class gives it no unit or range.
        /// </summary>
        public int delay { get; set; }
    }
    public class TerminalPrintingSaveTerminalPrinterSettingsParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int HUB_Id { get; set; }
        public int TPP_Id { get; set; }
        /// <summary>
        /// The three TPP_REP_Id fields match the printer strings below by name: label, freight bill
        /// and sort label each get a report id and a printer, while the assignment list has only a
        /// printer.
        /// </summary>
        public int TPP_REP_Id_Label { get; set; }
        public int TPP_REP_Id_FreightBill { get; set; }
        public int TPP_REP_Id_SortLabel { get; set; }
        public string TPP_LabelPrinter { get; set; }
        public string TPP_FreightBillPrinter { get; set; }
        public string TPP_SortLabelPrinter { get; set; }
        public string TPP_AssignmentListPrinter { get; set; }
    }
    public class TerminalPrintingSetHandledParameter
    {
        public PrintRequest prq { get; set; }
    }
    public class TerminalPrintingDeleteParameter
    {
        public PrintRequest prq { get; set; }
    }
    public class TerminalPrintingDeletePrintRequestParameter
    {
        public int OFF_Id { get; set; }
        public int PRQ_Id { get; set; }
    }
    public class TerminalPrintingGetTerminalPrinterSettingsParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
    }
    public class TerminalPrintingGetPrintingPlacesParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
    }
    public class TerminalPrintingGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PRQ_Id { get; set; }
    }
    public class TerminalPrintingGetDeliveriesFromBatchIdParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// PRQ_BatchId is the only key here besides OFF_Id, in place of the PRQ_Id used by the
        /// classes above.
        /// </summary>
        public int PRQ_BatchId { get; set; }
    }
}
