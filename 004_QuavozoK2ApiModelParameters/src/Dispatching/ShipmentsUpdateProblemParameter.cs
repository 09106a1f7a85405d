/*
 * Carries OFF_Id, SHI_Id and an SHI_Problem flag defaulting to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsUpdateProblemParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public bool SHI_Problem { get; set; }
    }
}
