/*
 * Carries only OFF_Id, an int that is zero unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataCustomerGetNewParameter
    {
        public int OFF_Id { get; set; }
    }
}
