/*
 * Request parameter classes for office queries, all auto-properties. Every class carries an
 * OFF_Id. OfficeCheckInvoicingModeParameter adds an IMO_Id, and the other four hold only OFF_Id,
 * so they differ in type alone.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class OfficeGetOfficeDataParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OfficeCheckInvoicingModeParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// IMO_Id is 0 when not supplied.
        /// </summary>
        public int IMO_Id { get; set; }
    }
    public class OfficeGetAllParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OfficeGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
    }
    public class OfficeGetSingleParameter
    {
        public int OFF_Id { get; set; }
    }
}
