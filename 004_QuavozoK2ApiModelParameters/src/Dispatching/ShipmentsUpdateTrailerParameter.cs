/*
 * Carries OFF_Id, SHI_Id and two optional plain int keys, so a missing trailer reads 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsUpdateTrailerParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int OFF_Id_Resource { get; set; } // optional
        public int VHC_Id_Trailer { get; set; } // optional
    }
}
