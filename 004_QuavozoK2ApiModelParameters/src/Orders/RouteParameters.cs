/*
 * Request objects for route operations, each a set of public auto-properties with no logic. Most
 * pair OFF_Id with ROU_Id, a few add a flag or search fields, and RouteSaveParameter carries a
 * whole Route instead of separate fields.
 */
using System;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class RouteSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int ROU_Id { get; set; }
        public bool ROU_Active { get; set; }
    }
    public class RouteCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int ROU_Id { get; set; }
    }
    public class RouteDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int ROU_Id { get; set; }
    }
    public class RouteChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int ROU_Id { get; set; }
        /// <summary>
        /// Up is a plain bool, so it picks one of two directions and is false when omitted.
        /// </summary>
        public bool Up { get; set; }
    }
    public class RouteChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// falling is false unless the caller sets it.
        /// </summary>
        public bool falling { get; set; }
    }
    public class RouteSearchParameter
    {
        public int OFF_Id { get; set; }
        public string searchText { get; set; }
        /// <summary>
        /// fromDate and toDate are nullable, so either bound can be left out. searchMode is free
        /// text rather than an enum, so the type does not limit its values.
        /// </summary>
        public DateTime? fromDate { get; set; }
        public DateTime? toDate { get; set; }
        public string searchMode { get; set; }
        public bool activeOnly { get; set; }
    }
    public class RouteGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int ROU_Id { get; set; }
    }
    public class RouteSaveParameter
    {
        public Route mod { get; set; }
    }
}
