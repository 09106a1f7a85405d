/*
 * Carries OFF_Id, TAR_Id and an Up flag that is false by default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TariffChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int TAR_Id { get; set; }
        public bool Up { get; set; }
    }
}
