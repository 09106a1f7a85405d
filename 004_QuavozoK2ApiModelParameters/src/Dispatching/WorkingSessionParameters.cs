/*
 * Plain property bags for working-session requests, each keyed by OFF_Id together with WSE_Id, or
 * in two employee lookups with EMP_Id or a username and password pair. Several requests come in
 * two forms: one with a DateTime Time and an x-suffixed one without it.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class WorkingSessionStartBreakxParameter 
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }

    }

    /// <summary>
    /// Time is a non-nullable DateTime, so an unset value is DateTime.MinValue rather than null;
    /// the same holds for StartLunch and EndLunch.
    /// </summary>
    public class WorkingSessionEndBreakParameter 
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
        public DateTime Time { get; set; }
    }

    public class WorkingSessionEndBreakxParameter 
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
    }

    public class WorkingSessionStartLunchParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
        public DateTime Time { get; set; }
    }

    public class WorkingSessionStartLunchxParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
    }


    public class WorkingSessionEndLunchParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
        public DateTime Time { get; set; }
    }

    public class WorkingSessionEndLunchxParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
    }

    /// <summary>
    /// The four SWR_ setters each carry one bool beside the session id, so an unset flag sends
    /// false rather than an absent value.
    /// </summary>
    public class WorkingSessionSetAlarmParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
        public bool SWR_Alarm { get; set; }
    }

    public class WorkingSessionSetAvoidMoreWorkParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
        public bool SWR_AvoidMoreWork { get; set; }
    }

    public class WorkingSessionSetSoonEmptyParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
        public bool SWR_SoonEmpty { get; set; }
    }

    public class WorkingSessionSetManualRoutingParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
        public bool SWR_ManualRouting { get; set; }
    }

    /// <summary>
    /// The only setter here that takes a string; an unset WSE_PhoneNumber is null.
    /// </summary>
    public class WorkingSessionSetPhoneNumberParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
        public string WSE_PhoneNumber { get; set; }
    }

    /// <summary>
    /// Identifies the employee by username and password strings rather than by an id.
    /// </summary>
    public class WorkingSessionGetEmployeeParameter
    {
        public int OFF_Id { get; set; }
        public string EMP_Username { get; set; }
        public string EMP_Password { get; set; }
    }

    public class WorkingSessionGetEmployeexParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
    }

    /// <summary>
    /// Looks up by EMP_Id, where the x employee lookup above uses WSE_Id.
    /// </summary>
    public class WorkingSessionGetWorkingSessionParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
    }

    /// <summary>
    /// The detail-information, get-single and get-single-and-create-driver-message requests all
    /// hold just OFF_Id and WSE_Id; the types differ only by name.
    /// </summary>
    public class WorkingSessionGetDetailInformationParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
    }

    public class WorkingSessionsGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
    }

    public class WorkingSessionsGetSingleAndCreateDriverMessageParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
    }
}
