/*
 * Defines the request objects for the order-check operations. Each class is a plain bag of public
 * auto-properties that a caller fills in and passes on, with no methods, validation or shared
 * state. Most classes carry only OFF_Id. The customer lookup classes add a search value and a
 * payersOnly flag, and the two GetAll classes carry a large filter set of ids, texts, a date range
 * and status flags. Nothing here orders calls or checks values, so an unset property keeps its C#
 * default: 0, null, false, or DateTime.MinValue for a DateTime.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Api.Model.Parameters.Orders.OrderCheck
{
    /// <summary>
    /// Holds only OFF_Id, which is 0 if the caller never sets it; the other one-property classes in
    /// this file follow the same shape.
    /// </summary>
    public class OrderCheckGetOrderStatusesParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetOrderTypesParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetShipmentTypesParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetEmployeesParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetVehiclesParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetSubcontractorsParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetSuppliersParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetUsersParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetConsolidationTypesParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetRegionsParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetCustomerProjectsParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// CUS_Id is a second key next to OFF_Id; both are plain ints, so a missing value arrives
        /// as 0 rather than null.
        /// </summary>
        public int CUS_Id { get; set; }
    }
    /// <summary>
    /// Code is null until set, and payersOnly is false when a caller omits it.
    /// </summary>
    public class OrderCheckGetCustomerOrHubIdFromCodeParameter
    {
        public int OFF_Id { get; set; }
        public string Code { get; set; }
        public bool payersOnly { get; set; }
    }
    /// <summary>
    /// This class and the two after it differ only in which string carries the lookup value:
    /// CUS_CustomerCode, CUS_CustomerNumber or CUS_Name. All three keep the same OFF_Id and
    /// payersOnly pair as the class above.
    /// </summary>
    public class OrderCheckGetCustomerIdFromCustomerCodeParameter
    {
        public int OFF_Id { get; set; }
        public string CUS_CustomerCode { get; set; }
        public bool payersOnly { get; set; }
    }
    public class OrderCheckGetCustomerIdFromCustomerNumberParameter
    {
        public int OFF_Id { get; set; }
        public string CUS_CustomerNumber { get; set; }
        public bool payersOnly { get; set; }
    }
    public class OrderCheckGetCustomerIdFromCustomerNameParameter
    {
        public int OFF_Id { get; set; }
        public string CUS_Name { get; set; }
        public bool payersOnly { get; set; }
    }
    public class OrderCheckGetServiceTypesParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetVehicleTypesParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetContainersParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetTrailsParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetTripsParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetHubsParameter
    {
        public int OFF_Id { get; set; }
    }
    /// <summary>
    /// Carries the whole filter set for one order-check query. Nothing in the class marks a field
    /// as required, so each field starts at its default until the caller sets it.
    /// </summary>
    public class OrderCheckGetAllParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// OrderMode is an OCY_OrderCheckType; like any enum it holds the value 0 when not set.
        /// </summary>
        public OCY_OrderCheckType OrderMode { get; set; }

        /// <summary>
        /// The id filters are non-nullable ints, so an unset filter and an explicit 0 reach the
        /// receiver as the same value.
        /// </summary>
        public int DEL_Id { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
        public int SUP_Id { get; set; }
        public int USR_Id { get; set; }
        public int STS_Id { get; set; }
        public int DCT_Id { get; set; }
        public int CON_Id { get; set; }
        public int TRI_Id { get; set; }
        public int TRA_Id { get; set; }
        public int REG_Id { get; set; }
        public int PST_Id { get; set; }
        public int PVT_Id { get; set; }
        public int CUS_Id { get; set; }
        public int OCT_Id { get; set; }
        public int CPR_Id { get; set; }
        /// <summary>
        /// HUB_Id_From and HUB_Id_To are two separate ids, and nothing here relates their values.
        /// </summary>
        public int HUB_Id_From { get; set; }
        public int HUB_Id_To { get; set; }
        public int STY_Id { get; set; }
        public int DEO_Id { get; set; }
        public int FFT_Id { get; set; }
        /// <summary>
        /// FFT_Id_Missing is a separate int from FFT_Id, so a request can set both at once.
        /// </summary>
        public int FFT_Id_Missing { get; set; }
        /// <summary>
        /// periodOption is a plain int rather than an enum, so the type puts no limit on its range.
        /// </summary>
        public int periodOption { get; set; }

        /// <summary>
        /// The text filters are null until set.
        /// </summary>
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string FreightBill { get; set; }
        public string PackageId { get; set; }
        public string SenderReference { get; set; }
        public string ReceiverReference { get; set; }
        public string ProjectNumber { get; set; }
        public string PriceItemCode { get; set; }
        public string Sender { get; set; }
        public string CityFrom { get; set; }
        public string Receiver { get; set; }
        public string CityTo { get; set; }
        public string ExtraId1 { get; set; }
        public string ExtraId2 { get; set; }
        public string ExtraId3 { get; set; }
        public string ExtraId4 { get; set; }
        public string ExtraId5 { get; set; }

        /// <summary>
        /// DateFrom and DateTo are non-nullable, so an unset bound is DateTime.MinValue rather than
        /// null. Nothing here checks that DateFrom comes before DateTo.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }

        /// <summary>
        /// Each flag is its own bool that defaults to false. Nothing in the type stops opposite
        /// pairs such as ReadyForInvoicing and NotReadyForInvoicing from both being true; the
        /// reading code decides what such combinations mean.
        /// </summary>
        public bool ReadyForInvoicing { get; set; }
        public bool NotReadyForInvoicing { get; set; }
        public bool Invoiced { get; set; }
        public bool NotToBeInvoiced { get; set; }
        public bool ReadyForCrediting { get; set; }
        public bool NotReadyForCrediting { get; set; }
        public bool Credited { get; set; }
        public bool NotToBeCredited { get; set; }
        public bool NotValidated { get; set; }
        public bool ContractorInvoiceDone { get; set; }
        public bool Dispatched { get; set; }
        public bool TimeFailureOnly { get; set; }
        /// <summary>
        /// PackageAlertMessageExists is a bool?, so it has three states: null, true and false. The
        /// plain bools above have only two and default to false.
        /// </summary>
        public bool? PackageAlertMessageExists { get; set; }

        public bool ScheduledTemplate { get; set; }

        /// <summary>
        /// The three external-credit fields are nullable or strings, so each one is null until set
        /// and can be left out on its own.
        /// </summary>
        public bool? ExternalCreditDone { get; set; }
        public string ExternalCreditNumber { get; set; }
        public DateTime? ExternalCreditDate { get; set; }

        /// <summary>
        /// Both numbers are strings and are null when omitted.
        /// </summary>
        public string ContractorInvoiceNo { get; set; }
        public string InvoiceNumber { get; set; }
    }
    /// <summary>
    /// Holds the same filters as OrderCheckGetAllParameter plus OCS_Id and a separate HUB_Id. The
    /// two classes share no base type, so a filter added to one has to be added to the other by
    /// hand.
    /// </summary>
    public class OrderCheckGetAllSimpleResultParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// OCS_Id is one of the two ints this class has over OrderCheckGetAllParameter, and it is 0
        /// when unset.
        /// </summary>
        public int OCS_Id { get; set; }
        public OCY_OrderCheckType OrderMode { get; set; }

        public int DEL_Id { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
        public int SUP_Id { get; set; }
        public int USR_Id { get; set; }
        public int STS_Id { get; set; }
        public int DCT_Id { get; set; }
        public int CON_Id { get; set; }
        public int TRI_Id { get; set; }
        public int TRA_Id { get; set; }
        public int REG_Id { get; set; }
        public int PST_Id { get; set; }
        public int PVT_Id { get; set; }
        public int CUS_Id { get; set; }
        public int OCT_Id { get; set; }
        public int CPR_Id { get; set; }
        public int HUB_Id_From { get; set; }
        public int HUB_Id_To { get; set; }
        /// <summary>
        /// HUB_Id sits beside HUB_Id_From and HUB_Id_To as a third hub id, independent of both.
        /// </summary>
        public int HUB_Id { get; set; }
        public int STY_Id { get; set; }
        public int DEO_Id { get; set; }
        public int FFT_Id { get; set; }
        public int FFT_Id_Missing { get; set; }
        public int periodOption { get; set; }

        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string FreightBill { get; set; }
        public string PackageId { get; set; }
        public string SenderReference { get; set; }
        public string ReceiverReference { get; set; }
        public string ProjectNumber { get; set; }
        public string PriceItemCode { get; set; }
        public string Sender { get; set; }
        public string CityFrom { get; set; }
        public string Receiver { get; set; }
        public string CityTo { get; set; }
        public string ExtraId1 { get; set; }
        public string ExtraId2 { get; set; }
        public string ExtraId3 { get; set; }
        public string ExtraId4 { get; set; }
        public string ExtraId5 { get; set; }

        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }

        public bool ReadyForInvoicing { get; set; }
        public bool NotReadyForInvoicing { get; set; }
        public bool Invoiced { get; set; }
        public bool NotToBeInvoiced { get; set; }
        public bool ReadyForCrediting { get; set; }
        public bool NotReadyForCrediting { get; set; }
        public bool Credited { get; set; }
        public bool NotToBeCredited { get; set; }
        public bool NotValidated { get; set; }
        public bool ContractorInvoiceDone { get; set; }
        /// <summary>
        /// PackageAlertMessageExists comes before Dispatched here, the reverse of the order in
        /// OrderCheckGetAllParameter. Property order has no effect on the values held.
        /// </summary>
        public bool? PackageAlertMessageExists { get; set; }
        public bool Dispatched { get; set; }
        public bool TimeFailureOnly { get; set; }

        public bool ScheduledTemplate { get; set; }

        public bool? ExternalCreditDone { get; set; }
        public string ExternalCreditNumber { get; set; }
        public DateTime? ExternalCreditDate { get; set; }

        public string ContractorInvoiceNo { get; set; }
        public string InvoiceNumber { get; set; }
    }
    /// <summary>
    /// Carries a list of OfficeIdAndId entries instead of filters. The list is null until assigned,
    /// and nothing here rules out an empty list or duplicate entries.
    /// </summary>
    public class OrderCheckGetModelsFromListOfIdsParameter
    {
        public int OFF_Id { get; set; }
        public List<OfficeIdAndId> ids { get; set; }
        /// <summary>
        /// orderMode starts with a lower-case letter here, while the search classes above name the
        /// same enum type OrderMode.
        /// </summary>
        public OCY_OrderCheckType orderMode { get; set; }
        public int OCS_Id { get; set; }
    }
    /// <summary>
    /// Passes an already-filled DataSet together with the order mode, rather than keys to look up.
    /// Since DataSet is a reference type, the property holds the caller's instance, not a copy.
    /// </summary>
    public class OrderCheckLoadSearchResultModelsFromDataSetParameter
    {
        public DataSet ds { get; set; }
        public OCY_OrderCheckType orderMode { get; set; }
    }
    public class OrderCheckGetSettingsParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// OCY_Id is a plain int here, while other classes in this file pass the order mode as an
        /// OCY_OrderCheckType value.
        /// </summary>
        public int OCY_Id { get; set; }
    }
    public class OrderCheckGetSearchesParameter
    {
        public int OFF_Id { get; set; }
        public int OCS_Id { get; set; }
    }
    /// <summary>
    /// This class and the two report classes after it carry only OFF_Id.
    /// </summary>
    public class OrderCheckGetFreightBillReportsParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetPackageLabelReportsParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OrderCheckGetOrderListReportsParameter
    {
        public int OFF_Id { get; set; }
    }
    /// <summary>
    /// Pairs DEL_Id with a FreightBill string; when unset, DEL_Id is 0 and FreightBill is null.
    /// </summary>
    public class OrderCheckFreightBillExistParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public string FreightBill { get; set; }
    }
}
