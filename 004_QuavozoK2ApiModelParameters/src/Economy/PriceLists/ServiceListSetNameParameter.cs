/*
 * Carries OFF_Id, SEL_Id and the new SEL_Name for a rename.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
        public string SEL_Name { get; set; }
    }
}
