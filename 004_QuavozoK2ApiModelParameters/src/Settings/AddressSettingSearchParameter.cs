/*
 * Request data with OFF_Id and an activeOnly flag, which is false when not set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class AddressSettingSearchParameter
    {
        public Int32 OFF_Id { get; set; }

        public Boolean activeOnly { get; set; }
    }
}
