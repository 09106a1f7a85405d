/*
 * Request data of six Int32 values: OFF_Id, DOO_Id, two further ids, an order position and a
 * width, each 0 when unset.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DangerousGoodsSettingSaveColumnOldParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DOO_Id { get; set; }

        public Int32 DOO_DCC_Id { get; set; }

        public Int32 DOO_DGS_Id { get; set; }

        public Int32 DOO_Order { get; set; }

        public Int32 DOO_Width { get; set; }
    }
}
