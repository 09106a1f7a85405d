/*
 * Carries OFF_Id and TCO_Id as settable ints, both 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TariffCollectionDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int TCO_Id { get; set; }
    }
}
