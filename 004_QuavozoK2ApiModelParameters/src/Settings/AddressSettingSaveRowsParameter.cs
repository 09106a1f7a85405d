/*
 * Request data carrying an IList of AddressSettingRow models together with ADS_Id; the list is
 * null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class AddressSettingSaveRowsParameter
    {
        public IList<Quavozo.K2.Model.AddressSettingRow> models { get; set; }

        public Int32 ADS_Id { get; set; }
    }
}
