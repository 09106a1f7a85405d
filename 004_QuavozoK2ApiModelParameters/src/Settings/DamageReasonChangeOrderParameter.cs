/*
 * Request data with OFF_Id, DAR_Id and an Up flag, which is false unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageReasonChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DAR_Id { get; set; }

        public Boolean Up { get; set; }
    }
}
