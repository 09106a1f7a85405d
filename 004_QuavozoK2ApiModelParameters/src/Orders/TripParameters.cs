/*
 * Request objects for trip operations: listing, reading one, saving, activating, checking and
 * deleting. TripSaveParameter spreads a trip over separate TRI_ fields instead of a model object.
 * The other single-trip classes identify a trip by OFF_Id and TRI_Id.
 */
using System;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Orders;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class TripGetAllParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// dateFrom and dateTo are non-nullable and lower-case here, so unset bounds are
        /// DateTime.MinValue. SearchType uses Trip.TripSearchModes, and ShowInactive defaults to
        /// false.
        /// </summary>
        public DateTime dateFrom { get; set; }
        public DateTime dateTo { get; set; }
        public string KeyWord { get; set; }
        public Trip.TripSearchModes SearchType { get; set; }
        public bool ShowInactive { get; set; }
    }
    public class TripGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int TRI_Id { get; set; }
    }
    public class TripSaveParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// TRI_Id and the other _Id fields are ints, so each is 0 when unset and none can be null.
        /// </summary>
        public int TRI_Id { get; set; }
        public int TRI_TST_Id { get; set; }
        public int TRI_OFF_Id_Resource { get; set; }
        public int TRI_EMP_Id { get; set; }
        public int TRI_VHC_Id { get; set; }
        public int TRI_SCO_Id { get; set; }
        public int TRI_VHC_Id_Trailer { get; set; }
        public string TRI_Code { get; set; }
        public string TRI_Name { get; set; }
        public string TRI_FinalDestination { get; set; }
        public string TRI_ReleaseCode { get; set; }
        /// <summary>
        /// The start and end dates are non-nullable, and nothing here orders them. TRI_Completed
        /// defaults to false.
        /// </summary>
        public DateTime TRI_StartDate { get; set; }
        public DateTime TRI_EndDate { get; set; }
        public bool TRI_Completed { get; set; }
    }
    public class TripSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int TRI_Id { get; set; }
        public bool TRI_Active { get; set; }
    }
    /// <summary>
    /// TripGetAllSingleParameter has the same two fields as TripGetSingleParameter; only the type
    /// name differs.
    /// </summary>
    public class TripGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int TRI_Id { get; set; }
    }
    public class TripCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int TRI_Id { get; set; }
    }
    public class TripDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int TRI_Id { get; set; }
    }
}
