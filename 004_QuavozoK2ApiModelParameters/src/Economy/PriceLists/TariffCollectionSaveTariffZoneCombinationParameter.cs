/*
 * Holds five integer identifiers, including a PZO_Id_From and PZO_Id_To pair, each zero when left
 * unassigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffCollectionSaveTariffZoneCombinationParameter
    {
        public int OFF_Id { get; set; }
        public int TCO_Id { get; set; }
        public int PZO_Id_From { get; set; }
        public int PZO_Id_To { get; set; }
        public int TAR_Id { get; set; }
    }
}
