namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    /// <summary>
    /// Sets the sync status of a shipment, following the same 0 convention as STS_Id.
    /// </summary>
    public class ShipmentsSetSyncStatusParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int SSS_Id { get; set; } // optional if 0, load current id, != 0: status processing
        public int USR_Id { get; set; } // optional
    }
}
