/*
 * Carries OFF_Id and TAR_Id as settable ints, both 0 by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TariffGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int TAR_Id { get; set; }
    }
}
