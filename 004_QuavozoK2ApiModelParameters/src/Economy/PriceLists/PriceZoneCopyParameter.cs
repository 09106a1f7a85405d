/*
 * Carries OFF_Id, the PZO_Id to copy and the target PZC_Id_To.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceZoneCopyParameter
    {
        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
        public int PZC_Id_To { get; set; }
    }
}
