/*
 * Request data holding OFF_Id and DGS_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DangerousGoodsSettingGetSingleParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DGS_Id { get; set; }
    }
}
