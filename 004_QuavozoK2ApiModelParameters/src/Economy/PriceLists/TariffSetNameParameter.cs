/*
 * Holds two integer identifiers and a TAR_Name string that is null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int TAR_Id { get; set; }
        public string TAR_Name { get; set; }
    }
}
