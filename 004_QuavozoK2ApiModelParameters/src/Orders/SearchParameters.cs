/*
 * Request objects for the search operations on customers, employees, subcontractors, trips, order
 * data and deliveries, plus customer statistical groups. Every class except the statistical-group
 * one pairs OFF_Id with a SearchMode, a KeyWord and a DisplayTrashed flag. Some classes add a date
 * range or REG_Id. The classes hold values only.
 */
using System;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Orders;
using static Quavozo.K2.Model.Orders.Search;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class SearchSearchCustomersParameter
    {
        public int OFF_Id { get; set; }
        public CustomerSearchModes SearchMode { get; set; }
        public string KeyWord { get; set; }
        public bool DisplayTrashed { get; set; }
        /// <summary>
        /// PayingCustomersOnly and DisplayTrashed are both false unless set, and REG_Id is 0 when
        /// omitted.
        /// </summary>
        public bool PayingCustomersOnly { get; set; }
        public int REG_Id { get; set; }
    }
    public class SearchSearchEmployeesParameter
    {
        public int OFF_Id { get; set; }
        public EmployeeSearchModes SearchMode { get; set; }
        public string KeyWord { get; set; }
        public bool DisplayTrashed { get; set; }
        public int REG_Id { get; set; }
    }
    public class SearchSearchSubcontractorsParameter
    {
        public int OFF_Id { get; set; }
        public ServiceCompanySearchModes SearchMode { get; set; }
        public string KeyWord { get; set; }
        public bool DisplayTrashed { get; set; }
    }
    public class SearchSearchTripsParameter
    {
        public int OFF_Id { get; set; }
        public TripSearchModes SearchMode { get; set; }
        /// <summary>
        /// The trip date bounds are nullable, so either one can be left out.
        /// </summary>
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public string KeyWord { get; set; }
        public bool DisplayTrashed { get; set; }
    }
    public class SearchSearchOrderDataStructureParameter
    {
        public int OFF_Id { get; set; }
        public DeliverySearchModes SearchMode { get; set; }
        public string KeyWord { get; set; }
        /// <summary>
        /// This class has the same fields as SearchSearchDeliveriesParameter below, except that the
        /// date bounds here are nullable and may be omitted.
        /// </summary>
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public bool DisplayTrashed { get; set; }
        public int REG_Id { get; set; }
    }
    public class SearchSearchDeliveriesParameter
    {
        public int OFF_Id { get; set; }
        public DeliverySearchModes SearchMode { get; set; }
        public string KeyWord { get; set; }
        /// <summary>
        /// Here the date bounds are non-nullable, so unset values are DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool DisplayTrashed { get; set; }
        public int REG_Id { get; set; }
    }
    /// <summary>
    /// This class has no SearchMode and carries only KeyWord and DisplayTrashed besides OFF_Id.
    /// </summary>
    public class SearchSearchCustomerStatisticalGroupParameter
    {
        public int OFF_Id { get; set; }
        public string KeyWord { get; set; }
        public bool DisplayTrashed { get; set; }
    }
}
