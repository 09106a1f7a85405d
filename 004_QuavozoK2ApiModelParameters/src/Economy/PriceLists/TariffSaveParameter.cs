/*
 * Holds three integer identifiers and three strings for name, code and description, each string
 * null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffSaveParameter
    {
        public int OFF_Id { get; set; }
        public int TAR_Id { get; set; }
        public int TCO_Id { get; set; }
        public string TAR_Name { get; set; }
        public string TAR_Code { get; set; }
        public string TAR_Descr { get; set; }
    }
}
