/*
 * Collects OFF_Id, PAT_Id and PAT_SEL_Id with name and description strings and three boolean
 * flags; the strings stay null and the flags false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceAddServiceTypeSaveParameter
    {
        public int OFF_Id { get; set; }
        public int PAT_Id { get; set; }
        public int PAT_SEL_Id { get; set; }
        public string PAT_Name { get; set; }
        public string PAT_Descr { get; set; }
        public bool PAT_DisplayInMenu { get; set; }
        public bool PAT_AvailInternet { get; set; }
        public bool PAT_AvailableInMobileDevice { get; set; }
    }
}
