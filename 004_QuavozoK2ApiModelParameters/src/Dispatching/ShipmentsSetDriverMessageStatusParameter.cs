/*
 * Carries OFF_Id, SHI_Id and USR_Id, plus a DMS_Id typed as the DMS_DriverMessageStatus enum from
 * the Tables namespace.
 */
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsSetDriverMessageStatusParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public DMS_DriverMessageStatus DMS_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
