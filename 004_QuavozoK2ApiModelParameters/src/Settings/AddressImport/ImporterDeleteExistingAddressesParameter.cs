/*
 * Pairs OFF_Id with ACO_Id, both ints that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.AddressImport
{
    public class ImporterDeleteExistingAddressesParameter
    {
        public int OFF_Id { get; set; }
        public int ACO_Id { get; set; }
    }
}
