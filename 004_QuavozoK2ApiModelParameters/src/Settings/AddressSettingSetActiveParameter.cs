/*
 * Request data with OFF_Id, ADS_Id and the wanted ADS_Active flag, which defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class AddressSettingSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 ADS_Id { get; set; }

        public Boolean ADS_Active { get; set; }
    }
}
