namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    /// <summary>
    /// Checks a shipment against a resource; omitted ids stay 0.
    /// </summary>
    public class ShipmentsCheckAssignedToResourceParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int OFF_Id_Resource { get; set; } // optional ,may be 0 for asign current
        public int EMP_Id { get; set; } // optional
        public int VHC_Id { get; set; } // optional
        public int WSE_Id { get; set; } // optional
        public int SCO_Id { get; set; } // optional
    }
}
