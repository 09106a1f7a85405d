/*
 * Carries OFF_Id, TCO_Id and an activeOnly flag; if unset, they read 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TariffSearchParameter
    {
        public int OFF_Id { get; set; }
        public int TCO_Id { get; set; }
        public bool activeOnly { get; set; }
    }
}
