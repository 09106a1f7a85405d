/*
 * Request data holding OFF_Id and ADS_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class AddressSettingCheckDeleteParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 ADS_Id { get; set; }
    }
}
