/*
 * Carries the saved fields of a service list: OFF_Id and SEL_Id, plus the SEL_Code, SEL_Name and
 * SEL_Descr strings.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListSaveParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
        public string SEL_Code { get; set; }
        public string SEL_Name { get; set; }
        public string SEL_Descr { get; set; }
    }
}
