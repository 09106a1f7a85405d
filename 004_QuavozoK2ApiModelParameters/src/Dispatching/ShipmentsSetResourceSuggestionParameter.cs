/*
 * Carries OFF_Id, SHI_Id and three suggestion keys as plain ints, so an unset suggestion reads 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsSetResourceSuggestionParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int SHI_OFF_Id_Resource_Suggestion { get; set; }
        public int SHI_VHC_Id_Suggestion { get; set; }
        public int SHI_EMP_Id_Suggestion { get; set; }
    }
}
