/*
 * Request data with OFF_Id, DGS_Id and an Up flag, which is false unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DangerousGoodsSettingChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DGS_Id { get; set; }

        public Boolean Up { get; set; }
    }
}
