/*
 * Holds four settable ints, OFF_Id, DME_Id, DME_DMS_Id and USR_Id, each defaulting to 0 with no
 * checks.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverMessageUpdateParameter
    {
        public int OFF_Id { get; set; }
        public int DME_Id { get; set; }
        public int DME_DMS_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
