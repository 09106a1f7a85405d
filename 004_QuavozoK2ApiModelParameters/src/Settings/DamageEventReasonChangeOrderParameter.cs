/*
 * Request data with OFF_Id, DAT_Id and an Up flag, which is false unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageEventReasonChangeOrderParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 DAT_Id { get; set; }

        public Boolean Up { get; set; }
    }
}
