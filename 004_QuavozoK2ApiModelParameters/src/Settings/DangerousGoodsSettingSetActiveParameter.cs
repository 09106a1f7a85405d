/*
 * Request data with OFF_Id, DGS_Id and the wanted DGS_Active flag, which defaults to false.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DangerousGoodsSettingSetActiveParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DGS_Id { get; set; }

        public Boolean DGS_Active { get; set; }
    }
}
