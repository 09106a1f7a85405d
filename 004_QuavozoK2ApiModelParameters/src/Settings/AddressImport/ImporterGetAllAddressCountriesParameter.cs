/*
 * Wraps one OFF_Id, which is zero unless the caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.AddressImport
{
    public class ImporterGetAllAddressCountriesParameter
    {
        public int OFF_Id { get; set; }
    }
}
