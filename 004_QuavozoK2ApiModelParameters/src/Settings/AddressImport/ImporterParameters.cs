/*
 * Declares three types with the same shape: an OFF_Id plus an AddressData in address, which is
 * null until assigned. Only the type name tells them apart.
 */
using Quavozo.K2.Server.Settings.AddressImport;

namespace Quavozo.K2.Api.Model.Parameters.Settings.AddressImport
{
    public class ImporterSaveAddressParameter
    {
        public int OFF_Id { get; set; }
        public AddressData address { get; set; }
    }

    public class ImporterAddOrUpdateAddressParameter
    {
        public int OFF_Id { get; set; }
        public AddressData address { get; set; }
    }

    public class ImporterAddOrUpdateZipcodeParameter
    {
        public int OFF_Id { get; set; }
        public AddressData address { get; set; }
    }
}
