/*
 * Request objects for route groups, Excel exports and the get-or-create calls for hubs, routes,
 * auto-dispatch rules and scheduled breaks. Each class only holds values.
 * RouteGetOrCreateRouteParameter takes a ROG_Id, and the rule and break classes take a ROU_Id, so
 * those keys must be known before a caller fills them in.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders.Routes
{
    public class RouteGroupSaveParameter
    {
        public int OFF_Id { get; set; }
        public int ROG_Id { get; set; }
        /// <summary>
        /// The three ROG_ strings are null until set.
        /// </summary>
        public string ROG_Name { get; set; }
        public string ROG_Code { get; set; }
        public string ROG_Descr { get; set; }
    }
    public class RouteGetAllForExcelExportLineHaulParameter
    {
        public int OFF_Id { get; set; }
    }
    public class RouteGetPreviousImportActiveInformationParameter
    {
        public int OFF_Id { get; set; }

    }
    public class RouteGetAllForExcelExportDeliveryParameter
    {
        public int OFF_Id { get; set; }
    }
    public class RouteGetAllForExcelExportPickupParameter
    {
        public int OFF_Id { get; set; }
    }
    public class RouteGetRouteGroupByCodeParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// ROG_Code is the only lookup value besides OFF_Id and is null when omitted.
        /// </summary>
        public string ROG_Code { get; set; }
    }
    public class RouteGetOrCreateHubParameter
    {
        public int OFF_Id { get; set; }
        public string HUB_Code { get; set; }
        public string HUB_Name { get; set; }
    }
    public class RouteGetOrCreateRouteParameter
    {
        public int OFF_Id { get; set; }
        public int ROG_Id { get; set; }
        public string ROU_Name { get; set; }
        public string ROU_Descr { get; set; }
        public bool ROU_Active { get; set; }
        /// <summary>
        /// OSC_ValidFromDate and OSC_ValidUntilDate are non-nullable, so they hold
        /// DateTime.MinValue if unset, and nothing here checks their order. OSC_Options is free
        /// text.
        /// </summary>
        public DateTime OSC_ValidFromDate { get; set; }
        public DateTime OSC_ValidUntilDate { get; set; }
        public string OSC_Options { get; set; }
    }
    public class RouteGetOrCreateAutoDispatchRuleParameter
    {
        public int OFF_Id { get; set; }
        public int ROU_Id { get; set; }
        public int AUT_Id { get; set; }
        public int HUB_Id { get; set; }
        /// <summary>
        /// AUD_Time is a full DateTime and AUD_PlusDays a separate int; this class does not combine
        /// them.
        /// </summary>
        public DateTime AUD_Time { get; set; }
        public int AUD_PlusDays { get; set; }
    }
    public class RouteGetOrCreateRouteScheduledBreakParameter
    {
        public int OFF_Id { get; set; }
        public int ROU_Id { get; set; }
        /// <summary>
        /// Both break dates are non-nullable value types, and nothing here checks that OSB_FromDate
        /// precedes OSB_UntilDate.
        /// </summary>
        public DateTime OSB_FromDate { get; set; }
        public DateTime OSB_UntilDate { get; set; }
    }
}
